/*
 * Holds a response message made of scalar results, two enum selectors and nine nested message
 * values, and converts it to and from the protobuf wire format. CalculateSize and WriteTo walk the
 * fields in the same order with the same skip tests, so the count from CalculateSize equals the
 * bytes WriteTo emits. The nested fields depend on that match, because each is written after a
 * length prefix taken from its own CalculateSize. ReadFrom reverses WriteTo by dispatching on each
 * tag and reading nested messages inside a pushed length limit. Clear and CopyFrom reset or
 * overwrite all sixteen fields and hand the nested ones to their own methods.
 */
#pragma warning disable 1591, 0612, 3021

using System;
using Welritra;

namespace ProtoCSStruct
{
	public struct CSArenaChallengeBeginRes: IStructMessage<CSArenaChallengeBeginRes>
	{
		/// <summary>
		/// Fixed value returned by StructSizeof. It does not change with the field contents, so it
		/// is not the encoded length; that comes from CalculateSize.
		/// </summary>
		public const int SizeOf = 75000;


		#region Fields
		/// <summary>
		/// Wire field numbers follow declaration order, from Ret as field 1 to BattleStats3 as
		/// field 16. Each tag is the field number times 8 plus the wire type: 0 for varints and 2
		/// for length-delimited nested messages. For example, BattleInfo is 3*8+2 = 26.
		/// </summary>
		public int Ret;

		public long RivalUid;

		public BattleInfoAll BattleInfo;

		public BattleInfoAll BattleInfo2;

		public BattleInfoAll BattleInfo3;

		public ArenaDetailInfoType Type;

		public ArenaType ArenaType;

		public ulong RecordBattleId;

		public int PlatformType;

		public long AppVersion;

		public BattleBriefStatistics BriefStats;

		public BattleBriefStatistics BriefStats2;

		public BattleBriefStatistics BriefStats3;

		public BattleStatistics BattleStats;

		public BattleStatistics BattleStats2;

		public BattleStatistics BattleStats3;
		#endregion Fields


		public int StructSizeof()
		{
			return SizeOf;
		}


		#region ctor
		#endregion ctor


		public string GetName()
		{
			return "CSArenaChallengeBeginRes";
		}


		/// <summary>
		/// Adds one tag byte plus the varint payload for each scalar that differs from its default,
		/// so zero fields cost nothing. For example, Ret = 5 adds 1 + 1 = 2 bytes and Ret = 0 adds
		/// none. These skip tests must mirror WriteTo.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (Ret != default(int))
			{
				size ++;
				size += WireFormat.ComputeInt32Size(Ret);
			}
			if (RivalUid != default(long))
			{
				size ++;
				size += WireFormat.ComputeInt64Size(RivalUid);
			}
			// A nested message whose own size is 0 is left out entirely. Otherwise it costs tag +
			// length prefix + body. For a 200-byte body, the prefix 200 needs two varint bytes, so
			// it adds 1 + 200 + 2 = 203.
			if (BattleInfo.CalculateSize() > 0)
			{
				int len = BattleInfo.CalculateSize();
				size += 1 + len + WireFormat.ComputeLengthSize(len);
			}
			if (BattleInfo2.CalculateSize() > 0)
			{
				int len = BattleInfo2.CalculateSize();
				size += 1 + len + WireFormat.ComputeLengthSize(len);
			}
			if (BattleInfo3.CalculateSize() > 0)
			{
				int len = BattleInfo3.CalculateSize();
				size += 1 + len + WireFormat.ComputeLengthSize(len);
			}
			if (Type != default(ArenaDetailInfoType))
			{
				size ++;
				size += WireFormat.ComputeEnumSize((int) Type);
			}
			if (ArenaType != default(ArenaType))
			{
				size ++;
				size += WireFormat.ComputeEnumSize((int) ArenaType);
			}
			if (RecordBattleId != default(ulong))
			{
				size ++;
				size += WireFormat.ComputeUInt64Size(RecordBattleId);
			}
			if (PlatformType != default(int))
			{
				size ++;
				size += WireFormat.ComputeInt32Size(PlatformType);
			}
			if (AppVersion != default(long))
			{
				size ++;
				size += WireFormat.ComputeInt64Size(AppVersion);
			}
			if (BriefStats.CalculateSize() > 0)
			{
				int len = BriefStats.CalculateSize();
				size += 1 + len + WireFormat.ComputeLengthSize(len);
			}
			if (BriefStats2.CalculateSize() > 0)
			{
				int len = BriefStats2.CalculateSize();
				size += 1 + len + WireFormat.ComputeLengthSize(len);
			}
			if (BriefStats3.CalculateSize() > 0)
			{
				int len = BriefStats3.CalculateSize();
				size += 1 + len + WireFormat.ComputeLengthSize(len);
			}
			if (BattleStats.CalculateSize() > 0)
			{
				int len = BattleStats.CalculateSize();
				size += 1 + len + WireFormat.ComputeLengthSize(len);
			}
			if (BattleStats2.CalculateSize() > 0)
			{
				int len = BattleStats2.CalculateSize();
				size += 1 + len + WireFormat.ComputeLengthSize(len);
			}
			if (BattleStats3.CalculateSize() > 0)
			{
				int len = BattleStats3.CalculateSize();
				// Uses 2 rather than 1 because tag 130 (field 16, wire type 2) is at least 128 and
				// so takes two varint bytes. Every other tag in this message is below 128 and fits
				// in one byte.
				size += 2 + len + WireFormat.ComputeLengthSize(len);
			}
			return size;
		}

		/// <summary>
		/// Ends with every scalar at its default and every nested message cleared by its own Clear.
		/// The check before each assignment gives the same end state as assigning unconditionally.
		/// </summary>
		public void Clear()
		{
			if (Ret != default(int)) {
				Ret = default(int);
			}
			if (RivalUid != default(long)) {
				RivalUid = default(long);
			}
			BattleInfo.Clear();
			BattleInfo2.Clear();
			BattleInfo3.Clear();
			if (Type != default(ArenaDetailInfoType)) {
				Type = default(ArenaDetailInfoType);
			}
			if (ArenaType != default(ArenaType)) {
				ArenaType = default(ArenaType);
			}
			if (RecordBattleId != default(ulong)) {
				RecordBattleId = default(ulong);
			}
			if (PlatformType != default(int)) {
				PlatformType = default(int);
			}
			if (AppVersion != default(long)) {
				AppVersion = default(long);
			}
			BriefStats.Clear();
			BriefStats2.Clear();
			BriefStats3.Clear();
			BattleStats.Clear();
			BattleStats2.Clear();
			BattleStats3.Clear();
		}


		/// <summary>
		/// Overwrites each field from other. Scalars and enums are assigned directly, and nested
		/// messages are filled through their own CopyFrom. Passing by ref avoids copying the source
		/// struct.
		/// </summary>
		public void CopyFrom(ref CSArenaChallengeBeginRes other)
		{
			Ret = other.Ret;
			RivalUid = other.RivalUid;
			BattleInfo.CopyFrom(ref other.BattleInfo);
			BattleInfo2.CopyFrom(ref other.BattleInfo2);
			BattleInfo3.CopyFrom(ref other.BattleInfo3);
			Type = other.Type;
			ArenaType = other.ArenaType;
			RecordBattleId = other.RecordBattleId;
			PlatformType = other.PlatformType;
			AppVersion = other.AppVersion;
			BriefStats.CopyFrom(ref other.BriefStats);
			BriefStats2.CopyFrom(ref other.BriefStats2);
			BriefStats3.CopyFrom(ref other.BriefStats3);
			BattleStats.CopyFrom(ref other.BattleStats);
			BattleStats2.CopyFrom(ref other.BattleStats2);
			BattleStats3.CopyFrom(ref other.BattleStats3);
		}

		/// <summary>
		/// Emits fields in ascending field-number order, skipping defaults and empty nested
		/// messages exactly as CalculateSize does. Any change to a skip test or tag here must be
		/// made in CalculateSize and ReadFrom too.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (Ret != default(int))
			{
				output.WriteTag(8);
				output.WriteInt32(Ret);
			}
			if (RivalUid != default(long))
			{
				output.WriteTag(16);
				output.WriteInt64(RivalUid);
			}
			if (BattleInfo.CalculateSize() > 0)
			{
				output.WriteTag(26);
				// The prefix is the nested CalculateSize and must equal what the nested WriteTo
				// emits. ReadFrom bounds the nested read by this number, so a mismatch would shift
				// every later field.
				var len = BattleInfo.CalculateSize();
				output.WriteLength(len);
				BattleInfo.WriteTo(output);
			}
			if (BattleInfo2.CalculateSize() > 0)
			{
				output.WriteTag(34);
				var len = BattleInfo2.CalculateSize();
				output.WriteLength(len);
				BattleInfo2.WriteTo(output);
			}
			if (BattleInfo3.CalculateSize() > 0)
			{
				output.WriteTag(42);
				var len = BattleInfo3.CalculateSize();
				output.WriteLength(len);
				BattleInfo3.WriteTo(output);
			}
			if (Type != default(ArenaDetailInfoType))
			{
				output.WriteTag(48);
				output.WriteEnum((int) Type);
			}
			if (ArenaType != default(ArenaType))
			{
				output.WriteTag(56);
				output.WriteEnum((int) ArenaType);
			}
			if (RecordBattleId != default(ulong))
			{
				output.WriteTag(64);
				output.WriteUInt64(RecordBattleId);
			}
			if (PlatformType != default(int))
			{
				output.WriteTag(72);
				output.WriteInt32(PlatformType);
			}
			if (AppVersion != default(long))
			{
				output.WriteTag(80);
				output.WriteInt64(AppVersion);
			}
			if (BriefStats.CalculateSize() > 0)
			{
				output.WriteTag(90);
				var len = BriefStats.CalculateSize();
				output.WriteLength(len);
				BriefStats.WriteTo(output);
			}
			if (BriefStats2.CalculateSize() > 0)
			{
				output.WriteTag(98);
				var len = BriefStats2.CalculateSize();
				output.WriteLength(len);
				BriefStats2.WriteTo(output);
			}
			if (BriefStats3.CalculateSize() > 0)
			{
				output.WriteTag(106);
				var len = BriefStats3.CalculateSize();
				output.WriteLength(len);
				BriefStats3.WriteTo(output);
			}
			if (BattleStats.CalculateSize() > 0)
			{
				output.WriteTag(114);
				var len = BattleStats.CalculateSize();
				output.WriteLength(len);
				BattleStats.WriteTo(output);
			}
			if (BattleStats2.CalculateSize() > 0)
			{
				output.WriteTag(122);
				var len = BattleStats2.CalculateSize();
				output.WriteLength(len);
				BattleStats2.WriteTo(output);
			}
			if (BattleStats3.CalculateSize() > 0)
			{
				// Tag 130 is field 16 with wire type 2. It is the two-byte tag counted as 2 in
				// CalculateSize.
				output.WriteTag(130);
				var len = BattleStats3.CalculateSize();
				output.WriteLength(len);
				BattleStats3.WriteTo(output);
			}
		}

		/// <summary>
		/// Reads tags until ReadTag returns 0, which marks the end of input or of a pushed limit.
		/// Fields missing from the input keep whatever values they already held. A scalar that
		/// appears twice ends with the last value read. Unrecognised tags are skipped by
		/// SkipLastField, so unknown fields do not stop the parse.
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
							Ret = input.ReadInt32();
							break;
						}
					case 16:
						{
							RivalUid = input.ReadInt64();
							break;
						}
					case 26:
						{
							// The length prefix bounds the nested message. PushLimit makes ReadTag
							// return 0 at that boundary, so the nested ReadFrom stops there. If
							// the limit was not reached, the input was shorter than the prefix
							// claimed, and TruncatedMessage is thrown. PopLimit then restores the
							// outer bound so the loop continues with the following fields.
							var length = input.ReadLength();
							var oldLimit = input.PushLimit(length);
							BattleInfo.ReadFrom(input);
							input.CheckReadEndOfStreamTag();
							if(!input.ReachedLimit)
								throw InvalidProtocolBufferException.TruncatedMessage();
							input.PopLimit(oldLimit);
							break;
						}
					case 34:
						{
							var length = input.ReadLength();
							var oldLimit = input.PushLimit(length);
							BattleInfo2.ReadFrom(input);
							input.CheckReadEndOfStreamTag();
							if(!input.ReachedLimit)
								throw InvalidProtocolBufferException.TruncatedMessage();
							input.PopLimit(oldLimit);
							break;
						}
					case 42:
						{
							var length = input.ReadLength();
							var oldLimit = input.PushLimit(length);
							BattleInfo3.ReadFrom(input);
							input.CheckReadEndOfStreamTag();
							if(!input.ReachedLimit)
								throw InvalidProtocolBufferException.TruncatedMessage();
							input.PopLimit(oldLimit);
							break;
						}
					case 48:
						{
							// Casting the raw number keeps values that have no named enum member,
							// so unknown enum numbers survive a read and a later write.
							Type = (ArenaDetailInfoType) input.ReadEnum();
							break;
						}
					case 56:
						{
							ArenaType = (ArenaType) input.ReadEnum();
							break;
						}
					case 64:
						{
							RecordBattleId = input.ReadUInt64();
							break;
						}
					case 72:
						{
							PlatformType = input.ReadInt32();
							break;
						}
					case 80:
						{
							AppVersion = input.ReadInt64();
							break;
						}
					case 90:
						{
							var length = input.ReadLength();
							var oldLimit = input.PushLimit(length);
							BriefStats.ReadFrom(input);
							input.CheckReadEndOfStreamTag();
							if(!input.ReachedLimit)
								throw InvalidProtocolBufferException.TruncatedMessage();
							input.PopLimit(oldLimit);
							break;
						}
					case 98:
						{
							var length = input.ReadLength();
							var oldLimit = input.PushLimit(length);
							BriefStats2.ReadFrom(input);
							input.CheckReadEndOfStreamTag();
							if(!input.ReachedLimit)
								throw InvalidProtocolBufferException.TruncatedMessage();
							input.PopLimit(oldLimit);
							break;
						}
					case 106:
						{
							var length = input.ReadLength();
							var oldLimit = input.PushLimit(length);
							BriefStats3.ReadFrom(input);
							input.CheckReadEndOfStreamTag();
							if(!input.ReachedLimit)
								throw InvalidProtocolBufferException.TruncatedMessage();
							input.PopLimit(oldLimit);
							break;
						}
					case 114:
						{
							var length = input.ReadLength();
							var oldLimit = input.PushLimit(length);
							BattleStats.ReadFrom(input);
							input.CheckReadEndOfStreamTag();
							if(!input.ReachedLimit)
								throw InvalidProtocolBufferException.TruncatedMessage();
							input.PopLimit(oldLimit);
							break;
						}
					case 122:
						{
							var length = input.ReadLength();
							var oldLimit = input.PushLimit(length);
							BattleStats2.ReadFrom(input);
							input.CheckReadEndOfStreamTag();
							if(!input.ReachedLimit)
								throw InvalidProtocolBufferException.TruncatedMessage();
							input.PopLimit(oldLimit);
							break;
						}
					case 130:
						{
							var length = input.ReadLength();
							var oldLimit = input.PushLimit(length);
							BattleStats3.ReadFrom(input);
							input.CheckReadEndOfStreamTag();
							if(!input.ReachedLimit)
								throw InvalidProtocolBufferException.TruncatedMessage();
							input.PopLimit(oldLimit);
							break;
						}
				}
			}
		}

		/// <summary>
		/// Builds one line per field. Enums show as name(number), and nested messages are rendered
		/// by their own ToString, whose text ends the line without a trailing comma.
		/// </summary>
		public override string ToString()
		{
			MessageFormat mf = new MessageFormat();
			mf.WriteLine("{");
			mf.Indent();
			mf.WriteLine("Ret : " + Ret.ToString() + ",");
			mf.WriteLine("RivalUid : " + RivalUid.ToString() + ",");
			mf.WriteLine("BattleInfo : " + BattleInfo.ToString());
			mf.WriteLine("BattleInfo2 : " + BattleInfo2.ToString());
			mf.WriteLine("BattleInfo3 : " + BattleInfo3.ToString());
			mf.WriteLine("Type : " + Type.ToString() + "(" + ((int) Type).ToString() + "),");
			mf.WriteLine("ArenaType : " + ArenaType.ToString() + "(" + ((int) ArenaType).ToString() + "),");
			mf.WriteLine("RecordBattleId : " + RecordBattleId.ToString() + ",");
			mf.WriteLine("PlatformType : " + PlatformType.ToString() + ",");
			mf.WriteLine("AppVersion : " + AppVersion.ToString() + ",");
			mf.WriteLine("BriefStats : " + BriefStats.ToString());
			mf.WriteLine("BriefStats2 : " + BriefStats2.ToString());
			mf.WriteLine("BriefStats3 : " + BriefStats3.ToString());
			mf.WriteLine("BattleStats : " + BattleStats.ToString());
			mf.WriteLine("BattleStats2 : " + BattleStats2.ToString());
			mf.WriteLine("BattleStats3 : " + BattleStats3.ToString());
			mf.Outdent();
			return mf.ToString();
		}

		/// <summary>
		/// One shared parser instance for this message type, kept in a static field.
		/// </summary>
		public static StructMessageParser<CSArenaChallengeBeginRes> Parser = new StructMessageParser<CSArenaChallengeBeginRes>();
	}

} // endof namespace ProtoCSStruct
