/*
 * Defines value-type messages that encode and decode in the protobuf wire format. A field at its
 * default value (zero, false or an empty collection or string) is neither counted nor written, so
 * an all-default message encodes to zero bytes. For each type, CalculateSize predicts exactly the
 * bytes WriteTo emits, using the same tests in the same field order, and the two must stay in
 * step. Outer messages write a length prefix taken from CalculateSize before the body. ReadFrom
 * loops over tags, dispatches on the whole tag value and skips anything it does not recognise.
 * Each type also exposes a fixed SizeOf and a static Parser.
 */
using System;


namespace ProtoCSStruct {
	/// <summary>
	/// Four int32 fields numbered 1 to 4, all sent as varints; when every field is zero the
	/// encoding is empty and decodes back to the same zeros.
	/// </summary>
	public struct CSShareFacebookSuccessRes : IStructMessage<CSShareFacebookSuccessRes> 
	{ 
		/// <summary>
		/// Fixed constant handed back by StructSizeof whatever the field values are; it is separate
		/// from CalculateSize, which measures encoded bytes.
		/// </summary>
		public const int SizeOf = 16; 
 		public int Ret;  //错误码
		public int DailyRewardID;  //日常任务完成ID  回到发送端后，要根据发送的对应改变数量
		public int DailyRewardCount;  //日常任务完成数量 不保存，服务器通过日志获得
		public int RewardChip;  //奖励的碎片 不保存，只做通知显示用

		public int StructSizeof() 
		{ 
			return SizeOf; 
		} 

		public string GetName() 
		{ 
			return "CSShareFacebookSuccessRes"; 
		} 

		/// <summary>
		/// Each non-zero field costs one tag byte, since field numbers below 16 fit in one byte,
		/// plus its varint length. Example: Ret = 5 and DailyRewardID = 300 give (1 + 1) + (1 + 2)
		/// = 5 bytes; all zeros give 0.
		/// </summary>
		public int CalculateSize() {
			int __pb__ret = 0;
			if (Ret != 0) {
				__pb__ret += 1 + WireFormat.ComputeInt32Size(Ret);
			}
			if (DailyRewardID != 0) {
				__pb__ret += 1 + WireFormat.ComputeInt32Size(DailyRewardID);
			}
			if (DailyRewardCount != 0) {
				__pb__ret += 1 + WireFormat.ComputeInt32Size(DailyRewardCount);
			}
			if (RewardChip != 0) {
				__pb__ret += 1 + WireFormat.ComputeInt32Size(RewardChip);
			}
			return __pb__ret;
		}

		/// <summary>
		/// Leaves every field at zero, the state in which WriteTo emits nothing and CalculateSize
		/// returns 0.
		/// </summary>
		public void Clear() {
			if (Ret != 0) {
				Ret = 0;
			}
			if (DailyRewardID != 0) {
				DailyRewardID = 0;
			}
			if (DailyRewardCount != 0) {
				DailyRewardCount = 0;
			}
			if (RewardChip != 0) {
				RewardChip = 0;
			}
		}

		/// <summary>
		/// The source is passed by ref so the struct is not copied for the call; all four fields
		/// are overwritten, zeros included.
		/// </summary>
		public void CopyFrom(ref CSShareFacebookSuccessRes other) {
			Ret = other.Ret;
			DailyRewardID = other.DailyRewardID;
			DailyRewardCount = other.DailyRewardCount;
			RewardChip = other.RewardChip;
		}

		/// <summary>
		/// Writes fields in ascending field-number order under the same non-zero tests as
		/// CalculateSize; a change here needs the matching change there, or length prefixes taken
		/// from CalculateSize will not match the body.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			if (Ret != 0) {
				output.WriteTag(1, WireFormat.WireType.Varint);
				output.WriteInt32(Ret);
			}
			if (DailyRewardID != 0) {
				output.WriteTag(2, WireFormat.WireType.Varint);
				output.WriteInt32(DailyRewardID);
			}
			if (DailyRewardCount != 0) {
				output.WriteTag(3, WireFormat.WireType.Varint);
				output.WriteInt32(DailyRewardCount);
			}
			if (RewardChip != 0) {
				output.WriteTag(4, WireFormat.WireType.Varint);
				output.WriteInt32(RewardChip);
			}
		}

		/// <summary>
		/// Runs until ReadTag returns 0, which happens at the end of the input or of a pushed
		/// limit. Fields missing from the input keep their current values, so a caller wanting a
		/// fresh result clears first. A repeated tag overwrites the earlier value.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint __field__;
			while ((__field__ = input.ReadTag()) != 0)
			{
				switch(__field__)
				{
				// Case values are whole tags: the field number shifted left three bits, ORed with
				// the wire type. So 8 is field 1 as a varint, 16 is field 2, 24 is field 3 and 32
				// is field 4.
				case 8: {
					Ret = input.ReadInt32();
					break;
				}
				case 16: {
					DailyRewardID = input.ReadInt32();
					break;
				}
				case 24: {
					DailyRewardCount = input.ReadInt32();
					break;
				}
				case 32: {
					RewardChip = input.ReadInt32();
					break;
				}
				// Catches unknown field numbers. It also catches a known number that arrives with
				// another wire type, such as tag 10 for field 1, which is skipped rather than
				// read.
				default:
					input.SkipLastField();
					break;
				}
			}
		} 

		/// <summary>
		/// Builds indented text through MessageFormat; each field line ends in a comma except the
		/// last, which closes the brace, and Outdent restores the indent before the text is
		/// returned.
		/// </summary>
		public override string ToString() {
			MessageFormat __pb__str = new MessageFormat();
			__pb__str.WriteLine("{");
			__pb__str.Indent();
			__pb__str.WriteLine("Ret : " + Ret + ",");
			__pb__str.WriteLine("DailyRewardID : " + DailyRewardID + ",");
			__pb__str.WriteLine("DailyRewardCount : " + DailyRewardCount + ",");
			__pb__str.WriteLine("RewardChip : " + RewardChip + " }"); 
			__pb__str.Outdent();
			return __pb__str.ToString(); 
		}

		/// <summary>
		/// A single parser instance for this message type, shared through a static field.
		/// </summary>
		public static StructMessageParser<CSShareFacebookSuccessRes> Parser = new StructMessageParser<CSShareFacebookSuccessRes>(); 
	}

	/// <summary>
	/// Its one repeated field, number 1, is length-delimited, so its tag is 1 &lt;&lt; 3 | 2 = 10.
	/// That same tag is handed to the collection for sizing, writing and reading, which leaves the
	/// element framing to RepeatedDBIDValue_32.
	/// </summary>
	public struct CSShareFacebookChg : IStructMessage<CSShareFacebookChg> 
	{ 
		public const int SizeOf = 520; 
 		public RepeatedDBIDValue_32 Daily;  //不需要持久化
		public int StructSizeof() 
		{ 
			return SizeOf; 
		} 

		public string GetName() 
		{ 
			return "CSShareFacebookChg"; 
		} 

		public int CalculateSize() {
			int __pb__ret = 0;
			// An empty collection adds nothing, matching the skip in WriteTo.
			if (Daily.GetCount() != 0) {
				__pb__ret += Daily.CalculateSize(1 << 3 | (uint)WireFormat.WireType.LengthDelimited);
			}
			return __pb__ret;
		}

		public void Clear() {
			Daily.Clear();
		}

		public void CopyFrom(ref CSShareFacebookChg other) {
			// The copy goes through the collection's own CopyFrom rather than a plain assignment.
			Daily.CopyFrom(ref other.Daily);
		}

		public void WriteTo(CodedOutputStream output) {
			if (Daily.GetCount() != 0) {
				Daily.WriteTo(output, 1 << 3 | (uint)WireFormat.WireType.LengthDelimited);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint __field__;
			while ((__field__ = input.ReadTag()) != 0)
			{
				switch(__field__)
				{
				// 10 equals the tag passed to Daily.ReadFrom below, so the collection gets back
				// the same tag it was written with.
				case 10: {
					Daily.ReadFrom(input, 1 << 3 | (uint)WireFormat.WireType.LengthDelimited);
					break;
				}
				default:
					input.SkipLastField();
					break;
				}
			}
		} 

		public override string ToString() {
			MessageFormat __pb__str = new MessageFormat();
			__pb__str.WriteLine("{");
			__pb__str.Indent();
			__pb__str.WriteLine("Daily : " + Daily.ToString() + " }"); 
			__pb__str.Outdent();
			return __pb__str.ToString(); 
		}

		public static StructMessageParser<CSShareFacebookChg> Parser = new StructMessageParser<CSShareFacebookChg>(); 
	}

	public struct CSInviteFacebookSuccessReq : IStructMessage<CSInviteFacebookSuccessReq> 
	{ 
		public const int SizeOf = 8; 
 		public int InviteCount;  //已邀请的好友数量
		public int StructSizeof() 
		{ 
			return SizeOf; 
		} 

		public string GetName() 
		{ 
			return "CSInviteFacebookSuccessReq"; 
		} 

		/// <summary>
		/// Example: InviteCount = 3 gives 1 + 1 = 2 bytes, while 0 gives an empty encoding that
		/// still decodes to 0.
		/// </summary>
		public int CalculateSize() {
			int __pb__ret = 0;
			if (InviteCount != 0) {
				__pb__ret += 1 + WireFormat.ComputeInt32Size(InviteCount);
			}
			return __pb__ret;
		}

		public void Clear() {
			if (InviteCount != 0) {
				InviteCount = 0;
			}
		}

		public void CopyFrom(ref CSInviteFacebookSuccessReq other) {
			InviteCount = other.InviteCount;
		}

		public void WriteTo(CodedOutputStream output) {
			if (InviteCount != 0) {
				output.WriteTag(1, WireFormat.WireType.Varint);
				output.WriteInt32(InviteCount);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint __field__;
			while ((__field__ = input.ReadTag()) != 0)
			{
				switch(__field__)
				{
				case 8: {
					InviteCount = input.ReadInt32();
					break;
				}
				default:
					input.SkipLastField();
					break;
				}
			}
		} 

		public override string ToString() {
			MessageFormat __pb__str = new MessageFormat();
			__pb__str.WriteLine("{");
			__pb__str.Indent();
			__pb__str.WriteLine("InviteCount : " + InviteCount + " }"); 
			__pb__str.Outdent();
			return __pb__str.ToString(); 
		}

		public static StructMessageParser<CSInviteFacebookSuccessReq> Parser = new StructMessageParser<CSInviteFacebookSuccessReq>(); 
	}

	/// <summary>
	/// Has no fields, so its size is always 0, WriteTo emits nothing, and Clear and CopyFrom do
	/// nothing.
	/// </summary>
	public struct CSGetOnlineRewardReq : IStructMessage<CSGetOnlineRewardReq> 
	{ 
		public const int SizeOf = 8; 

		public int StructSizeof() 
		{ 
			return SizeOf; 
		} 

		public string GetName() 
		{ 
			return "CSGetOnlineRewardReq"; 
		} 

		public int CalculateSize() {
			int __pb__ret = 0;
			return __pb__ret;
		}

		public void Clear() {
		}

		public void CopyFrom(ref CSGetOnlineRewardReq other) {
		}

		public void WriteTo(CodedOutputStream output) {
		}

		/// <summary>
		/// Every tag falls to the default branch, so any fields present are skipped, and the loop
		/// still consumes input up to its end or limit.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint __field__;
			while ((__field__ = input.ReadTag()) != 0)
			{
				switch(__field__)
				{
				default:
					input.SkipLastField();
					break;
				}
			}
		} 

		public override string ToString() {
			MessageFormat __pb__str = new MessageFormat();
			// With no fields the text is the single line "{ }" and no indent is applied.
			__pb__str.WriteLine("{ }");
			return __pb__str.ToString(); 
		}

		public static StructMessageParser<CSGetOnlineRewardReq> Parser = new StructMessageParser<CSGetOnlineRewardReq>(); 
	}

	/// <summary>
	/// Mixes int32 fields with one int64 at field 3. Both are varints on the wire, so tag 24 stays
	/// a varint tag and only the size, write and read calls switch to their 64-bit forms.
	/// </summary>
	public struct CSGetOnlineRewardRes : IStructMessage<CSGetOnlineRewardRes> 
	{ 
		public const int SizeOf = 24; 
 		public int Ret;  //错误码
		public int NewRewardID;  //新的RewardID
		public long OnlineRewardIDStartTime;  //到达新的OnlineRewardID的时间点
		public int OnlineRewardTimeLeft;  //领取的奖励剩余时间
		public int StructSizeof() 
		{ 
			return SizeOf; 
		} 

		public string GetName() 
		{ 
			return "CSGetOnlineRewardRes"; 
		} 

		public int CalculateSize() {
			int __pb__ret = 0;
			if (Ret != 0) {
				__pb__ret += 1 + WireFormat.ComputeInt32Size(Ret);
			}
			if (NewRewardID != 0) {
				__pb__ret += 1 + WireFormat.ComputeInt32Size(NewRewardID);
			}
			// A small 64-bit value is still short on the wire: 100 takes one byte, so the field
			// costs 2 bytes.
			if (OnlineRewardIDStartTime != 0) {
				__pb__ret += 1 + WireFormat.ComputeInt64Size(OnlineRewardIDStartTime);
			}
			if (OnlineRewardTimeLeft != 0) {
				__pb__ret += 1 + WireFormat.ComputeInt32Size(OnlineRewardTimeLeft);
			}
			return __pb__ret;
		}

		public void Clear() {
			if (Ret != 0) {
				Ret = 0;
			}
			if (NewRewardID != 0) {
				NewRewardID = 0;
			}
			if (OnlineRewardIDStartTime != 0) {
				OnlineRewardIDStartTime = 0;
			}
			if (OnlineRewardTimeLeft != 0) {
				OnlineRewardTimeLeft = 0;
			}
		}

		public void CopyFrom(ref CSGetOnlineRewardRes other) {
			Ret = other.Ret;
			NewRewardID = other.NewRewardID;
			OnlineRewardIDStartTime = other.OnlineRewardIDStartTime;
			OnlineRewardTimeLeft = other.OnlineRewardTimeLeft;
		}

		public void WriteTo(CodedOutputStream output) {
			if (Ret != 0) {
				output.WriteTag(1, WireFormat.WireType.Varint);
				output.WriteInt32(Ret);
			}
			if (NewRewardID != 0) {
				output.WriteTag(2, WireFormat.WireType.Varint);
				output.WriteInt32(NewRewardID);
			}
			if (OnlineRewardIDStartTime != 0) {
				output.WriteTag(3, WireFormat.WireType.Varint);
				output.WriteInt64(OnlineRewardIDStartTime);
			}
			if (OnlineRewardTimeLeft != 0) {
				output.WriteTag(4, WireFormat.WireType.Varint);
				output.WriteInt32(OnlineRewardTimeLeft);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint __field__;
			while ((__field__ = input.ReadTag()) != 0)
			{
				switch(__field__)
				{
				case 8: {
					Ret = input.ReadInt32();
					break;
				}
				case 16: {
					NewRewardID = input.ReadInt32();
					break;
				}
				// Reads the full 64-bit value, matching the WriteInt64 used for field 3 in
				// WriteTo.
				case 24: {
					OnlineRewardIDStartTime = input.ReadInt64();
					break;
				}
				case 32: {
					OnlineRewardTimeLeft = input.ReadInt32();
					break;
				}
				default:
					input.SkipLastField();
					break;
				}
			}
		} 

		public override string ToString() {
			MessageFormat __pb__str = new MessageFormat();
			__pb__str.WriteLine("{");
			__pb__str.Indent();
			__pb__str.WriteLine("Ret : " + Ret + ",");
			__pb__str.WriteLine("NewRewardID : " + NewRewardID + ",");
			__pb__str.WriteLine("OnlineRewardIDStartTime : " + OnlineRewardIDStartTime + ",");
			__pb__str.WriteLine("OnlineRewardTimeLeft : " + OnlineRewardTimeLeft + " }"); 
			__pb__str.Outdent();
			return __pb__str.ToString(); 
		}

		public static StructMessageParser<CSGetOnlineRewardRes> Parser = new StructMessageParser<CSGetOnlineRewardRes>(); 
	}

	/// <summary>
	/// One scalar at field 1 and two repeated collections at fields 2 and 3, with tags 2 &lt;&lt; 3
	/// | 2 = 18 and 3 &lt;&lt; 3 | 2 = 26.
	/// </summary>
	public struct CSStatisticsChg : IStructMessage<CSStatisticsChg> 
	{ 
		public const int SizeOf = 1048; 
 		public int IsNewDay;  //是否新的一天
		public RepeatedDBIDValue_32 Daily;  //每天统计
		public RepeatedDBIDValue_32 Total;  //总体统计
		public int StructSizeof() 
		{ 
			return SizeOf; 
		} 

		public string GetName() 
		{ 
			return "CSStatisticsChg"; 
		} 

		public int CalculateSize() {
			int __pb__ret = 0;
			if (IsNewDay != 0) {
				__pb__ret += 1 + WireFormat.ComputeInt32Size(IsNewDay);
			}
			// Each collection is sized with its own tag, and an empty one contributes 0.
			if (Daily.GetCount() != 0) {
				__pb__ret += Daily.CalculateSize(2 << 3 | (uint)WireFormat.WireType.LengthDelimited);
			}
			if (Total.GetCount() != 0) {
				__pb__ret += Total.CalculateSize(3 << 3 | (uint)WireFormat.WireType.LengthDelimited);
			}
			return __pb__ret;
		}

		public void Clear() {
			if (IsNewDay != 0) {
				IsNewDay = 0;
			}
			// Both collections are emptied through their own Clear, unlike the scalar, which is
			// set to zero.
			Daily.Clear();
			Total.Clear();
		}

		public void CopyFrom(ref CSStatisticsChg other) {
			IsNewDay = other.IsNewDay;
			Daily.CopyFrom(ref other.Daily);
			Total.CopyFrom(ref other.Total);
		}

		public void WriteTo(CodedOutputStream output) {
			if (IsNewDay != 0) {
				output.WriteTag(1, WireFormat.WireType.Varint);
				output.WriteInt32(IsNewDay);
			}
			// Daily goes out before Total, in field-number order. ReadFrom does not rely on this
			// order because it dispatches on each tag separately.
			if (Daily.GetCount() != 0) {
				Daily.WriteTo(output, 2 << 3 | (uint)WireFormat.WireType.LengthDelimited);
			}
			if (Total.GetCount() != 0) {
				Total.WriteTo(output, 3 << 3 | (uint)WireFormat.WireType.LengthDelimited);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint __field__;
			while ((__field__ = input.ReadTag()) != 0)
			{
				switch(__field__)
				{
				case 8: {
					IsNewDay = input.ReadInt32();
					break;
				}
				// 18 matches the 2 << 3 | 2 handed to Daily.ReadFrom, and 26 below matches the one
				// handed to Total.
				case 18: {
					Daily.ReadFrom(input, 2 << 3 | (uint)WireFormat.WireType.LengthDelimited);
					break;
				}
				case 26: {
					Total.ReadFrom(input, 3 << 3 | (uint)WireFormat.WireType.LengthDelimited);
					break;
				}
				default:
					input.SkipLastField();
					break;
				}
			}
		} 

		public override string ToString() {
			MessageFormat __pb__str = new MessageFormat();
			__pb__str.WriteLine("{");
			__pb__str.Indent();
			__pb__str.WriteLine("IsNewDay : " + IsNewDay + ",");
			__pb__str.WriteLine("Daily : " + Daily.ToString() + ",");
			__pb__str.WriteLine("Total : " + Total.ToString() + " }"); 
			__pb__str.Outdent();
			return __pb__str.ToString(); 
		}

		public static StructMessageParser<CSStatisticsChg> Parser = new StructMessageParser<CSStatisticsChg>(); 
	}

	/// <summary>
	/// Seven scalars at fields 1 to 7, with 64-bit values at fields 1, 3 and 6, plus a repeated
	/// collection at field 8 whose tag is 8 &lt;&lt; 3 | 2 = 66.
	/// </summary>
	public struct DBRoleOneRankInfo : IStructMessage<DBRoleOneRankInfo> 
	{ 
		public const int SizeOf = 568; 
 		public long LastRankTime;  //最近一次排名时间
		public int RankType;  //排名类型  战力 关卡  乱斗 RankType
		public long RankScore;  //排名分数
		public int Position;  //排名名次
		public int GetReward;  //是否已领取奖励
		public long PositionScore;  //上周排名结算时的类型分数
		public int PositionFriendCount;  //上周排名好友数量
		public RepeatedUint_128 PositionListLastWeek;  //上周排名的好友玩家id
		public int StructSizeof() 
		{ 
			return SizeOf; 
		} 

		public string GetName() 
		{ 
			return "DBRoleOneRankInfo"; 
		} 

		/// <summary>
		/// Example: with only RankType = 2 and Position = 1 set, the result is (1 + 1) + (1 + 1) =
		/// 4 bytes, plus the collection's size when it is not empty.
		/// </summary>
		public int CalculateSize() {
			int __pb__ret = 0;
			if (LastRankTime != 0) {
				__pb__ret += 1 + WireFormat.ComputeInt64Size(LastRankTime);
			}
			if (RankType != 0) {
				__pb__ret += 1 + WireFormat.ComputeInt32Size(RankType);
			}
			if (RankScore != 0) {
				__pb__ret += 1 + WireFormat.ComputeInt64Size(RankScore);
			}
			if (Position != 0) {
				__pb__ret += 1 + WireFormat.ComputeInt32Size(Position);
			}
			if (GetReward != 0) {
				__pb__ret += 1 + WireFormat.ComputeInt32Size(GetReward);
			}
			if (PositionScore != 0) {
				__pb__ret += 1 + WireFormat.ComputeInt64Size(PositionScore);
			}
			if (PositionFriendCount != 0) {
				__pb__ret += 1 + WireFormat.ComputeInt32Size(PositionFriendCount);
			}
			if (PositionListLastWeek.GetCount() != 0) {
				__pb__ret += PositionListLastWeek.CalculateSize(8 << 3 | (uint)WireFormat.WireType.LengthDelimited);
			}
			return __pb__ret;
		}

		public void Clear() {
			if (LastRankTime != 0) {
				LastRankTime = 0;
			}
			if (RankType != 0) {
				RankType = 0;
			}
			if (RankScore != 0) {
				RankScore = 0;
			}
			if (Position != 0) {
				Position = 0;
			}
			if (GetReward != 0) {
				GetReward = 0;
			}
			if (PositionScore != 0) {
				PositionScore = 0;
			}
			if (PositionFriendCount != 0) {
				PositionFriendCount = 0;
			}
			PositionListLastWeek.Clear();
		}

		public void CopyFrom(ref DBRoleOneRankInfo other) {
			LastRankTime = other.LastRankTime;
			RankType = other.RankType;
			RankScore = other.RankScore;
			Position = other.Position;
			GetReward = other.GetReward;
			PositionScore = other.PositionScore;
			PositionFriendCount = other.PositionFriendCount;
			PositionListLastWeek.CopyFrom(ref other.PositionListLastWeek);
		}

		public void WriteTo(CodedOutputStream output) {
			if (LastRankTime != 0) {
				output.WriteTag(1, WireFormat.WireType.Varint);
				output.WriteInt64(LastRankTime);
			}
			if (RankType != 0) {
				output.WriteTag(2, WireFormat.WireType.Varint);
				output.WriteInt32(RankType);
			}
			if (RankScore != 0) {
				output.WriteTag(3, WireFormat.WireType.Varint);
				output.WriteInt64(RankScore);
			}
			if (Position != 0) {
				output.WriteTag(4, WireFormat.WireType.Varint);
				output.WriteInt32(Position);
			}
			if (GetReward != 0) {
				output.WriteTag(5, WireFormat.WireType.Varint);
				output.WriteInt32(GetReward);
			}
			if (PositionScore != 0) {
				output.WriteTag(6, WireFormat.WireType.Varint);
				output.WriteInt64(PositionScore);
			}
			if (PositionFriendCount != 0) {
				output.WriteTag(7, WireFormat.WireType.Varint);
				output.WriteInt32(PositionFriendCount);
			}
			if (PositionListLastWeek.GetCount() != 0) {
				PositionListLastWeek.WriteTo(output, 8 << 3 | (uint)WireFormat.WireType.LengthDelimited);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint __field__;
			while ((__field__ = input.ReadTag()) != 0)
			{
				switch(__field__)
				{
				case 8: {
					LastRankTime = input.ReadInt64();
					break;
				}
				case 16: {
					RankType = input.ReadInt32();
					break;
				}
				case 24: {
					RankScore = input.ReadInt64();
					break;
				}
				case 32: {
					Position = input.ReadInt32();
					break;
				}
				// 40 is 5 << 3, field 5 as a varint; GetReward is read as a plain int32.
				case 40: {
					GetReward = input.ReadInt32();
					break;
				}
				case 48: {
					PositionScore = input.ReadInt64();
					break;
				}
				case 56: {
					PositionFriendCount = input.ReadInt32();
					break;
				}
				// 66 matches the 8 << 3 | 2 passed to PositionListLastWeek.ReadFrom, so reading
				// and writing use the same tag.
				case 66: {
					PositionListLastWeek.ReadFrom(input, 8 << 3 | (uint)WireFormat.WireType.LengthDelimited);
					break;
				}
				default:
					input.SkipLastField();
					break;
				}
			}
		} 

		public override string ToString() {
			MessageFormat __pb__str = new MessageFormat();
			__pb__str.WriteLine("{");
			__pb__str.Indent();
			__pb__str.WriteLine("LastRankTime : " + LastRankTime + ",");
			__pb__str.WriteLine("RankType : " + RankType + ",");
			__pb__str.WriteLine("RankScore : " + RankScore + ",");
			__pb__str.WriteLine("Position : " + Position + ",");
			__pb__str.WriteLine("GetReward : " + GetReward + ",");
			__pb__str.WriteLine("PositionScore : " + PositionScore + ",");
			__pb__str.WriteLine("PositionFriendCount : " + PositionFriendCount + ",");
			// The collection supplies its own text, which is placed after the label as-is.
			__pb__str.WriteLine("PositionListLastWeek : " + PositionListLastWeek.ToString() + " }"); 
			__pb__str.Outdent();
			return __pb__str.ToString(); 
		}

		public static StructMessageParser<DBRoleOneRankInfo> Parser = new StructMessageParser<DBRoleOneRankInfo>(); 
	}

	/// <summary>
	/// Three varint fields at numbers 1 to 3, the first two 64-bit. CSChatPing below has the same
	/// field numbers and types, so bytes written by either decode into the other with the same
	/// values.
	/// </summary>
	public struct CSPing : IStructMessage<CSPing> 
	{ 
		public const int SizeOf = 24; 
 		public long ClientTime;  //客户端本次发送时间
		public long ServerTime;  //上次收到服务端时间
		public int Seq;
		public int StructSizeof() 
		{ 
			return SizeOf; 
		} 

		public string GetName() 
		{ 
			return "CSPing"; 
		} 

		/// <summary>
		/// Example: with only Seq = 1 set, the result is 1 + 1 = 2 bytes; both time fields at 0 add
		/// nothing.
		/// </summary>
		public int CalculateSize() {
			int __pb__ret = 0;
			if (ClientTime != 0) {
				__pb__ret += 1 + WireFormat.ComputeInt64Size(ClientTime);
			}
			if (ServerTime != 0) {
				__pb__ret += 1 + WireFormat.ComputeInt64Size(ServerTime);
			}
			if (Seq != 0) {
				__pb__ret += 1 + WireFormat.ComputeInt32Size(Seq);
			}
			return __pb__ret;
		}

		public void Clear() {
			if (ClientTime != 0) {
				ClientTime = 0;
			}
			if (ServerTime != 0) {
				ServerTime = 0;
			}
			if (Seq != 0) {
				Seq = 0;
			}
		}

		public void CopyFrom(ref CSPing other) {
			ClientTime = other.ClientTime;
			ServerTime = other.ServerTime;
			Seq = other.Seq;
		}

		public void WriteTo(CodedOutputStream output) {
			if (ClientTime != 0) {
				output.WriteTag(1, WireFormat.WireType.Varint);
				output.WriteInt64(ClientTime);
			}
			if (ServerTime != 0) {
				output.WriteTag(2, WireFormat.WireType.Varint);
				output.WriteInt64(ServerTime);
			}
			if (Seq != 0) {
				output.WriteTag(3, WireFormat.WireType.Varint);
				output.WriteInt32(Seq);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint __field__;
			while ((__field__ = input.ReadTag()) != 0)
			{
				switch(__field__)
				{
				// Tags 8, 16 and 24 are fields 1, 2 and 3 as varints; the 64-bit reads for the
				// first two match the WriteInt64 calls in WriteTo.
				case 8: {
					ClientTime = input.ReadInt64();
					break;
				}
				case 16: {
					ServerTime = input.ReadInt64();
					break;
				}
				case 24: {
					Seq = input.ReadInt32();
					break;
				}
				default:
					input.SkipLastField();
					break;
				}
			}
		} 

		public override string ToString() {
			MessageFormat __pb__str = new MessageFormat();
			__pb__str.WriteLine("{");
			__pb__str.Indent();
			__pb__str.WriteLine("ClientTime : " + ClientTime + ",");
			__pb__str.WriteLine("ServerTime : " + ServerTime + ",");
			__pb__str.WriteLine("Seq : " + Seq + " }"); 
			__pb__str.Outdent();
			return __pb__str.ToString(); 
		}

		public static StructMessageParser<CSPing> Parser = new StructMessageParser<CSPing>(); 
	}

	/// <summary>
	/// Same layout, tags and encoding as CSPing; only the type and the name returned by GetName
	/// differ.
	/// </summary>
	public struct CSChatPing : IStructMessage<CSChatPing> 
	{ 
		public const int SizeOf = 24; 
 		public long ClientTime;  //客户端本次发送时间
		public long ServerTime;  //上次收到服务端时间
		public int Seq;
		public int StructSizeof() 
		{ 
			return SizeOf; 
		} 

		public string GetName() 
		{ 
			return "CSChatPing"; 
		} 

		public int CalculateSize() {
			int __pb__ret = 0;
			if (ClientTime != 0) {
				__pb__ret += 1 + WireFormat.ComputeInt64Size(ClientTime);
			}
			if (ServerTime != 0) {
				__pb__ret += 1 + WireFormat.ComputeInt64Size(ServerTime);
			}
			if (Seq != 0) {
				__pb__ret += 1 + WireFormat.ComputeInt32Size(Seq);
			}
			return __pb__ret;
		}

		public void Clear() {
			if (ClientTime != 0) {
				ClientTime = 0;
			}
			if (ServerTime != 0) {
				ServerTime = 0;
			}
			if (Seq != 0) {
				Seq = 0;
			}
		}

		public void CopyFrom(ref CSChatPing other) {
			ClientTime = other.ClientTime;
			ServerTime = other.ServerTime;
			Seq = other.Seq;
		}

		public void WriteTo(CodedOutputStream output) {
			if (ClientTime != 0) {
				output.WriteTag(1, WireFormat.WireType.Varint);
				output.WriteInt64(ClientTime);
			}
			if (ServerTime != 0) {
				output.WriteTag(2, WireFormat.WireType.Varint);
				output.WriteInt64(ServerTime);
			}
			if (Seq != 0) {
				output.WriteTag(3, WireFormat.WireType.Varint);
				output.WriteInt32(Seq);
			}
		}

		/// <summary>
		/// Dispatches exactly as CSPing.ReadFrom does, so the two stay wire-compatible only while
		/// both are changed together.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint __field__;
			while ((__field__ = input.ReadTag()) != 0)
			{
				switch(__field__)
				{
				case 8: {
					ClientTime = input.ReadInt64();
					break;
				}
				case 16: {
					ServerTime = input.ReadInt64();
					break;
				}
				case 24: {
					Seq = input.ReadInt32();
					break;
				}
				default:
					input.SkipLastField();
					break;
				}
			}
		} 

		public override string ToString() {
			MessageFormat __pb__str = new MessageFormat();
			__pb__str.WriteLine("{");
			__pb__str.Indent();
			__pb__str.WriteLine("ClientTime : " + ClientTime + ",");
			__pb__str.WriteLine("ServerTime : " + ServerTime + ",");
			__pb__str.WriteLine("Seq : " + Seq + " }"); 
			__pb__str.Outdent();
			return __pb__str.ToString(); 
		}

		public static StructMessageParser<CSChatPing> Parser = new StructMessageParser<CSChatPing>(); 
	}

	/// <summary>
	/// A single varint field, number 1; a zero count encodes to nothing.
	/// </summary>
	public struct DBRuinProtectData : IStructMessage<DBRuinProtectData> 
	{ 
		public const int SizeOf = 8; 
 		public int ProtectCount;  //保护计数
		public int StructSizeof() 
		{ 
			return SizeOf; 
		} 

		public string GetName() 
		{ 
			return "DBRuinProtectData"; 
		} 

		public int CalculateSize() {
			int __pb__ret = 0;
			if (ProtectCount != 0) {
				__pb__ret += 1 + WireFormat.ComputeInt32Size(ProtectCount);
			}
			return __pb__ret;
		}

		public void Clear() {
			if (ProtectCount != 0) {
				ProtectCount = 0;
			}
		}

		public void CopyFrom(ref DBRuinProtectData other) {
			ProtectCount = other.ProtectCount;
		}

		public void WriteTo(CodedOutputStream output) {
			if (ProtectCount != 0) {
				output.WriteTag(1, WireFormat.WireType.Varint);
				output.WriteInt32(ProtectCount);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint __field__;
			while ((__field__ = input.ReadTag()) != 0)
			{
				switch(__field__)
				{
				case 8: {
					ProtectCount = input.ReadInt32();
					break;
				}
				default:
					input.SkipLastField();
					break;
				}
			}
		} 

		public override string ToString() {
			MessageFormat __pb__str = new MessageFormat();
			__pb__str.WriteLine("{");
			__pb__str.Indent();
			__pb__str.WriteLine("ProtectCount : " + ProtectCount + " }"); 
			__pb__str.Outdent();
			return __pb__str.ToString(); 
		}

		public static StructMessageParser<DBRuinProtectData> Parser = new StructMessageParser<DBRuinProtectData>(); 
	}

	/// <summary>
	/// Combines scalars with two nested messages (fields 2 and 4), a fixed string (field 3), a bool
	/// (field 5) and an enum (field 6). Nested messages are written as tag, then length from
	/// CalculateSize, then body, and are read back within a pushed input limit.
	/// </summary>
	public struct CSChatLoginReq : IStructMessage<CSChatLoginReq> 
	{ 
		public const int SizeOf = 1144; 
 		public long PlayerUid;
		public DBRoleBase RoleBase;  // uid +此次上线基础属性
		public FixedStructString32 Lang;  // 语言代码 zh-cn , en-us . th-th
		public DBSysData SysData;  // 操作系统 + 分辨率
		public bool NeedSycClient;  //玩家可能之前没有登录过OtherServer，这里需要Chat去同步NowClient到 OtherServer
		public CSErrCode Ret;  //错误码，chat如果校验login错误Ret将不会是0
		public int RealmId;  //更改Chat服务器的realmid
		public long LoginToken;
		public int StructSizeof() 
		{ 
			return SizeOf; 
		} 

		public string GetName() 
		{ 
			return "CSChatLoginReq"; 
		} 

		public int CalculateSize() {
			int __pb__ret = 0;
			if (PlayerUid != 0) {
				__pb__ret += 1 + WireFormat.ComputeInt64Size(PlayerUid);
			}
			// The nested size is computed twice, once for the test and once to keep. A non-empty
			// RoleBase costs a tag byte, a length prefix and its body: a 20-byte body gives 1 + 1
			// + 20 = 22.
			if (RoleBase.CalculateSize() != 0) {
				int __pb__RoleBaseSize = RoleBase.CalculateSize();
				__pb__ret += 1 + __pb__RoleBaseSize + WireFormat.ComputeLengthSize(__pb__RoleBaseSize);
			}
			// Lang is tested through Length rather than CalculateSize, and an empty string is left
			// out entirely.
			if (Lang.Length != 0) {
				int __pb__LangSize = Lang.CalculateSize();
				__pb__ret += 1 + __pb__LangSize + WireFormat.ComputeLengthSize(__pb__LangSize);
			}
			if (SysData.CalculateSize() != 0) {
				int __pb__SysDataSize = SysData.CalculateSize();
				__pb__ret += 1 + __pb__SysDataSize + WireFormat.ComputeLengthSize(__pb__SysDataSize);
			}
			// A true value costs a tag byte plus its varint; false is left out.
			if (NeedSycClient != false) {
				__pb__ret += 1 + WireFormat.ComputeBoolSize(NeedSycClient);
			}
			// The enum is compared through an int cast, and its zero value is left out like any
			// other default.
			if ((int)Ret != 0) {
				__pb__ret += 1 + WireFormat.ComputeEnumSize((int)Ret);
			}
			if (RealmId != 0) {
				__pb__ret += 1 + WireFormat.ComputeInt32Size(RealmId);
			}
			if (LoginToken != 0) {
				__pb__ret += 1 + WireFormat.ComputeInt64Size(LoginToken);
			}
			return __pb__ret;
		}

		public void Clear() {
			if (PlayerUid != 0) {
				PlayerUid = 0;
			}
			RoleBase.Clear();
			Lang.Clear();
			SysData.Clear();
			if (NeedSycClient != false) {
				NeedSycClient = false;
			}
			if ((int)Ret != 0) {
				Ret = 0;
			}
			if (RealmId != 0) {
				RealmId = 0;
			}
			if (LoginToken != 0) {
				LoginToken = 0;
			}
		}

		public void CopyFrom(ref CSChatLoginReq other) {
			PlayerUid = other.PlayerUid;
			RoleBase.CopyFrom(ref other.RoleBase);
			Lang.CopyFrom(ref other.Lang);
			SysData.CopyFrom(ref other.SysData);
			NeedSycClient = other.NeedSycClient;
			Ret = other.Ret;
			RealmId = other.RealmId;
			LoginToken = other.LoginToken;
		}

		public void WriteTo(CodedOutputStream output) {
			if (PlayerUid != 0) {
				output.WriteTag(1, WireFormat.WireType.Varint);
				output.WriteInt64(PlayerUid);
			}
			// The length written first must equal the bytes RoleBase.WriteTo then emits; otherwise
			// a reader's limit ends inside the body or past it.
			if (RoleBase.CalculateSize() != 0) {
				output.WriteTag(2, WireFormat.WireType.LengthDelimited);
				int preSize = RoleBase.CalculateSize();
				output.WriteLength(preSize);
				RoleBase.WriteTo(output);
			}
			// Unlike the nested-message branches, no WriteLength call comes before the string;
			// whatever Lang.WriteTo emits follows the tag directly.
			if (Lang.Length != 0) {
				output.WriteTag(3, WireFormat.WireType.LengthDelimited);
				Lang.WriteTo(output);
			}
			if (SysData.CalculateSize() != 0) {
				output.WriteTag(4, WireFormat.WireType.LengthDelimited);
				int preSize = SysData.CalculateSize();
				output.WriteLength(preSize);
				SysData.WriteTo(output);
			}
			if (NeedSycClient != false) {
				output.WriteTag(5, WireFormat.WireType.Varint);
				output.WriteBool(NeedSycClient);
			}
			// WriteEnum receives the int value, so any CSErrCode value is written as its number.
			if ((int)Ret != 0) {
				output.WriteTag(6, WireFormat.WireType.Varint);
				output.WriteEnum((int)Ret);
			}
			if (RealmId != 0) {
				output.WriteTag(7, WireFormat.WireType.Varint);
				output.WriteInt32(RealmId);
			}
			if (LoginToken != 0) {
				output.WriteTag(8, WireFormat.WireType.Varint);
				output.WriteInt64(LoginToken);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint __field__;
			while ((__field__ = input.ReadTag()) != 0)
			{
				switch(__field__)
				{
				case 8: {
					PlayerUid = input.ReadInt64();
					break;
				}
				// 18 is field 2 as length-delimited. After the length is read, PushLimit bounds
				// the input so the ReadTag loop in RoleBase.ReadFrom stops at the end of the
				// nested body instead of taking in the outer fields.
				case 18: {
					int length = input.ReadLength();
					int oldLimit = input.PushLimit(length);
					RoleBase.ReadFrom(input);
					// After the nested read, the end-of-stream tag is checked and the limit must
					// have been reached exactly; stopping short throws TruncatedMessage.
					input.CheckReadEndOfStreamTag();
					if (!input.ReachedLimit) {
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					// Restores the outer limit saved by PushLimit; without it, the rest of this
					// message would be read under the nested bound and stop early.
					input.PopLimit(oldLimit);
					break;
				}
				case 26: {
					// Any exception from the string read is rethrown as
					// InvalidProtocolBufferException naming the field; only the message text is
					// carried over, not the original exception.
					try {
						Lang.ReadFrom(input);
					} catch(Exception E) {
						throw new InvalidProtocolBufferException("proto message string field [CSChatLoginReq.Lang] parse error, " + E.Message);
					}
					break;
				}
				// 34 is field 4 as length-delimited, and it uses the same push, check and pop
				// sequence as RoleBase.
				case 34: {
					int length = input.ReadLength();
					int oldLimit = input.PushLimit(length);
					SysData.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
					if (!input.ReachedLimit) {
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					input.PopLimit(oldLimit);
					break;
				}
				case 40: {
					NeedSycClient = input.ReadBool();
					break;
				}
				case 48: {
					// The cast accepts any int, so a code the enum does not define is kept as its
					// numeric value rather than rejected.
					Ret = (CSErrCode)input.ReadEnum();
					break;
				}
				case 56: {
					RealmId = input.ReadInt32();
					break;
				}
				case 64: {
					LoginToken = input.ReadInt64();
					break;
				}
				default:
					input.SkipLastField();
					break;
				}
			}
		} 

		public override string ToString() {
			MessageFormat __pb__str = new MessageFormat();
			__pb__str.WriteLine("{");
			__pb__str.Indent();
			__pb__str.WriteLine("PlayerUid : " + PlayerUid + ",");
			// The nested message's own text is inserted without a trailing comma.
			__pb__str.WriteLine("RoleBase : " + RoleBase.ToString());
			__pb__str.WriteLine("Lang : \"" + Lang.ToString() + "\",");
			__pb__str.WriteLine("SysData : " + SysData.ToString());
			__pb__str.WriteLine("NeedSycClient : " + NeedSycClient + ",");
			// Prints the enum's name followed by its number in parentheses. A value the enum does
			// not define prints as a number on both sides, such as 7(7).
			__pb__str.WriteLine("Ret : " + Ret + "(" + (int)Ret + "),");
			__pb__str.WriteLine("RealmId : " + RealmId + ",");
			__pb__str.WriteLine("LoginToken : " + LoginToken + " }"); 
			__pb__str.Outdent();
			return __pb__str.ToString(); 
		}

		public static StructMessageParser<CSChatLoginReq> Parser = new StructMessageParser<CSChatLoginReq>(); 
	}
}
