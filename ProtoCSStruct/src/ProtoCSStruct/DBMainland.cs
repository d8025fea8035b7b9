/*
 * Six value-type records hold integer counters and timestamps and encode themselves in the
 * protobuf binary wire format by hand. Any field equal to zero is left out of the output.
 * DBMainland is the top record: it embeds DBDampingInfo, which embeds DBGiftDampingInfo, along
 * with other message structs and repeated containers, and each of its methods recurses into those
 * members. In every struct, CalculateSize must agree byte for byte with WriteTo, because a parent
 * writes a nested message's length from CalculateSize before calling that message's WriteTo.
 * ReadFrom merges into the current values, so an instance that is reused needs Clear before a
 * fresh decode.
 */
using System;
namespace ProtoCSStruct {
	/// <summary>
	/// Four int32 fields numbered 1 to 4, all varint-encoded. Each tag is field number times 8 plus
	/// wire type 0, giving 8, 16, 24 and 32. Every one fits in a single byte, which is why each
	/// size term starts with 1.
	/// </summary>
	public struct DBBossNestData : IStructMessage<DBBossNestData> {
		public int StructSizeof() {
			return SizeOf;
		}
		/// <summary>
		/// SizeOf is a hand-set constant returned by StructSizeof; nothing here derives it from the
		/// field list, so adding or retyping a field leaves it unchanged unless it is edited too.
		/// </summary>
		public const int SizeOf = 16;
		public string GetName() {
			return "DBBossNestData";
		}
		/// <summary>
		/// Each non-zero field costs one tag byte plus its varint. For example, Subtype = 300 gives
		/// 1 + 2 = 3, since 300 needs two 7-bit groups. Progress = -1 gives 1 + 10 = 11, because a
		/// negative int32 is sign-extended to a ten-byte varint. An all-zero struct returns 0.
		/// </summary>
		public int CalculateSize() {
			var CalSize = 0;
			if (Subtype != 0) {
				CalSize += 1 + WireFormat.ComputeInt32Size(Subtype);
			}
			if (Progress != 0) {
				CalSize += 1 + WireFormat.ComputeInt32Size(Progress);
			}
			if (TodayTotalTimes != 0) {
				CalSize += 1 + WireFormat.ComputeInt32Size(TodayTotalTimes);
			}
			if (RewardCount != 0) {
				CalSize += 1 + WireFormat.ComputeInt32Size(RewardCount);
			}
			return CalSize;
		}
		/// <summary>
		/// The guards only skip assignments that would change nothing; afterwards every field is
		/// zero, the same state as default(DBBossNestData).
		/// </summary>
		public void Clear() {
			if (Subtype != 0) { Subtype = 0; }
			if (Progress != 0) { Progress = 0; }
			if (TodayTotalTimes != 0) { TodayTotalTimes = 0; }
			if (RewardCount != 0) { RewardCount = 0; }
		}
		/// <summary>
		/// Taking the source by ref avoids copying the whole struct; every field is overwritten
		/// rather than merged.
		/// </summary>
		public void CopyFrom(ref DBBossNestData other) {
			this.Subtype = other.Subtype;
			this.Progress = other.Progress;
			this.TodayTotalTimes = other.TodayTotalTimes;
			this.RewardCount = other.RewardCount;
		}
		/// <summary>
		/// Zero fields write nothing, so a zero and an absent field decode alike. Fields go out in
		/// ascending field number, and this method must emit exactly the bytes CalculateSize
		/// counted.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			if (Subtype != 0) {
				output.WriteTag(8u);
				output.WriteInt32(Subtype);
			}
			if (Progress != 0) {
				output.WriteTag(16u);
				output.WriteInt32(Progress);
			}
			if (TodayTotalTimes != 0) {
				output.WriteTag(24u);
				output.WriteInt32(TodayTotalTimes);
			}
			if (RewardCount != 0) {
				output.WriteTag(32u);
				output.WriteInt32(RewardCount);
			}
		}
		/// <summary>
		/// The loop stops when ReadTag returns 0, at the end of the data or at a limit pushed by an
		/// enclosing message. Fields missing from the input keep their current values. If a tag
		/// appears twice, the later value wins.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			switch (tag) {
				// Each case matches the full tag, wire type included, so this branch takes unknown
				// field numbers and also known numbers sent with another wire type. SkipLastField
				// consumes that payload so the next ReadTag starts at a real tag.
				default:
					input.SkipLastField();
					break;
				case 8: { // Subtype
					Subtype = input.ReadInt32();
					break;
				}
				case 16: { // Progress
					Progress = input.ReadInt32();
					break;
				}
				case 24: { // TodayTotalTimes
					TodayTotalTimes = input.ReadInt32();
					break;
				}
				case 32: { // RewardCount
					RewardCount = input.ReadInt32();
					break;
				}
			}
		}
		/// <summary>
		/// The last line closes with " }", matching the brace opened above; parents that embed this
		/// text therefore append no comma after it.
		/// </summary>
		public override String ToString() {
			var desc = new MessageFormat();
			desc.WriteLine("{");
			{
				desc.Indent();
				desc.WriteLine("Subtype : " + Subtype.ToString() + ",");
				desc.WriteLine("Progress : " + Progress.ToString() + ",");
				desc.WriteLine("TodayTotalTimes : " + TodayTotalTimes.ToString() + ",");
				desc.WriteLine("RewardCount : " + RewardCount.ToString() + " }");
				desc.Outdent();
			}
			return desc.ToString();
		}
		/// <summary>
		/// One shared parser instance per struct type, reachable without creating a value.
		/// </summary>
		public static StructMessageParser<DBBossNestData> Parser = new StructMessageParser<DBBossNestData>();
		public int Subtype;
		public int Progress;
		public int TodayTotalTimes;
		public int RewardCount;
	}
	/// <summary>
	/// Fields 1 to 3 are int32 and fields 4 and 5 are int64, all varints with one-byte tags 8
	/// through 40.
	/// </summary>
	public struct DBGiftDampingInfo : IStructMessage<DBGiftDampingInfo> {
		public int StructSizeof() {
			return SizeOf;
		}
		public const int SizeOf = 32;
		public string GetName() {
			return "DBGiftDampingInfo";
		}
		public int CalculateSize() {
			var CalSize = 0;
			if (MainlineTimes != 0) {
				CalSize += 1 + WireFormat.ComputeInt32Size(MainlineTimes);
			}
			if (AbyssTimes != 0) {
				CalSize += 1 + WireFormat.ComputeInt32Size(AbyssTimes);
			}
			if (TodayResetTimes != 0) {
				CalSize += 1 + WireFormat.ComputeInt32Size(TodayResetTimes);
			}
			// The int64 fields use the same tag-plus-varint cost. For example, LastResetTime =
			// 1,000,000,000,000 needs 40 bits, or six 7-bit groups, so it adds 1 + 6 = 7.
			if (LastResetTime != 0L) {
				CalSize += 1 + WireFormat.ComputeInt64Size(LastResetTime);
			}
			if (LastUseTime != 0L) {
				CalSize += 1 + WireFormat.ComputeInt64Size(LastUseTime);
			}
			return CalSize;
		}
		public void Clear() {
			if (MainlineTimes != 0) { MainlineTimes = 0; }
			if (AbyssTimes != 0) { AbyssTimes = 0; }
			if (TodayResetTimes != 0) { TodayResetTimes = 0; }
			if (LastResetTime != 0L) { LastResetTime = 0L; }
			if (LastUseTime != 0L) { LastUseTime = 0L; }
		}
		/// <summary>
		/// A plain field-by-field overwrite; LastResetTime and LastUseTime are copied whole as
		/// 64-bit values.
		/// </summary>
		public void CopyFrom(ref DBGiftDampingInfo other) {
			this.MainlineTimes = other.MainlineTimes;
			this.AbyssTimes = other.AbyssTimes;
			this.TodayResetTimes = other.TodayResetTimes;
			this.LastResetTime = other.LastResetTime;
			this.LastUseTime = other.LastUseTime;
		}
		public void WriteTo(CodedOutputStream output) {
			if (MainlineTimes != 0) {
				output.WriteTag(8u);
				output.WriteInt32(MainlineTimes);
			}
			if (AbyssTimes != 0) {
				output.WriteTag(16u);
				output.WriteInt32(AbyssTimes);
			}
			if (TodayResetTimes != 0) {
				output.WriteTag(24u);
				output.WriteInt32(TodayResetTimes);
			}
			if (LastResetTime != 0L) {
				output.WriteTag(32u);
				output.WriteInt64(LastResetTime);
			}
			if (LastUseTime != 0L) {
				output.WriteTag(40u);
				output.WriteInt64(LastUseTime);
			}
		}
		/// <summary>
		/// The same decode loop as the other structs: missing fields keep old values, and any tag
		/// not listed below is skipped.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			switch (tag) {
				default:
					input.SkipLastField();
					break;
				case 8: { // MainlineTimes
					MainlineTimes = input.ReadInt32();
					break;
				}
				case 16: { // AbyssTimes
					AbyssTimes = input.ReadInt32();
					break;
				}
				case 24: { // TodayResetTimes
					TodayResetTimes = input.ReadInt32();
					break;
				}
				case 32: { // LastResetTime
					LastResetTime = input.ReadInt64();
					break;
				}
				case 40: { // LastUseTime
					LastUseTime = input.ReadInt64();
					break;
				}
			}
		}
		public override String ToString() {
			var desc = new MessageFormat();
			desc.WriteLine("{");
			{
				desc.Indent();
				desc.WriteLine("MainlineTimes : " + MainlineTimes.ToString() + ",");
				desc.WriteLine("AbyssTimes : " + AbyssTimes.ToString() + ",");
				desc.WriteLine("TodayResetTimes : " + TodayResetTimes.ToString() + ",");
				desc.WriteLine("LastResetTime : " + LastResetTime.ToString() + ",");
				desc.WriteLine("LastUseTime : " + LastUseTime.ToString() + " }");
				desc.Outdent();
			}
			return desc.ToString();
		}
		public static StructMessageParser<DBGiftDampingInfo> Parser = new StructMessageParser<DBGiftDampingInfo>();
		public int MainlineTimes;
		public int AbyssTimes;
		public int TodayResetTimes;
		public long LastResetTime;
		public long LastUseTime;
	}
	/// <summary>
	/// Fields 1 to 4 are scalars. Field 5 is an embedded DBGiftDampingInfo sent length-delimited
	/// (wire type 2), so its tag is 5 times 8 plus 2, which is 42.
	/// </summary>
	public struct DBDampingInfo : IStructMessage<DBDampingInfo> {
		public int StructSizeof() {
			return SizeOf;
		}
		public const int SizeOf = 64;
		public string GetName() {
			return "DBDampingInfo";
		}
		public int CalculateSize() {
			var CalSize = 0;
			if (MainlandHinderId != 0) {
				CalSize += 1 + WireFormat.ComputeInt32Size(MainlandHinderId);
			}
			if (MainlandHinderTime != 0L) {
				CalSize += 1 + WireFormat.ComputeInt64Size(MainlandHinderTime);
			}
			if (AbyssHinderId != 0) {
				CalSize += 1 + WireFormat.ComputeInt32Size(AbyssHinderId);
			}
			if (AbyssHinderTime != 0L) {
				CalSize += 1 + WireFormat.ComputeInt64Size(AbyssHinderTime);
			}
			// An embedded message counts only when its own encoded size is non-zero. It costs one
			// tag byte plus a length prefix plus its body. Example: GiftDampingInfo with only
			// MainlineTimes = 5 has a body of 2, a one-byte length, and a tag byte, 4 in total. An
			// all-zero nested message is omitted, and on decode the field keeps whatever it held.
			if (GiftDampingInfo.CalculateSize() != 0) {
				var msgSize = GiftDampingInfo.CalculateSize();
				CalSize += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize);
			}
			return CalSize;
		}
		public void Clear() {
			if (MainlandHinderId != 0) { MainlandHinderId = 0; }
			if (MainlandHinderTime != 0L) { MainlandHinderTime = 0L; }
			if (AbyssHinderId != 0) { AbyssHinderId = 0; }
			if (AbyssHinderTime != 0L) { AbyssHinderTime = 0L; }
			// Clear recurses so the embedded struct is zeroed as well.
			GiftDampingInfo.Clear();
		}
		public void CopyFrom(ref DBDampingInfo other) {
			this.MainlandHinderId = other.MainlandHinderId;
			this.MainlandHinderTime = other.MainlandHinderTime;
			this.AbyssHinderId = other.AbyssHinderId;
			this.AbyssHinderTime = other.AbyssHinderTime;
			// Passing other.GiftDampingInfo by ref lets the nested CopyFrom read the source in
			// place.
			this.GiftDampingInfo.CopyFrom(ref other.GiftDampingInfo);
		}
		public void WriteTo(CodedOutputStream output) {
			if (MainlandHinderId != 0) {
				output.WriteTag(8u);
				output.WriteInt32(MainlandHinderId);
			}
			if (MainlandHinderTime != 0L) {
				output.WriteTag(16u);
				output.WriteInt64(MainlandHinderTime);
			}
			if (AbyssHinderId != 0) {
				output.WriteTag(24u);
				output.WriteInt32(AbyssHinderId);
			}
			if (AbyssHinderTime != 0L) {
				output.WriteTag(32u);
				output.WriteInt64(AbyssHinderTime);
			}
			// The length prefix comes from GiftDampingInfo.CalculateSize and the body from its
			// WriteTo. A reader trusts that prefix, so any change to one of those two methods must
			// be mirrored in the other.
			if (GiftDampingInfo.CalculateSize() != 0) {
				output.WriteTag(42u);
				int size = GiftDampingInfo.CalculateSize();
				output.WriteLength(size);
				GiftDampingInfo.WriteTo(output);
			}
		}
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			switch (tag) {
				default:
					input.SkipLastField();
					break;
				case 8: { // MainlandHinderId
					MainlandHinderId = input.ReadInt32();
					break;
				}
				case 16: { // MainlandHinderTime
					MainlandHinderTime = input.ReadInt64();
					break;
				}
				case 24: { // AbyssHinderId
					AbyssHinderId = input.ReadInt32();
					break;
				}
				case 32: { // AbyssHinderTime
					AbyssHinderTime = input.ReadInt64();
					break;
				}
				case 42: { // GiftDampingInfo
					// The length prefix bounds the nested bytes. PushLimit confines reading to
					// them, so the nested ReadFrom loop ends at the message boundary instead of
					// consuming the parent's later fields. It returns the previous limit for
					// restoring below.
					var length = input.ReadLength();
					var oldLimit = input.PushLimit(length);
					GiftDampingInfo.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
					// Check that we've read exactly as much data as expected.
					if (!input.ReachedLimit) {
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					// Restoring the saved limit lets the parent loop read past the nested message
					// again. Skipping this would leave the parent confined to an exhausted range.
					input.PopLimit(oldLimit);
					break;
				}
			}
		}
		public override String ToString() {
			var desc = new MessageFormat();
			desc.WriteLine("{");
			{
				desc.Indent();
				desc.WriteLine("MainlandHinderId : " + MainlandHinderId.ToString() + ",");
				desc.WriteLine("MainlandHinderTime : " + MainlandHinderTime.ToString() + ",");
				desc.WriteLine("AbyssHinderId : " + AbyssHinderId.ToString() + ",");
				desc.WriteLine("AbyssHinderTime : " + AbyssHinderTime.ToString() + ",");
				// The nested ToString already ends with " }", so no comma is added after it.
				desc.WriteLine("GiftDampingInfo : " + GiftDampingInfo.ToString() + "");
				desc.Outdent();
			}
			return desc.ToString();
		}
		public static StructMessageParser<DBDampingInfo> Parser = new StructMessageParser<DBDampingInfo>();
		public int MainlandHinderId;
		public long MainlandHinderTime;
		public int AbyssHinderId;
		public long AbyssHinderTime;
		public DBGiftDampingInfo GiftDampingInfo;
	}
	/// <summary>
	/// Three int32 varint fields numbered 1 to 3, with tags 8, 16 and 24. The code follows the same
	/// omit-zero pattern as the other records.
	/// </summary>
	public struct TransDoorMainland : IStructMessage<TransDoorMainland> {
		public int StructSizeof() {
			return SizeOf;
		}
		public const int SizeOf = 16;
		public string GetName() {
			return "TransDoorMainland";
		}
		public int CalculateSize() {
			var CalSize = 0;
			if (MainlandId != 0) {
				CalSize += 1 + WireFormat.ComputeInt32Size(MainlandId);
			}
			if (OpenTime != 0) {
				CalSize += 1 + WireFormat.ComputeInt32Size(OpenTime);
			}
			if (Mainline != 0) {
				CalSize += 1 + WireFormat.ComputeInt32Size(Mainline);
			}
			return CalSize;
		}
		public void Clear() {
			if (MainlandId != 0) { MainlandId = 0; }
			if (OpenTime != 0) { OpenTime = 0; }
			if (Mainline != 0) { Mainline = 0; }
		}
		public void CopyFrom(ref TransDoorMainland other) {
			this.MainlandId = other.MainlandId;
			this.OpenTime = other.OpenTime;
			this.Mainline = other.Mainline;
		}
		public void WriteTo(CodedOutputStream output) {
			if (MainlandId != 0) {
				output.WriteTag(8u);
				output.WriteInt32(MainlandId);
			}
			if (OpenTime != 0) {
				output.WriteTag(16u);
				output.WriteInt32(OpenTime);
			}
			if (Mainline != 0) {
				output.WriteTag(24u);
				output.WriteInt32(Mainline);
			}
		}
		/// <summary>
		/// Unknown tags are skipped, a repeated tag keeps the last value, and fields not present
		/// are left untouched.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			switch (tag) {
				default:
					input.SkipLastField();
					break;
				case 8: { // MainlandId
					MainlandId = input.ReadInt32();
					break;
				}
				case 16: { // OpenTime
					OpenTime = input.ReadInt32();
					break;
				}
				case 24: { // Mainline
					Mainline = input.ReadInt32();
					break;
				}
			}
		}
		public override String ToString() {
			var desc = new MessageFormat();
			desc.WriteLine("{");
			{
				desc.Indent();
				desc.WriteLine("MainlandId : " + MainlandId.ToString() + ",");
				desc.WriteLine("OpenTime : " + OpenTime.ToString() + ",");
				desc.WriteLine("Mainline : " + Mainline.ToString() + " }");
				desc.Outdent();
			}
			return desc.ToString();
		}
		public static StructMessageParser<TransDoorMainland> Parser = new StructMessageParser<TransDoorMainland>();
		public int MainlandId;
		public int OpenTime;
		public int Mainline;
	}
	/// <summary>
	/// Fields 1, 2 and 4 are int32 and field 3 is int64. All are varints, so tags depend only on
	/// field number (8, 16, 24, 32); changing a field between int32 and int64 changes only the
	/// Compute, Write and Read calls, not the tag.
	/// </summary>
	public struct DBBossDataOne : IStructMessage<DBBossDataOne> {
		public int StructSizeof() {
			return SizeOf;
		}
		public const int SizeOf = 24;
		public string GetName() {
			return "DBBossDataOne";
		}
		public int CalculateSize() {
			var CalSize = 0;
			if (Subtype != 0) {
				CalSize += 1 + WireFormat.ComputeInt32Size(Subtype);
			}
			if (EnterTimes != 0) {
				CalSize += 1 + WireFormat.ComputeInt32Size(EnterTimes);
			}
			// EnterTimesUpdateTime uses the 64-bit size routine; like the others it contributes
			// nothing when zero.
			if (EnterTimesUpdateTime != 0L) {
				CalSize += 1 + WireFormat.ComputeInt64Size(EnterTimesUpdateTime);
			}
			if (CompleteTimes != 0) {
				CalSize += 1 + WireFormat.ComputeInt32Size(CompleteTimes);
			}
			return CalSize;
		}
		public void Clear() {
			if (Subtype != 0) { Subtype = 0; }
			if (EnterTimes != 0) { EnterTimes = 0; }
			if (EnterTimesUpdateTime != 0L) { EnterTimesUpdateTime = 0L; }
			if (CompleteTimes != 0) { CompleteTimes = 0; }
		}
		public void CopyFrom(ref DBBossDataOne other) {
			this.Subtype = other.Subtype;
			this.EnterTimes = other.EnterTimes;
			this.EnterTimesUpdateTime = other.EnterTimesUpdateTime;
			this.CompleteTimes = other.CompleteTimes;
		}
		public void WriteTo(CodedOutputStream output) {
			if (Subtype != 0) {
				output.WriteTag(8u);
				output.WriteInt32(Subtype);
			}
			if (EnterTimes != 0) {
				output.WriteTag(16u);
				output.WriteInt32(EnterTimes);
			}
			if (EnterTimesUpdateTime != 0L) {
				output.WriteTag(24u);
				output.WriteInt64(EnterTimesUpdateTime);
			}
			if (CompleteTimes != 0) {
				output.WriteTag(32u);
				output.WriteInt32(CompleteTimes);
			}
		}
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			switch (tag) {
				default:
					input.SkipLastField();
					break;
				case 8: { // Subtype
					Subtype = input.ReadInt32();
					break;
				}
				case 16: { // EnterTimes
					EnterTimes = input.ReadInt32();
					break;
				}
				case 24: { // EnterTimesUpdateTime
					EnterTimesUpdateTime = input.ReadInt64();
					break;
				}
				case 32: { // CompleteTimes
					CompleteTimes = input.ReadInt32();
					break;
				}
			}
		}
		public override String ToString() {
			var desc = new MessageFormat();
			desc.WriteLine("{");
			{
				desc.Indent();
				desc.WriteLine("Subtype : " + Subtype.ToString() + ",");
				desc.WriteLine("EnterTimes : " + EnterTimes.ToString() + ",");
				desc.WriteLine("EnterTimesUpdateTime : " + EnterTimesUpdateTime.ToString() + ",");
				desc.WriteLine("CompleteTimes : " + CompleteTimes.ToString() + " }");
				desc.Outdent();
			}
			return desc.ToString();
		}
		public static StructMessageParser<DBBossDataOne> Parser = new StructMessageParser<DBBossDataOne>();
		public int Subtype;
		public int EnterTimes;
		public long EnterTimesUpdateTime;
		public int CompleteTimes;
	}
	/// <summary>
	/// This top-level record mixes scalars, embedded message structs and repeated containers under
	/// field numbers 1 to 33, with gaps. Any tag of 128 or more takes two varint bytes, since each
	/// byte carries 7 bits, and this is why the later size terms start with 2. Changing a field
	/// number or wire type changes its tag in WriteTo, CalculateSize and ReadFrom at once.
	/// </summary>
	public struct DBMainland : IStructMessage<DBMainland> {
		public int StructSizeof() {
			return SizeOf;
		}
		public const int SizeOf = 3824;
		public string GetName() {
			return "DBMainland";
		}
		public int CalculateSize() {
			var CalSize = 0;
			if (Num != 0) {
				CalSize += 1 + WireFormat.ComputeInt32Size(Num);
			}
			// MaxPassed (field 4, tag 34) and Fighting (field 5, tag 42) are embedded messages.
			// They follow the same one-byte-tag, length-prefix and body formula as GiftDampingInfo
			// in DBDampingInfo.
			if (MaxPassed.CalculateSize() != 0) {
				var msgSize = MaxPassed.CalculateSize();
				CalSize += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize);
			}
			if (Fighting.CalculateSize() != 0) {
				var msgSize = Fighting.CalculateSize();
				CalSize += 1 + msgSize + WireFormat.ComputeLengthSize(msgSize);
			}
			if (LastEnterTime != 0L) {
				CalSize += 1 + WireFormat.ComputeInt64Size(LastEnterTime);
			}
			if (LastPassTime != 0L) {
				CalSize += 1 + WireFormat.ComputeInt64Size(LastPassTime);
			}
			if (NowMainlineChapter != 0) {
				CalSize += 1 + WireFormat.ComputeInt32Size(NowMainlineChapter);
			}
			// Repeated containers receive their tag (130 is field 16, wire type 2), and their
			// result is added with no extra tag bytes here, so the container's own CalculateSize
			// accounts for its tags. An empty container is skipped entirely.
			if (AbyssData.GetCount() != 0) {
				CalSize += AbyssData.CalculateSize(130u);
			}
			if (DampingInfo.CalculateSize() != 0) {
				var msgSize = DampingInfo.CalculateSize();
				// Tag 170 (field 21) is at least 128, so it needs two varint bytes, giving 2 plus
				// body plus length prefix. Every tag from 130 onward in this struct costs two
				// bytes, up to 16383.
				CalSize += 2 + msgSize + WireFormat.ComputeLengthSize(msgSize);
			}
			if (GetEggList.GetCount() != 0) {
				CalSize += GetEggList.CalculateSize(178u);
			}
			if (AbyssDailySkipCount != 0) {
				// AbyssDailySkipCount is field 23 as a varint, tag 184, so two tag bytes plus the
				// value.
				CalSize += 2 + WireFormat.ComputeInt32Size(AbyssDailySkipCount);
			}
			// MainlineContinuousFail is field 24, tag 194, embedded like DampingInfo with a
			// two-byte tag.
			if (MainlineContinuousFail.CalculateSize() != 0) {
				var msgSize = MainlineContinuousFail.CalculateSize();
				CalSize += 2 + msgSize + WireFormat.ComputeLengthSize(msgSize);
			}
			if (TransDoors.GetCount() != 0) {
				CalSize += TransDoors.CalculateSize(210u);
			}
			// Fields 28 to 31 use tags 224, 232, 240 and 248; each is a two-byte tag followed by a
			// varint.
			if (FrontlinesEnterTimes != 0) {
				CalSize += 2 + WireFormat.ComputeInt32Size(FrontlinesEnterTimes);
			}
			if (FrontlinesEnterUpdateTime != 0L) {
				CalSize += 2 + WireFormat.ComputeInt64Size(FrontlinesEnterUpdateTime);
			}
			if (LastFrontlinesMainlandTime != 0L) {
				CalSize += 2 + WireFormat.ComputeInt64Size(LastFrontlinesMainlandTime);
			}
			if (MainlandSkipCount != 0) {
				CalSize += 2 + WireFormat.ComputeInt32Size(MainlandSkipCount);
			}
			if (BossDataList.GetCount() != 0) {
				CalSize += BossDataList.CalculateSize(258u);
			}
			// BossTicketBuyTimes is field 33, tag 264, still a two-byte tag.
			if (BossTicketBuyTimes != 0) {
				CalSize += 2 + WireFormat.ComputeInt32Size(BossTicketBuyTimes);
			}
			return CalSize;
		}
		/// <summary>
		/// Scalars are zeroed directly. Embedded structs and repeated containers get their own
		/// Clear, so the whole tree is reset.
		/// </summary>
		public void Clear() {
			if (Num != 0) { Num = 0; }
			MaxPassed.Clear();
			Fighting.Clear();
			if (LastEnterTime != 0L) { LastEnterTime = 0L; }
			if (LastPassTime != 0L) { LastPassTime = 0L; }
			if (NowMainlineChapter != 0) { NowMainlineChapter = 0; }
			AbyssData.Clear();
			DampingInfo.Clear();
			GetEggList.Clear();
			if (AbyssDailySkipCount != 0) { AbyssDailySkipCount = 0; }
			MainlineContinuousFail.Clear();
			TransDoors.Clear();
			if (FrontlinesEnterTimes != 0) { FrontlinesEnterTimes = 0; }
			if (FrontlinesEnterUpdateTime != 0L) { FrontlinesEnterUpdateTime = 0L; }
			if (LastFrontlinesMainlandTime != 0L) { LastFrontlinesMainlandTime = 0L; }
			if (MainlandSkipCount != 0) { MainlandSkipCount = 0; }
			BossDataList.Clear();
			if (BossTicketBuyTimes != 0) { BossTicketBuyTimes = 0; }
		}
		/// <summary>
		/// Each embedded struct and container copies itself from the source member passed by ref;
		/// scalars are assigned.
		/// </summary>
		public void CopyFrom(ref DBMainland other) {
			this.Num = other.Num;
			this.MaxPassed.CopyFrom(ref other.MaxPassed);
			this.Fighting.CopyFrom(ref other.Fighting);
			this.LastEnterTime = other.LastEnterTime;
			this.LastPassTime = other.LastPassTime;
			this.NowMainlineChapter = other.NowMainlineChapter;
			this.AbyssData.CopyFrom(ref other.AbyssData);
			this.DampingInfo.CopyFrom(ref other.DampingInfo);
			this.GetEggList.CopyFrom(ref other.GetEggList);
			this.AbyssDailySkipCount = other.AbyssDailySkipCount;
			this.MainlineContinuousFail.CopyFrom(ref other.MainlineContinuousFail);
			this.TransDoors.CopyFrom(ref other.TransDoors);
			this.FrontlinesEnterTimes = other.FrontlinesEnterTimes;
			this.FrontlinesEnterUpdateTime = other.FrontlinesEnterUpdateTime;
			this.LastFrontlinesMainlandTime = other.LastFrontlinesMainlandTime;
			this.MainlandSkipCount = other.MainlandSkipCount;
			this.BossDataList.CopyFrom(ref other.BossDataList);
			this.BossTicketBuyTimes = other.BossTicketBuyTimes;
		}
		/// <summary>
		/// Output is in ascending field number. Embedded messages are length-prefixed using their
		/// CalculateSize, while containers are given their tag and write it themselves, matching
		/// the split in CalculateSize above.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			if (Num != 0) {
				output.WriteTag(8u);
				output.WriteInt32(Num);
			}
			if (MaxPassed.CalculateSize() != 0) {
				output.WriteTag(34u);
				int size = MaxPassed.CalculateSize();
				output.WriteLength(size);
				MaxPassed.WriteTo(output);
			}
			if (Fighting.CalculateSize() != 0) {
				output.WriteTag(42u);
				int size = Fighting.CalculateSize();
				output.WriteLength(size);
				Fighting.WriteTo(output);
			}
			if (LastEnterTime != 0L) {
				output.WriteTag(56u);
				output.WriteInt64(LastEnterTime);
			}
			if (LastPassTime != 0L) {
				output.WriteTag(112u);
				output.WriteInt64(LastPassTime);
			}
			if (NowMainlineChapter != 0) {
				output.WriteTag(120u);
				output.WriteInt32(NowMainlineChapter);
			}
			if (AbyssData.GetCount() != 0) {
				AbyssData.WriteTo(output, 130u);
			}
			if (DampingInfo.CalculateSize() != 0) {
				output.WriteTag(170u);
				int size = DampingInfo.CalculateSize();
				output.WriteLength(size);
				DampingInfo.WriteTo(output);
			}
			if (GetEggList.GetCount() != 0) {
				GetEggList.WriteTo(output, 178u);
			}
			if (AbyssDailySkipCount != 0) {
				output.WriteTag(184u);
				output.WriteInt32(AbyssDailySkipCount);
			}
			if (MainlineContinuousFail.CalculateSize() != 0) {
				output.WriteTag(194u);
				int size = MainlineContinuousFail.CalculateSize();
				output.WriteLength(size);
				MainlineContinuousFail.WriteTo(output);
			}
			if (TransDoors.GetCount() != 0) {
				TransDoors.WriteTo(output, 210u);
			}
			if (FrontlinesEnterTimes != 0) {
				output.WriteTag(224u);
				output.WriteInt32(FrontlinesEnterTimes);
			}
			if (FrontlinesEnterUpdateTime != 0L) {
				output.WriteTag(232u);
				output.WriteInt64(FrontlinesEnterUpdateTime);
			}
			if (LastFrontlinesMainlandTime != 0L) {
				output.WriteTag(240u);
				output.WriteInt64(LastFrontlinesMainlandTime);
			}
			if (MainlandSkipCount != 0) {
				output.WriteTag(248u);
				output.WriteInt32(MainlandSkipCount);
			}
			if (BossDataList.GetCount() != 0) {
				BossDataList.WriteTo(output, 258u);
			}
			if (BossTicketBuyTimes != 0) {
				output.WriteTag(264u);
				output.WriteInt32(BossTicketBuyTimes);
			}
		}
		/// <summary>
		/// For embedded messages a limit is pushed around the nested read. For repeated containers
		/// the case has already consumed the tag and hands it to the container's ReadFrom with no
		/// limit pushed here, leaving length handling to the container.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			switch (tag) {
				default:
					input.SkipLastField();
					break;
				case 8: { // Num
					Num = input.ReadInt32();
					break;
				}
				// This follows the same bounded-read pattern as DBDampingInfo. Data merges into
				// the current MaxPassed rather than replacing it, so a second tag 34 adds to the
				// first.
				case 34: { // MaxPassed
					var length = input.ReadLength();
					var oldLimit = input.PushLimit(length);
					MaxPassed.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
					// Check that we've read exactly as much data as expected.
					if (!input.ReachedLimit) {
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					input.PopLimit(oldLimit);
					break;
				}
				case 42: { // Fighting
					var length = input.ReadLength();
					var oldLimit = input.PushLimit(length);
					Fighting.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
					// Check that we've read exactly as much data as expected.
					if (!input.ReachedLimit) {
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					input.PopLimit(oldLimit);
					break;
				}
				case 56: { // LastEnterTime
					LastEnterTime = input.ReadInt64();
					break;
				}
				case 112: { // LastPassTime
					LastPassTime = input.ReadInt64();
					break;
				}
				case 120: { // NowMainlineChapter
					NowMainlineChapter = input.ReadInt32();
					break;
				}
				// Each occurrence of tag 130 on the wire hits this case once; AbyssData.ReadFrom
				// starts at the field's payload.
				case 130: { // AbyssData
					AbyssData.ReadFrom(input, 130u);
					break;
				}
				// DampingInfo's own ReadFrom in turn pushes a limit for its embedded
				// GiftDampingInfo, so limits nest two deep here.
				case 170: { // DampingInfo
					var length = input.ReadLength();
					var oldLimit = input.PushLimit(length);
					DampingInfo.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
					// Check that we've read exactly as much data as expected.
					if (!input.ReachedLimit) {
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					input.PopLimit(oldLimit);
					break;
				}
				case 178: { // GetEggList
					GetEggList.ReadFrom(input, 178u);
					break;
				}
				case 184: { // AbyssDailySkipCount
					AbyssDailySkipCount = input.ReadInt32();
					break;
				}
				case 194: { // MainlineContinuousFail
					var length = input.ReadLength();
					var oldLimit = input.PushLimit(length);
					MainlineContinuousFail.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
					// Check that we've read exactly as much data as expected.
					if (!input.ReachedLimit) {
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					input.PopLimit(oldLimit);
					break;
				}
				case 210: { // TransDoors
					TransDoors.ReadFrom(input, 210u);
					break;
				}
				case 224: { // FrontlinesEnterTimes
					FrontlinesEnterTimes = input.ReadInt32();
					break;
				}
				case 232: { // FrontlinesEnterUpdateTime
					FrontlinesEnterUpdateTime = input.ReadInt64();
					break;
				}
				case 240: { // LastFrontlinesMainlandTime
					LastFrontlinesMainlandTime = input.ReadInt64();
					break;
				}
				case 248: { // MainlandSkipCount
					MainlandSkipCount = input.ReadInt32();
					break;
				}
				case 258: { // BossDataList
					BossDataList.ReadFrom(input, 258u);
					break;
				}
				case 264: { // BossTicketBuyTimes
					BossTicketBuyTimes = input.ReadInt32();
					break;
				}
			}
		}
		/// <summary>
		/// Scalars and repeated containers end with a comma. Embedded messages do not, because
		/// their text already ends with " }". The final field closes the outer brace.
		/// </summary>
		public override String ToString() {
			var desc = new MessageFormat();
			desc.WriteLine("{");
			{
				desc.Indent();
				desc.WriteLine("Num : " + Num.ToString() + ",");
				desc.WriteLine("MaxPassed : " + MaxPassed.ToString() + "");
				desc.WriteLine("Fighting : " + Fighting.ToString() + "");
				desc.WriteLine("LastEnterTime : " + LastEnterTime.ToString() + ",");
				desc.WriteLine("LastPassTime : " + LastPassTime.ToString() + ",");
				desc.WriteLine("NowMainlineChapter : " + NowMainlineChapter.ToString() + ",");
				desc.WriteLine("AbyssData : " + AbyssData.ToString() + ",");
				desc.WriteLine("DampingInfo : " + DampingInfo.ToString() + "");
				desc.WriteLine("GetEggList : " + GetEggList.ToString() + ",");
				desc.WriteLine("AbyssDailySkipCount : " + AbyssDailySkipCount.ToString() + ",");
				desc.WriteLine("MainlineContinuousFail : " + MainlineContinuousFail.ToString() + "");
				desc.WriteLine("TransDoors : " + TransDoors.ToString() + ",");
				desc.WriteLine("FrontlinesEnterTimes : " + FrontlinesEnterTimes.ToString() + ",");
				desc.WriteLine("FrontlinesEnterUpdateTime : " + FrontlinesEnterUpdateTime.ToString() + ",");
				desc.WriteLine("LastFrontlinesMainlandTime : " + LastFrontlinesMainlandTime.ToString() + ",");
				desc.WriteLine("MainlandSkipCount : " + MainlandSkipCount.ToString() + ",");
				desc.WriteLine("BossDataList : " + BossDataList.ToString() + ",");
				desc.WriteLine("BossTicketBuyTimes : " + BossTicketBuyTimes.ToString() + " }");
				desc.Outdent();
			}
			return desc.ToString();
		}
		public static StructMessageParser<DBMainland> Parser = new StructMessageParser<DBMainland>();
		public int Num;
		public MaxPassedMainlandID MaxPassed;
		public FightingMainland Fighting;
		public long LastEnterTime;
		public long LastPassTime;
		public int NowMainlineChapter;
		/// <summary>
		/// Repeated fields use dedicated container types that expose GetCount, CopyFrom, Clear and
		/// tag-taking CalculateSize, WriteTo and ReadFrom, which is all the code above calls on
		/// them.
		/// </summary>
		public RepeatedDBAbyssData_4 AbyssData;
		public DBDampingInfo DampingInfo;
		public RepeatedInt_16 GetEggList;
		public int AbyssDailySkipCount;
		public IDValue32 MainlineContinuousFail;
		public RepeatedTransDoorMainland_128 TransDoors;
		public int FrontlinesEnterTimes;
		public long FrontlinesEnterUpdateTime;
		public long LastFrontlinesMainlandTime;
		public int MainlandSkipCount;
		public RepeatedDBBossDataOne_4 BossDataList;
		public int BossTicketBuyTimes;
	}
}
