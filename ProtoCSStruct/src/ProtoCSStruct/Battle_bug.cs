/*
 * Defines value-type protobuf messages that carry battle summaries, per-spell and per-hero
 * statistics, role and hero details, and fight lineups, all built on the coded stream types from
 * Welritra. Each struct follows one protocol. CalculateSize counts the encoded bytes. WriteTo
 * emits the non-zero fields in field-number order. ReadFrom loops over tags, dispatching the known
 * ones and skipping the rest. Nested messages are length-delimited: the writer prefixes the body
 * with its CalculateSize result, and the reader bounds the body with PushLimit/PopLimit. Repeated
 * fields are handed to the Repeated* container types along with their tag. CalculateSize and
 * WriteTo must stay in step, because a parent writes the length prefix from CalculateSize before
 * the child writes its bytes.
 */
using Welritra;

namespace ProtoCSStruct
{
    /// <summary>
    /// Battle summary message with four varint scalars as fields 1–4, plus two nested role
    /// summaries as length-delimited fields 5 (tag 42) and 6 (tag 50).
    /// </summary>
    public struct BattleBriefStatistics : IStructMessage<BattleBriefStatistics>
    {
        /// <summary>
        /// Fixed constant returned by StructSizeof; it does not change with field values and is
        /// unrelated to the encoded length from CalculateSize.
        /// </summary>
        public const int SizeOf = 1160;
        public ulong BattleId;
        public long BattleVersion;
        public int MainlandId;
        public int Result;
        public BattleRoleBriefInfo Attacker;
        public BattleRoleBriefInfo Defender;
        public int StructSizeof()
        {
            return BattleBriefStatistics.SizeOf;
        }
        public string GetName()
        {
            return "BattleBriefStatistics";
        }
        /// <summary>
        /// Each non-zero scalar adds one tag byte plus the size of its varint. The tag fits in one
        /// byte because field numbers 1–15 give tags below 128. Example with BattleId = 300 and
        /// Result = 1 under protobuf varint encoding: (1 + 2) + (1 + 1) = 5. A message with every
        /// field zero returns 0, which lets a parent leave it out.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (BattleId != 0UL)
            {
                size += 1 + WireFormat.ComputeUInt64Size(this.BattleId);
            }
            if (BattleVersion != 0L)
            {
                size += 1 + WireFormat.ComputeInt64Size(this.BattleVersion);
            }
            if (MainlandId != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(this.MainlandId);
            }
            if (Result != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(this.Result);
            }
            // A nested message costs one tag byte, plus the varint length prefix, plus its body.
            // For example, a body of 10 bytes gives 1 + 1 + 10 = 12. CalculateSize is called once
            // for the test and again for subSize, so a nested message whose fields are all default
            // adds nothing.
            if (Attacker.CalculateSize() != 0)
            {
                int subSize = Attacker.CalculateSize();
                size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
            }
            if (Defender.CalculateSize() != 0)
            {
                int subSize = Defender.CalculateSize();
                size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
            }
            return size;
        }
        /// <summary>
        /// Scalars end at zero and the nested messages are cleared through their own Clear. The
        /// guards only skip the store when a value is already zero, so the result is the same as
        /// assigning unconditionally.
        /// </summary>
        public void Clear()
        {
            if (BattleId != 0UL)
            {
                BattleId = 0UL;
            }
            if (BattleVersion != 0L)
            {
                BattleVersion = 0L;
            }
            if (MainlandId != 0)
            {
                MainlandId = 0;
            }
            if (Result != 0)
            {
                Result = 0;
            }
            Attacker.Clear();
            Defender.Clear();
        }
        /// <summary>
        /// other is passed by ref so the large struct is not copied onto the stack. Nested messages
        /// copy through their own CopyFrom rather than by plain assignment.
        /// </summary>
        public void CopyFrom(ref BattleBriefStatistics other)
        {
            BattleId = other.BattleId;
            BattleVersion = other.BattleVersion;
            MainlandId = other.MainlandId;
            Result = other.Result;
            Attacker.CopyFrom(ref other.Attacker);
            Defender.CopyFrom(ref other.Defender);
        }
        /// <summary>
        /// Writes fields in ascending field number, omitting zero scalars and empty nested
        /// messages. It must emit exactly the bytes CalculateSize counts, because an enclosing
        /// message's length prefix comes from that count.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (BattleId != 0UL)
            {
                // Tag 8 is field 1 with wire type 0 (varint), since a tag is the field number
                // shifted left by 3, OR'd with the wire type; 16, 24 and 32 are fields 2–4 the
                // same way.
                output.WriteTag(8u);
                output.WriteUInt64(BattleId);
            }
            if (BattleVersion != 0L)
            {
                output.WriteTag(16u);
                output.WriteInt64(BattleVersion);
            }
            if (MainlandId != 0)
            {
                output.WriteTag(24u);
                output.WriteInt32(MainlandId);
            }
            if (Result != 0)
            {
                output.WriteTag(32u);
                output.WriteInt32(Result);
            }
            // Tag 42 is field 5 with wire type 2 (length-delimited). The length written must equal
            // the bytes Attacker.WriteTo produces, or a reader's limit ends in the wrong place.
            if (Attacker.CalculateSize() != 0)
            {
                output.WriteTag(42u);
                int value = Attacker.CalculateSize();
                output.WriteLength(value);
                Attacker.WriteTo(output);
            }
            if (Defender.CalculateSize() != 0)
            {
                output.WriteTag(50u);
                int value = Defender.CalculateSize();
                output.WriteLength(value);
                Defender.WriteTo(output);
            }
        }
        /// <summary>
        /// Reads until ReadTag returns 0, at the end of the input or of the current pushed limit.
        /// Fields are not cleared first, so any field absent from the input keeps its prior value,
        /// a scalar seen twice keeps the last value, and a nested message is read into whatever
        /// Attacker or Defender already holds.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u)
            {
                // Two-level dispatch by tag value. A tag not matched within its group drops
                // through to SkipLastField below.
                if (tag <= 24u)
                {
                    if (tag == 8u)
                    {
                        BattleId = input.ReadUInt64();
                        continue;
                    }
                    if (tag == 16u)
                    {
                        BattleVersion = input.ReadInt64();
                        continue;
                    }
                    if (tag == 24u)
                    {
                        MainlandId = input.ReadInt32();
                        continue;
                    }
                }
                else
                {
                    if (tag == 32u)
                    {
                        Result = input.ReadInt32();
                        continue;
                    }
                    if (tag == 42u)
                    {
                        // The nested body is bounded by its length prefix: PushLimit returns the
                        // outer limit, so Attacker.ReadFrom stops at the body's end when ReadTag
                        // yields 0 there.
                        int length = input.ReadLength();
                        int limit = input.PushLimit(length);
                        Attacker.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        // ReachedLimit is false when the nested read stopped before consuming all
                        // length bytes; that is reported as a truncated message rather than
                        // letting the outer loop resume mid-body.
                        if (!input.ReachedLimit)
                        {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        // Restores the outer limit saved by PushLimit. It must run before the next
                        // outer ReadTag, or the outer loop would still be confined to the nested
                        // body.
                        input.PopLimit(limit);
                        continue;
                    }
                    if (tag == 50u)
                    {
                        int length = input.ReadLength();
                        int limit = input.PushLimit(length);
                        Defender.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        if (!input.ReachedLimit)
                        {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(limit);
                        continue;
                    }
                }
                // Reached for unknown field numbers and for a known number arriving with a
                // different wire type, for example tag 10 for field 1. The whole field is skipped
                // so the next tag lines up.
                input.SkipLastField();
            }
        }
        /// <summary>
        /// Builds indented multi-line text. Nested messages are appended through their own
        /// ToString, so their text sits inside this one's block.
        /// </summary>
        public override string ToString()
        {
            MessageFormat messageFormat = new MessageFormat();
            messageFormat.WriteLine("{");
            messageFormat.Indent();
            messageFormat.WriteLine("BattleId : " + BattleId + ",");
            messageFormat.WriteLine("BattleVersion : " + BattleVersion + ",");
            messageFormat.WriteLine("MainlandId : " + MainlandId + ",");
            messageFormat.WriteLine("Result : " + Result + ",");
            messageFormat.WriteLine("Attacker : " + Attacker);
            messageFormat.WriteLine("Defender : " + Defender);
            messageFormat.Outdent();
            return messageFormat.ToString();
        }
        /// <summary>
        /// One shared parser instance per message type, exposed as a static field.
        /// </summary>
        public static StructMessageParser<BattleBriefStatistics> Parser = new StructMessageParser<BattleBriefStatistics>();
    }

    /// <summary>
    /// Per-spell totals: an int32 spell id and four int64 amounts, all varint scalars numbered 1–5.
    /// </summary>
    public struct SpellStatisticsOne : IStructMessage<SpellStatisticsOne>
    {
        public const int SizeOf = 40;
        public int SpellId;
        public long Damage;
        public long Shield;
        public long TotalHeal;
        public long OverflowHeal;
        public int StructSizeof()
        {
            return SpellStatisticsOne.SizeOf;
        }
        public string GetName()
        {
            return "SpellStatisticsOne";
        }
        /// <summary>
        /// Example: SpellId = 7 and Damage = 100, with the rest zero, give (1 + 1) + (1 + 1) = 4
        /// bytes. With every field zero the result is 0, which lets a parent skip the entry.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (SpellId != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(this.SpellId);
            }
            if (Damage != 0L)
            {
                size += 1 + WireFormat.ComputeInt64Size(this.Damage);
            }
            if (Shield != 0L)
            {
                size += 1 + WireFormat.ComputeInt64Size(this.Shield);
            }
            if (TotalHeal != 0L)
            {
                size += 1 + WireFormat.ComputeInt64Size(this.TotalHeal);
            }
            if (OverflowHeal != 0L)
            {
                size += 1 + WireFormat.ComputeInt64Size(this.OverflowHeal);
            }
            return size;
        }
        /// <summary>
        /// Leaves every field zero; each guard only avoids a store that would not change the value.
        /// </summary>
        public void Clear()
        {
            if (SpellId != 0)
            {
                SpellId = 0;
            }
            if (Damage != 0L)
            {
                Damage = 0L;
            }
            if (Shield != 0L)
            {
                Shield = 0L;
            }
            if (TotalHeal != 0L)
            {
                TotalHeal = 0L;
            }
            if (OverflowHeal != 0L)
            {
                OverflowHeal = 0L;
            }
        }
        /// <summary>
        /// Plain field-by-field copy; there are no nested messages here.
        /// </summary>
        public void CopyFrom(ref SpellStatisticsOne other)
        {
            SpellId = other.SpellId;
            Damage = other.Damage;
            Shield = other.Shield;
            TotalHeal = other.TotalHeal;
            OverflowHeal = other.OverflowHeal;
        }
        /// <summary>
        /// Field order and tags must match CalculateSize and ReadFrom. Tags 8–40 are fields 1–5,
        /// all varint.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (SpellId != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(SpellId);
            }
            if (Damage != 0L)
            {
                output.WriteTag(16u);
                output.WriteInt64(Damage);
            }
            if (Shield != 0L)
            {
                output.WriteTag(24u);
                output.WriteInt64(Shield);
            }
            if (TotalHeal != 0L)
            {
                output.WriteTag(32u);
                output.WriteInt64(TotalHeal);
            }
            if (OverflowHeal != 0L)
            {
                output.WriteTag(40u);
                output.WriteInt64(OverflowHeal);
            }
        }
        /// <summary>
        /// Same read loop as the other messages: last value wins, absent fields are left untouched,
        /// and unmatched tags are skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u)
            {
                // Tags 8 and 16 are checked in the first group and 24–40 in the second; a tag that
                // misses its group falls to SkipLastField.
                if (tag <= 16u)
                {
                    if (tag == 8u)
                    {
                        SpellId = input.ReadInt32();
                        continue;
                    }
                    if (tag == 16u)
                    {
                        Damage = input.ReadInt64();
                        continue;
                    }
                }
                else
                {
                    if (tag == 24u)
                    {
                        Shield = input.ReadInt64();
                        continue;
                    }
                    if (tag == 32u)
                    {
                        TotalHeal = input.ReadInt64();
                        continue;
                    }
                    if (tag == 40u)
                    {
                        OverflowHeal = input.ReadInt64();
                        continue;
                    }
                }
                input.SkipLastField();
            }
        }
        public override string ToString()
        {
            MessageFormat messageFormat = new MessageFormat();
            messageFormat.WriteLine("{");
            messageFormat.Indent();
            messageFormat.WriteLine("SpellId : " + SpellId + ",");
            messageFormat.WriteLine("Damage : " + Damage + ",");
            messageFormat.WriteLine("Shield : " + Shield + ",");
            messageFormat.WriteLine("TotalHeal : " + TotalHeal + ",");
            // The closing brace is added on the last field's line.
            messageFormat.WriteLine("OverflowHeal : " + OverflowHeal + " }");
            messageFormat.Outdent();
            return messageFormat.ToString();
        }
        public static StructMessageParser<SpellStatisticsOne> Parser = new StructMessageParser<SpellStatisticsOne>();
    }
    /// <summary>
    /// One hero's identity (four int32 varints, fields 1–4) plus a repeated list of per-spell
    /// statistics as field 5 (tag 42).
    /// </summary>
    public struct SpellStatisticsHero : IStructMessage<SpellStatisticsHero>
    {
        public const int SizeOf = 1624;
        public int ObjId;
        public int DescId;
        public int HeroType;
        public int Side;
        /// <summary>
        /// Repeated container of SpellStatisticsOne entries. Its size, write and read logic live in
        /// the container and are driven by the tag passed in.
        /// </summary>
        public RepeatedSpellStatisticsOne_40 SpellData;
        public int StructSizeof()
        {
            return SpellStatisticsHero.SizeOf;
        }
        public string GetName()
        {
            return "SpellStatisticsHero";
        }
        public int CalculateSize()
        {
            int size = 0;
            if (ObjId != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(this.ObjId);
            }
            if (DescId != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(this.DescId);
            }
            if (HeroType != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(this.HeroType);
            }
            if (Side != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(this.Side);
            }
            // The container's CalculateSize receives the tag, so the tag and any length bytes are
            // counted there rather than added here. An empty list contributes nothing.
            if (SpellData.GetCount() != 0)
            {
                size += SpellData.CalculateSize(42u);
            }
            return size;
        }
        /// <summary>
        /// SpellData is cleared through the container; the scalar guards only skip redundant
        /// stores.
        /// </summary>
        public void Clear()
        {
            if (ObjId != 0)
            {
                ObjId = 0;
            }
            if (DescId != 0)
            {
                DescId = 0;
            }
            if (HeroType != 0)
            {
                HeroType = 0;
            }
            if (Side != 0)
            {
                Side = 0;
            }
            SpellData.Clear();
        }
        public void CopyFrom(ref SpellStatisticsHero other)
        {
            ObjId = other.ObjId;
            DescId = other.DescId;
            HeroType = other.HeroType;
            Side = other.Side;
            // The container copies itself from other's container, so the entries are copied
            // through the container's own logic.
            SpellData.CopyFrom(ref other.SpellData);
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (ObjId != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(ObjId);
            }
            if (DescId != 0)
            {
                output.WriteTag(16u);
                output.WriteInt32(DescId);
            }
            if (HeroType != 0)
            {
                output.WriteTag(24u);
                output.WriteInt32(HeroType);
            }
            if (Side != 0)
            {
                output.WriteTag(32u);
                output.WriteInt32(Side);
            }
            if (SpellData.GetCount() != 0)
            {
                // The tag passed here must be the same 42 used in CalculateSize and ReadFrom, or
                // the reader will skip the data as unknown.
                SpellData.WriteTo(output, 42u);
            }
        }
        /// <summary>
        /// Scalars follow the usual last-value-wins rule; tag 42 goes to the container.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u)
            {
                if (tag <= 16u)
                {
                    if (tag == 8u)
                    {
                        ObjId = input.ReadInt32();
                        continue;
                    }
                    if (tag == 16u)
                    {
                        DescId = input.ReadInt32();
                        continue;
                    }
                }
                else
                {
                    if (tag == 24u)
                    {
                        HeroType = input.ReadInt32();
                        continue;
                    }
                    if (tag == 32u)
                    {
                        Side = input.ReadInt32();
                        continue;
                    }
                    if (tag == 42u)
                    {
                        // Every occurrence of tag 42 is handed to the container along with the
                        // tag, so the container alone decides how each encoded entry is stored.
                        SpellData.ReadFrom(input, 42u);
                        continue;
                    }
                }
                input.SkipLastField();
            }
        }
        public override string ToString()
        {
            MessageFormat messageFormat = new MessageFormat();
            messageFormat.WriteLine("{");
            messageFormat.Indent();
            messageFormat.WriteLine("ObjId : " + ObjId + ",");
            messageFormat.WriteLine("DescId : " + DescId + ",");
            messageFormat.WriteLine("HeroType : " + HeroType + ",");
            messageFormat.WriteLine("Side : " + Side + ",");
            messageFormat.WriteLine("SpellData : " + SpellData + " }");
            messageFormat.Outdent();
            return messageFormat.ToString();
        }
        public static StructMessageParser<SpellStatisticsHero> Parser = new StructMessageParser<SpellStatisticsHero>();
    }
    /// <summary>
    /// Wraps one repeated field of hero statistics as field 1 (tag 10, length-delimited).
    /// </summary>
    public struct SpellStatistics : IStructMessage<SpellStatistics>
    {
        public const int SizeOf = 32488;
        public RepeatedSpellStatisticsHero_20 HeroList;
        public int StructSizeof()
        {
            return SpellStatistics.SizeOf;
        }
        public string GetName()
        {
            return "SpellStatistics";
        }
        /// <summary>
        /// Zero when HeroList is empty; otherwise the container computes the whole field, tag bytes
        /// included.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (HeroList.GetCount() != 0)
            {
                size += HeroList.CalculateSize(10u);
            }
            return size;
        }
        public void Clear()
        {
            HeroList.Clear();
        }
        public void CopyFrom(ref SpellStatistics other)
        {
            HeroList.CopyFrom(ref other.HeroList);
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (HeroList.GetCount() != 0)
            {
                HeroList.WriteTo(output, 10u);
            }
        }
        /// <summary>
        /// Only tag 10 is recognised; every other tag is skipped, so fields added by a newer writer
        /// are ignored instead of failing.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u)
            {
                if (tag != 10u)
                {
                    input.SkipLastField();
                }
                else
                {
                    HeroList.ReadFrom(input, 10u);
                }
            }
        }
        public override string ToString()
        {
            MessageFormat messageFormat = new MessageFormat();
            messageFormat.WriteLine("{");
            messageFormat.Indent();
            messageFormat.WriteLine("HeroList : " + HeroList + " }");
            messageFormat.Outdent();
            return messageFormat.ToString();
        }
        public static StructMessageParser<SpellStatistics> Parser = new StructMessageParser<SpellStatistics>();
    }
    /// <summary>
    /// Role details: a nested role base message as field 1 (tag 10), a uint32 server id as field 2
    /// and an int32 icon frame id as field 3.
    /// </summary>
    public struct BattleRoleInfo : IStructMessage<BattleRoleInfo>
    {
        public const int SizeOf = 288;
        public DBRoleBase RoleBase;
        public uint GameServerId;
        public int IconFrameId;
        public int StructSizeof()
        {
            return BattleRoleInfo.SizeOf;
        }
        public string GetName()
        {
            return "BattleRoleInfo";
        }
        public int CalculateSize()
        {
            int size = 0;
            // RoleBase is written only when its encoded size is non-zero. Its size is counted as
            // tag + length prefix + body, matching the length WriteTo emits.
            if (RoleBase.CalculateSize() != 0)
            {
                int subSize = RoleBase.CalculateSize();
                size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
            }
            if (GameServerId != 0u)
            {
                size += 1 + WireFormat.ComputeUInt32Size(this.GameServerId);
            }
            if (IconFrameId != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(this.IconFrameId);
            }
            return size;
        }
        /// <summary>
        /// RoleBase is cleared through its own Clear, and the scalars are zeroed.
        /// </summary>
        public void Clear()
        {
            RoleBase.Clear();
            if (GameServerId != 0u)
            {
                GameServerId = 0u;
            }
            if (IconFrameId != 0)
            {
                IconFrameId = 0;
            }
        }
        /// <summary>
        /// RoleBase copies through its own CopyFrom; the scalars are assigned directly.
        /// </summary>
        public void CopyFrom(ref BattleRoleInfo other)
        {
            RoleBase.CopyFrom(ref other.RoleBase);
            GameServerId = other.GameServerId;
            IconFrameId = other.IconFrameId;
        }
        /// <summary>
        /// RoleBase goes first as field 1, then the two varints. The length prefix is recomputed
        /// from CalculateSize so it matches RoleBase.WriteTo.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (RoleBase.CalculateSize() != 0)
            {
                output.WriteTag(10u);
                int value = RoleBase.CalculateSize();
                output.WriteLength(value);
                RoleBase.WriteTo(output);
            }
            if (GameServerId != 0u)
            {
                output.WriteTag(16u);
                output.WriteUInt32(GameServerId);
            }
            if (IconFrameId != 0)
            {
                output.WriteTag(24u);
                output.WriteInt32(IconFrameId);
            }
        }
        /// <summary>
        /// Tag 10 opens a limited region for RoleBase. Tags 16 and 24 are scalars, and anything
        /// else is skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u)
            {
                // This branch needs no continue because the other tags sit in the else.
                if (tag == 10u)
                {
                    int length = input.ReadLength();
                    int limit = input.PushLimit(length);
                    RoleBase.ReadFrom(input);
                    input.CheckReadEndOfStreamTag();
                    // Fails with TruncatedMessage when RoleBase's read ends before the
                    // length-prefixed body is used up.
                    if (!input.ReachedLimit)
                    {
                        throw InvalidProtocolBufferException.TruncatedMessage();
                    }
                    // Restores the enclosing limit so the next tag is read from this message
                    // again.
                    input.PopLimit(limit);
                }
                else
                {
                    if (tag == 16u)
                    {
                        GameServerId = input.ReadUInt32();
                        continue;
                    }
                    if (tag == 24u)
                    {
                        IconFrameId = input.ReadInt32();
                        continue;
                    }
                    input.SkipLastField();
                }
            }
        }
        public override string ToString()
        {
            MessageFormat messageFormat = new MessageFormat();
            messageFormat.WriteLine("{");
            messageFormat.Indent();
            messageFormat.WriteLine("RoleBase : " + RoleBase);
            messageFormat.WriteLine("GameServerId : " + GameServerId + ",");
            messageFormat.WriteLine("IconFrameId : " + IconFrameId + " }");
            messageFormat.Outdent();
            return messageFormat.ToString();
        }
        public static StructMessageParser<BattleRoleInfo> Parser = new StructMessageParser<BattleRoleInfo>();
    }
    /// <summary>
    /// Hero setup message. Field numbers used are 1 (nested Dbhero, tag 10), 2 (repeated Equipment,
    /// tag 18), 3, 5, 6 and 8 (varints) and 9 (nested Artifact, tag 74). Fields 4 and 7 are not
    /// read here, so their tags go to SkipLastField.
    /// </summary>
    public struct HeroInfo : IStructMessage<HeroInfo>
    {
        public const int SizeOf = 736;
        public DBHero Dbhero;
        /// <summary>
        /// Repeated container of equipment entries. It is encoded under tag 18 and computes its own
        /// size and bytes.
        /// </summary>
        public RepeatedDBEquipment_6 Equipment;
        public int LineupPos;
        public int PosX;
        public int PosZ;
        public long Param;
        public BattleArtifact Artifact;
        public int StructSizeof()
        {
            return HeroInfo.SizeOf;
        }
        public string GetName()
        {
            return "HeroInfo";
        }
        /// <summary>
        /// Example: LineupPos = 2 and PosX = 150, with the rest empty, give (1 + 1) + (1 + 2) = 5
        /// bytes under protobuf varint encoding. Nested messages and the repeated field add nothing
        /// while empty.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            // Dbhero's size is taken twice, once for the test and once for subSize; each nested
            // message costs 1 + length prefix + body.
            if (Dbhero.CalculateSize() != 0)
            {
                int subSize = Dbhero.CalculateSize();
                size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
            }
            if (Equipment.GetCount() != 0)
            {
                size += Equipment.CalculateSize(18u);
            }
            if (LineupPos != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(this.LineupPos);
            }
            if (PosX != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(this.PosX);
            }
            if (PosZ != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(this.PosZ);
            }
            if (Param != 0L)
            {
                size += 1 + WireFormat.ComputeInt64Size(this.Param);
            }
            if (Artifact.CalculateSize() != 0)
            {
                int subSize = Artifact.CalculateSize();
                size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
            }
            return size;
        }
        /// <summary>
        /// Nested and repeated members are cleared through their own Clear. The four scalars are
        /// zeroed only when non-zero, which has the same effect as zeroing them outright.
        /// </summary>
        public void Clear()
        {
            Dbhero.Clear();
            Equipment.Clear();
            if (LineupPos != 0)
            {
                LineupPos = 0;
            }
            if (PosX != 0)
            {
                PosX = 0;
            }
            if (PosZ != 0)
            {
                PosZ = 0;
            }
            if (Param != 0L)
            {
                Param = 0L;
            }
            Artifact.Clear();
        }
        /// <summary>
        /// Dbhero, Equipment and Artifact copy through their own CopyFrom; the scalars are
        /// assigned.
        /// </summary>
        public void CopyFrom(ref HeroInfo other)
        {
            Dbhero.CopyFrom(ref other.Dbhero);
            Equipment.CopyFrom(ref other.Equipment);
            LineupPos = other.LineupPos;
            PosX = other.PosX;
            PosZ = other.PosZ;
            Param = other.Param;
            Artifact.CopyFrom(ref other.Artifact);
        }
        /// <summary>
        /// Fields go out in ascending number (1, 2, 3, 5, 6, 8, 9), and each must appear here
        /// exactly when CalculateSize counted it.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Dbhero.CalculateSize() != 0)
            {
                output.WriteTag(10u);
                int value = Dbhero.CalculateSize();
                output.WriteLength(value);
                Dbhero.WriteTo(output);
            }
            if (Equipment.GetCount() != 0)
            {
                Equipment.WriteTo(output, 18u);
            }
            if (LineupPos != 0)
            {
                output.WriteTag(24u);
                output.WriteInt32(LineupPos);
            }
            if (PosX != 0)
            {
                // Tag 40 is field 5 as a varint; 48 is field 6 and 64 is field 8, both varints.
                output.WriteTag(40u);
                output.WriteInt32(PosX);
            }
            if (PosZ != 0)
            {
                output.WriteTag(48u);
                output.WriteInt32(PosZ);
            }
            if (Param != 0L)
            {
                output.WriteTag(64u);
                output.WriteInt64(Param);
            }
            if (Artifact.CalculateSize() != 0)
            {
                // Tag 74 is field 9 with wire type 2. The length prefix must match the bytes
                // Artifact.WriteTo produces.
                output.WriteTag(74u);
                int value = Artifact.CalculateSize();
                output.WriteLength(value);
                Artifact.WriteTo(output);
            }
        }
        /// <summary>
        /// Nested Dbhero and Artifact are read inside pushed limits. Equipment goes to its
        /// container with tag 18, and scalars overwrite whatever is present.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u)
            {
                // Tags 10, 18 and 24 are checked in the first group and 40–74 in the second; a
                // miss in either group ends at SkipLastField.
                if (tag <= 24u)
                {
                    if (tag == 10u)
                    {
                        int length = input.ReadLength();
                        int limit = input.PushLimit(length);
                        Dbhero.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        // Fails with TruncatedMessage unless Dbhero's read consumed exactly the
                        // announced length.
                        if (!input.ReachedLimit)
                        {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(limit);
                        continue;
                    }
                    if (tag == 18u)
                    {
                        Equipment.ReadFrom(input, 18u);
                        continue;
                    }
                    if (tag == 24u)
                    {
                        LineupPos = input.ReadInt32();
                        continue;
                    }
                }
                else
                {
                    if (tag == 40u)
                    {
                        PosX = input.ReadInt32();
                        continue;
                    }
                    if (tag == 48u)
                    {
                        PosZ = input.ReadInt32();
                        continue;
                    }
                    if (tag == 64u)
                    {
                        Param = input.ReadInt64();
                        continue;
                    }
                    if (tag == 74u)
                    {
                        int length = input.ReadLength();
                        int limit = input.PushLimit(length);
                        Artifact.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        if (!input.ReachedLimit)
                        {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        // Restores the limit saved before Artifact's body so the loop resumes in
                        // this message.
                        input.PopLimit(limit);
                        continue;
                    }
                }
                input.SkipLastField();
            }
        }
        public override string ToString()
        {
            MessageFormat messageFormat = new MessageFormat();
            messageFormat.WriteLine("{");
            messageFormat.Indent();
            messageFormat.WriteLine("Dbhero : " + Dbhero);
            messageFormat.WriteLine("Equipment : " + Equipment + ",");
            messageFormat.WriteLine("LineupPos : " + LineupPos + ",");
            messageFormat.WriteLine("PosX : " + PosX + ",");
            messageFormat.WriteLine("PosZ : " + PosZ + ",");
            messageFormat.WriteLine("Param : " + Param + ",");
            messageFormat.WriteLine("Artifact : " + Artifact);
            messageFormat.Outdent();
            return messageFormat.ToString();
        }
        public static StructMessageParser<HeroInfo> Parser = new StructMessageParser<HeroInfo>();
    }
    /// <summary>
    /// Compact hero descriptor made of five int32 varints as fields 1–5 (tags 8, 16, 24, 32, 40).
    /// </summary>
    public struct FightHeroInfo : IStructMessage<FightHeroInfo>
    {
        public const int SizeOf = 24;
        public int DescId;
        public int Level;
        public int Star;
        public int BlessLevel;
        public int RaceIconLevel;
        public int StructSizeof()
        {
            return FightHeroInfo.SizeOf;
        }
        public string GetName()
        {
            return "FightHeroInfo";
        }
        /// <summary>
        /// Example: DescId = 1001, Level = 60 and Star = 5 give (1 + 2) + (1 + 1) + (1 + 1) = 7
        /// bytes; zero fields are omitted.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (DescId != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(this.DescId);
            }
            if (Level != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(this.Level);
            }
            if (Star != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(this.Star);
            }
            if (BlessLevel != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(this.BlessLevel);
            }
            if (RaceIconLevel != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(this.RaceIconLevel);
            }
            return size;
        }
        public void Clear()
        {
            if (DescId != 0)
            {
                DescId = 0;
            }
            if (Level != 0)
            {
                Level = 0;
            }
            if (Star != 0)
            {
                Star = 0;
            }
            if (BlessLevel != 0)
            {
                BlessLevel = 0;
            }
            if (RaceIconLevel != 0)
            {
                RaceIconLevel = 0;
            }
        }
        public void CopyFrom(ref FightHeroInfo other)
        {
            DescId = other.DescId;
            Level = other.Level;
            Star = other.Star;
            BlessLevel = other.BlessLevel;
            RaceIconLevel = other.RaceIconLevel;
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (DescId != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(DescId);
            }
            if (Level != 0)
            {
                output.WriteTag(16u);
                output.WriteInt32(Level);
            }
            if (Star != 0)
            {
                output.WriteTag(24u);
                output.WriteInt32(Star);
            }
            if (BlessLevel != 0)
            {
                output.WriteTag(32u);
                output.WriteInt32(BlessLevel);
            }
            if (RaceIconLevel != 0)
            {
                output.WriteTag(40u);
                output.WriteInt32(RaceIconLevel);
            }
        }
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u)
            {
                if (tag <= 16u)
                {
                    if (tag == 8u)
                    {
                        DescId = input.ReadInt32();
                        continue;
                    }
                    if (tag == 16u)
                    {
                        Level = input.ReadInt32();
                        continue;
                    }
                }
                else
                {
                    if (tag == 24u)
                    {
                        Star = input.ReadInt32();
                        continue;
                    }
                    if (tag == 32u)
                    {
                        BlessLevel = input.ReadInt32();
                        continue;
                    }
                    if (tag == 40u)
                    {
                        RaceIconLevel = input.ReadInt32();
                        continue;
                    }
                }
                input.SkipLastField();
            }
        }
        public override string ToString()
        {
            MessageFormat messageFormat = new MessageFormat();
            messageFormat.WriteLine("{");
            messageFormat.Indent();
            messageFormat.WriteLine("DescId : " + DescId + ",");
            messageFormat.WriteLine("Level : " + Level + ",");
            messageFormat.WriteLine("Star : " + Star + ",");
            messageFormat.WriteLine("BlessLevel : " + BlessLevel + ",");
            messageFormat.WriteLine("RaceIconLevel : " + RaceIconLevel + " }");
            messageFormat.Outdent();
            return messageFormat.ToString();
        }
        public static StructMessageParser<FightHeroInfo> Parser = new StructMessageParser<FightHeroInfo>();
    }
    /// <summary>
    /// Commander descriptor with two int32 varints: DescId as field 1 (tag 8) and Level as field 2
    /// (tag 16).
    /// </summary>
    public struct FightCommander : IStructMessage<FightCommander>
    {
        public const int SizeOf = 8;
        public int DescId;
        public int Level;
        public int StructSizeof()
        {
            return FightCommander.SizeOf;
        }
        public string GetName()
        {
            return "FightCommander";
        }
        /// <summary>
        /// The result is 0 when both fields are zero, in which case FightLineup leaves the
        /// commander out entirely.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (DescId != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(this.DescId);
            }
            if (Level != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(this.Level);
            }
            return size;
        }
        public void Clear()
        {
            if (DescId != 0)
            {
                DescId = 0;
            }
            if (Level != 0)
            {
                Level = 0;
            }
        }
        public void CopyFrom(ref FightCommander other)
        {
            DescId = other.DescId;
            Level = other.Level;
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (DescId != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(DescId);
            }
            if (Level != 0)
            {
                output.WriteTag(16u);
                output.WriteInt32(Level);
            }
        }
        /// <summary>
        /// Same dispatch written as nested if/else. Tag 8 sets DescId, tag 16 sets Level, and
        /// anything else is skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u)
            {
                if (tag != 8u)
                {
                    if (tag != 16u)
                    {
                        input.SkipLastField();
                    }
                    else
                    {
                        Level = input.ReadInt32();
                    }
                }
                else
                {
                    DescId = input.ReadInt32();
                }
            }
        }
        public override string ToString()
        {
            MessageFormat messageFormat = new MessageFormat();
            messageFormat.WriteLine("{");
            messageFormat.Indent();
            messageFormat.WriteLine("DescId : " + DescId + ",");
            messageFormat.WriteLine("Level : " + Level + " }");
            messageFormat.Outdent();
            return messageFormat.ToString();
        }
        public static StructMessageParser<FightCommander> Parser = new StructMessageParser<FightCommander>();
    }
    /// <summary>
    /// Lineup made of a nested commander as field 1 (tag 10) and a repeated hero list as field 2
    /// (tag 18).
    /// </summary>
    public struct FightLineup : IStructMessage<FightLineup>
    {
        public const int SizeOf = 160;
        public FightCommander Commander;
        public RepeatedFightHeroInfo_6 HeroList;
        public int StructSizeof()
        {
            return FightLineup.SizeOf;
        }
        public string GetName()
        {
            return "FightLineup";
        }
        public int CalculateSize()
        {
            int size = 0;
            // A commander with both fields zero has size 0 and is not written. On read, Commander
            // then keeps whatever value it had before.
            if (Commander.CalculateSize() != 0)
            {
                int subSize = Commander.CalculateSize();
                size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
            }
            if (HeroList.GetCount() != 0)
            {
                size += HeroList.CalculateSize(18u);
            }
            return size;
        }
        public void Clear()
        {
            Commander.Clear();
            HeroList.Clear();
        }
        public void CopyFrom(ref FightLineup other)
        {
            Commander.CopyFrom(ref other.Commander);
            HeroList.CopyFrom(ref other.HeroList);
        }
        /// <summary>
        /// The commander is written as tag + length + body, then the hero list is written by its
        /// container under tag 18.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Commander.CalculateSize() != 0)
            {
                output.WriteTag(10u);
                int value = Commander.CalculateSize();
                output.WriteLength(value);
                Commander.WriteTo(output);
            }
            if (HeroList.GetCount() != 0)
            {
                HeroList.WriteTo(output, 18u);
            }
        }
        /// <summary>
        /// Tag 10 reads Commander within a limit of its announced length, tag 18 goes to the hero
        /// list container, and other tags are skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u)
            {
                if (tag == 10u)
                {
                    int length = input.ReadLength();
                    int limit = input.PushLimit(length);
                    Commander.ReadFrom(input);
                    input.CheckReadEndOfStreamTag();
                    // Fails with TruncatedMessage unless the commander's read ended exactly at its
                    // limit.
                    if (!input.ReachedLimit)
                    {
                        throw InvalidProtocolBufferException.TruncatedMessage();
                    }
                    // Restores the outer limit so the loop can read the lineup's remaining tags.
                    input.PopLimit(limit);
                }
                else if (tag == 18u)
                {
                    HeroList.ReadFrom(input, 18u);
                }
                else
                {
                    input.SkipLastField();
                }
            }
        }
        public override string ToString()
        {
            MessageFormat messageFormat = new MessageFormat();
            messageFormat.WriteLine("{");
            messageFormat.Indent();
            messageFormat.WriteLine("Commander : " + Commander);
            messageFormat.WriteLine("HeroList : " + HeroList + " }");
            messageFormat.Outdent();
            return messageFormat.ToString();
        }
        public static StructMessageParser<FightLineup> Parser = new StructMessageParser<FightLineup>();
    }
    /// <summary>
    /// One side of a battle, holding a single repeated list of HeroInfo entries as field 1 (tag
    /// 10).
    /// </summary>
    public struct BattleSideInfo : IStructMessage<BattleSideInfo>
    {
        public const int SizeOf = 5896;
        public RepeatedHeroInfo_8 List;
        public int StructSizeof()
        {
            return BattleSideInfo.SizeOf;
        }
        public string GetName()
        {
            return "BattleSideInfo";
        }
        /// <summary>
        /// Zero for an empty list. Otherwise the container sizes the whole field, including the tag
        /// and length bytes of each entry.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (List.GetCount() != 0)
            {
                size += List.CalculateSize(10u);
            }
            return size;
        }
        public void Clear()
        {
            List.Clear();
        }
        public void CopyFrom(ref BattleSideInfo other)
        {
            List.CopyFrom(ref other.List);
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (List.GetCount() != 0)
            {
                List.WriteTo(output, 10u);
            }
        }
        /// <summary>
        /// Tag 10 is handed to the list container and every other tag is skipped, so unknown fields
        /// do not stop the read.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u)
            {
                if (tag != 10u)
                {
                    input.SkipLastField();
                }
                else
                {
                    List.ReadFrom(input, 10u);
                }
            }
        }
        public override string ToString()
        {
            MessageFormat messageFormat = new MessageFormat();
            messageFormat.WriteLine("{");
            messageFormat.Indent();
            messageFormat.WriteLine("List : " + List + " }");
            messageFormat.Outdent();
            return messageFormat.ToString();
        }
        public static StructMessageParser<BattleSideInfo> Parser = new StructMessageParser<BattleSideInfo>();
    }
}
