/*
 * Request, response and notify messages stored as value-type structs that encode themselves in
 * protocol buffer wire format, holding plain integers, enums, nested messages and fixed-capacity
 * repeated containers. Each struct runs the same cycle: CalculateSize adds up the bytes of its
 * non-zero fields, WriteTo writes those fields in ascending field-number order with hard-coded
 * tags, and ReadFrom loops over tags until ReadTag returns 0, skipping any tag it does not match.
 * Nested messages and repeated containers supply their own CalculateSize, WriteTo, ReadFrom, Clear
 * and CopyFrom. A length prefix written before a nested message must therefore equal the bytes
 * that message's WriteTo later produces.
 */
using System;

namespace ProtoCSStruct
{
	/// <summary>
	/// Thirteen fields on field numbers 1, 2, 3 and 5 through 14. A scalar is left off the wire
	/// when it is zero, so a receiver cannot tell an explicit zero from an absent field.
	/// </summary>
	public struct CSMainlandEnterReq : IStructMessage<CSMainlandEnterReq>, IStructMessage
	{
		/// <summary>
		/// StructSizeof returns this fixed figure whatever the content, unlike CalculateSize, which
		/// counts only the encoded bytes of non-default fields.
		/// </summary>
		public const int SizeOf = 176;

		public int MainlandId;

		/// <summary>
		/// The repeated container is given tag 18 (field 2, wire type 2) and handles its own
		/// tagging, so CalculateSize, WriteTo and ReadFrom pass that tag instead of writing it
		/// here.
		/// </summary>
		public RepeatedIDValue32_8 Heros;

		public ulong BattleId;

		public MainlandType MainlandType;

		public int MainlandSubType;

		public int IsGMCommand;

		public DungeonEnterParam DungeonParam;

		public int EnterSeq;

		public int IsTest;

		public int BossUseRewardTimes;

		public int CommanderId;

		public int MainlandScene;

		public RepeatedInt_6 TreasureList;

		/// <summary>
		/// A single parser instance per message type, created when the struct type is initialized.
		/// </summary>
		public static StructMessageParser<CSMainlandEnterReq> Parser = new StructMessageParser<CSMainlandEnterReq>();

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSMainlandEnterReq";
		}

		/// <summary>
		/// Must stay in step with WriteTo, branch for branch. The leading 1 is the tag byte,
		/// because every tag in this struct is below 128 and fits in one varint byte. A nested
		/// message also pays for its length prefix: a 5-byte DungeonParam costs 1 + 1 + 5 = 7
		/// bytes.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (MainlandId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(MainlandId);
			}
			if (Heros.GetCount() != 0)
			{
				size += Heros.CalculateSize(18u);
			}
			if (BattleId != 0L)
			{
				size += 1 + WireFormat.ComputeUInt64Size(BattleId);
			}
			if (this.MainlandType != 0)
			{
				size += 1 + WireFormat.ComputeEnumSize((int)this.MainlandType);
			}
			if (this.MainlandSubType != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(this.MainlandSubType);
			}
			if (IsGMCommand != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(IsGMCommand);
			}
			// DungeonParam.CalculateSize runs once for the test and again for the value. A nested
			// message that is entirely default reports 0 and is left off the wire.
			if (DungeonParam.CalculateSize() != 0)
			{
				int subSize = DungeonParam.CalculateSize();
				size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
			}
			if (EnterSeq != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(EnterSeq);
			}
			if (IsTest != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(IsTest);
			}
			if (BossUseRewardTimes != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(BossUseRewardTimes);
			}
			if (CommanderId != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(CommanderId);
			}
			if (MainlandScene != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(MainlandScene);
			}
			if (TreasureList.GetCount() != 0)
			{
				size += TreasureList.CalculateSize(114u);
			}
			return size;
		}

		/// <summary>
		/// Scalars are written only when non-zero. The nested message and both repeated containers
		/// are always told to clear themselves.
		/// </summary>
		public void Clear()
		{
			if (MainlandId != 0)
			{
				MainlandId = 0;
			}
			Heros.Clear();
			if (BattleId != 0L)
			{
				BattleId = 0uL;
			}
			if (this.MainlandType != 0)
			{
				this.MainlandType = MainlandType.Min;
			}
			if (this.MainlandSubType != 0)
			{
				this.MainlandSubType = 0;
			}
			if (IsGMCommand != 0)
			{
				IsGMCommand = 0;
			}
			DungeonParam.Clear();
			if (EnterSeq != 0)
			{
				EnterSeq = 0;
			}
			if (IsTest != 0)
			{
				IsTest = 0;
			}
			if (BossUseRewardTimes != 0)
			{
				BossUseRewardTimes = 0;
			}
			if (CommanderId != 0)
			{
				CommanderId = 0;
			}
			if (MainlandScene != 0)
			{
				MainlandScene = 0;
			}
			TreasureList.Clear();
		}

		/// <summary>
		/// Scalars are assigned directly. Heros, DungeonParam and TreasureList copy through their
		/// own CopyFrom by ref, so each nested source is passed by reference rather than as a
		/// struct copy.
		/// </summary>
		public void CopyFrom(ref CSMainlandEnterReq other)
		{
			MainlandId = other.MainlandId;
			Heros.CopyFrom(ref other.Heros);
			BattleId = other.BattleId;
			this.MainlandType = other.MainlandType;
			this.MainlandSubType = other.MainlandSubType;
			IsGMCommand = other.IsGMCommand;
			DungeonParam.CopyFrom(ref other.DungeonParam);
			EnterSeq = other.EnterSeq;
			IsTest = other.IsTest;
			BossUseRewardTimes = other.BossUseRewardTimes;
			CommanderId = other.CommanderId;
			MainlandScene = other.MainlandScene;
			TreasureList.CopyFrom(ref other.TreasureList);
		}

		/// <summary>
		/// Each tag is the field number times 8 plus the wire type. For example, 8 is field 1 as a
		/// varint, 66 is field 8 length-delimited (8*8+2) and 114 is field 14 length-delimited
		/// (14*8+2). Changing a tag here requires the same change in CalculateSize and ReadFrom.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (MainlandId != 0)
			{
				output.WriteTag(8u);
				output.WriteInt32(MainlandId);
			}
			if (Heros.GetCount() != 0)
			{
				Heros.WriteTo(output, 18u);
			}
			if (BattleId != 0L)
			{
				output.WriteTag(24u);
				output.WriteUInt64(BattleId);
			}
			if (this.MainlandType != 0)
			{
				output.WriteTag(40u);
				output.WriteEnum((int)this.MainlandType);
			}
			if (this.MainlandSubType != 0)
			{
				output.WriteTag(48u);
				output.WriteInt32(this.MainlandSubType);
			}
			if (IsGMCommand != 0)
			{
				output.WriteTag(56u);
				output.WriteInt32(IsGMCommand);
			}
			// Writes the tag, then the byte length, then the body. ReadFrom uses that length to
			// bound the nested parse, so it must match what DungeonParam.WriteTo emits.
			if (DungeonParam.CalculateSize() != 0)
			{
				output.WriteTag(66u);
				int size = DungeonParam.CalculateSize();
				output.WriteLength(size);
				DungeonParam.WriteTo(output);
			}
			if (EnterSeq != 0)
			{
				output.WriteTag(72u);
				output.WriteInt32(EnterSeq);
			}
			if (IsTest != 0)
			{
				output.WriteTag(80u);
				output.WriteInt32(IsTest);
			}
			if (BossUseRewardTimes != 0)
			{
				output.WriteTag(88u);
				output.WriteInt32(BossUseRewardTimes);
			}
			if (CommanderId != 0)
			{
				output.WriteTag(96u);
				output.WriteInt32(CommanderId);
			}
			if (MainlandScene != 0)
			{
				output.WriteTag(104u);
				output.WriteInt32(MainlandScene);
			}
			if (TreasureList.GetCount() != 0)
			{
				TreasureList.WriteTo(output, 114u);
			}
		}

		/// <summary>
		/// Fields are not reset before reading, so any field absent from the input keeps the value
		/// the struct already held; clear the struct first to get a fresh result. A scalar field
		/// seen twice keeps the last value. The loop ends when ReadTag returns 0.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
				// A tag is skipped when its number is unknown or when a known field number arrives
				// with a different wire type: field 1 sent length-delimited is tag 10, which
				// matches no case.
				default:
					input.SkipLastField();
					break;
				case 8u:
					MainlandId = input.ReadInt32();
					break;
				case 18u:
					Heros.ReadFrom(input, 18u);
					break;
				case 24u:
					BattleId = input.ReadUInt64();
					break;
				case 40u:
					this.MainlandType = (MainlandType)input.ReadEnum();
					break;
				case 48u:
					this.MainlandSubType = input.ReadInt32();
					break;
				case 56u:
					IsGMCommand = input.ReadInt32();
					break;
				// PushLimit keeps DungeonParam.ReadFrom inside the declared length so its tag loop
				// stops there. If parsing stops short of that span, ReachedLimit is false and the
				// data is rejected as truncated. PopLimit then restores the outer limit that
				// PushLimit returned. The nested struct is not cleared first, so a repeated tag 66
				// merges into the existing value.
				case 66u:
				{
					int length = input.ReadLength();
					int limit = input.PushLimit(length);
					DungeonParam.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
					if (!input.ReachedLimit)
					{
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					input.PopLimit(limit);
					break;
				}
				case 72u:
					EnterSeq = input.ReadInt32();
					break;
				case 80u:
					IsTest = input.ReadInt32();
					break;
				case 88u:
					BossUseRewardTimes = input.ReadInt32();
					break;
				case 96u:
					CommanderId = input.ReadInt32();
					break;
				case 104u:
					MainlandScene = input.ReadInt32();
					break;
				case 114u:
					TreasureList.ReadFrom(input, 114u);
					break;
				}
			}
		}

		/// <summary>
		/// Builds an indented text dump inside braces, one field per line. The closing brace goes
		/// on the last field's line.
		/// </summary>
		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();
			messageFormat.WriteLine(string.Concat("MainlandId : ", MainlandId, ","));
			messageFormat.WriteLine(string.Concat("Heros : ", Heros, ","));
			messageFormat.WriteLine(string.Concat("BattleId : ", BattleId, ","));
			// An enum is printed as both its name and its integer: a value 2 appears as its name
			// followed by (2).
			messageFormat.WriteLine(string.Concat("MainlandType : ", this.MainlandType, "(", (int)this.MainlandType, "),"));
			messageFormat.WriteLine(string.Concat("MainlandSubType : ", this.MainlandSubType, ","));
			messageFormat.WriteLine(string.Concat("IsGMCommand : ", IsGMCommand, ","));
			messageFormat.WriteLine("DungeonParam : " + DungeonParam);
			messageFormat.WriteLine(string.Concat("EnterSeq : ", EnterSeq, ","));
			messageFormat.WriteLine(string.Concat("IsTest : ", IsTest, ","));
			messageFormat.WriteLine(string.Concat("BossUseRewardTimes : ", BossUseRewardTimes, ","));
			messageFormat.WriteLine(string.Concat("CommanderId : ", CommanderId, ","));
			messageFormat.WriteLine(string.Concat("MainlandScene : ", MainlandScene, ","));
			messageFormat.WriteLine(string.Concat("TreasureList : ", TreasureList, " }"));
			messageFormat.Outdent();
			return messageFormat.ToString();
		}
	}
	/// <summary>
	/// Ret is on field 1, the nested BattleInfo on field 2, EnterSeq on field 4 and AutoChallenge
	/// on field 5. Tags 32 and 40 are 4*8 and 5*8 with varint wire type 0.
	/// </summary>
	public struct CSMainlandEnterRes : IStructMessage<CSMainlandEnterRes>, IStructMessage
	{
		public const int SizeOf = 15800;

		public int Ret;

		public BattleInfoAll BattleInfo;

		public int EnterSeq;

		public int AutoChallenge;

		public static StructMessageParser<CSMainlandEnterRes> Parser = new StructMessageParser<CSMainlandEnterRes>();

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSMainlandEnterRes";
		}

		public int CalculateSize()
		{
			int size = 0;
			if (Ret != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Ret);
			}
			// BattleInfo.CalculateSize runs twice here and twice more in WriteTo, and every call
			// recomputes the nested size. A BattleInfo that is entirely default contributes
			// nothing.
			if (BattleInfo.CalculateSize() != 0)
			{
				int subSize = BattleInfo.CalculateSize();
				size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
			}
			if (EnterSeq != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(EnterSeq);
			}
			if (AutoChallenge != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(AutoChallenge);
			}
			return size;
		}

		public void Clear()
		{
			if (Ret != 0)
			{
				Ret = 0;
			}
			BattleInfo.Clear();
			if (EnterSeq != 0)
			{
				EnterSeq = 0;
			}
			if (AutoChallenge != 0)
			{
				AutoChallenge = 0;
			}
		}

		/// <summary>
		/// BattleInfo is copied through its own CopyFrom by ref; the three ints are assigned
		/// directly.
		/// </summary>
		public void CopyFrom(ref CSMainlandEnterRes other)
		{
			Ret = other.Ret;
			BattleInfo.CopyFrom(ref other.BattleInfo);
			EnterSeq = other.EnterSeq;
			AutoChallenge = other.AutoChallenge;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (Ret != 0)
			{
				output.WriteTag(8u);
				output.WriteInt32(Ret);
			}
			if (BattleInfo.CalculateSize() != 0)
			{
				output.WriteTag(18u);
				int size = BattleInfo.CalculateSize();
				output.WriteLength(size);
				BattleInfo.WriteTo(output);
			}
			if (EnterSeq != 0)
			{
				output.WriteTag(32u);
				output.WriteInt32(EnterSeq);
			}
			if (AutoChallenge != 0)
			{
				output.WriteTag(40u);
				output.WriteInt32(AutoChallenge);
			}
		}

		/// <summary>
		/// Follows the same loop as the request: unknown tags are skipped, and fields absent from
		/// the input keep their prior values.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
				default:
					input.SkipLastField();
					break;
				case 8u:
					Ret = input.ReadInt32();
					break;
				// The length is read before PushLimit so the limit covers exactly the nested
				// bytes. If BattleInfo ends early, the truncation exception is thrown.
				case 18u:
				{
					int length = input.ReadLength();
					int limit = input.PushLimit(length);
					BattleInfo.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
					if (!input.ReachedLimit)
					{
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					input.PopLimit(limit);
					break;
				}
				case 32u:
					EnterSeq = input.ReadInt32();
					break;
				case 40u:
					AutoChallenge = input.ReadInt32();
					break;
				}
			}
		}

		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();
			messageFormat.WriteLine(string.Concat("Ret : ", Ret, ","));
			messageFormat.WriteLine("BattleInfo : " + BattleInfo);
			messageFormat.WriteLine(string.Concat("EnterSeq : ", EnterSeq, ","));
			messageFormat.WriteLine(string.Concat("AutoChallenge : ", AutoChallenge, " }"));
			messageFormat.Outdent();
			return messageFormat.ToString();
		}
	}
	/// <summary>
	/// Seq is the only field, on field 1 as a varint. A Seq of 0 encodes to zero bytes, so an empty
	/// payload decodes to Seq 0, or to whatever value Seq already held.
	/// </summary>
	public struct CSMainlandDataChangeReq : IStructMessage<CSMainlandDataChangeReq>, IStructMessage
	{
		public const int SizeOf = 8;

		public int Seq;

		public static StructMessageParser<CSMainlandDataChangeReq> Parser = new StructMessageParser<CSMainlandDataChangeReq>();

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSMainlandDataChangeReq";
		}

		/// <summary>
		/// For Seq = 1 the result is 1 tag byte plus 1 varint byte, 2 in all; for Seq = 300 it is 1
		/// + 2 = 3, because 300 needs two varint bytes.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (Seq != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Seq);
			}
			return size;
		}

		public void Clear()
		{
			if (Seq != 0)
			{
				Seq = 0;
			}
		}

		public void CopyFrom(ref CSMainlandDataChangeReq other)
		{
			Seq = other.Seq;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (Seq != 0)
			{
				output.WriteTag(8u);
				output.WriteInt32(Seq);
			}
		}

		/// <summary>
		/// Only tag 8 (field 1, varint) is stored, and every other tag is skipped. If Seq appears
		/// several times, the last occurrence wins.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if (tag != 8)
				{
					input.SkipLastField();
				}
				else
				{
					Seq = input.ReadInt32();
				}
			}
		}

		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();
			messageFormat.WriteLine(string.Concat("Seq : ", Seq, " }"));
			messageFormat.Outdent();
			return messageFormat.ToString();
		}
	}
	/// <summary>
	/// Made only of composites: Mainland on field 1 (tag 10), ChapterAward on field 3 (tag 26) and
	/// HeroIds on field 4 (tag 34), all length-delimited.
	/// </summary>
	public struct CSMainlandDataChangeRes : IStructMessage<CSMainlandDataChangeRes>, IStructMessage
	{
		public const int SizeOf = 4392;

		public DBMainland Mainland;

		public DBChapterAward ChapterAward;

		public RepeatedInt_8 HeroIds;

		public static StructMessageParser<CSMainlandDataChangeRes> Parser = new StructMessageParser<CSMainlandDataChangeRes>();

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSMainlandDataChangeRes";
		}

		/// <summary>
		/// Each nested message adds a tag byte, a length prefix and its body only when its own size
		/// is non-zero. HeroIds computes its own overhead from the tag it is given.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (Mainland.CalculateSize() != 0)
			{
				int subSize = Mainland.CalculateSize();
				size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
			}
			if (ChapterAward.CalculateSize() != 0)
			{
				int subSize = ChapterAward.CalculateSize();
				size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
			}
			if (HeroIds.GetCount() != 0)
			{
				size += HeroIds.CalculateSize(34u);
			}
			return size;
		}

		/// <summary>
		/// With no scalar fields of its own, clearing is delegated entirely to the members.
		/// </summary>
		public void Clear()
		{
			Mainland.Clear();
			ChapterAward.Clear();
			HeroIds.Clear();
		}

		public void CopyFrom(ref CSMainlandDataChangeRes other)
		{
			Mainland.CopyFrom(ref other.Mainland);
			ChapterAward.CopyFrom(ref other.ChapterAward);
			HeroIds.CopyFrom(ref other.HeroIds);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (Mainland.CalculateSize() != 0)
			{
				output.WriteTag(10u);
				int size = Mainland.CalculateSize();
				output.WriteLength(size);
				Mainland.WriteTo(output);
			}
			if (ChapterAward.CalculateSize() != 0)
			{
				output.WriteTag(26u);
				int size = ChapterAward.CalculateSize();
				output.WriteLength(size);
				ChapterAward.WriteTo(output);
			}
			if (HeroIds.GetCount() != 0)
			{
				HeroIds.WriteTo(output, 34u);
			}
		}

		/// <summary>
		/// Both nested messages use the same PushLimit, ReachedLimit and PopLimit guard. A second
		/// tag 10 or 26 parses into the existing nested struct without clearing it, merging the two
		/// occurrences.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
				case 10u:
				{
					int length = input.ReadLength();
					int limit = input.PushLimit(length);
					Mainland.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
					if (!input.ReachedLimit)
					{
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					input.PopLimit(limit);
					break;
				}
				case 26u:
				{
					int length = input.ReadLength();
					int limit = input.PushLimit(length);
					ChapterAward.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
					if (!input.ReachedLimit)
					{
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					input.PopLimit(limit);
					break;
				}
				case 34u:
					HeroIds.ReadFrom(input, 34u);
					break;
				default:
					input.SkipLastField();
					break;
				}
			}
		}

		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();
			messageFormat.WriteLine("Mainland : " + Mainland);
			messageFormat.WriteLine("ChapterAward : " + ChapterAward);
			messageFormat.WriteLine("HeroIds : " + HeroIds + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}
	}
	/// <summary>
	/// Three int32 fields on field numbers 1, 2 and 3, using tags 8, 16 and 24.
	/// </summary>
	public struct CSMainlandChapterRewardReq : IStructMessage<CSMainlandChapterRewardReq>, IStructMessage
	{
		public const int SizeOf = 16;

		public int ChapterID;

		public int ChapterType;

		public int RewardID;

		public static StructMessageParser<CSMainlandChapterRewardReq> Parser = new StructMessageParser<CSMainlandChapterRewardReq>();

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSMainlandChapterRewardReq";
		}

		/// <summary>
		/// For example, ChapterID = 5, ChapterType = 0 and RewardID = 200 give (1 + 1) + 0 + (1 +
		/// 2) = 5 bytes: the zero field is skipped and 200 needs two varint bytes.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (ChapterID != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(ChapterID);
			}
			if (ChapterType != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(ChapterType);
			}
			if (RewardID != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(RewardID);
			}
			return size;
		}

		public void Clear()
		{
			if (ChapterID != 0)
			{
				ChapterID = 0;
			}
			if (ChapterType != 0)
			{
				ChapterType = 0;
			}
			if (RewardID != 0)
			{
				RewardID = 0;
			}
		}

		public void CopyFrom(ref CSMainlandChapterRewardReq other)
		{
			ChapterID = other.ChapterID;
			ChapterType = other.ChapterType;
			RewardID = other.RewardID;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (ChapterID != 0)
			{
				output.WriteTag(8u);
				output.WriteInt32(ChapterID);
			}
			if (ChapterType != 0)
			{
				output.WriteTag(16u);
				output.WriteInt32(ChapterType);
			}
			if (RewardID != 0)
			{
				output.WriteTag(24u);
				output.WriteInt32(RewardID);
			}
		}

		/// <summary>
		/// Unknown tags are skipped, and a field missing from the input keeps its previous value.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
				default:
					input.SkipLastField();
					break;
				case 8u:
					ChapterID = input.ReadInt32();
					break;
				case 16u:
					ChapterType = input.ReadInt32();
					break;
				case 24u:
					RewardID = input.ReadInt32();
					break;
				}
			}
		}

		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();
			messageFormat.WriteLine(string.Concat("ChapterID : ", ChapterID, ","));
			messageFormat.WriteLine(string.Concat("ChapterType : ", ChapterType, ","));
			messageFormat.WriteLine(string.Concat("RewardID : ", RewardID, " }"));
			messageFormat.Outdent();
			return messageFormat.ToString();
		}
	}
	/// <summary>
	/// Holds the same three ints as the request, but on fields 2 to 4 behind Ret on field 1. The
	/// tags of the two structs therefore differ for the same-named fields: ChapterID is tag 8 in
	/// the request and tag 16 here.
	/// </summary>
	public struct CSMainlandChapterRewardRes : IStructMessage<CSMainlandChapterRewardRes>, IStructMessage
	{
		public const int SizeOf = 216;

		public int Ret;

		public int ChapterID;

		public int ChapterType;

		public int RewardID;

		public RepeatedDropDataOne_8 Rewards;

		public static StructMessageParser<CSMainlandChapterRewardRes> Parser = new StructMessageParser<CSMainlandChapterRewardRes>();

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSMainlandChapterRewardRes";
		}

		public int CalculateSize()
		{
			int size = 0;
			if (Ret != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Ret);
			}
			if (ChapterID != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(ChapterID);
			}
			if (ChapterType != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(ChapterType);
			}
			if (RewardID != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(RewardID);
			}
			// An empty Rewards adds nothing. Otherwise its own CalculateSize accounts for tag 42
			// (field 5, wire type 2).
			if (Rewards.GetCount() != 0)
			{
				size += Rewards.CalculateSize(42u);
			}
			return size;
		}

		public void Clear()
		{
			if (Ret != 0)
			{
				Ret = 0;
			}
			if (ChapterID != 0)
			{
				ChapterID = 0;
			}
			if (ChapterType != 0)
			{
				ChapterType = 0;
			}
			if (RewardID != 0)
			{
				RewardID = 0;
			}
			Rewards.Clear();
		}

		public void CopyFrom(ref CSMainlandChapterRewardRes other)
		{
			Ret = other.Ret;
			ChapterID = other.ChapterID;
			ChapterType = other.ChapterType;
			RewardID = other.RewardID;
			Rewards.CopyFrom(ref other.Rewards);
		}

		/// <summary>
		/// Field numbers stay ascending, 1 to 5, matching the order CalculateSize sums them.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (Ret != 0)
			{
				output.WriteTag(8u);
				output.WriteInt32(Ret);
			}
			if (ChapterID != 0)
			{
				output.WriteTag(16u);
				output.WriteInt32(ChapterID);
			}
			if (ChapterType != 0)
			{
				output.WriteTag(24u);
				output.WriteInt32(ChapterType);
			}
			if (RewardID != 0)
			{
				output.WriteTag(32u);
				output.WriteInt32(RewardID);
			}
			if (Rewards.GetCount() != 0)
			{
				Rewards.WriteTo(output, 42u);
			}
		}

		/// <summary>
		/// Tag 42 is passed to Rewards together with the stream, so the container parses the
		/// element itself.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
				default:
					input.SkipLastField();
					break;
				case 8u:
					Ret = input.ReadInt32();
					break;
				case 16u:
					ChapterID = input.ReadInt32();
					break;
				case 24u:
					ChapterType = input.ReadInt32();
					break;
				case 32u:
					RewardID = input.ReadInt32();
					break;
				case 42u:
					Rewards.ReadFrom(input, 42u);
					break;
				}
			}
		}

		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();
			messageFormat.WriteLine(string.Concat("Ret : ", Ret, ","));
			messageFormat.WriteLine(string.Concat("ChapterID : ", ChapterID, ","));
			messageFormat.WriteLine(string.Concat("ChapterType : ", ChapterType, ","));
			messageFormat.WriteLine(string.Concat("RewardID : ", RewardID, ","));
			messageFormat.WriteLine("Rewards : " + Rewards + " }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}
	}
	/// <summary>
	/// Index is the only int32, on field 1. An Index of 0 is not written, so it is
	/// indistinguishable from an absent field.
	/// </summary>
	public struct CSFallMainlandScoreRewardReq : IStructMessage<CSFallMainlandScoreRewardReq>, IStructMessage
	{
		public const int SizeOf = 8;

		public int Index;

		public static StructMessageParser<CSFallMainlandScoreRewardReq> Parser = new StructMessageParser<CSFallMainlandScoreRewardReq>();

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSFallMainlandScoreRewardReq";
		}

		public int CalculateSize()
		{
			int size = 0;
			if (Index != 0)
			{
				size += 1 + WireFormat.ComputeInt32Size(Index);
			}
			return size;
		}

		public void Clear()
		{
			if (Index != 0)
			{
				Index = 0;
			}
		}

		public void CopyFrom(ref CSFallMainlandScoreRewardReq other)
		{
			Index = other.Index;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (Index != 0)
			{
				output.WriteTag(8u);
				output.WriteInt32(Index);
			}
		}

		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if (tag != 8)
				{
					input.SkipLastField();
				}
				else
				{
					Index = input.ReadInt32();
				}
			}
		}

		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();
			messageFormat.WriteLine(string.Concat("Index : ", Index, " }"));
			messageFormat.Outdent();
			return messageFormat.ToString();
		}
	}
	/// <summary>
	/// Ret is an enum written as a varint on field 1. Its size comes from ComputeEnumSize applied
	/// to its integer value.
	/// </summary>
	public struct CSFallMainlandScoreRewardRes : IStructMessage<CSFallMainlandScoreRewardRes>, IStructMessage
	{
		public const int SizeOf = 8;

		public CSErrCode Ret;

		public static StructMessageParser<CSFallMainlandScoreRewardRes> Parser = new StructMessageParser<CSFallMainlandScoreRewardRes>();

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSFallMainlandScoreRewardRes";
		}

		public int CalculateSize()
		{
			int size = 0;
			if (Ret != 0)
			{
				size += 1 + WireFormat.ComputeEnumSize((int)Ret);
			}
			return size;
		}

		/// <summary>
		/// Ret is reset to CSErrCode.None only when it is currently non-zero.
		/// </summary>
		public void Clear()
		{
			if (Ret != 0)
			{
				Ret = CSErrCode.None;
			}
		}

		public void CopyFrom(ref CSFallMainlandScoreRewardRes other)
		{
			Ret = other.Ret;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (Ret != 0)
			{
				output.WriteTag(8u);
				output.WriteEnum((int)Ret);
			}
		}

		/// <summary>
		/// The raw integer is cast to CSErrCode without a range check, so a number the enum does
		/// not define is stored as is.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if (tag != 8)
				{
					input.SkipLastField();
				}
				else
				{
					Ret = (CSErrCode)input.ReadEnum();
				}
			}
		}

		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();
			// Prints the name, then the number in parentheses. An enum value with no defined name
			// prints its number in both places, for example 7(7).
			messageFormat.WriteLine("Ret : " + Ret + "(" + (int)Ret + ") }");
			messageFormat.Outdent();
			return messageFormat.ToString();
		}
	}
	/// <summary>
	/// Holds one nested message on field 3 (tag 26 = 3*8 + 2). It is omitted from the wire when its
	/// own size is 0.
	/// </summary>
	public struct CSMainlandChangeNotify : IStructMessage<CSMainlandChangeNotify>, IStructMessage
	{
		public const int SizeOf = 672;

		public MaxPassedMainlandID MaxPassed;

		public static StructMessageParser<CSMainlandChangeNotify> Parser = new StructMessageParser<CSMainlandChangeNotify>();

		public int StructSizeof()
		{
			return SizeOf;
		}

		public string GetName()
		{
			return "CSMainlandChangeNotify";
		}

		public int CalculateSize()
		{
			int size = 0;
			if (MaxPassed.CalculateSize() != 0)
			{
				int subSize = MaxPassed.CalculateSize();
				size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
			}
			return size;
		}

		public void Clear()
		{
			MaxPassed.Clear();
		}

		public void CopyFrom(ref CSMainlandChangeNotify other)
		{
			MaxPassed.CopyFrom(ref other.MaxPassed);
		}

		/// <summary>
		/// Writes the tag, the length prefix and the body in that order. The prefix must equal the
		/// bytes MaxPassed.WriteTo emits, or the reader's ReachedLimit check fails.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (MaxPassed.CalculateSize() != 0)
			{
				output.WriteTag(26u);
				int size = MaxPassed.CalculateSize();
				output.WriteLength(size);
				MaxPassed.WriteTo(output);
			}
		}

		/// <summary>
		/// An if with continue takes the place of a switch: any tag other than 26 is skipped. Each
		/// tag 26 reads a length-bounded MaxPassed that merges into the existing value without
		/// clearing it, and the read is rejected as truncated if parsing stops before the limit.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if (tag != 26)
				{
					input.SkipLastField();
					continue;
				}
				int length = input.ReadLength();
				int limit = input.PushLimit(length);
				MaxPassed.ReadFrom(input);
				input.CheckReadEndOfStreamTag();
				if (!input.ReachedLimit)
				{
					throw InvalidProtocolBufferException.TruncatedMessage();
				}
				input.PopLimit(limit);
			}
		}

		public override string ToString()
		{
			MessageFormat messageFormat = new MessageFormat();
			messageFormat.WriteLine("{");
			messageFormat.Indent();
			messageFormat.WriteLine("MaxPassed : " + MaxPassed);
			messageFormat.Outdent();
			return messageFormat.ToString();
		}
	}
}
