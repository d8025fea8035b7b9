/*
 * Holds a request of five scalar fields, numbered 1 to 5 in declaration order, and converts it to
 * and from the protobuf wire format. CalculateSize and WriteTo apply the same non-default tests,
 * so the counted size matches the bytes written. ReadFrom maps each tag back to its field.
 */
#pragma warning disable 1591, 0612, 3021

using System;
using Welritra;

namespace ProtoCSStruct
{
	public struct CSArenaRivalDetailInfoReq: IStructMessage<CSArenaRivalDetailInfoReq>
	{
		/// <summary>
		/// Returned by StructSizeof as a fixed constant, not derived from the field values.
		/// </summary>
		public const int SizeOf = 32;


		#region Fields
		public ArenaDetailInfoType Type;

		public long Uid;

		public long RankId;

		public int EnterType;

		public ArenaType ArenaType;
		#endregion Fields


		public int StructSizeof()
		{
			return SizeOf;
		}


		#region ctor

		#endregion ctor


		public string GetName()
		{
			return "CSArenaRivalDetailInfoReq";
		}


		/// <summary>
		/// Sums one tag byte plus the varint payload for each field differing from its default. For
		/// example, Uid = 1 and RankId = 128 add 1 + 1 + 1 + 2 = 5.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (Type != default(ArenaDetailInfoType))
			{
				size ++;
				size += WireFormat.ComputeEnumSize((int) Type);
			}
			if (Uid != default(long))
			{
				size ++;
				size += WireFormat.ComputeInt64Size(Uid);
			}
			if (RankId != default(long))
			{
				size ++;
				size += WireFormat.ComputeInt64Size(RankId);
			}
			if (EnterType != default(int))
			{
				size ++;
				size += WireFormat.ComputeInt32Size(EnterType);
			}
			if (ArenaType != default(ArenaType))
			{
				size ++;
				size += WireFormat.ComputeEnumSize((int) ArenaType);
			}
			return size;
		}

		public void Clear()
		{
			if (Type != default(ArenaDetailInfoType)) {
				Type = default(ArenaDetailInfoType);
			}
			if (Uid != default(long)) {
				Uid = default(long);
			}
			if (RankId != default(long)) {
				RankId = default(long);
			}
			if (EnterType != default(int)) {
				EnterType = default(int);
			}
			if (ArenaType != default(ArenaType)) {
				ArenaType = default(ArenaType);
			}
		}


		public void CopyFrom(ref CSArenaRivalDetailInfoReq other)
		{
			Type = other.Type;
			Uid = other.Uid;
			RankId = other.RankId;
			EnterType = other.EnterType;
			ArenaType = other.ArenaType;
		}

		/// <summary>
		/// Tags are field number times 8 with wire type 0: 8, 16, 24, 32 and 40 for Type, Uid,
		/// RankId, EnterType and ArenaType. ReadFrom uses the same numbers.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (Type != default(ArenaDetailInfoType))
			{
				output.WriteTag(8);
				output.WriteEnum((int) Type);
			}
			if (Uid != default(long))
			{
				output.WriteTag(16);
				output.WriteInt64(Uid);
			}
			if (RankId != default(long))
			{
				output.WriteTag(24);
				output.WriteInt64(RankId);
			}
			if (EnterType != default(int))
			{
				output.WriteTag(32);
				output.WriteInt32(EnterType);
			}
			if (ArenaType != default(ArenaType))
			{
				output.WriteTag(40);
				output.WriteEnum((int) ArenaType);
			}
		}

		/// <summary>
		/// Reads until ReadTag returns 0. Present fields are overwritten, absent ones keep their
		/// values, and unknown tags are skipped with SkipLastField.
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
							// Casting the raw number keeps enum values that have no named member.
							Type = (ArenaDetailInfoType) input.ReadEnum();
							break;
						}
					case 16:
						{
							Uid = input.ReadInt64();
							break;
						}
					case 24:
						{
							RankId = input.ReadInt64();
							break;
						}
					case 32:
						{
							EnterType = input.ReadInt32();
							break;
						}
					case 40:
						{
							ArenaType = (ArenaType) input.ReadEnum();
							break;
						}
				}
			}
		}

		/// <summary>
		/// Enums print as name(number), and the last field closes the brace on its own line.
		/// </summary>
		public override string ToString()
		{
			MessageFormat mf = new MessageFormat();
			mf.WriteLine("{");
			mf.Indent();
			mf.WriteLine("Type : " + Type.ToString() + "(" + ((int) Type).ToString() + "),");
			mf.WriteLine("Uid : " + Uid.ToString() + ",");
			mf.WriteLine("RankId : " + RankId.ToString() + ",");
			mf.WriteLine("EnterType : " + EnterType.ToString() + ",");
			mf.WriteLine("ArenaType : " + ArenaType.ToString() + "(" + ((int) ArenaType).ToString() + ") }");
			mf.Outdent();
			return mf.ToString();
		}

		public static StructMessageParser<CSArenaRivalDetailInfoReq> Parser = new StructMessageParser<CSArenaRivalDetailInfoReq>();
	}

} // endof namespace ProtoCSStruct
