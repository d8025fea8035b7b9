/*
 * RoleUnionBossData and DBRoleUnionData are struct mirrors of protobuf messages. DBRoleUnionData
 * embeds two RoleUnionBossData values as length-delimited submessages and a fixed-capacity string
 * as field 6. The outer CalculateSize and WriteTo call each inner CalculateSize to produce length
 * prefixes, so an inner struct's size must equal the bytes its WriteTo emits. Reading pushes a
 * limit for each submessage, reads into the existing inner struct and checks that its bytes were
 * fully consumed. Fields absent from the input keep their previous values, so a reused struct is
 * cleared first when stale data must not survive.
 */
using System;

namespace ProtoCSStruct
{
	public struct RoleUnionBossData : IStructMessage<RoleUnionBossData>, IStructMessage
	{
		/// <summary>
		/// SizeOf 32 equals three 8-byte longs plus two 4-byte ints.
		/// </summary>
		public const int SizeOf = 32;
		public long MaxDamage;
		public int MaxAwardLevel;
		public int HasFightTimes;
		public long EndTime;
		public long BossIndex;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "RoleUnionBossData";
		}

		/// <summary>
		/// Each tag here is a single byte. Longs are sized with ComputeInt64Size, so EndTime = 1000
		/// costs 1 + 2 = 3 bytes and any negative long costs 1 + 10 = 11.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (MaxDamage != 0) {
				size += 1 + WireFormat.ComputeInt64Size(MaxDamage);
			}
			if (MaxAwardLevel != 0) {
				size += 1 + WireFormat.ComputeInt32Size(MaxAwardLevel);
			}
			if (HasFightTimes != 0) {
				size += 1 + WireFormat.ComputeInt32Size(HasFightTimes);
			}
			if (EndTime != 0) {
				size += 1 + WireFormat.ComputeInt64Size(EndTime);
			}
			if (BossIndex != 0) {
				size += 1 + WireFormat.ComputeInt64Size(BossIndex);
			}
			return size;
		}

		public void Clear()
		{
			if (MaxDamage != 0) {
				MaxDamage = 0;
			}
			if (MaxAwardLevel != 0) {
				MaxAwardLevel = 0;
			}
			if (HasFightTimes != 0) {
				HasFightTimes = 0;
			}
			if (EndTime != 0) {
				EndTime = 0;
			}
			if (BossIndex != 0) {
				BossIndex = 0;
			}
		}

		public void CopyFrom(ref RoleUnionBossData other)
		{
			MaxDamage = other.MaxDamage;
			MaxAwardLevel = other.MaxAwardLevel;
			HasFightTimes = other.HasFightTimes;
			EndTime = other.EndTime;
			BossIndex = other.BossIndex;
		}

		/// <summary>
		/// Tags 8 through 40 are fields 1 to 5 with the varint wire type, and the write conditions
		/// mirror CalculateSize so a parent's length prefix stays correct.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (MaxDamage != 0) {
				output.WriteTag(8);
				output.WriteInt64(MaxDamage);
			}
			if (MaxAwardLevel != 0) {
				output.WriteTag(16);
				output.WriteInt32(MaxAwardLevel);
			}
			if (HasFightTimes != 0) {
				output.WriteTag(24);
				output.WriteInt32(HasFightTimes);
			}
			if (EndTime != 0) {
				output.WriteTag(32);
				output.WriteInt64(EndTime);
			}
			if (BossIndex != 0) {
				output.WriteTag(40);
				output.WriteInt64(BossIndex);
			}
		}
		/// <summary>
		/// ReadTag returns 0 at the parent's pushed limit, which ends this loop exactly at the end
		/// of the submessage's bytes; unknown tags are skipped.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint last_tag;
			while ((last_tag = input.ReadTag()) != 0) {
				switch (last_tag) {
					default:
						{
							input.SkipLastField();
							break;
						}
					case 8:
						{
							MaxDamage = input.ReadInt64();
							break;
						}
					case 16:
						{
							MaxAwardLevel = input.ReadInt32();
							break;
						}
					case 24:
						{
							HasFightTimes = input.ReadInt32();
							break;
						}
					case 32:
						{
							EndTime = input.ReadInt64();
							break;
						}
					case 40:
						{
							BossIndex = input.ReadInt64();
							break;
						}
				}
			}
		}

		public override string ToString()
		{
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();

			format.WriteLine("MaxDamage : " + MaxDamage.ToString() + ",");
			format.WriteLine("MaxAwardLevel : " + MaxAwardLevel.ToString() + ",");
			format.WriteLine("HasFightTimes : " + HasFightTimes.ToString() + ",");
			format.WriteLine("EndTime : " + EndTime.ToString() + ",");
			format.WriteLine("BossIndex : " + BossIndex.ToString() + " }");

			format.Outdent();
			return format.ToString();
		}

		public static StructMessageParser<RoleUnionBossData> Parser = new StructMessageParser<RoleUnionBossData>();
	}

	public struct DBRoleUnionData : IStructMessage<DBRoleUnionData>, IStructMessage
	{
		public const int SizeOf = 160;
		public long UnionId;
		public long JoinUnionTime;
		public long LeaveUnionTime;
		/// <summary>
		/// Both boss records share the RoleUnionBossData layout but use different tags: 34 (field
		/// 4) for this one and 42 (field 5) for HurtBossData.
		/// </summary>
		public RoleUnionBossData CommonBossData;
		public RoleUnionBossData HurtBossData;
		/// <summary>
		/// Written under tag 50 (field 6, length-delimited); its own WriteTo and ReadFrom handle
		/// everything after the tag.
		/// </summary>
		public FixedStructString32 UnionName;

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "DBRoleUnionData";
		}

		public int CalculateSize()
		{
			int size = 0;
			if (UnionId != 0) {
				size += 1 + WireFormat.ComputeInt64Size(UnionId);
			}
			if (JoinUnionTime != 0) {
				size += 1 + WireFormat.ComputeInt64Size(JoinUnionTime);
			}
			if (LeaveUnionTime != 0) {
				size += 1 + WireFormat.ComputeInt64Size(LeaveUnionTime);
			}
			// An all-zero boss record sizes to 0 and costs nothing. With only MaxAwardLevel = 5
			// set, the body is 1 + 1 = 2 bytes and the field costs 1 + 1 + 2 = 4.
			if (CommonBossData.CalculateSize() != 0) {
				int subBuffrSize0 = CommonBossData.CalculateSize();
				size += 1 + subBuffrSize0 + WireFormat.ComputeLengthSize(subBuffrSize0);
			}
			if (HurtBossData.CalculateSize() != 0) {
				int subBuffrSize1 = HurtBossData.CalculateSize();
				size += 1 + subBuffrSize1 + WireFormat.ComputeLengthSize(subBuffrSize1);
			}
			// The name is skipped when empty, matching the Length check in WriteTo; its size is the
			// byte count, so the length prefix that UnionName.WriteTo emits is added here.
			if (UnionName.Length != 0) {
				int subBuffrSize2 = UnionName.CalculateSize();
				size += 1 + subBuffrSize2 + WireFormat.ComputeLengthSize(subBuffrSize2);
			}
			return size;
		}

		/// <summary>
		/// Zeroes the three longs, and clears both boss records and the name through their own
		/// Clear methods.
		/// </summary>
		public void Clear()
		{
			if (UnionId != 0) {
				UnionId = 0;
			}
			if (JoinUnionTime != 0) {
				JoinUnionTime = 0;
			}
			if (LeaveUnionTime != 0) {
				LeaveUnionTime = 0;
			}
			CommonBossData.Clear();
			HurtBossData.Clear();
			UnionName.Clear();
		}

		/// <summary>
		/// Copies scalars by assignment, while the nested records and the name copy through their
		/// own CopyFrom.
		/// </summary>
		public void CopyFrom(ref DBRoleUnionData other)
		{
			UnionId = other.UnionId;
			JoinUnionTime = other.JoinUnionTime;
			LeaveUnionTime = other.LeaveUnionTime;
			CommonBossData.CopyFrom(ref other.CommonBossData);
			HurtBossData.CopyFrom(ref other.HurtBossData);
			UnionName.CopyFrom(ref other.UnionName);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (UnionId != 0) {
				output.WriteTag(8);
				output.WriteInt64(UnionId);
			}
			if (JoinUnionTime != 0) {
				output.WriteTag(16);
				output.WriteInt64(JoinUnionTime);
			}
			if (LeaveUnionTime != 0) {
				output.WriteTag(24);
				output.WriteInt64(LeaveUnionTime);
			}
			// CalculateSize runs once for the skip check and again for the length prefix; the body
			// that CommonBossData.WriteTo then writes must be exactly that many bytes.
			if (CommonBossData.CalculateSize() != 0) {
				output.WriteTag(34);
				int subbuffroutput0 = CommonBossData.CalculateSize();
				output.WriteLength(subbuffroutput0);
				CommonBossData.WriteTo(output);
			}
			if (HurtBossData.CalculateSize() != 0) {
				output.WriteTag(42);
				int subbuffroutput1 = HurtBossData.CalculateSize();
				output.WriteLength(subbuffroutput1);
				HurtBossData.WriteTo(output);
			}
			// Only the tag is written here; the rest of the field comes from UnionName.WriteTo.
			if (UnionName.Length != 0) {
				output.WriteTag(50);
				UnionName.WriteTo(output);
			}
		}
		public void ReadFrom(CodedInputStream input)
		{
			uint last_tag;
			while ((last_tag = input.ReadTag()) != 0) {
				switch (last_tag) {
					default:
						{
							input.SkipLastField();
							break;
						}
					case 8:
						{
							UnionId = input.ReadInt64();
							break;
						}
					case 16:
						{
							JoinUnionTime = input.ReadInt64();
							break;
						}
					case 24:
						{
							LeaveUnionTime = input.ReadInt64();
							break;
						}
					// Tag 34 is field 4, length-delimited. The declared length becomes a pushed
					// limit so CommonBossData.ReadFrom stops at its own bytes. A loop that ends
					// before that limit leaves ReachedLimit false and the data is rejected as
					// truncated, and PopLimit then restores the outer bound.
					case 34:
						{
							int subbufferlitsize0 = input.ReadLength();
							int oldlimits0 = input.PushLimit(subbufferlitsize0);
							CommonBossData.ReadFrom(input);
							input.CheckReadEndOfStreamTag();
							if (!input.ReachedLimit) {
								throw InvalidProtocolBufferException.TruncatedMessage();
							}
							input.PopLimit(oldlimits0);
							break;
						}
					// Uses the same framing as CommonBossData, under tag 42. HurtBossData is not
					// cleared before reading, so fields missing from this submessage keep their
					// earlier values.
					case 42:
						{
							int subbufferlitsize1 = input.ReadLength();
							int oldlimits1 = input.PushLimit(subbufferlitsize1);
							HurtBossData.ReadFrom(input);
							input.CheckReadEndOfStreamTag();
							if (!input.ReachedLimit) {
								throw InvalidProtocolBufferException.TruncatedMessage();
							}
							input.PopLimit(oldlimits1);
							break;
						}
					// Any failure while reading the string is rethrown as
					// InvalidProtocolBufferException naming this field; only the inner exception's
					// message text is carried over, not the exception object.
					case 50:
						{
							try {
								UnionName.ReadFrom(input);
							} catch (System.Exception ex) {
								throw new InvalidProtocolBufferException("proto message string field [DBRoleUnionData.UnionName] parse error, " + ex.Message);
							}
							break;
						}
				}
			}
		}

		/// <summary>
		/// The nested records print through their own ToString, and the name is wrapped in double
		/// quotes on the closing line.
		/// </summary>
		public override string ToString()
		{
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();

			format.WriteLine("UnionId : " + UnionId.ToString() + ",");
			format.WriteLine("JoinUnionTime : " + JoinUnionTime.ToString() + ",");
			format.WriteLine("LeaveUnionTime : " + LeaveUnionTime.ToString() + ",");
			format.WriteLine("CommonBossData : " + CommonBossData.ToString());
			format.WriteLine("HurtBossData : " + HurtBossData.ToString());
			format.WriteLine("UnionName : \"" + UnionName.ToString() + "\" }");

			format.Outdent();
			return format.ToString();
		}

		public static StructMessageParser<DBRoleUnionData> Parser = new StructMessageParser<DBRoleUnionData>();
	}

}
