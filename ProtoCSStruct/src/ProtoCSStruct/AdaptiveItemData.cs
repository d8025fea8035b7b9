/*
 * Converts a record with an int type, a repeated item list (SaleList) and an int time to and from
 * the protobuf wire format. CalculateSize and WriteTo skip the same zero or empty fields, so a
 * buffer sized by the first holds exactly what the second writes. ReadFrom dispatches on each tag
 * and skips unknown ones.
 */
using ProtoCSStruct;

namespace ProtoCSStruct
{
	/// <summary>
	/// AdaptiveItemData
	/// </summary>
	public struct AdaptiveItemData : IStructMessage<AdaptiveItemData>
	{
		public const int SizeOf = 784;
		public int AdapType;
		public RepeatedAdaptiveItemOne_8 SaleList;
		public int LastItemArriveTime;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "AdaptiveItemData";
		}

		public int CalculateSize()
		{
			int size = 0;

			// Tag 8 is field 1 as a varint and fits in one byte, hence the 1 +. For AdapType = 150
			// the varint takes 2 bytes, so 3 is added.
			if (AdapType != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(AdapType);
			}

			if (SaleList.GetCount() != 0)
			{
				// No 1 + is added here. The container is handed tag 42 (field 5,
				// length-delimited), and its result is added as it stands.
				size += SaleList.CalculateSize(42);
			}

			if (LastItemArriveTime != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(LastItemArriveTime);
			}
			return size;
		}

		public void Clear()
		{
			if (AdapType != 0)
				AdapType = 0;
			SaleList.Clear();
			if (LastItemArriveTime != 0)
				LastItemArriveTime = 0;
		}

		public void CopyFrom(ref AdaptiveItemData other)
		{
			AdapType = other.AdapType;
			SaleList.CopyFrom(ref other.SaleList);
			LastItemArriveTime = other.LastItemArriveTime;
		}


		/// <summary>
		/// 序列化写数据
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (AdapType != 0)
			{
				output.WriteTag(8);
				output.WriteInt32(AdapType);
			}
			if (SaleList.GetCount() != 0)
			{
				SaleList.WriteTo(output, 42);
			}
			if (LastItemArriveTime != 0)
			{
				output.WriteTag(48);
				output.WriteInt32(LastItemArriveTime);
			}
		}


		/// <summary>
		/// 反序列化读数据
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			// Fields are not reset first, so a field missing from the input keeps its earlier
			// value. The loop ends when ReadTag yields 0.
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					case 8:
						AdapType = input.ReadInt32();
						break;
					case 42:
						SaleList.ReadFrom(input, 42);
						break;
					case 48:
						LastItemArriveTime = input.ReadInt32();
						break;
					// A known field number sent with another wire type gives a different tag and
					// is also skipped here.
					default:
						input.SkipLastField();
						break;
				}
			}
		}

		public override string ToString()
		{
			MessageFormat strBuild = new MessageFormat();
			strBuild.WriteLine("{");
			strBuild.Indent();
			strBuild.WriteLine("AdapType : " + this.AdapType.ToString() + ",");
			strBuild.WriteLine("SaleList : " + this.SaleList.ToString() + ",");
			strBuild.WriteLine("LastItemArriveTime : " + this.LastItemArriveTime.ToString() + " }");
			strBuild.Outdent();
			return strBuild.ToString();
		}

		public static StructMessageParser<AdaptiveItemData> Parser = new StructMessageParser<AdaptiveItemData>();
	}

}
