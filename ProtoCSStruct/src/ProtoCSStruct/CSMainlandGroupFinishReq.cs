/*
 * Defines the struct messages used when a group of mainland battles finishes. These are per-hero
 * fight results, single battle operations, the per-battle finish request with its statistics,
 * inputs and hero list, and the group request and response that wrap repeated per-battle entries.
 * All share one protobuf-style cycle: CalculateSize sums tag, varint and length-prefix bytes for
 * non-default fields, WriteTo emits them in ascending field number, and ReadFrom dispatches on
 * full tag values until ReadTag returns 0. Nested structs and repeated containers are embedded by
 * value, and each handles its own encoding, reset and copying when the owning struct calls it.
 */
using pb = global::ProtoCSStruct;
using pbc = global::System.Collections.Generic;

using pios = System.IO;

namespace ProtoCSStruct
{
	/// <summary>
	/// Per-hero battle result made of ids, hit points and two int lists, encoded as fields 1 to 7.
	/// </summary>
	public struct CSHeroFightInfo : IStructMessage<CSHeroFightInfo>, IStructMessage
	{
        public const int SizeOf = 168;
        public int HeroSerialNum;
        public int HeroDescId;
        public int CurrHp;
        public int MaxHp;
        /// <summary>
        /// KillEnemy and KillEnemyObjID are int containers carried under tags 42 and 58 (fields 5
        /// and 7, length-delimited), and each encodes itself.
        /// </summary>
        public RepeatedInt_16 KillEnemy;
        public uint HeroObjId;
        public RepeatedInt_16 KillEnemyObjID;

        public int StructSizeof() => SizeOf;
        public string GetName() => "CSHeroFightInfo";

        public int CalculateSize()
		{
			var size = 0;
			// Varint scalars take a one-byte tag plus their varint length. For example,
			// HeroSerialNum 1 adds 1 + 1 = 2 bytes and 200 adds 1 + 2 = 3.
			if (HeroSerialNum != 0) {
				size += 1 + pb::WireFormat.ComputeInt32Size (HeroSerialNum);
			}
			if (HeroDescId != 0) {
				size += 1 + pb::WireFormat.ComputeInt32Size (HeroDescId);
			}
			if (CurrHp != 0) {
				size += 1 + pb::WireFormat.ComputeInt32Size (CurrHp);
			}
			if (MaxHp != 0) {
				size += 1 + pb::WireFormat.ComputeInt32Size (MaxHp);
			}
			if (KillEnemy.GetCount () != 0) {
				size += KillEnemy.CalculateSize (42);
			}
			if (HeroObjId != 0) {
				size += 1 + pb::WireFormat.ComputeUInt32Size (HeroObjId);
			}
			if (KillEnemyObjID.GetCount () != 0) {
				size += KillEnemyObjID.CalculateSize (58);
			}
			return size;
		}

		/// <summary>
		/// Scalars are zeroed only when set, and both containers go through their own Clear, so the
		/// struct can be reused before another ReadFrom.
		/// </summary>
		public void Clear()
		{
			if (HeroSerialNum != 0) {
				HeroSerialNum = default(int);
			}
			if (HeroDescId != 0) {
				HeroDescId = default(int);
			}
			if (CurrHp != 0) {
				CurrHp = default(int);
			}
			if (MaxHp != 0) {
				MaxHp = default(int);
			}
			KillEnemy.Clear ();
			if (HeroObjId != 0) {
				HeroObjId = default(uint);
			}
			KillEnemyObjID.Clear ();
		}
		/// <summary>
		/// Scalars are assigned directly, and the two containers are filled through their own
		/// CopyFrom with the source passed by ref.
		/// </summary>
		public void CopyFrom (ref CSHeroFightInfo other)
		{
			HeroSerialNum = other.HeroSerialNum;
			HeroDescId = other.HeroDescId;
			CurrHp = other.CurrHp;
			MaxHp = other.MaxHp;
			KillEnemy.CopyFrom (ref other.KillEnemy);
			HeroObjId = other.HeroObjId;
			KillEnemyObjID.CopyFrom (ref other.KillEnemyObjID);
		}
		public void WriteTo (pb::CodedOutputStream output)
		{
			if (HeroSerialNum != 0) {
				output.WriteTag (8u);
				output.WriteInt32 (HeroSerialNum);
			}
			if (HeroDescId != 0) {
				output.WriteTag (16u);
				output.WriteInt32 (HeroDescId);
			}
			if (CurrHp != 0) {
				output.WriteTag (24u);
				output.WriteInt32 (CurrHp);
			}
			if (MaxHp != 0) {
				output.WriteTag (32u);
				output.WriteInt32 (MaxHp);
			}
			if (KillEnemy.GetCount () != 0) {
				KillEnemy.WriteTo (output, 42);
			}
			if (HeroObjId != 0) {
				output.WriteTag (48u);
				output.WriteUInt32 (HeroObjId);
			}
			if (KillEnemyObjID.GetCount () != 0) {
				KillEnemyObjID.WriteTo (output, 58);
			}
		}
        public void ReadFrom(pb::CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
			switch(tag) {
				default: input.SkipLastField(); break;
				case 8: {
					HeroSerialNum = input.ReadInt32();
				break;
				}
				case 16: {
					HeroDescId = input.ReadInt32();
				break;
				}
				case 24: {
					CurrHp = input.ReadInt32();
				break;
				}
				case 32: {
					MaxHp = input.ReadInt32();
				break;
				}
				// The container receives the tag so it can read the length-delimited element
				// itself. Tag 58 below works the same way for KillEnemyObjID.
				case 42: {
					KillEnemy.ReadFrom (input, 42);
				break;
				}
				// HeroObjId is field 6, read as an unsigned varint and kept as uint.
				case 48: {
					HeroObjId = input.ReadUInt32();
				break;
				}
				case 58: {
					KillEnemyObjID.ReadFrom (input, 58);
				break;
				}
			}
			}
		}

        public override string ToString()
        {
            var msg = new ProtoCSStruct.MessageFormat();
            msg.WriteLine("{");
            msg.Indent();
            msg.WriteLine("HeroSerialNum : " + HeroSerialNum.ToString() + ",");
            msg.WriteLine("HeroDescId : " + HeroDescId.ToString() + ",");
            msg.WriteLine("CurrHp : " + CurrHp.ToString() + ",");
            msg.WriteLine("MaxHp : " + MaxHp.ToString() + ",");
            msg.WriteLine("KillEnemy : " + KillEnemy.ToString() + ",");
            msg.WriteLine("HeroObjId : " + HeroObjId.ToString() + ",");
            msg.WriteLine("KillEnemyObjID : " + KillEnemyObjID.ToString() + " }");
            msg.Outdent();
            return msg.ToString();
        }

        public static StructMessageParser<CSHeroFightInfo> Parser = new StructMessageParser<CSHeroFightInfo>();
    }
	/// <summary>
	/// A single battle operation made of caster, target, spell and sequence, encoded as varint
	/// fields 1 to 4.
	/// </summary>
	public struct CSBattleOpInfo : IStructMessage<CSBattleOpInfo>, IStructMessage
	{
        /// <summary>
        /// Four 4-byte fields: 4 × 4 = 16.
        /// </summary>
        public const int SizeOf = 16;
        public uint CasterObjId;
        public uint TargetObjId;
        public int SpellId;
        public int ActionSeq;

        public int StructSizeof() => SizeOf;
        public string GetName() => "CSBattleOpInfo";

        public int CalculateSize()
		{
			var size = 0;
			// Tags 8, 16, 24 and 32 are fields 1 to 4 as varints, each taking one tag byte. If all
			// four are zero, the size is 0 and WriteTo writes nothing.
			if (CasterObjId != 0) {
				size += 1 + pb::WireFormat.ComputeUInt32Size (CasterObjId);
			}
			if (TargetObjId != 0) {
				size += 1 + pb::WireFormat.ComputeUInt32Size (TargetObjId);
			}
			if (SpellId != 0) {
				size += 1 + pb::WireFormat.ComputeInt32Size (SpellId);
			}
			if (ActionSeq != 0) {
				size += 1 + pb::WireFormat.ComputeInt32Size (ActionSeq);
			}
			return size;
		}

		public void Clear()
		{
			if (CasterObjId != 0) {
				CasterObjId = default(uint);
			}
			if (TargetObjId != 0) {
				TargetObjId = default(uint);
			}
			if (SpellId != 0) {
				SpellId = default(int);
			}
			if (ActionSeq != 0) {
				ActionSeq = default(int);
			}
		}
		public void CopyFrom (ref CSBattleOpInfo other)
		{
			CasterObjId = other.CasterObjId;
			TargetObjId = other.TargetObjId;
			SpellId = other.SpellId;
			ActionSeq = other.ActionSeq;
		}
		public void WriteTo (pb::CodedOutputStream output)
		{
			if (CasterObjId != 0) {
				output.WriteTag (8u);
				output.WriteUInt32 (CasterObjId);
			}
			if (TargetObjId != 0) {
				output.WriteTag (16u);
				output.WriteUInt32 (TargetObjId);
			}
			if (SpellId != 0) {
				output.WriteTag (24u);
				output.WriteInt32 (SpellId);
			}
			if (ActionSeq != 0) {
				output.WriteTag (32u);
				output.WriteInt32 (ActionSeq);
			}
		}
        public void ReadFrom(pb::CodedInputStream input)
		{
			uint tag;
			// The loop ends when ReadTag returns 0. Unknown tags are skipped, and fields missing
			// from the input keep their prior values.
			while ((tag = input.ReadTag()) != 0)
			{
			switch(tag) {
				default: input.SkipLastField(); break;
				case 8: {
					CasterObjId = input.ReadUInt32();
				break;
				}
				case 16: {
					TargetObjId = input.ReadUInt32();
				break;
				}
				case 24: {
					SpellId = input.ReadInt32();
				break;
				}
				case 32: {
					ActionSeq = input.ReadInt32();
				break;
				}
			}
			}
		}

        public override string ToString()
        {
            var msg = new ProtoCSStruct.MessageFormat();
            msg.WriteLine("{");
            msg.Indent();
            msg.WriteLine("CasterObjId : " + CasterObjId.ToString() + ",");
            msg.WriteLine("TargetObjId : " + TargetObjId.ToString() + ",");
            msg.WriteLine("SpellId : " + SpellId.ToString() + ",");
            msg.WriteLine("ActionSeq : " + ActionSeq.ToString() + " }");
            msg.Outdent();
            return msg.ToString();
        }

        public static StructMessageParser<CSBattleOpInfo> Parser = new StructMessageParser<CSBattleOpInfo>();
    }
	/// <summary>
	/// Batch request that wraps several per-battle finish requests in FinReq, plus the Quit int as
	/// field 2.
	/// </summary>
	public struct CSMainlandGroupFinishReq : IStructMessage<CSMainlandGroupFinishReq>, IStructMessage
	{
        public const int SizeOf = 119472;
        public RepeatedCSMainlandFinishReq_4 FinReq;
        public int Quit;

        public int StructSizeof() => SizeOf;
        public string GetName() => "CSMainlandGroupFinishReq";

        public int CalculateSize()
		{
			var size = 0;
			// FinReq uses tag 10 (field 1, length-delimited). The container returns the full size
			// of all its entries, including each entry's tag and length prefix.
			if (FinReq.GetCount () != 0) {
				size += FinReq.CalculateSize (10);
			}
			if (Quit != 0) {
				size += 1 + pb::WireFormat.ComputeInt32Size (Quit);
			}
			return size;
		}

		public void Clear()
		{
			// The container is cleared through its own Clear, and Quit is reset only when
			// non-zero, which has the same result as zeroing it.
			FinReq.Clear ();
			if (Quit != 0) {
				Quit = default(int);
			}
		}
		public void CopyFrom (ref CSMainlandGroupFinishReq other)
		{
			FinReq.CopyFrom (ref other.FinReq);
			Quit = other.Quit;
		}
		public void WriteTo (pb::CodedOutputStream output)
		{
			if (FinReq.GetCount () != 0) {
				FinReq.WriteTo (output, 10);
			}
			// Quit is written after FinReq to keep ascending field order, matching the order
			// summed in CalculateSize.
			if (Quit != 0) {
				output.WriteTag (16u);
				output.WriteInt32 (Quit);
			}
		}
        public void ReadFrom(pb::CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
			switch(tag) {
				default: input.SkipLastField(); break;
				case 10: {
					FinReq.ReadFrom (input, 10);
				break;
				}
				case 16: {
					Quit = input.ReadInt32();
				break;
				}
			}
			}
		}

        public override string ToString()
        {
            var msg = new ProtoCSStruct.MessageFormat();
            msg.WriteLine("{");
            msg.Indent();
            msg.WriteLine("FinReq : " + FinReq.ToString() + ",");
            msg.WriteLine("Quit : " + Quit.ToString() + " }");
            msg.Outdent();
            return msg.ToString();
        }

        public static StructMessageParser<CSMainlandGroupFinishReq> Parser = new StructMessageParser<CSMainlandGroupFinishReq>();
    }
	/// <summary>
	/// Response that holds only the repeated per-battle results in FinRes (field 1, tag 10).
	/// </summary>
	public struct CSMainlandGroupFinishRes : IStructMessage<CSMainlandGroupFinishRes>, IStructMessage
	{
        public const int SizeOf = 21576;
        public RepeatedCSMainlandFinishRes_4 FinRes;

        public int StructSizeof() => SizeOf;
        public string GetName() => "CSMainlandGroupFinishRes";

        public int CalculateSize()
		{
			var size = 0;
			// An empty FinRes gives size 0, so the whole response encodes to no bytes and WriteTo
			// emits nothing.
			if (FinRes.GetCount () != 0) {
				size += FinRes.CalculateSize (10);
			}
			return size;
		}

		public void Clear()
		{
			FinRes.Clear ();
		}
		public void CopyFrom (ref CSMainlandGroupFinishRes other)
		{
			FinRes.CopyFrom (ref other.FinRes);
		}
		public void WriteTo (pb::CodedOutputStream output)
		{
			if (FinRes.GetCount () != 0) {
				FinRes.WriteTo (output, 10);
			}
		}
        public void ReadFrom(pb::CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
			switch(tag) {
				default: input.SkipLastField(); break;
				// Each tag 10 occurrence is handed to the container, which reads one
				// length-delimited entry.
				case 10: {
					FinRes.ReadFrom (input, 10);
				break;
				}
			}
			}
		}

        public override string ToString()
        {
            var msg = new ProtoCSStruct.MessageFormat();
            msg.WriteLine("{");
            msg.Indent();
            msg.WriteLine("FinRes : " + FinRes.ToString() + " }");
            msg.Outdent();
            return msg.ToString();
        }

        public static StructMessageParser<CSMainlandGroupFinishRes> Parser = new StructMessageParser<CSMainlandGroupFinishRes>();
    }
	/// <summary>
	/// Per-battle finish request with 17 fields numbered 1 to 18. Numbers up to 15 take one-byte
	/// tags, and numbers 16 to 18 take two-byte tags.
	/// </summary>
	public struct CSMainlandFinishReq : IStructMessage<CSMainlandFinishReq>, IStructMessage
	{
        public const int SizeOf = 29864;
        public int MainlandID;
        public ulong BattleID;
        public int RandomSeed;
        /// <summary>
        /// BattleStats and BriefStats are nested structs, written length-delimited under tags 34
        /// (field 4) and 90 (field 11) only when their encoded size is non-zero.
        /// </summary>
        public BattleStatistics BattleStats;
        public RepeatedCSBattleJsonInput_256 BattleInput;
        public int BattleCheckRet;
        public int IsSkip;
        public int PlatformType;
        public long AppVersion;
        public BattleBriefStatistics BriefStats;
        public int NeedResetIL;
        public int MainlandScene;
        public int AutoChallenge;
        public long EnterTime;
        public int BossUseRewardTimes;
        public RepeatedTypeIDValue32_6 HeroA;
        public int CommanderId;

        public int StructSizeof() => SizeOf;
        public string GetName() => "CSMainlandFinishReq";

        public int CalculateSize()
		{
			var size = 0;
			if (MainlandID != 0) {
				size += 1 + pb::WireFormat.ComputeInt32Size (MainlandID);
			}
			if (BattleID != 0UL) {
				size += 1 + pb::WireFormat.ComputeUInt64Size (BattleID);
			}
			if (RandomSeed != 0) {
				size += 1 + pb::WireFormat.ComputeInt32Size (RandomSeed);
			}
			// A nested struct costs a tag byte, a length prefix and its body. For example, a
			// 130-byte BattleStats body adds 1 + 2 + 130 = 133, since 130 needs a two-byte varint
			// length.
			if (BattleStats.CalculateSize () != 0) {
				int messageSize = BattleStats.CalculateSize ();
				size += 1 + messageSize + pb::WireFormat.ComputeLengthSize (messageSize);
			}
			// BattleInput uses tag 50 (field 6, length-delimited), and the container counts its
			// elements' tags and lengths itself.
			if (BattleInput.GetCount () != 0) {
				size += BattleInput.CalculateSize (50);
			}
			if (BattleCheckRet != 0) {
				size += 1 + pb::WireFormat.ComputeInt32Size (BattleCheckRet);
			}
			if (IsSkip != 0) {
				size += 1 + pb::WireFormat.ComputeInt32Size (IsSkip);
			}
			if (PlatformType != 0) {
				size += 1 + pb::WireFormat.ComputeInt32Size (PlatformType);
			}
			if (AppVersion != 0L) {
				size += 1 + pb::WireFormat.ComputeInt64Size (AppVersion);
			}
			if (BriefStats.CalculateSize () != 0) {
				int messageSize = BriefStats.CalculateSize ();
				size += 1 + messageSize + pb::WireFormat.ComputeLengthSize (messageSize);
			}
			if (NeedResetIL != 0) {
				size += 1 + pb::WireFormat.ComputeInt32Size (NeedResetIL);
			}
			if (MainlandScene != 0) {
				size += 1 + pb::WireFormat.ComputeInt32Size (MainlandScene);
			}
			if (AutoChallenge != 0) {
				size += 1 + pb::WireFormat.ComputeInt32Size (AutoChallenge);
			}
			if (EnterTime != 0L) {
				size += 1 + pb::WireFormat.ComputeInt64Size (EnterTime);
			}
			// Field 16 gives tag 128, which no longer fits in one varint byte. That is why 2 is
			// added here instead of 1, and the same applies to CommanderId at tag 144.
			if (BossUseRewardTimes != 0) {
				size += 2 + pb::WireFormat.ComputeInt32Size (BossUseRewardTimes);
			}
			// HeroA uses tag 138 = (17 << 3) | 2. The container receives it so it can count the
			// two-byte tag for its elements.
			if (HeroA.GetCount () != 0) {
				size += HeroA.CalculateSize (138);
			}
			if (CommanderId != 0) {
				size += 2 + pb::WireFormat.ComputeInt32Size (CommanderId);
			}
			return size;
		}

		/// <summary>
		/// Nested structs and containers are cleared unconditionally through their own Clear, while
		/// scalars are zeroed only when set.
		/// </summary>
		public void Clear()
		{
			if (MainlandID != 0) {
				MainlandID = default(int);
			}
			if (BattleID != 0UL) {
				BattleID = default(ulong);
			}
			if (RandomSeed != 0) {
				RandomSeed = default(int);
			}
			BattleStats.Clear ();
			BattleInput.Clear ();
			if (BattleCheckRet != 0) {
				BattleCheckRet = default(int);
			}
			if (IsSkip != 0) {
				IsSkip = default(int);
			}
			if (PlatformType != 0) {
				PlatformType = default(int);
			}
			if (AppVersion != 0L) {
				AppVersion = default(long);
			}
			BriefStats.Clear ();
			if (NeedResetIL != 0) {
				NeedResetIL = default(int);
			}
			if (MainlandScene != 0) {
				MainlandScene = default(int);
			}
			if (AutoChallenge != 0) {
				AutoChallenge = default(int);
			}
			if (EnterTime != 0L) {
				EnterTime = default(long);
			}
			if (BossUseRewardTimes != 0) {
				BossUseRewardTimes = default(int);
			}
			HeroA.Clear ();
			if (CommanderId != 0) {
				CommanderId = default(int);
			}
		}
		/// <summary>
		/// Copies every field in declaration order. BattleStats, BriefStats and the containers go
		/// through their own CopyFrom, with the source passed by ref.
		/// </summary>
		public void CopyFrom (ref CSMainlandFinishReq other)
		{
			MainlandID = other.MainlandID;
			BattleID = other.BattleID;
			RandomSeed = other.RandomSeed;
			BattleStats.CopyFrom (ref other.BattleStats);
			BattleInput.CopyFrom (ref other.BattleInput);
			BattleCheckRet = other.BattleCheckRet;
			IsSkip = other.IsSkip;
			PlatformType = other.PlatformType;
			AppVersion = other.AppVersion;
			BriefStats.CopyFrom (ref other.BriefStats);
			NeedResetIL = other.NeedResetIL;
			MainlandScene = other.MainlandScene;
			AutoChallenge = other.AutoChallenge;
			EnterTime = other.EnterTime;
			BossUseRewardTimes = other.BossUseRewardTimes;
			HeroA.CopyFrom (ref other.HeroA);
			CommanderId = other.CommanderId;
		}
		public void WriteTo (pb::CodedOutputStream output)
		{
			if (MainlandID != 0) {
				output.WriteTag (8u);
				output.WriteInt32 (MainlandID);
			}
			if (BattleID != 0UL) {
				output.WriteTag (16u);
				output.WriteUInt64 (BattleID);
			}
			if (RandomSeed != 0) {
				output.WriteTag (24u);
				output.WriteInt32 (RandomSeed);
			}
			// BattleStats.CalculateSize runs again for the length prefix. The prefix must equal
			// what BattleStats.WriteTo emits, or the reader's PushLimit will misframe the fields
			// that follow.
			if (BattleStats.CalculateSize () != 0) {
				output.WriteTag (34u);
				output.WriteLength (BattleStats.CalculateSize ());
				BattleStats.WriteTo (output);
			}
			if (BattleInput.GetCount () != 0) {
				BattleInput.WriteTo (output, 50);
			}
			if (BattleCheckRet != 0) {
				output.WriteTag (56u);
				output.WriteInt32 (BattleCheckRet);
			}
			if (IsSkip != 0) {
				output.WriteTag (64u);
				output.WriteInt32 (IsSkip);
			}
			if (PlatformType != 0) {
				output.WriteTag (72u);
				output.WriteInt32 (PlatformType);
			}
			if (AppVersion != 0L) {
				output.WriteTag (80u);
				output.WriteInt64 (AppVersion);
			}
			if (BriefStats.CalculateSize () != 0) {
				output.WriteTag (90u);
				output.WriteLength (BriefStats.CalculateSize ());
				BriefStats.WriteTo (output);
			}
			if (NeedResetIL != 0) {
				output.WriteTag (96u);
				output.WriteInt32 (NeedResetIL);
			}
			if (MainlandScene != 0) {
				output.WriteTag (104u);
				output.WriteInt32 (MainlandScene);
			}
			if (AutoChallenge != 0) {
				output.WriteTag (112u);
				output.WriteInt32 (AutoChallenge);
			}
			if (EnterTime != 0L) {
				output.WriteTag (120u);
				output.WriteInt64 (EnterTime);
			}
			// Tag 128 is field 16 as a varint and goes out as two bytes, matching the 2 counted in
			// CalculateSize.
			if (BossUseRewardTimes != 0) {
				output.WriteTag (128u);
				output.WriteInt32 (BossUseRewardTimes);
			}
			if (HeroA.GetCount () != 0) {
				HeroA.WriteTo (output, 138);
			}
			if (CommanderId != 0) {
				output.WriteTag (144u);
				output.WriteInt32 (CommanderId);
			}
		}
        public void ReadFrom(pb::CodedInputStream input)
		{
			uint tag;
			// Dispatches on the full tag value, so a known field number sent with a different wire
			// type falls to the default branch and is skipped.
			while ((tag = input.ReadTag()) != 0)
			{
			switch(tag) {
				default: input.SkipLastField(); break;
				case 8: {
					MainlandID = input.ReadInt32();
				break;
				}
				case 16: {
					BattleID = input.ReadUInt64();
				break;
				}
				case 24: {
					RandomSeed = input.ReadInt32();
				break;
				}
				// BattleStats is read under a pushed limit equal to its declared length. A body
				// that ends short of that limit throws TruncatedMessage, and PopLimit restores the
				// outer bound so that BattleInput and later fields are read from the enclosing
				// message.
				case 34: {
					int length = input.ReadLength ();
					var oldLimit = input.PushLimit (length);
					BattleStats.ReadFrom (input);
					input.CheckReadEndOfStreamTag ();
					if (!input.ReachedLimit) {
						throw pb::InvalidProtocolBufferException.TruncatedMessage ();
					}
					input.PopLimit (oldLimit);
				break;
				}
				case 50: {
					BattleInput.ReadFrom (input, 50);
				break;
				}
				case 56: {
					BattleCheckRet = input.ReadInt32();
				break;
				}
				case 64: {
					IsSkip = input.ReadInt32();
				break;
				}
				case 72: {
					PlatformType = input.ReadInt32();
				break;
				}
				case 80: {
					AppVersion = input.ReadInt64();
				break;
				}
				// Uses the same limit framing as tag 34, applied to BriefStats at field 11.
				case 90: {
					int length = input.ReadLength ();
					var oldLimit = input.PushLimit (length);
					BriefStats.ReadFrom (input);
					input.CheckReadEndOfStreamTag ();
					if (!input.ReachedLimit) {
						throw pb::InvalidProtocolBufferException.TruncatedMessage ();
					}
					input.PopLimit (oldLimit);
				break;
				}
				case 96: {
					NeedResetIL = input.ReadInt32();
				break;
				}
				case 104: {
					MainlandScene = input.ReadInt32();
				break;
				}
				case 112: {
					AutoChallenge = input.ReadInt32();
				break;
				}
				case 120: {
					EnterTime = input.ReadInt64();
				break;
				}
				case 128: {
					BossUseRewardTimes = input.ReadInt32();
				break;
				}
				// Each HeroA entry arrives under tag 138 and is handed to the container along with
				// that tag.
				case 138: {
					HeroA.ReadFrom (input, 138);
				break;
				}
				case 144: {
					CommanderId = input.ReadInt32();
				break;
				}
			}
			}
		}

        /// <summary>
        /// Scalar lines end with a comma, nested struct lines carry their own ToString text
        /// unchanged, and the last field closes the brace.
        /// </summary>
        public override string ToString()
        {
            var msg = new ProtoCSStruct.MessageFormat();
            msg.WriteLine("{");
            msg.Indent();
            msg.WriteLine("MainlandID : " + MainlandID.ToString() + ",");
            msg.WriteLine("BattleID : " + BattleID.ToString() + ",");
            msg.WriteLine("RandomSeed : " + RandomSeed.ToString() + ",");
            msg.WriteLine("BattleStats : " + BattleStats.ToString());
            msg.WriteLine("BattleInput : " + BattleInput.ToString() + ",");
            msg.WriteLine("BattleCheckRet : " + BattleCheckRet.ToString() + ",");
            msg.WriteLine("IsSkip : " + IsSkip.ToString() + ",");
            msg.WriteLine("PlatformType : " + PlatformType.ToString() + ",");
            msg.WriteLine("AppVersion : " + AppVersion.ToString() + ",");
            msg.WriteLine("BriefStats : " + BriefStats.ToString());
            msg.WriteLine("NeedResetIL : " + NeedResetIL.ToString() + ",");
            msg.WriteLine("MainlandScene : " + MainlandScene.ToString() + ",");
            msg.WriteLine("AutoChallenge : " + AutoChallenge.ToString() + ",");
            msg.WriteLine("EnterTime : " + EnterTime.ToString() + ",");
            msg.WriteLine("BossUseRewardTimes : " + BossUseRewardTimes.ToString() + ",");
            msg.WriteLine("HeroA : " + HeroA.ToString() + ",");
            msg.WriteLine("CommanderId : " + CommanderId.ToString() + " }");
            msg.Outdent();
            return msg.ToString();
        }

        public static StructMessageParser<CSMainlandFinishReq> Parser = new StructMessageParser<CSMainlandFinishReq>();
    }
}
