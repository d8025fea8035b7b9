/*
 * Holds a two-field request, ArenaType as field 1 (enum varint) and BattleId as field 2 (unsigned
 * 64-bit varint). It converts the request to and from the protobuf wire format. Default values are
 * omitted when sizing and writing, and unknown tags are skipped when reading.
 */
#pragma warning disable 1591, 0612, 3021

using Welritra;

namespace ProtoCSStruct
{
	public struct CSArenaQueryVideoReq: IStructMessage<CSArenaQueryVideoReq>
	{
		public const int SizeOf = 16;


		#region Fields
		public ArenaType ArenaType;

		public ulong BattleId;
		#endregion Fields


		public int StructSizeof()
		{
			return SizeOf;
		}


		#region ctor
		#endregion ctor


		public string GetName()
		{
			return "CSArenaQueryVideoReq";
		}


		/// <summary>
		/// Each non-default field adds one tag byte plus its varint length. For example, BattleId =
		/// 1 adds 1 + 1 = 2 bytes.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (ArenaType != default(ArenaType))
			{
				size ++;
				size += WireFormat.ComputeEnumSize((int) ArenaType);
			}
			if (BattleId != default(ulong))
			{
				size ++;
				size += WireFormat.ComputeUInt64Size(BattleId);
			}
			return size;
		}

		public void Clear()
		{
			if (ArenaType != default(ArenaType)) {
				ArenaType = default(ArenaType);
			}
			if (BattleId != default(ulong)) {
				BattleId = default(ulong);
			}
		}


		public void CopyFrom(ref CSArenaQueryVideoReq other)
		{
			ArenaType = other.ArenaType;
			BattleId = other.BattleId;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (ArenaType != default(ArenaType))
			{
				output.WriteTag(8);
				output.WriteEnum((int) ArenaType);
			}
			if (BattleId != default(ulong))
			{
				output.WriteTag(16);
				output.WriteUInt64(BattleId);
			}
		}

		/// <summary>
		/// Tag 8 sets ArenaType and tag 16 sets BattleId. A field missing from the input keeps its
		/// prior value, and any other tag is skipped.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch(tag)
				{
					default:
						input.SkipLastField();
						break;
					case 8:
						{
							ArenaType = (ArenaType) input.ReadEnum();
							break;
						}
					case 16:
						{
							BattleId = input.ReadUInt64();
							break;
						}
				}
			}
		}

		public override string ToString()
		{
			MessageFormat mf = new MessageFormat();
			mf.WriteLine("{");
			mf.Indent();
			mf.WriteLine("ArenaType : " + ArenaType.ToString() + "(" + ((int) ArenaType).ToString() + "),");
			mf.WriteLine("BattleId : " + BattleId.ToString() + " }");
			mf.Outdent();
			return mf.ToString();
		}

		public static StructMessageParser<CSArenaQueryVideoReq> Parser = new StructMessageParser<CSArenaQueryVideoReq>();
	}

} // endof namespace ProtoCSStruct
