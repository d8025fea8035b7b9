/*
 * Defines fixed-layout struct messages for dungeon, battle, relic, treasure and commander data,
 * and encodes them to and from the protobuf wire format by hand. Each struct implements
 * IStructMessage. CalculateSize predicts the encoded byte count. WriteTo emits the fields in
 * ascending field-number order and skips zero or empty ones. ReadFrom dispatches on raw tag values
 * and skips unknown ones, while Clear and CopyFrom reset or duplicate state in place. A nested
 * message is framed by a length prefix, so WriteTo sizes the child before writing it, and ReadFrom
 * confines the child's parse with PushLimit and PopLimit; repeated members handle their own
 * tagging, sizing and parsing.
 */
using System;

namespace ProtoCSStruct
{
    #region Messages

    /// <summary>
    /// Message with int32 scalars at fields 1 and 3, a repeated member at field 2 and one nested
    /// message at field 4.
    /// </summary>
    public struct ILMainlandDrop : IStructMessage<ILMainlandDrop>
    {
        public const int SizeOf = 288;
        public int Count;
        public RepeatedTypeIDValue32_16 CommDrop;
        public int BossWorthLevel;
        public TypeIDValue32 BossDrop;

        /// <summary>
        /// Returns the SizeOf constant; nothing here derives it from the field layout, so it does
        /// not change on its own when fields are added or removed.
        /// </summary>
        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "ILMainlandDrop";
        }

        public int CalculateSize()
        {
            // Adds a tag byte plus value bytes for each non-default field. The total must match
            // WriteTo byte for byte, because a parent writes this number as the length prefix just
            // before calling WriteTo. Example: Count = 300 is a two-byte varint, so it adds 1 + 2
            // = 3; under protobuf encoding a negative Count takes ten value bytes.
            int size_ = 0;
            if (Count != 0)
            {
                size_ += 1 + WireFormat.ComputeInt32Size(Count);
            }
            if (CommDrop.GetCount() != 0)
            {
                // The container gets the full field-2 length-delimited tag (18) and computes its
                // own tag, length and element bytes.
                size_ += CommDrop.CalculateSize(WireFormat.MakeTag(2, WireFormat.WireType.LengthDelimited));
            }
            if (BossWorthLevel != 0)
            {
                size_ += 1 + WireFormat.ComputeInt32Size(BossWorthLevel);
            }
            // An empty nested message adds nothing, matching WriteTo, which omits it.
            // CalculateSize runs twice, once for the test and once for the value. If BossDrop
            // encodes to 5 bytes, the total grows by 1 tag + 1 length byte + 5 = 7.
            if (BossDrop.CalculateSize() != 0)
            {
                int subSize = BossDrop.CalculateSize();
                size_ += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
            }
            return size_;
        }

        /// <summary>
        /// Resets every field in place; the != 0 guards only skip redundant stores, so the result
        /// is the same as unconditional zeroing. Nested and repeated members reset through their
        /// own Clear.
        /// </summary>
        public void Clear()
        {
            if (Count != 0)
            {
                Count = 0;
            }
            CommDrop.Clear();
            if (BossWorthLevel != 0)
            {
                BossWorthLevel = 0;
            }
            BossDrop.Clear();
        }

        /// <summary>
        /// Takes the source by ref so the large struct is not copied for the call; scalars are
        /// assigned and compound members copy through their own CopyFrom into this struct's
        /// existing storage.
        /// </summary>
        public void CopyFrom(ref ILMainlandDrop other)
        {
            Count = other.Count;
            CommDrop.CopyFrom(ref other.CommDrop);
            BossWorthLevel = other.BossWorthLevel;
            BossDrop.CopyFrom(ref other.BossDrop);
        }

        /// <summary>
        /// Tags are precomputed as (field &lt;&lt; 3) | wire type: 8 is field 1 varint, 24 is field
        /// 3 varint and 34 is field 4 length-delimited. Zero values are omitted, so a cleared
        /// instance writes no bytes.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Count != 0)
            {
                output.WriteTag(8);
                output.WriteInt32(Count);
            }
            if (CommDrop.GetCount() != 0)
            {
                CommDrop.WriteTo(output, WireFormat.MakeTag(2, WireFormat.WireType.LengthDelimited));
            }
            if (BossWorthLevel != 0)
            {
                output.WriteTag(24);
                output.WriteInt32(BossWorthLevel);
            }
            if (BossDrop.CalculateSize() != 0)
            {
                // The length prefix must come before the child's bytes, so the child is sized
                // first; that size must equal what its WriteTo then emits.
                output.WriteTag(34);
                int contentSize = BossDrop.CalculateSize();
                output.WriteLength(contentSize);
                BossDrop.WriteTo(output);
            }
        }

        /// <summary>
        /// Loops until ReadTag returns 0, which happens at stream end or at a limit pushed by a
        /// parent. Fields are not cleared first, so a field absent from the input keeps its earlier
        /// value, and a scalar seen twice keeps the last one. Any other tag goes to SkipLastField,
        /// including a known field number arriving with a different wire type.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                        Count = input.ReadInt32();
                        break;
                    }
                    case 18: {
                        // Case 18 is field 2 length-delimited; the container receives the same tag
                        // and reads the element data itself.
                        CommDrop.ReadFrom(input, WireFormat.MakeTag(2, WireFormat.WireType.LengthDelimited));
                        break;
                    }
                    case 24: {
                        BossWorthLevel = input.ReadInt32();
                        break;
                    }
                    case 34: {
                        // The nested message is parsed inside a limit equal to its length prefix,
                        // so its ReadFrom stops at the frame end and does not consume the parent's
                        // later fields. Afterwards the stream must sit exactly at the limit, or
                        // TruncatedMessage is thrown. PopLimit restores the outer limit before the
                        // next parent tag is read.
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        BossDrop.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        if (!input.ReachedLimit)
                        {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds an indented, brace-delimited text dump through MessageFormat and inlines each
        /// member's own ToString; the nothing in this code parses the text back.
        /// </summary>
        public override string ToString()
        {
            MessageFormat output = new MessageFormat();
            output.WriteLine("{");
            output.Indent();
            output.WriteLine("Count : " + Count + ",");
            output.WriteLine("CommDrop : " + CommDrop.ToString() + ",");
            output.WriteLine("BossWorthLevel : " + BossWorthLevel + ",");
            output.WriteLine("BossDrop : " + BossDrop.ToString());
            output.Outdent();
            return output.ToString();
        }
        /// <summary>
        /// One shared parser instance per message type, exposed as a static field.
        /// </summary>
        public static StructMessageParser<ILMainlandDrop> Parser = new StructMessageParser< ILMainlandDrop>();
    }

    /// <summary>
    /// Five int32 scalars at fields 1 to 5, with no nested or repeated members, so the encoding is
    /// at most 5 × (1 tag + 10 value bytes) = 55 bytes.
    /// </summary>
    public struct RelicInfo : IStructMessage<RelicInfo>
    {
        public const int SizeOf = 24;
        public int RelicId;
        public int RelicLevel;
        public int RelicClass;
        public int RelicWinNum;
        public int OwnerHero;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "RelicInfo";
        }

        /// <summary>
        /// Example: RelicId 1001 and RelicLevel 3 with the rest zero give (1 + 2) + (1 + 1) = 5
        /// bytes, since 1001 needs a two-byte varint and 3 needs one.
        /// </summary>
        public int CalculateSize()
        {
            int size_ = 0;
            if (RelicId != 0)
            {
                size_ += 1 + WireFormat.ComputeInt32Size(RelicId);
            }
            if (RelicLevel != 0)
            {
                size_ += 1 + WireFormat.ComputeInt32Size(RelicLevel);
            }
            if (RelicClass != 0)
            {
                size_ += 1 + WireFormat.ComputeInt32Size(RelicClass);
            }
            if (RelicWinNum != 0)
            {
                size_ += 1 + WireFormat.ComputeInt32Size(RelicWinNum);
            }
            if (OwnerHero != 0)
            {
                size_ += 1 + WireFormat.ComputeInt32Size(OwnerHero);
            }
            return size_;
        }

        /// <summary>
        /// After this, every field is zero and CalculateSize returns 0.
        /// </summary>
        public void Clear()
        {
            if (RelicId != 0)
            {
                RelicId = 0;
            }
            if (RelicLevel != 0)
            {
                RelicLevel = 0;
            }
            if (RelicClass != 0)
            {
                RelicClass = 0;
            }
            if (RelicWinNum != 0)
            {
                RelicWinNum = 0;
            }
            if (OwnerHero != 0)
            {
                OwnerHero = 0;
            }
        }

        public void CopyFrom(ref RelicInfo other)
        {
            RelicId = other.RelicId;
            RelicLevel = other.RelicLevel;
            RelicClass = other.RelicClass;
            RelicWinNum = other.RelicWinNum;
            OwnerHero = other.OwnerHero;
        }

        /// <summary>
        /// Tags 8, 16, 24, 32 and 40 are fields 1 to 5 with the varint wire type; ReadFrom matches
        /// exactly these values.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (RelicId != 0)
            {
                output.WriteTag(8);
                output.WriteInt32(RelicId);
            }
            if (RelicLevel != 0)
            {
                output.WriteTag(16);
                output.WriteInt32(RelicLevel);
            }
            if (RelicClass != 0)
            {
                output.WriteTag(24);
                output.WriteInt32(RelicClass);
            }
            if (RelicWinNum != 0)
            {
                output.WriteTag(32);
                output.WriteInt32(RelicWinNum);
            }
            if (OwnerHero != 0)
            {
                output.WriteTag(40);
                output.WriteInt32(OwnerHero);
            }
        }

        /// <summary>
        /// Uses the same tag values as WriteTo. Any other tag is skipped and not stored, so unknown
        /// fields are lost if the struct is written out again.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                        RelicId = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        RelicLevel = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        RelicClass = input.ReadInt32();
                        break;
                    }
                    case 32: {
                        RelicWinNum = input.ReadInt32();
                        break;
                    }
                    case 40: {
                        OwnerHero = input.ReadInt32();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Text dump of the five scalars, in declaration order.
        /// </summary>
        public override string ToString()
        {
            MessageFormat output = new MessageFormat();
            output.WriteLine("{");
            output.Indent();
            output.WriteLine("RelicId : " + RelicId + ",");
            output.WriteLine("RelicLevel : " + RelicLevel + ",");
            output.WriteLine("RelicClass : " + RelicClass + ",");
            output.WriteLine("RelicWinNum : " + RelicWinNum + ",");
            output.WriteLine("OwnerHero : " + OwnerHero + " }");
            output.Outdent();
            return output.ToString();
        }
        public static StructMessageParser<RelicInfo> Parser = new StructMessageParser< RelicInfo>();
    }

    /// <summary>
    /// Battle setup message: repeated members at fields 1 to 4 and at field 8, a nested EnemyInfo
    /// at field 7, and int32 scalars at fields 5, 6 and 9 to 17.
    /// </summary>
    public struct BattleDungeonInfo : IStructMessage<BattleDungeonInfo>
    {
        public const int SizeOf = 2632;
        public RepeatedBattleEmployee_8 Employees;
        public RepeatedDungeonHeroOne_8 DungeonHeroInfo;
        public RepeatedRelicInfo_64 Relics;
        public RepeatedInt_8 PropId;
        public int Diffculty;
        public int DungeonEventId;
        public DungeonEnemyInfo EnemyInfo;
        public RepeatedRelicInfo_16 EnemyRelics;
        public int ChessEventId;
        public int CampaignMapId;
        public int BattleSignCount;
        public int BattleScriptDungeon;
        public int HeroAddSide;
        public int HeroAddDescId;
        public int HeroAddLinePos;
        public int TimeLimit;
        public int SpecialHeroHp;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "BattleDungeonInfo";
        }

        /// <summary>
        /// Uses the same per-field rule as the other messages: repeated members size themselves,
        /// nested members add tag + length prefix + body, and non-zero scalars add tag + varint.
        /// </summary>
        public int CalculateSize()
        {
            int size_ = 0;
            if (Employees.GetCount() != 0)
            {
                size_ += Employees.CalculateSize(WireFormat.MakeTag(1, WireFormat.WireType.LengthDelimited));
            }
            if (DungeonHeroInfo.GetCount() != 0)
            {
                size_ += DungeonHeroInfo.CalculateSize(WireFormat.MakeTag(2, WireFormat.WireType.LengthDelimited));
            }
            if (Relics.GetCount() != 0)
            {
                size_ += Relics.CalculateSize(WireFormat.MakeTag(3, WireFormat.WireType.LengthDelimited));
            }
            if (PropId.GetCount() != 0)
            {
                // PropId is sized under the field-4 length-delimited tag, the same value (34) that
                // ReadFrom accepts.
                size_ += PropId.CalculateSize(WireFormat.MakeTag(4, WireFormat.WireType.LengthDelimited));
            }
            if (Diffculty != 0)
            {
                size_ += 1 + WireFormat.ComputeInt32Size(Diffculty);
            }
            if (DungeonEventId != 0)
            {
                size_ += 1 + WireFormat.ComputeInt32Size(DungeonEventId);
            }
            // EnemyInfo is field 7 and is omitted when it encodes to zero bytes.
            if (EnemyInfo.CalculateSize() != 0)
            {
                int subSize = EnemyInfo.CalculateSize();
                size_ += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
            }
            if (EnemyRelics.GetCount() != 0)
            {
                size_ += EnemyRelics.CalculateSize(WireFormat.MakeTag(8, WireFormat.WireType.LengthDelimited));
            }
            if (ChessEventId != 0)
            {
                size_ += 1 + WireFormat.ComputeInt32Size(ChessEventId);
            }
            if (CampaignMapId != 0)
            {
                size_ += 1 + WireFormat.ComputeInt32Size(CampaignMapId);
            }
            if (BattleSignCount != 0)
            {
                size_ += 1 + WireFormat.ComputeInt32Size(BattleSignCount);
            }
            if (BattleScriptDungeon != 0)
            {
                size_ += 1 + WireFormat.ComputeInt32Size(BattleScriptDungeon);
            }
            if (HeroAddSide != 0)
            {
                size_ += 1 + WireFormat.ComputeInt32Size(HeroAddSide);
            }
            if (HeroAddDescId != 0)
            {
                size_ += 1 + WireFormat.ComputeInt32Size(HeroAddDescId);
            }
            if (HeroAddLinePos != 0)
            {
                size_ += 1 + WireFormat.ComputeInt32Size(HeroAddLinePos);
            }
            // From field 16 up, the tag exceeds 127: 16 << 3 = 128, which needs two varint bytes,
            // so fields 16 and 17 charge 2 rather than 1 for the tag. Field 15 still fits in one
            // byte (120).
            if (TimeLimit != 0)
            {
                size_ += 2 + WireFormat.ComputeInt32Size(TimeLimit);
            }
            if (SpecialHeroHp != 0)
            {
                size_ += 2 + WireFormat.ComputeInt32Size(SpecialHeroHp);
            }
            return size_;
        }

        /// <summary>
        /// ReadFrom does not reset fields, so calling this before reading a new message into a
        /// reused instance keeps earlier scalar values out of the result.
        /// </summary>
        public void Clear()
        {
            Employees.Clear();
            DungeonHeroInfo.Clear();
            Relics.Clear();
            PropId.Clear();
            if (Diffculty != 0)
            {
                Diffculty = 0;
            }
            if (DungeonEventId != 0)
            {
                DungeonEventId = 0;
            }
            EnemyInfo.Clear();
            EnemyRelics.Clear();
            if (ChessEventId != 0)
            {
                ChessEventId = 0;
            }
            if (CampaignMapId != 0)
            {
                CampaignMapId = 0;
            }
            if (BattleSignCount != 0)
            {
                BattleSignCount = 0;
            }
            if (BattleScriptDungeon != 0)
            {
                BattleScriptDungeon = 0;
            }
            if (HeroAddSide != 0)
            {
                HeroAddSide = 0;
            }
            if (HeroAddDescId != 0)
            {
                HeroAddDescId = 0;
            }
            if (HeroAddLinePos != 0)
            {
                HeroAddLinePos = 0;
            }
            if (TimeLimit != 0)
            {
                TimeLimit = 0;
            }
            if (SpecialHeroHp != 0)
            {
                SpecialHeroHp = 0;
            }
        }

        /// <summary>
        /// Copies member by member in declaration order; the source is passed by ref and only read.
        /// </summary>
        public void CopyFrom(ref BattleDungeonInfo other)
        {
            Employees.CopyFrom(ref other.Employees);
            DungeonHeroInfo.CopyFrom(ref other.DungeonHeroInfo);
            Relics.CopyFrom(ref other.Relics);
            PropId.CopyFrom(ref other.PropId);
            Diffculty = other.Diffculty;
            DungeonEventId = other.DungeonEventId;
            EnemyInfo.CopyFrom(ref other.EnemyInfo);
            EnemyRelics.CopyFrom(ref other.EnemyRelics);
            ChessEventId = other.ChessEventId;
            CampaignMapId = other.CampaignMapId;
            BattleSignCount = other.BattleSignCount;
            BattleScriptDungeon = other.BattleScriptDungeon;
            HeroAddSide = other.HeroAddSide;
            HeroAddDescId = other.HeroAddDescId;
            HeroAddLinePos = other.HeroAddLinePos;
            TimeLimit = other.TimeLimit;
            SpecialHeroHp = other.SpecialHeroHp;
        }

        /// <summary>
        /// Writes fields 1 to 17 in the same order CalculateSize adds them, skipping empty repeated
        /// members, an empty EnemyInfo and zero scalars.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Employees.GetCount() != 0)
            {
                Employees.WriteTo(output, WireFormat.MakeTag(1, WireFormat.WireType.LengthDelimited));
            }
            if (DungeonHeroInfo.GetCount() != 0)
            {
                DungeonHeroInfo.WriteTo(output, WireFormat.MakeTag(2, WireFormat.WireType.LengthDelimited));
            }
            if (Relics.GetCount() != 0)
            {
                Relics.WriteTo(output, WireFormat.MakeTag(3, WireFormat.WireType.LengthDelimited));
            }
            if (PropId.GetCount() != 0)
            {
                PropId.WriteTo(output, WireFormat.MakeTag(4, WireFormat.WireType.LengthDelimited));
            }
            if (Diffculty != 0)
            {
                output.WriteTag(40);
                output.WriteInt32(Diffculty);
            }
            if (DungeonEventId != 0)
            {
                output.WriteTag(48);
                output.WriteInt32(DungeonEventId);
            }
            // The EnemyInfo frame is tag 58 (field 7, length-delimited), then its size, then its
            // bytes; the size must be taken before the body is written.
            if (EnemyInfo.CalculateSize() != 0)
            {
                output.WriteTag(58);
                int contentSize = EnemyInfo.CalculateSize();
                output.WriteLength(contentSize);
                EnemyInfo.WriteTo(output);
            }
            if (EnemyRelics.GetCount() != 0)
            {
                EnemyRelics.WriteTo(output, WireFormat.MakeTag(8, WireFormat.WireType.LengthDelimited));
            }
            if (ChessEventId != 0)
            {
                output.WriteTag(72);
                output.WriteInt32(ChessEventId);
            }
            if (CampaignMapId != 0)
            {
                output.WriteTag(80);
                output.WriteInt32(CampaignMapId);
            }
            if (BattleSignCount != 0)
            {
                output.WriteTag(88);
                output.WriteInt32(BattleSignCount);
            }
            if (BattleScriptDungeon != 0)
            {
                output.WriteTag(96);
                output.WriteInt32(BattleScriptDungeon);
            }
            if (HeroAddSide != 0)
            {
                output.WriteTag(104);
                output.WriteInt32(HeroAddSide);
            }
            if (HeroAddDescId != 0)
            {
                output.WriteTag(112);
                output.WriteInt32(HeroAddDescId);
            }
            if (HeroAddLinePos != 0)
            {
                output.WriteTag(120);
                output.WriteInt32(HeroAddLinePos);
            }
            if (TimeLimit != 0)
            {
                // 128 and 136 are the tags for fields 16 and 17; written as varints, each takes
                // two bytes, which matches the 2 counted in CalculateSize.
                output.WriteTag(128);
                output.WriteInt32(TimeLimit);
            }
            if (SpecialHeroHp != 0)
            {
                output.WriteTag(136);
                output.WriteInt32(SpecialHeroHp);
            }
        }

        /// <summary>
        /// Dispatches on the full tag value, so field 4 is accepted only as tag 34. PropId values
        /// sent one at a time as varints under tag 32 fall to the default branch and are skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 10: {
                        Employees.ReadFrom(input, WireFormat.MakeTag(1, WireFormat.WireType.LengthDelimited));
                        break;
                    }
                    case 18: {
                        DungeonHeroInfo.ReadFrom(input, WireFormat.MakeTag(2, WireFormat.WireType.LengthDelimited));
                        break;
                    }
                    case 26: {
                        Relics.ReadFrom(input, WireFormat.MakeTag(3, WireFormat.WireType.LengthDelimited));
                        break;
                    }
                    case 34: {
                        PropId.ReadFrom(input, WireFormat.MakeTag(4, WireFormat.WireType.LengthDelimited));
                        break;
                    }
                    case 40: {
                        Diffculty = input.ReadInt32();
                        break;
                    }
                    case 48: {
                        DungeonEventId = input.ReadInt32();
                        break;
                    }
                    // Same framed read as the other nested members: push a limit of the prefixed
                    // length, parse EnemyInfo, require the limit to be reached, then pop.
                    case 58: {
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        EnemyInfo.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        if (!input.ReachedLimit)
                        {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
                        break;
                    }
                    case 66: {
                        EnemyRelics.ReadFrom(input, WireFormat.MakeTag(8, WireFormat.WireType.LengthDelimited));
                        break;
                    }
                    case 72: {
                        ChessEventId = input.ReadInt32();
                        break;
                    }
                    case 80: {
                        CampaignMapId = input.ReadInt32();
                        break;
                    }
                    case 88: {
                        BattleSignCount = input.ReadInt32();
                        break;
                    }
                    case 96: {
                        BattleScriptDungeon = input.ReadInt32();
                        break;
                    }
                    case 104: {
                        HeroAddSide = input.ReadInt32();
                        break;
                    }
                    case 112: {
                        HeroAddDescId = input.ReadInt32();
                        break;
                    }
                    case 120: {
                        HeroAddLinePos = input.ReadInt32();
                        break;
                    }
                    // ReadTag has already combined the two-byte varint tags into 128 and 136, so
                    // these cases compare the decoded values directly.
                    case 128: {
                        TimeLimit = input.ReadInt32();
                        break;
                    }
                    case 136: {
                        SpecialHeroHp = input.ReadInt32();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Text dump of all members in field order, with repeated and nested members rendered by
        /// their own ToString.
        /// </summary>
        public override string ToString()
        {
            MessageFormat output = new MessageFormat();
            output.WriteLine("{");
            output.Indent();
            output.WriteLine("Employees : " + Employees.ToString() + ",");
            output.WriteLine("DungeonHeroInfo : " + DungeonHeroInfo.ToString() + ",");
            output.WriteLine("Relics : " + Relics.ToString() + ",");
            output.WriteLine("PropId : " + PropId.ToString() + ",");
            output.WriteLine("Diffculty : " + Diffculty + ",");
            output.WriteLine("DungeonEventId : " + DungeonEventId + ",");
            output.WriteLine("EnemyInfo : " + EnemyInfo.ToString());
            output.WriteLine("EnemyRelics : " + EnemyRelics.ToString() + ",");
            output.WriteLine("ChessEventId : " + ChessEventId + ",");
            output.WriteLine("CampaignMapId : " + CampaignMapId + ",");
            output.WriteLine("BattleSignCount : " + BattleSignCount + ",");
            output.WriteLine("BattleScriptDungeon : " + BattleScriptDungeon + ",");
            output.WriteLine("HeroAddSide : " + HeroAddSide + ",");
            output.WriteLine("HeroAddDescId : " + HeroAddDescId + ",");
            output.WriteLine("HeroAddLinePos : " + HeroAddLinePos + ",");
            output.WriteLine("TimeLimit : " + TimeLimit + ",");
            output.WriteLine("SpecialHeroHp : " + SpecialHeroHp + " }");
            output.Outdent();
            return output.ToString();
        }
        public static StructMessageParser<BattleDungeonInfo> Parser = new StructMessageParser< BattleDungeonInfo>();
    }

    /// <summary>
    /// Wrapper around two nested messages at fields 1 and 2 (tags 10 and 18); when both children
    /// are empty it encodes to zero bytes.
    /// </summary>
    public struct TreasureInfo : IStructMessage<TreasureInfo>
    {
        public const int SizeOf = 208;
        public TreasurePropData PropData;
        public TreasureLineUpData LineupTreasure;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "TreasureInfo";
        }

        /// <summary>
        /// Each non-empty child adds tag + length prefix + body. Example: a 130-byte PropData costs
        /// 1 + 2 + 130 = 133, because a length of 130 needs a two-byte varint.
        /// </summary>
        public int CalculateSize()
        {
            int size_ = 0;
            if (PropData.CalculateSize() != 0)
            {
                int subSize = PropData.CalculateSize();
                size_ += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
            }
            if (LineupTreasure.CalculateSize() != 0)
            {
                int subSize = LineupTreasure.CalculateSize();
                size_ += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
            }
            return size_;
        }

        public void Clear()
        {
            PropData.Clear();
            LineupTreasure.Clear();
        }

        public void CopyFrom(ref TreasureInfo other)
        {
            PropData.CopyFrom(ref other.PropData);
            LineupTreasure.CopyFrom(ref other.LineupTreasure);
        }

        /// <summary>
        /// Each child is sized before writing so its length prefix can come first.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (PropData.CalculateSize() != 0)
            {
                output.WriteTag(10);
                int contentSize = PropData.CalculateSize();
                output.WriteLength(contentSize);
                PropData.WriteTo(output);
            }
            if (LineupTreasure.CalculateSize() != 0)
            {
                output.WriteTag(18);
                int contentSize = LineupTreasure.CalculateSize();
                output.WriteLength(contentSize);
                LineupTreasure.WriteTo(output);
            }
        }

        /// <summary>
        /// Each child is parsed inside its own PushLimit frame, and PopLimit hands control back to
        /// this loop for the outer message's next tag. If a child's tag appears twice, the existing
        /// child struct is read into again, with no Clear called here first.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 10: {
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        PropData.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        if (!input.ReachedLimit)
                        {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
                        break;
                    }
                    case 18: {
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        LineupTreasure.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        if (!input.ReachedLimit)
                        {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Text dump of both children via their own ToString.
        /// </summary>
        public override string ToString()
        {
            MessageFormat output = new MessageFormat();
            output.WriteLine("{");
            output.Indent();
            output.WriteLine("PropData : " + PropData.ToString());
            output.WriteLine("LineupTreasure : " + LineupTreasure.ToString());
            output.Outdent();
            return output.ToString();
        }
        public static StructMessageParser<TreasureInfo> Parser = new StructMessageParser< TreasureInfo>();
    }

    /// <summary>
    /// Carries one nested DBCommander at field 1, framed by tag 10 and a length prefix.
    /// </summary>
    public struct CommanderInfo : IStructMessage<CommanderInfo>
    {
        public const int SizeOf = 64;
        public DBCommander Commander;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CommanderInfo";
        }

        /// <summary>
        /// Zero when the commander encodes to nothing; otherwise 1 tag byte + length-prefix bytes +
        /// body.
        /// </summary>
        public int CalculateSize()
        {
            int size_ = 0;
            if (Commander.CalculateSize() != 0)
            {
                int subSize = Commander.CalculateSize();
                size_ += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
            }
            return size_;
        }

        public void Clear()
        {
            Commander.Clear();
        }

        public void CopyFrom(ref CommanderInfo other)
        {
            Commander.CopyFrom(ref other.Commander);
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Commander.CalculateSize() != 0)
            {
                output.WriteTag(10);
                int contentSize = Commander.CalculateSize();
                output.WriteLength(contentSize);
                Commander.WriteTo(output);
            }
        }

        /// <summary>
        /// Only tag 10 is read into Commander; every other tag is skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 10: {
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        Commander.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        if (!input.ReachedLimit)
                        {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Text dump of the single nested commander.
        /// </summary>
        public override string ToString()
        {
            MessageFormat output = new MessageFormat();
            output.WriteLine("{");
            output.Indent();
            output.WriteLine("Commander : " + Commander.ToString());
            output.Outdent();
            return output.ToString();
        }
        public static StructMessageParser<CommanderInfo> Parser = new StructMessageParser< CommanderInfo>();
    }

    /// <summary>
    /// Frame and Type are int32 scalars at fields 1 and 2; Params is a repeated 64-bit member at
    /// field 3, written and read under the length-delimited tag 26.
    /// </summary>
    public struct CSBattleJsonInput : IStructMessage<CSBattleJsonInput>
    {
        public const int SizeOf = 80;
        public int Frame;
        public int Type;
        public RepeatedLong_8 Params;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CSBattleJsonInput";
        }

        /// <summary>
        /// Example: Frame 60, Type 2 and no Params give (1 + 1) + (1 + 1) = 4 bytes.
        /// </summary>
        public int CalculateSize()
        {
            int size_ = 0;
            if (Frame != 0)
            {
                size_ += 1 + WireFormat.ComputeInt32Size(Frame);
            }
            if (Type != 0)
            {
                size_ += 1 + WireFormat.ComputeInt32Size(Type);
            }
            if (Params.GetCount() != 0)
            {
                size_ += Params.CalculateSize(WireFormat.MakeTag(3, WireFormat.WireType.LengthDelimited));
            }
            return size_;
        }

        public void Clear()
        {
            if (Frame != 0)
            {
                Frame = 0;
            }
            if (Type != 0)
            {
                Type = 0;
            }
            Params.Clear();
        }

        public void CopyFrom(ref CSBattleJsonInput other)
        {
            Frame = other.Frame;
            Type = other.Type;
            Params.CopyFrom(ref other.Params);
        }

        /// <summary>
        /// Tags 8 and 16 are fields 1 and 2 as varints; Params writes its own tag and data only
        /// when it holds elements.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Frame != 0)
            {
                output.WriteTag(8);
                output.WriteInt32(Frame);
            }
            if (Type != 0)
            {
                output.WriteTag(16);
                output.WriteInt32(Type);
            }
            if (Params.GetCount() != 0)
            {
                Params.WriteTo(output, WireFormat.MakeTag(3, WireFormat.WireType.LengthDelimited));
            }
        }

        /// <summary>
        /// Params is accepted only under tag 26; field 3 sent with any other wire type is skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {
                        Frame = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        Type = input.ReadInt32();
                        break;
                    }
                    case 26: {
                        Params.ReadFrom(input, WireFormat.MakeTag(3, WireFormat.WireType.LengthDelimited));
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Text dump of Frame, Type and the Params list.
        /// </summary>
        public override string ToString()
        {
            MessageFormat output = new MessageFormat();
            output.WriteLine("{");
            output.Indent();
            output.WriteLine("Frame : " + Frame + ",");
            output.WriteLine("Type : " + Type + ",");
            output.WriteLine("Params : " + Params.ToString() + " }");
            output.Outdent();
            return output.ToString();
        }
        public static StructMessageParser<CSBattleJsonInput> Parser = new StructMessageParser< CSBattleJsonInput>();
    }

    #endregion

}
