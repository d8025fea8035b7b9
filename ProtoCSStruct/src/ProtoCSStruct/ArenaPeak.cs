/*
 * Defines fixed-layout value-type messages that serialize to and from the protocol buffer wire
 * format through CodedOutputStream and CodedInputStream. Every struct follows one pattern.
 * CalculateSize adds a one-byte tag plus the encoded value for each non-zero field. WriteTo emits
 * the same fields in the same order and under the same tags. ReadFrom loops over incoming tags
 * until ReadTag returns 0 and skips any tag it does not know. Nested messages are written
 * length-prefixed, so their CalculateSize must match the bytes their WriteTo produces. Repeated
 * fields hand their sizing, writing and reading to Repeated* helper types, each given the full
 * tag.
 */
namespace ProtoCSStruct
{
    /// <summary>
    /// Request that carries one reward id. With RewardId zero, it encodes to zero bytes.
    /// </summary>
    public struct CSArenaGetIntegralRewardReq : IStructMessage<CSArenaGetIntegralRewardReq> {

        /// <summary>
        /// StructSizeof returns this constant. CalculateSize does not use it, so it is not the
        /// encoded length.
        /// </summary>
        public const int SizeOf = 8;

		/// <summary>
		/// One parser instance per message type, held in a static field and shared by every value
		/// of the struct.
		/// </summary>
		public static StructMessageParser<CSArenaGetIntegralRewardReq> Parser = new StructMessageParser<CSArenaGetIntegralRewardReq>();

		public int RewardId;

		public int  StructSizeof() { return SizeOf ;}

		public string GetName() { return "CSArenaGetIntegralRewardReq" ;}

        /// <summary>
        /// Each non-zero int32 costs one tag byte plus its varint length. For example, RewardId = 5
        /// gives 1 + 1 = 2 and RewardId = 300 gives 1 + 2 = 3. A negative int32 is sign-extended to
        /// ten varint bytes, so -1 gives 11.
        /// </summary>
        public int CalculateSize() {
			int size = 0;

			// Zero is the wire default and is left out, which keeps this count in step with the
			// skip in WriteTo.
			if (RewardId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(RewardId);
			}

			return size;
		}

		/// <summary>
		/// The guard only avoids a redundant store. Either way the field ends up zero.
		/// </summary>
		public void Clear() {
			if (RewardId != 0) {
				RewardId = 0;
			}
		}

		/// <summary>
		/// The source is taken by ref, so the struct argument is not copied on the call. Only field
		/// values are assigned.
		/// </summary>
		public void CopyFrom(ref CSArenaGetIntegralRewardReq other) {
			RewardId = other.RewardId;
		}

		/// <summary>
		/// Must write exactly the bytes CalculateSize counted, because callers that prefix this
		/// message with a length rely on that count.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			if (RewardId != 0) {
				// Tag 8 is field number 1 shifted left by three, with wire type 0 (varint).
				output.WriteTag(8);
				output.WriteInt32(RewardId);
			}
		}

		/// <summary>
		/// Fields absent from the input keep whatever value the struct already held, so a reused
		/// value should be cleared first.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			// ReadTag yields 0 at the end of the stream or at a pushed limit, which ends the loop.
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					// Unknown tags are skipped by their wire type, so extra fields sent by a peer
					// do not stop decoding.
					default:
						input.SkipLastField();
						break;
					// If tag 8 appears more than once, each read overwrites the last, so the final
					// occurrence wins.
					case 8: {
						RewardId = input.ReadInt32();
						break;
					}
				}
			}
		}

        /// <summary>
        /// Builds a brace-wrapped, indented text form through MessageFormat. The last field's line
        /// closes the brace.
        /// </summary>
        public override string ToString()
        {
			var __sb = new MessageFormat();
			__sb.WriteLine("{");
			__sb.Indent();

			__sb.WriteLine("RewardId : " + RewardId.ToString() + " }");

			__sb.Outdent();
			return __sb.ToString();
        }
    }

    /// <summary>
    /// Response carrying a result code, the reward id, a status list and the granted rewards.
    /// </summary>
    public struct CSArenaGetIntegralRewardRes : IStructMessage<CSArenaGetIntegralRewardRes> {

        /// <summary>
        /// Reported by StructSizeof only. The encoded size comes from CalculateSize.
        /// </summary>
        public const int SizeOf = 800;

		public static StructMessageParser<CSArenaGetIntegralRewardRes> Parser = new StructMessageParser<CSArenaGetIntegralRewardRes>();

		public int Ret;
		public int RewardId;
		/// <summary>
		/// 奖励领取状态
		/// </summary>
		public RepeatedUint_2 StatusList;
		public RepeatedDropDataOne_32 Rewards;

		public int  StructSizeof() { return SizeOf ;}

		public string GetName() { return "CSArenaGetIntegralRewardRes" ;}

        public int CalculateSize() {
			int size = 0;

			if (Ret != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Ret);
			}

			if (RewardId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(RewardId);
			}

			// The repeated helper receives the full tag 26 (field 3, wire type 2,
			// length-delimited) and returns the byte count, tags included. An empty list adds
			// nothing.
			if (StatusList.GetCount() != 0) {
				size += StatusList.CalculateSize(26);
			}

			if (Rewards.GetCount() != 0) {
				// Tag 34 is field 4 with the length-delimited wire type, handled the same way as
				// StatusList.
				size += Rewards.CalculateSize(34);
			}

			return size;
		}

		public void Clear() {
			if (Ret != 0) {
				Ret = 0;
			}
			if (RewardId != 0) {
				RewardId = 0;
			}

			// Repeated fields are always cleared through their helpers. Only the scalars get the
			// zero guard.
			StatusList.Clear();
			Rewards.Clear();
		}

		public void CopyFrom(ref CSArenaGetIntegralRewardRes other) {
			Ret = other.Ret;
			RewardId = other.RewardId;

			// Element copying is left to the helpers. Scalars above are assigned directly.
			StatusList.CopyFrom(ref other.StatusList);
			Rewards.CopyFrom(ref other.Rewards);
		}

		/// <summary>
		/// Field order here matches CalculateSize and the tag values in ReadFrom. A change to one
		/// must be made in all three.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			if (Ret != 0) {
				output.WriteTag(8);
				output.WriteInt32(Ret);
			}
			if (RewardId != 0) {
				output.WriteTag(16);
				output.WriteInt32(RewardId);
			}

			if (StatusList.GetCount() != 0) {
				// Nothing is written for an empty list, so a receiver sees the list as absent.
				StatusList.WriteTo(output, 26);
			}

			if (Rewards.GetCount() != 0) {
				Rewards.WriteTo(output, 34);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					default:
						input.SkipLastField();
						break;
					case 8: {
						Ret = input.ReadInt32();
						break;
					}
					case 16: {
						RewardId = input.ReadInt32();
						break;
					}
					// The helper gets the tag it was matched on, so it can decode the element that
					// follows it.
					case 26: {
						StatusList.ReadFrom(input, 26);
						break;
					}
					case 34: {
						Rewards.ReadFrom(input, 34);
						break;
					}
				}
			}
		}

        /// <summary>
        /// Repeated fields print through their own ToString inside this block.
        /// </summary>
        public override string ToString()
        {
			var __sb = new MessageFormat();
			__sb.WriteLine("{");
			__sb.Indent();

			__sb.WriteLine("Ret : " + Ret.ToString() + ",");
			__sb.WriteLine("RewardId : " + RewardId.ToString() + ",");
			__sb.WriteLine("StatusList : " + StatusList.ToString() + ",");
			__sb.WriteLine("Rewards : " + Rewards.ToString() + " }");

			__sb.Outdent();
			return __sb.ToString();
        }
    }

    /// <summary>
    /// 历史最大段位积分变化通知
    /// </summary>
    public struct CSArenaMaxIntegralChangeNotify : IStructMessage<CSArenaMaxIntegralChangeNotify> {

        /// <summary>
        /// Notification carrying one 32-bit value under field 1.
        /// </summary>
        public const int SizeOf = 8;

		public static StructMessageParser<CSArenaMaxIntegralChangeNotify> Parser = new StructMessageParser<CSArenaMaxIntegralChangeNotify>();

		public int MaxIntegral;

		public int  StructSizeof() { return SizeOf ;}

		public string GetName() { return "CSArenaMaxIntegralChangeNotify" ;}

        public int CalculateSize() {
			int size = 0;

			if (MaxIntegral != 0) {
				// Same rule as other int32 fields: tag byte plus varint, and ten value bytes when
				// negative.
				size += 1 + WireFormat.ComputeInt32Size(MaxIntegral);
			}

			return size;
		}

		public void Clear() {
			if (MaxIntegral != 0) {
				MaxIntegral = 0;
			}
		}

		public void CopyFrom(ref CSArenaMaxIntegralChangeNotify other) {
			MaxIntegral = other.MaxIntegral;
		}

		public void WriteTo(CodedOutputStream output) {
			if (MaxIntegral != 0) {
				output.WriteTag(8);
				output.WriteInt32(MaxIntegral);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					default:
						input.SkipLastField();
						break;
					case 8: {
						MaxIntegral = input.ReadInt32();
						break;
					}
				}
			}
		}

        public override string ToString()
        {
			var __sb = new MessageFormat();
			__sb.WriteLine("{");
			__sb.Indent();

			__sb.WriteLine("MaxIntegral : " + MaxIntegral.ToString() + " }");

			__sb.Outdent();
			return __sb.ToString();
        }
    }

    /// <summary>
    /// Request with a repeated lineup field and a 64-bit value.
    /// </summary>
    public struct CsArenaPeakRegistrationReq : IStructMessage<CsArenaPeakRegistrationReq> {

        /// <summary>
        /// Returned by StructSizeof. CalculateSize does not read it.
        /// </summary>
        public const int SizeOf = 496;

		public static StructMessageParser<CsArenaPeakRegistrationReq> Parser = new StructMessageParser<CsArenaPeakRegistrationReq>();

		/// <summary>
		/// 多个巅峰赛上阵阵容
		/// </summary>
		public RepeatedDBArenaLineupInfo_4 Lineups;
		/// <summary>
		/// 巅峰赛战力(客户端从中继服取)
		/// </summary>
		public long FightPower;

		public int  StructSizeof() { return SizeOf ;}

		public string GetName() { return "CsArenaPeakRegistrationReq" ;}

        public int CalculateSize() {
			int size = 0;

			if (Lineups.GetCount() != 0) {
				// Tag 10 is field 1 with wire type 2, so lineups come before the varint field in
				// the stream.
				size += Lineups.CalculateSize(10);
			}

			if (FightPower != 0L) {
				// Uses the 64-bit varint size. For example, 1,000,000 takes 3 value bytes, giving
				// 4 with the tag, and any negative value takes 10.
				size += 1 + WireFormat.ComputeInt64Size(FightPower);
			}

			return size;
		}

		/// <summary>
		/// Clears the list first, then the scalar. Neither step depends on the other.
		/// </summary>
		public void Clear() {
			Lineups.Clear();
			if (FightPower != 0L) {
				FightPower = 0L;
			}
		}

		/// <summary>
		/// Lineup elements are copied by the helper. FightPower is a plain assignment.
		/// </summary>
		public void CopyFrom(ref CsArenaPeakRegistrationReq other) {
			Lineups.CopyFrom(ref other.Lineups);
			FightPower = other.FightPower;
		}

		public void WriteTo(CodedOutputStream output) {
			if (Lineups.GetCount() != 0) {
				Lineups.WriteTo(output, 10);
			}

			if (FightPower != 0L) {
				// Tag 16 is field 2 with wire type 0.
				output.WriteTag(16);
				output.WriteInt64(FightPower);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					default:
						input.SkipLastField();
						break;
					case 10: {
						// Repeated occurrences of tag 10 each go through the helper in arrival
						// order.
						Lineups.ReadFrom(input, 10);
						break;
					}
					case 16: {
						FightPower = input.ReadInt64();
						break;
					}
				}
			}
		}

        public override string ToString()
        {
			var __sb = new MessageFormat();
			__sb.WriteLine("{");
			__sb.Indent();

			__sb.WriteLine("Lineups : " + Lineups.ToString() + ",");
			__sb.WriteLine("FightPower : " + FightPower.ToString() + " }");

			__sb.Outdent();
			return __sb.ToString();
        }
    }

    /// <summary>
    /// Response holding only a result code. With Ret zero, it encodes to zero bytes.
    /// </summary>
    public struct CsArenaPeakRegistrationRes : IStructMessage<CsArenaPeakRegistrationRes> {

        public const int SizeOf = 8;

		public static StructMessageParser<CsArenaPeakRegistrationRes> Parser = new StructMessageParser<CsArenaPeakRegistrationRes>();

		/// <summary>
		/// 返回值
		/// </summary>
		public int Ret;

		public int  StructSizeof() { return SizeOf ;}

		public string GetName() { return "CsArenaPeakRegistrationRes" ;}

        public int CalculateSize() {
			int size = 0;

			if (Ret != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Ret);
			}

			return size;
		}

		public void Clear() {
			if (Ret != 0) {
				Ret = 0;
			}
		}

		public void CopyFrom(ref CsArenaPeakRegistrationRes other) {
			Ret = other.Ret;
		}

		public void WriteTo(CodedOutputStream output) {
			if (Ret != 0) {
				output.WriteTag(8);
				output.WriteInt32(Ret);
			}
		}

		/// <summary>
		/// Any field other than tag 8 is skipped, so this reader tolerates larger replies.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					default:
						input.SkipLastField();
						break;
					case 8: {
						Ret = input.ReadInt32();
						break;
					}
				}
			}
		}

        public override string ToString()
        {
			var __sb = new MessageFormat();
			__sb.WriteLine("{");
			__sb.Indent();

			__sb.WriteLine("Ret : " + Ret.ToString() + " }");

			__sb.Outdent();
			return __sb.ToString();
        }
    }

    /// <summary>
    /// Message with no fields. It encodes to zero bytes and decodes from any valid input.
    /// </summary>
    public struct CSArenaPeakQueryFinalReq : IStructMessage<CSArenaPeakQueryFinalReq> {

        public const int SizeOf = 8;

		public static StructMessageParser<CSArenaPeakQueryFinalReq> Parser = new StructMessageParser<CSArenaPeakQueryFinalReq>();

		public int  StructSizeof() { return SizeOf ;}

		public string GetName() { return "CSArenaPeakQueryFinalReq" ;}

        /// <summary>
        /// Always returns 0, since there is nothing to count.
        /// </summary>
        public int CalculateSize() {
			int size = 0;

			return size;
		}

		public void Clear() {
		}

		public void CopyFrom(ref CSArenaPeakQueryFinalReq other) {
		}

		/// <summary>
		/// Writes nothing, matching the zero from CalculateSize.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
		}

		/// <summary>
		/// Every tag takes the default branch and is skipped. The loop still runs until ReadTag
		/// returns 0, so the whole payload is consumed.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					default:
						input.SkipLastField();
						break;
				}
			}
		}

        /// <summary>
        /// Prints an empty brace pair with no indentation step.
        /// </summary>
        public override string ToString()
        {
			var __sb = new MessageFormat();
			__sb.WriteLine("{ }");

			return __sb.ToString();
        }
    }

    /// <summary>
    /// Response combining a result code with three repeated fields.
    /// </summary>
    public struct CSArenaPeakQueryFinalRes : IStructMessage<CSArenaPeakQueryFinalRes> {

        public const int SizeOf = 62112;

		public static StructMessageParser<CSArenaPeakQueryFinalRes> Parser = new StructMessageParser<CSArenaPeakQueryFinalRes>();

		public int Ret;
		/// <summary>
		/// 最终赛的有boss数 个数组对应战斗
		/// </summary>
		public RepeatedLong_32 MatchSlots;
		public RepeatedRecordBaseInfo_16 Records;
		public RepeatedSimpleArenaDefenceData_16 RankList;

		public int  StructSizeof() { return SizeOf ;}

		public string GetName() { return "CSArenaPeakQueryFinalRes" ;}

        public int CalculateSize() {
			int size = 0;

			if (Ret != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Ret);
			}

			if (MatchSlots.GetCount() != 0) {
				// Tag 18 is field 2, length-delimited. Whether the helper writes the values packed
				// or one per tag is decided inside the helper.
				size += MatchSlots.CalculateSize(18);
			}

			if (Records.GetCount() != 0) {
				size += Records.CalculateSize(26);
			}

			if (RankList.GetCount() != 0) {
				size += RankList.CalculateSize(34);
			}

			return size;
		}

		public void Clear() {
			if (Ret != 0) {
				Ret = 0;
			}

			// The scalar guard and the three helper clears leave every field at its default.
			MatchSlots.Clear();
			Records.Clear();
			RankList.Clear();
		}

		public void CopyFrom(ref CSArenaPeakQueryFinalRes other) {
			Ret = other.Ret;

			MatchSlots.CopyFrom(ref other.MatchSlots);
			Records.CopyFrom(ref other.Records);
			RankList.CopyFrom(ref other.RankList);
		}

		public void WriteTo(CodedOutputStream output) {
			if (Ret != 0) {
				output.WriteTag(8);
				output.WriteInt32(Ret);
			}

			// The three repeated fields are written in field-number order, matching the cases in
			// ReadFrom.
			if (MatchSlots.GetCount() != 0) {
				MatchSlots.WriteTo(output, 18);
			}

			if (Records.GetCount() != 0) {
				Records.WriteTo(output, 26);
			}

			if (RankList.GetCount() != 0) {
				RankList.WriteTo(output, 34);
			}
		}

		/// <summary>
		/// Decoding does not clear first, so lists already holding elements are handed to their
		/// helpers as they are.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					default:
						input.SkipLastField();
						break;
					case 8: {
						Ret = input.ReadInt32();
						break;
					}
					case 18: {
						MatchSlots.ReadFrom(input, 18);
						break;
					}
					case 26: {
						Records.ReadFrom(input, 26);
						break;
					}
					case 34: {
						RankList.ReadFrom(input, 34);
						break;
					}
				}
			}
		}

        public override string ToString()
        {
			var __sb = new MessageFormat();
			__sb.WriteLine("{");
			__sb.Indent();

			__sb.WriteLine("Ret : " + Ret.ToString() + ",");
			__sb.WriteLine("MatchSlots : " + MatchSlots.ToString() + ",");
			__sb.WriteLine("Records : " + Records.ToString() + ",");
			__sb.WriteLine("RankList : " + RankList.ToString() + " }");

			__sb.Outdent();
			return __sb.ToString();
        }
    }

    /// <summary>
    /// Request with a signed realm id, a 64-bit id and a flag field.
    /// </summary>
    public struct CSArenaPeakQueryMatchReq : IStructMessage<CSArenaPeakQueryMatchReq> {

        public const int SizeOf = 24;

		public static StructMessageParser<CSArenaPeakQueryMatchReq> Parser = new StructMessageParser<CSArenaPeakQueryMatchReq>();

		/// <summary>
		/// -1是最终赛
		/// </summary>
		public int RealmId;
		public long Uid;
		/// <summary>
		/// 1:只返回组队信息 0:返回组队信息 并自动匹配
		/// </summary>
		public int IsOnlyStatus;

		public int  StructSizeof() { return SizeOf ;}

		public string GetName() { return "CSArenaPeakQueryMatchReq" ;}

        public int CalculateSize() {
			int size = 0;

			if (RealmId != 0) {
				// Signed int32 sizing, so a negative id is counted as 1 + 10 = 11 bytes, not 2.
				size += 1 + WireFormat.ComputeInt32Size(RealmId);
			}

			if (Uid != 0L) {
				size += 1 + WireFormat.ComputeInt64Size(Uid);
			}

			if (IsOnlyStatus != 0) {
				size += 1 + WireFormat.ComputeInt32Size(IsOnlyStatus);
			}

			return size;
		}

		public void Clear() {
			if (RealmId != 0) {
				RealmId = 0;
			}

			if (Uid != 0L) {
				Uid = 0L;
			}

			if (IsOnlyStatus != 0) {
				IsOnlyStatus = 0;
			}
		}

		public void CopyFrom(ref CSArenaPeakQueryMatchReq other) {
			RealmId = other.RealmId;
			Uid = other.Uid;
			IsOnlyStatus = other.IsOnlyStatus;
		}

		public void WriteTo(CodedOutputStream output) {
			if (RealmId != 0) {
				output.WriteTag(8);
				output.WriteInt32(RealmId);
			}

			if (Uid != 0L) {
				output.WriteTag(16);
				output.WriteInt64(Uid);
			}

			if (IsOnlyStatus != 0) {
				// Tag 24 is field 3 with wire type 0.
				output.WriteTag(24);
				output.WriteInt32(IsOnlyStatus);
			}
		}

		/// <summary>
		/// Field order on the wire does not matter here. Each tag is matched by value wherever it
		/// appears.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					default:
						input.SkipLastField();
						break;
					case 8: {
						RealmId = input.ReadInt32();
						break;
					}
					case 16: {
						Uid = input.ReadInt64();
						break;
					}
					case 24: {
						IsOnlyStatus = input.ReadInt32();
						break;
					}
				}
			}
		}

        public override string ToString()
        {
			var __sb = new MessageFormat();
			__sb.WriteLine("{");
			__sb.Indent();

			__sb.WriteLine("RealmId : " + RealmId.ToString() + ",");
			__sb.WriteLine("Uid : " + Uid.ToString() + ",");
			__sb.WriteLine("IsOnlyStatus : " + IsOnlyStatus.ToString() + " }");

			__sb.Outdent();
			return __sb.ToString();
        }
    }

    /// <summary>
    /// Three-int struct. CSArenaPeakQueryMatchRes embeds one as Self, length-prefixed under tag 34.
    /// </summary>
    public struct ArenaPeakMatchInfoSelf : IStructMessage<ArenaPeakMatchInfoSelf> {

        public const int SizeOf = 16;

		public static StructMessageParser<ArenaPeakMatchInfoSelf> Parser = new StructMessageParser<ArenaPeakMatchInfoSelf>();

		public int Round;
		/// <summary>
		/// 排名1开始
		/// </summary>
		public int Rank;
		public int Integral;

		public int  StructSizeof() { return SizeOf ;}

		public string GetName() { return "ArenaPeakMatchInfoSelf" ;}

        public int CalculateSize() {
			int size = 0;

			// With all three fields zero, CalculateSize returns 0, and an embedding message then
			// leaves this struct out entirely.
			if (Round != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Round);
			}

			if (Rank != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Rank);
			}

			if (Integral != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Integral);
			}

			return size;
		}

		public void Clear() {
			if (Round != 0) {
				Round = 0;
			}
			if (Rank != 0) {
				Rank = 0;
			}
			if (Integral != 0) {
				Integral = 0;
			}
		}

		public void CopyFrom(ref ArenaPeakMatchInfoSelf other) {
			Round = other.Round;
			Rank = other.Rank;
			Integral = other.Integral;
		}

		/// <summary>
		/// Tags 8, 16 and 24 are fields 1 to 3, all varint.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			if (Round != 0) {
				output.WriteTag(8);
				output.WriteInt32(Round);
			}
			if (Rank != 0) {
				output.WriteTag(16);
				output.WriteInt32(Rank);
			}
			if (Integral != 0) {
				output.WriteTag(24);
				output.WriteInt32(Integral);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					default:
						input.SkipLastField();
						break;
					case 8: {
						Round = input.ReadInt32();
						break;
					}
					case 16: {
						Rank = input.ReadInt32();
						break;
					}
					case 24: {
						Integral = input.ReadInt32();
						break;
					}
				}
			}
		}

        public override string ToString()
        {
			var __sb = new MessageFormat();
			__sb.WriteLine("{");
			__sb.Indent();

			__sb.WriteLine("Round : " + Round.ToString() + ",");
			__sb.WriteLine("Rank : " + Rank.ToString() + ",");
			__sb.WriteLine("Integral : " + Integral.ToString() + " }");

			__sb.Outdent();
			return __sb.ToString();
        }
    }

    /// <summary>
    /// Two 64-bit fields and one 32-bit field, all varint-encoded.
    /// </summary>
    public struct ArenaPeakMatchInfoOther : IStructMessage<ArenaPeakMatchInfoOther> {

        public const int SizeOf = 24;

		public static StructMessageParser<ArenaPeakMatchInfoOther> Parser = new StructMessageParser<ArenaPeakMatchInfoOther>();

		public long Uid;
		public long Power;
		public int Integral;

		public int  StructSizeof() { return SizeOf ;}

		public string GetName() { return "ArenaPeakMatchInfoOther" ;}

        public int CalculateSize() {
			int size = 0;

			if (Uid != 0L) {
				size += 1 + WireFormat.ComputeInt64Size(Uid);
			}

			if (Power != 0L) {
				// Each non-zero long costs 1 tag byte plus 1 to 10 varint bytes.
				size += 1 + WireFormat.ComputeInt64Size(Power);
			}

			if (Integral != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Integral);
			}

			return size;
		}

		public void Clear() {
			if (Uid != 0L) {
				Uid = 0L;
			}

			if (Power != 0L) {
				Power = 0L;
			}

			if (Integral != 0) {
				Integral = 0;
			}
		}

		public void CopyFrom(ref ArenaPeakMatchInfoOther other) {
			Uid = other.Uid;
			Power = other.Power;
			Integral = other.Integral;
		}

		public void WriteTo(CodedOutputStream output) {
			if (Uid != 0L) {
				output.WriteTag(8);
				output.WriteInt64(Uid);
			}

			if (Power != 0L) {
				output.WriteTag(16);
				output.WriteInt64(Power);
			}

			if (Integral != 0) {
				output.WriteTag(24);
				output.WriteInt32(Integral);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					default:
						input.SkipLastField();
						break;
					case 8: {
						Uid = input.ReadInt64();
						break;
					}
					case 16: {
						Power = input.ReadInt64();
						break;
					}
					case 24: {
						Integral = input.ReadInt32();
						break;
					}
				}
			}
		}

        public override string ToString()
        {
			var __sb = new MessageFormat();
			__sb.WriteLine("{");
			__sb.Indent();

			__sb.WriteLine("Uid : " + Uid.ToString() + ",");
			__sb.WriteLine("Power : " + Power.ToString() + ",");
			__sb.WriteLine("Integral : " + Integral.ToString() + " }");

			__sb.Outdent();
			return __sb.ToString();
        }
    }

    /// <summary>
    /// Pair of int32 fields under tags 8 and 16.
    /// </summary>
    public struct ArenaPeakMatchInfoGroup : IStructMessage<ArenaPeakMatchInfoGroup> {

        public const int SizeOf = 8;

		public static StructMessageParser<ArenaPeakMatchInfoGroup> Parser = new StructMessageParser<ArenaPeakMatchInfoGroup>();

		public int Round;
		/// <summary>
		/// 该轮赛事总数量
		/// </summary>
		public int Count;

		public int  StructSizeof() { return SizeOf ;}

		public string GetName() { return "ArenaPeakMatchInfoGroup" ;}

        public int CalculateSize() {
			int size = 0;

			if (Round != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Round);
			}

			if (Count != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Count);
			}

			return size;
		}

		/// <summary>
		/// Resets both fields. Afterwards CalculateSize returns 0.
		/// </summary>
		public void Clear() {
			if (Round != 0) {
				Round = 0;
			}
			if (Count != 0) {
				Count = 0;
			}
		}

		public void CopyFrom(ref ArenaPeakMatchInfoGroup other) {
			Round = other.Round;
			Count = other.Count;
		}

		public void WriteTo(CodedOutputStream output) {
			if (Round != 0) {
				output.WriteTag(8);
				output.WriteInt32(Round);
			}
			if (Count != 0) {
				output.WriteTag(16);
				output.WriteInt32(Count);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					default:
						input.SkipLastField();
						break;
					case 8: {
						Round = input.ReadInt32();
						break;
					}
					case 16: {
						Count = input.ReadInt32();
						break;
					}
				}
			}
		}

        public override string ToString()
        {
			var __sb = new MessageFormat();
			__sb.WriteLine("{");
			__sb.Indent();

			__sb.WriteLine("Round : " + Round.ToString() + ",");
			__sb.WriteLine("Count : " + Count.ToString() + " }");

			__sb.Outdent();
			return __sb.ToString();
        }
    }

    /// <summary>
    /// Response mixing scalars, one embedded message, two repeated fields and a trailing flag,
    /// covering field numbers 1 to 7.
    /// </summary>
    public struct CSArenaPeakQueryMatchRes : IStructMessage<CSArenaPeakQueryMatchRes> {

        public const int SizeOf = 48272;

		public static StructMessageParser<CSArenaPeakQueryMatchRes> Parser = new StructMessageParser<CSArenaPeakQueryMatchRes>();

		public int Ret;
		public int PeakState;
		public int CurRound;
		public ArenaPeakMatchInfoSelf Self;
		public RepeatedArenaPeakMatchInfoGroup_12 Groups;
		public RepeatedSimpleArenaDefenceData_32 RankList;
		/// <summary>
		/// 1: 只返回组队信息
		/// </summary>
		public int IsOnlyStatus;

		public int  StructSizeof() { return SizeOf ;}

		public string GetName() { return "CSArenaPeakQueryMatchRes" ;}

        public int CalculateSize() {
			int size = 0;

			if (Ret != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Ret);
			}

			if (PeakState != 0) {
				size += 1 + WireFormat.ComputeInt32Size(PeakState);
			}

			if (CurRound != 0) {
				size += 1 + WireFormat.ComputeInt32Size(CurRound);
			}

			// An embedded message counts 1 tag byte, its length prefix and its body. For example,
			// Self with Round = 1, Rank = 2 and Integral = 0 has a body of 4, and 4 fits in a
			// one-byte length, so 1 + 4 + 1 = 6.
			if (Self.CalculateSize() != 0) {
				var __temp = Self.CalculateSize();
				// ComputeLengthSize is the varint size of the length: 1 byte below 128, 2 bytes up
				// to 16383.
				size += 1 + __temp + WireFormat.ComputeLengthSize(__temp);
			}

			if (Groups.GetCount() != 0) {
				// Tag 42 is field 5 and tag 50 is field 6, both length-delimited.
				size += Groups.CalculateSize(42);
			}

			if (RankList.GetCount() != 0) {
				size += RankList.CalculateSize(50);
			}

			if (IsOnlyStatus != 0) {
				size += 1 + WireFormat.ComputeInt32Size(IsOnlyStatus);
			}

			return size;
		}

		public void Clear() {
			if (Ret != 0) {
				Ret = 0;
			}
			if (PeakState != 0) {
				PeakState = 0;
			}
			if (CurRound != 0) {
				CurRound = 0;
			}

			// Self is cleared in place through its own Clear rather than replaced.
			Self.Clear();
			Groups.Clear();
			RankList.Clear();
			if (IsOnlyStatus != 0) {
				IsOnlyStatus = 0;
			}
		}

		public void CopyFrom(ref CSArenaPeakQueryMatchRes other) {
			Ret = other.Ret;
			PeakState = other.PeakState;
			CurRound = other.CurRound;

			// The nested struct copies its own fields from the matching member of the source.
			Self.CopyFrom(ref other.Self);
			Groups.CopyFrom(ref other.Groups);
			RankList.CopyFrom(ref other.RankList);
			IsOnlyStatus = other.IsOnlyStatus;
		}

		public void WriteTo(CodedOutputStream output) {
			if (Ret != 0) {
				output.WriteTag(8);
				output.WriteInt32(Ret);
			}
			if (PeakState != 0) {
				output.WriteTag(16);
				output.WriteInt32(PeakState);
			}
			if (CurRound != 0) {
				output.WriteTag(24);
				output.WriteInt32(CurRound);
			}

			// Self is written only when its encoded size is non-zero, the same condition
			// CalculateSize used. An all-zero Self is not sent.
			if (Self.CalculateSize() != 0) {
				output.WriteTag(34);
				var __temp = Self.CalculateSize();
				// The length written here must equal what Self.WriteTo emits next, or the reader's
				// limit will cut the nested data in the wrong place.
				output.WriteLength(__temp);
				Self.WriteTo(output);
			}

			if (Groups.GetCount() != 0) {
				Groups.WriteTo(output, 42);
			}

			if (RankList.GetCount() != 0) {
				RankList.WriteTo(output, 50);
			}

			if (IsOnlyStatus != 0) {
				// Tag 56 is field 7 with wire type 0.
				output.WriteTag(56);
				output.WriteInt32(IsOnlyStatus);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					default:
						input.SkipLastField();
						break;
					case 8: {
						Ret = input.ReadInt32();
						break;
					}
					case 16: {
						PeakState = input.ReadInt32();
						break;
					}
					case 24: {
						CurRound = input.ReadInt32();
						break;
					}
					case 34: {
						// Reads the nested body length that WriteTo placed after tag 34.
						var length = input.ReadLength();
						// Caps reading at that length, so ReadTag inside Self.ReadFrom returns 0
						// at the end of the nested body and does not read into outer fields.
						var oldLimit = input.PushLimit(length);
						// Reads into the existing Self without clearing it, so a repeated tag 34
						// merges into earlier values.
						Self.ReadFrom(input);
						// Confirms the nested loop ended on a 0 tag, as ReadFrom's loop requires.
						input.CheckReadEndOfStreamTag();
						// If the stream ran out before the pushed length was used up, the position
						// sits short of the limit. For example, a length of 10 with only 6 bytes
						// left lands here and throws.
						if (!input.ReachedLimit)
						{
						   throw InvalidProtocolBufferException.TruncatedMessage();
						}
						// Restores the outer limit. Without this, the outer loop would stop at the
						// nested boundary.
						input.PopLimit(oldLimit);
						break;
					}
					case 42: {
						Groups.ReadFrom(input, 42);
						break;
					}
					case 50: {
						RankList.ReadFrom(input, 50);
						break;
					}
					// Read last here, but matched by value, so it may appear anywhere in the
					// stream.
					case 56: {
						IsOnlyStatus = input.ReadInt32();
						break;
					}
				}
			}
		}

        /// <summary>
        /// Nested and repeated members print through their own ToString.
        /// </summary>
        public override string ToString()
        {
			var __sb = new MessageFormat();
			__sb.WriteLine("{");
			__sb.Indent();

			__sb.WriteLine("Ret : " + Ret.ToString() + ",");
			__sb.WriteLine("PeakState : " + PeakState.ToString() + ",");
			__sb.WriteLine("CurRound : " + CurRound.ToString() + ",");
			__sb.WriteLine("Self : " + Self.ToString());
			__sb.WriteLine("Groups : " + Groups.ToString() + ",");
			__sb.WriteLine("RankList : " + RankList.ToString() + ",");
			__sb.WriteLine("IsOnlyStatus : " + IsOnlyStatus.ToString() + " }");

			__sb.Outdent();
			return __sb.ToString();
        }
    }

    /// <summary>
    /// 巅峰赛开启通知
    /// </summary>
    public struct CSArenaPeakRealmOpenNotify : IStructMessage<CSArenaPeakRealmOpenNotify> {

        /// <summary>
        /// Returned by StructSizeof only.
        /// </summary>
        public const int SizeOf = 40;

		public static StructMessageParser<CSArenaPeakRealmOpenNotify> Parser = new StructMessageParser<CSArenaPeakRealmOpenNotify>();

		/// <summary>
		/// Embedded message written under tag 10 (field 1, length-delimited) whenever its encoded
		/// size is non-zero.
		/// </summary>
		public ArenaSimpleSeasonInfo SeasonInfo;
		public int RealmId;

		public int  StructSizeof() { return SizeOf ;}

		public string GetName() { return "CSArenaPeakRealmOpenNotify" ;}

        public int CalculateSize() {
			int size = 0;

			// Sized as tag byte plus length prefix plus body, the same way as Self in
			// CSArenaPeakQueryMatchRes.
			if (SeasonInfo.CalculateSize() != 0) {
				var __temp = SeasonInfo.CalculateSize();
				size += 1 + __temp + WireFormat.ComputeLengthSize(__temp);
			}

			if (RealmId != 0) {
				size += 1 + WireFormat.ComputeInt32Size(RealmId);
			}

			return size;
		}

		public void Clear() {
			// The embedded struct clears itself. The scalar keeps the zero guard.
			SeasonInfo.Clear();
			if (RealmId != 0) {
				RealmId = 0;
			}
		}

		public void CopyFrom(ref CSArenaPeakRealmOpenNotify other) {
			SeasonInfo.CopyFrom(ref other.SeasonInfo);
			RealmId = other.RealmId;
		}

		public void WriteTo(CodedOutputStream output) {
			// CalculateSize is evaluated for the test and again for the length prefix. Both
			// results must agree with what SeasonInfo.WriteTo then writes.
			if (SeasonInfo.CalculateSize() != 0) {
				output.WriteTag(10);
				var __temp = SeasonInfo.CalculateSize();
				output.WriteLength(__temp);
				SeasonInfo.WriteTo(output);
			}

			if (RealmId != 0) {
				output.WriteTag(16);
				output.WriteInt32(RealmId);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
					default:
						input.SkipLastField();
						break;
					// Same limit-bounded nested read as tag 34 above: read the length, push a
					// limit, decode, check that the limit was reached, then pop the limit.
					case 10: {
						var length = input.ReadLength();
						var oldLimit = input.PushLimit(length);
						// Decodes into the current SeasonInfo, so fields it already held and that
						// are missing from this chunk stay as they were.
						SeasonInfo.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit)
						{
						   throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit);
						break;
					}
					case 16: {
						// Tag 16 is field 2 with wire type 0.
						RealmId = input.ReadInt32();
						break;
					}
				}
			}
		}

        /// <summary>
        /// Lists the embedded message and then the realm id. The realm id line closes the brace.
        /// </summary>
        public override string ToString()
        {
			var __sb = new MessageFormat();
			__sb.WriteLine("{");
			__sb.Indent();

			__sb.WriteLine("SeasonInfo : " + SeasonInfo.ToString());
			__sb.WriteLine("RealmId : " + RealmId.ToString() + " }");

			__sb.Outdent();
			return __sb.ToString();
        }
    }
}
