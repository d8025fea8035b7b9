/*
 * Converts a three-int card record (type, expiry time, last reward time) to and from the protobuf
 * wire format, using fields 1 to 3 as varints. Zero fields are omitted by both CalculateSize and
 * WriteTo, so the two agree. ReadFrom fills fields by tag and skips unknown tags.
 */
using ProtoCSStruct;

namespace ProtoCSStruct
{
	/// <summary>
	/// MonthlyCardData
	/// </summary>
	public struct MonthlyCardData : IStructMessage<MonthlyCardData>
	{
		public const int SizeOf = 16;
		public int CardType;
		public int ExpireTime;
		public int LastRewardTime;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "MonthlyCardData";
		}

		public int CalculateSize()
		{
			int size = 0;

			// Each present field adds one tag byte plus its varint length. With CardType = 2,
			// ExpireTime = 300 and LastRewardTime = 0, the total is 2 + 3 = 5.
			if (CardType != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(CardType);
			}

			if (ExpireTime != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(ExpireTime);
			}

			if (LastRewardTime != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(LastRewardTime);
			}
			return size;
		}

		/// <summary>
		/// After Clear all three ints are 0, so CalculateSize returns 0 and WriteTo writes nothing.
		/// </summary>
		public void Clear()
		{
			if (CardType != 0)
				CardType = 0;
			if (ExpireTime != 0)
				ExpireTime = 0;
			if (LastRewardTime != 0)
				LastRewardTime = 0;
		}

		public void CopyFrom(ref MonthlyCardData other)
		{
			CardType = other.CardType;
			ExpireTime = other.ExpireTime;
			LastRewardTime = other.LastRewardTime;
		}


		/// <summary>
		/// 序列化写数据
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (CardType != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(CardType);
			}
			if (ExpireTime != 0)
			{
				output.WriteTag(16);
				output.WriteInt32(ExpireTime);
			}
			if (LastRewardTime != 0)
			{
				output.WriteTag(24);
				output.WriteInt32(LastRewardTime);
			}
		}


		/// <summary>
		/// 反序列化读数据
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			// This loop does not reset fields. A tag absent from the input leaves the current
			// value in place.
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					case 8:
						CardType = input.ReadInt32();
						break;
					case 16:
						ExpireTime = input.ReadInt32();
						break;
					case 24:
						LastRewardTime = input.ReadInt32();
						break;
					default:
						input.SkipLastField();
						break;
				}
			}
		}

		/// <summary>
		/// The opening brace is written before Indent, and the closing brace ends the last field
		/// line.
		/// </summary>
		public override string ToString()
		{
			MessageFormat strBuild = new MessageFormat();
			strBuild.WriteLine("{");
			strBuild.Indent();
			strBuild.WriteLine("CardType : " + this.CardType.ToString() + ",");
			strBuild.WriteLine("ExpireTime : " + this.ExpireTime.ToString() + ",");
			strBuild.WriteLine("LastRewardTime : " + this.LastRewardTime.ToString() + " }");
			strBuild.Outdent();
			return strBuild.ToString();
		}

		public static StructMessageParser<MonthlyCardData> Parser = new StructMessageParser<MonthlyCardData>();
	}

}
