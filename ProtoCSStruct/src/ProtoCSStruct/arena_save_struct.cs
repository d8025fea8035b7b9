/*
 * Defines value-type arena save records that encode to and decode from the protocol buffer wire
 * format, with fixed-layout structs instead of heap message objects. DBArenaData is the root: it
 * holds ArenaBaseList, embeds DBStarArena, DBPeakArena and DBArenaRecordData by value, and adds a
 * few scalar fields. Every struct follows one contract: CalculateSize predicts the encoded byte
 * count, WriteTo emits only non-zero fields in ascending tag order, and ReadFrom loops over tags
 * until ReadTag returns 0, skipping tags it has no case for. Nested structs are framed by a length
 * prefix taken from CalculateSize, so each struct's CalculateSize and WriteTo must agree field for
 * field. Clear resets, CopyFrom overwrites from another instance passed by ref, and ToString
 * builds an indented text dump.
 */
using System;

namespace ProtoCSStruct
{
    /// <summary>
    /// Save state for one arena. Every scalar defaults to zero, and a zero value is never written,
    /// so an instance with all scalars zero and no lineups encodes to zero bytes.
    /// </summary>
    public struct DBArenaBaseData : IStructMessage<DBArenaBaseData>
    {
        /// <summary>
        /// Returned by StructSizeof. It is a declared constant, not computed from the fields, so it
        /// does not change by itself when fields are added or retyped.
        /// </summary>
        public const int SizeOf = 624;

        /// <summary>
        /// 竞技场类型
        /// </summary>
        public ArenaType Type;
        /// <summary>
        /// Field 2, tag 16, varint. A tag is field number times 8 plus wire type, so 2 * 8 + 0 =
        /// 16.
        /// </summary>
        public long CurrRank;
        public long LastChallengeTime;
        public int TodayChallengeCount;
        public int TodayBuyCount;
        
        /// <summary>
        /// 胜利次数
        /// </summary>
        public int WinCount;
        /// <summary>
        /// 上一次拉取对手的时间
        /// </summary>
        public long LastGetRivalListTime;
        /// <summary>
        /// 今日拉取次数
        /// </summary>
        public int TodayGetRivalListCount;
        /// <summary>
        /// 普通竞技场积分
        /// </summary>
        public int Integral;
        /// <summary>
        /// Field 15, tag 120: the last field here whose tag still fits in a single varint byte.
        /// </summary>
        public long LastRewardTicketTime;
        /// <summary>
        /// Field 17, tag 136. From here on every tag is 128 or more and takes two varint bytes (136
        /// encodes as 0x88 0x01), which is why CalculateSize adds 2 rather than 1 for these fields.
        /// </summary>
        public long LastAdjustDefenceTime;
        public long LastEnterTime;
        public long DefenceFightPower;

        /// <summary>
        /// 挑战次数
        /// </summary>
        public int ChallengeCount;
        /// <summary>
        /// 这一期开始时间
        /// </summary>
        public long CurBeginTime;

        /// <summary>
        /// 实体ID
        /// </summary>
        public int GroupId;
        /// <summary>
        /// Lineups are stored inline in the struct. They use tag 194, which is field 24 with wire
        /// type 2 (length-delimited). The container receives that tag in CalculateSize, WriteTo and
        /// ReadFrom, so this struct writes no tag for it.
        /// </summary>
        public RepeatedDBArenaLineupInfo_4 DefenceLineups;
        /// <summary>
        /// 连胜次数
        /// </summary>
        public int WinningStreak;

        /// <summary>
        /// Field 26, tag 208, varint, two tag bytes.
        /// </summary>
        public int CurSeasonNum;
        /// <summary>
        /// 这一期结束时间
        /// </summary>
        public long CurEndTime;
        /// <summary>
        /// 阵容为脏需要开放给玩家看具体原因 0正常  1防守阵容脏(每日刷新)
        /// </summary>
        public int IsPowerDirty;

        /// <summary>
        /// Returns the fixed SizeOf constant, not a measured size. The encoded byte count comes
        /// from CalculateSize.
        /// </summary>
        public int StructSizeof()
        {
            return SizeOf;
        }

        /// <summary>
        /// Returns a literal string, so renaming the struct does not change what this returns.
        /// </summary>
        public string GetName()
        {
            return "DBArenaBaseData";
        }

        /// <summary>
        /// For each non-zero field, adds the tag bytes plus the varint size of the value, in the
        /// same order and under the same conditions as WriteTo. Example: CurrRank = 300 adds 1 + 2
        /// = 3, since 300 encodes as 0xAC 0x02. LastEnterTime = 5 also adds 3, because its tag
        /// takes two bytes. A default instance returns 0.
        /// </summary>
        public int CalculateSize()
        {
            int totalSize = 0;
            // The enum is compared by its integer value, so an enum value of 0 counts as absent,
            // like a zero scalar. Example: Type with integer value 2 adds 1 tag byte + 1 value
            // byte = 2.
            if ((int)Type != 0)
            {
                totalSize += 1 + WireFormat.ComputeEnumSize((int)Type);
            }
            if (CurrRank != 0L)
            {
                totalSize += 1 + WireFormat.ComputeInt64Size(CurrRank);
            }
            if (LastChallengeTime != 0L)
            {
                totalSize += 1 + WireFormat.ComputeInt64Size(LastChallengeTime);
            }
            if (TodayChallengeCount != 0)
            {
                totalSize += 1 + WireFormat.ComputeInt32Size(TodayChallengeCount);
            }
            if (TodayBuyCount != 0)
            {
                totalSize += 1 + WireFormat.ComputeInt32Size(TodayBuyCount);
            }
            if (WinCount != 0)
            {
                totalSize += 1 + WireFormat.ComputeInt32Size(WinCount);
            }
            if (LastGetRivalListTime != 0L)
            {
                totalSize += 1 + WireFormat.ComputeInt64Size(LastGetRivalListTime);
            }
            if (TodayGetRivalListCount != 0)
            {
                totalSize += 1 + WireFormat.ComputeInt32Size(TodayGetRivalListCount);
            }
            if (Integral != 0)
            {
                totalSize += 1 + WireFormat.ComputeInt32Size(Integral);
            }
            if (LastRewardTicketTime != 0L)
            {
                totalSize += 1 + WireFormat.ComputeInt64Size(LastRewardTicketTime);
            }
            if (LastAdjustDefenceTime != 0L)
            {
                // Two tag bytes from here on, matching the two-byte tags written by WriteTo.
                totalSize += 2 + WireFormat.ComputeInt64Size(LastAdjustDefenceTime);
            }
            if (LastEnterTime != 0L)
            {
                totalSize += 2 + WireFormat.ComputeInt64Size(LastEnterTime);
            }
            if (DefenceFightPower != 0L)
            {
                totalSize += 2 + WireFormat.ComputeInt64Size(DefenceFightPower);
            }
            if (ChallengeCount != 0)
            {
                totalSize += 2 + WireFormat.ComputeInt32Size(ChallengeCount);
            }
            if (CurBeginTime != 0L)
            {
                totalSize += 2 + WireFormat.ComputeInt64Size(CurBeginTime);
            }
            if (GroupId != 0)
            {
                totalSize += 2 + WireFormat.ComputeInt32Size(GroupId);
            }
            // An empty container contributes nothing. Otherwise the container is given tag 194 and
            // returns its whole contribution, so no tag byte is added here.
            if (DefenceLineups.GetCount() != 0)
            {
                totalSize += this.DefenceLineups.CalculateSize(194u);
            }
            if (WinningStreak != 0)
            {
                totalSize += 2 + WireFormat.ComputeInt32Size(WinningStreak);
            }
            if (CurSeasonNum != 0)
            {
                totalSize += 2 + WireFormat.ComputeInt32Size(CurSeasonNum);
            }
            if (CurEndTime != 0L)
            {
                totalSize += 2 + WireFormat.ComputeInt64Size(CurEndTime);
            }
            if (IsPowerDirty != 0)
            {
                totalSize += 2 + WireFormat.ComputeInt32Size(IsPowerDirty);
            }
            return totalSize;
        }

        /// <summary>
        /// Resets every scalar to its zero value. The guards only skip writing a field that is
        /// already zero, so the end state is the same as assigning each field unconditionally.
        /// </summary>
        public void Clear()
        {
            if ((int)Type != 0)
            {
                Type = ArenaType.None;
            }
            if (CurrRank != 0L)
            {
                CurrRank = 0;
            }
            if (LastChallengeTime != 0L)
            {
                LastChallengeTime = 0;
            }
            if (TodayChallengeCount != 0)
            {
                TodayChallengeCount = 0;
            }
            if (TodayBuyCount != 0)
            {
                TodayBuyCount = 0;
            }
            if (WinCount != 0)
            {
                WinCount = 0;
            }
            if (LastGetRivalListTime != 0L)
            {
                LastGetRivalListTime = 0;
            }
            if (TodayGetRivalListCount != 0)
            {
                TodayGetRivalListCount = 0;
            }
            if (Integral != 0)
            {
                Integral = 0;
            }
            if (LastRewardTicketTime != 0L)
            {
                LastRewardTicketTime = 0;
            }
            if (LastAdjustDefenceTime != 0L)
            {
                LastAdjustDefenceTime = 0;
            }
            if (LastEnterTime != 0L)
            {
                LastEnterTime = 0;
            }
            if (DefenceFightPower != 0L)
            {
                DefenceFightPower = 0;
            }
            if (ChallengeCount != 0)
            {
                ChallengeCount = 0;
            }
            if (CurBeginTime != 0L)
            {
                CurBeginTime = 0;
            }
            if (GroupId != 0)
            {
                GroupId = 0;
            }
            // The lineup container is cleared on every call, whatever it holds, through its own
            // Clear.
            this.DefenceLineups.Clear();
            if (WinningStreak != 0)
            {
                WinningStreak = 0;
            }
            if (CurSeasonNum != 0)
            {
                CurSeasonNum = 0;
            }
            if (CurEndTime != 0L)
            {
                CurEndTime = 0;
            }
            if (IsPowerDirty != 0)
            {
                IsPowerDirty = 0;
            }
        }

        /// <summary>
        /// Overwrites every field from other. Because other is passed by ref, the struct is not
        /// copied as an argument. Scalars are assigned directly, and the lineup container copies
        /// through its own CopyFrom.
        /// </summary>
        public void CopyFrom(ref DBArenaBaseData other)
        {
            this.Type = other.Type;
            this.CurrRank = other.CurrRank;
            this.LastChallengeTime = other.LastChallengeTime;
            this.TodayChallengeCount = other.TodayChallengeCount;
            this.TodayBuyCount = other.TodayBuyCount;
            this.WinCount = other.WinCount;
            this.LastGetRivalListTime = other.LastGetRivalListTime;
            this.TodayGetRivalListCount = other.TodayGetRivalListCount;
            this.Integral = other.Integral;
            this.LastRewardTicketTime = other.LastRewardTicketTime;
            this.LastAdjustDefenceTime = other.LastAdjustDefenceTime;
            this.LastEnterTime = other.LastEnterTime;
            this.DefenceFightPower = other.DefenceFightPower;
            this.ChallengeCount = other.ChallengeCount;
            this.CurBeginTime = other.CurBeginTime;
            this.GroupId = other.GroupId;
            this.DefenceLineups.CopyFrom(ref other.DefenceLineups);
            this.WinningStreak = other.WinningStreak;
            this.CurSeasonNum = other.CurSeasonNum;
            this.CurEndTime = other.CurEndTime;
            this.IsPowerDirty = other.IsPowerDirty;
        }

        /// <summary>
        /// Writes each non-zero field as its tag followed by its varint value, in ascending tag
        /// order, skipping zeros exactly as CalculateSize does. If the two methods ever differ, any
        /// length prefix computed from CalculateSize will no longer match the bytes written here.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if ((int)Type != 0)
            {
                // Tag 8 is field 1 with wire type 0 (varint): 1 * 8 + 0.
                output.WriteTag(8u);
                output.WriteEnum((int)Type);
            }

            if (CurrRank != 0L)
            {
                output.WriteTag(16u);
                output.WriteInt64(CurrRank);
            }
            if (LastChallengeTime != 0L)
            {
                output.WriteTag(24u);
                output.WriteInt64(LastChallengeTime);
            }
            if (TodayChallengeCount != 0)
            {
                output.WriteTag(32u);
                output.WriteInt32(TodayChallengeCount);
            }
            if (TodayBuyCount != 0)
            {
                output.WriteTag(40u);
                output.WriteInt32(TodayBuyCount);
            }
            if (WinCount != 0)
            {
                output.WriteTag(56u);
                output.WriteInt32(WinCount);
            }
            if (LastGetRivalListTime != 0L)
            {
                output.WriteTag(80u);
                output.WriteInt64(LastGetRivalListTime);
            }
            if (TodayGetRivalListCount != 0)
            {
                output.WriteTag(88u);
                output.WriteInt32(TodayGetRivalListCount);
            }
            if (Integral != 0)
            {
                output.WriteTag(112u);
                output.WriteInt32(Integral);
            }
            if (LastRewardTicketTime != 0L)
            {
                output.WriteTag(120u);
                output.WriteInt64(LastRewardTicketTime);
            }
            if (LastAdjustDefenceTime != 0L)
            {
                output.WriteTag(136u);
                output.WriteInt64(LastAdjustDefenceTime);
            }
            if (LastEnterTime != 0L)
            {
                output.WriteTag(144u);
                output.WriteInt64(LastEnterTime);
            }
            if (DefenceFightPower != 0L)
            {
                output.WriteTag(152u);
                output.WriteInt64(DefenceFightPower);
            }
            if (ChallengeCount != 0)
            {
                output.WriteTag(160u);
                output.WriteInt32(ChallengeCount);
            }
            if (CurBeginTime != 0L)
            {
                output.WriteTag(176u);
                output.WriteInt64(CurBeginTime);
            }
            if (GroupId != 0)
            {
                output.WriteTag(184u);
                output.WriteInt32(GroupId);
            }
            // Only a non-empty container is written. The tag is passed to the container, so no
            // WriteTag call is made here.
            if (DefenceLineups.GetCount() != 0)
            {
                this.DefenceLineups.WriteTo(output, 194u);
            }
            if (WinningStreak != 0)
            {
                output.WriteTag(200u);
                output.WriteInt32(WinningStreak);
            }
            if (CurSeasonNum != 0)
            {
                output.WriteTag(208u);
                output.WriteInt32(CurSeasonNum);
            }
            if (CurEndTime != 0L)
            {
                output.WriteTag(216u);
                output.WriteInt64(CurEndTime);
            }
            if (IsPowerDirty != 0)
            {
                output.WriteTag(224u);
                output.WriteInt32(IsPowerDirty);
            }
        }

        /// <summary>
        /// Reads tag and value pairs until ReadTag returns 0, which ends the loop at the end of
        /// input or at a limit pushed by a caller. Each known tag overwrites its field, so when a
        /// tag repeats, the last value wins. Fields missing from the input keep their previous
        /// values, so a fresh decode needs Clear first.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u)
            {
                switch (tag)
                {
                case 8u:
                        // The integer is cast directly to ArenaType, so a value with no named
                        // member is kept as it is.
                        this.Type = (ArenaType)input.ReadEnum();
                        continue;
                    case 16u:
                        this.CurrRank = input.ReadInt64();
                        continue;
                    case 24u:
                        this.LastChallengeTime = input.ReadInt64();
                        continue;
                    case 32u:
                        this.TodayChallengeCount = input.ReadInt32();
                        continue;
                    case 40u:
                        this.TodayBuyCount = input.ReadInt32();
                        continue;
                    case 56u:
                        this.WinCount = input.ReadInt32();
                        continue;
                    case 80u:
                        this.LastGetRivalListTime = input.ReadInt64();
                        continue;
                    case 88u:
                        this.TodayGetRivalListCount = input.ReadInt32();
                        continue;
                    case 112u:
                        this.Integral = input.ReadInt32();
                        continue;
                    case 120u:
                        this.LastRewardTicketTime = input.ReadInt64();
                        continue;
                    case 136u:
                        this.LastAdjustDefenceTime = input.ReadInt64();
                        continue;
                    case 144u:
                        this.LastEnterTime = input.ReadInt64();
                        continue;
                    case 152u:
                        this.DefenceFightPower = input.ReadInt64();
                        continue;
                    case 160u:
                        this.ChallengeCount = input.ReadInt32();
                        continue;
                    case 176u:
                        this.CurBeginTime = input.ReadInt64();
                        continue;
                    case 184u:
                        this.GroupId = input.ReadInt32();
                        continue;
                    // The container gets the stream and the tag and decodes this occurrence
                    // itself.
                    case 194u:
                        this.DefenceLineups.ReadFrom(input, 194u);
                        continue;
                    case 200u:
                        this.WinningStreak = input.ReadInt32();
                        continue;
                    case 208u:
                        this.CurSeasonNum = input.ReadInt32();
                        continue;
                    case 216u:
                        this.CurEndTime = input.ReadInt64();
                        continue;
                    case 224u:
                        this.IsPowerDirty = input.ReadInt32();
                        continue;
                }
                // Reached only for tags with no case, including a known field number arriving with
                // a different wire type. SkipLastField consumes that field's value so the loop
                // stays aligned on the next tag.
                input.SkipLastField();
            }
        }

        /// <summary>
        /// Builds a brace-wrapped, indented dump with one WriteLine per field, including zero
        /// fields that WriteTo leaves out. Type is shown both by enum name and by integer value,
        /// and the lineup container inserts its own ToString text.
        /// </summary>
        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("Type : " + this.Type.ToString() + "(" + ((int)Type).ToString() + "),");
            format.WriteLine("CurrRank : " + this.CurrRank.ToString() + ",");
            format.WriteLine("LastChallengeTime : " + this.LastChallengeTime.ToString() + ",");
            format.WriteLine("TodayChallengeCount : " + this.TodayChallengeCount.ToString() + ",");
            format.WriteLine("TodayBuyCount : " + this.TodayBuyCount.ToString() + ",");
            format.WriteLine("WinCount : " + this.WinCount.ToString() + ",");
            format.WriteLine("LastGetRivalListTime : " + this.LastGetRivalListTime.ToString() + ",");
            format.WriteLine("TodayGetRivalListCount : " + this.TodayGetRivalListCount.ToString() + ",");
            format.WriteLine("Integral : " + this.Integral.ToString() + ",");
            format.WriteLine("LastRewardTicketTime : " + this.LastRewardTicketTime.ToString() + ",");
            format.WriteLine("LastAdjustDefenceTime : " + this.LastAdjustDefenceTime.ToString() + ",");
            format.WriteLine("LastEnterTime : " + this.LastEnterTime.ToString() + ",");
            format.WriteLine("DefenceFightPower : " + this.DefenceFightPower.ToString() + ",");
            format.WriteLine("ChallengeCount : " + this.ChallengeCount.ToString() + ",");
            format.WriteLine("CurBeginTime : " + this.CurBeginTime.ToString() + ",");
            format.WriteLine("GroupId : " + this.GroupId.ToString() + ",");
            format.WriteLine("DefenceLineups : " + this.DefenceLineups.ToString() + ",");
            format.WriteLine("WinningStreak : " + this.WinningStreak.ToString() + ",");
            format.WriteLine("CurSeasonNum : " + this.CurSeasonNum.ToString() + ",");
            format.WriteLine("CurEndTime : " + this.CurEndTime.ToString() + ",");
            format.WriteLine("IsPowerDirty : " + this.IsPowerDirty.ToString() + " }");
            format.Outdent();
            return format.ToString();
        }

        /// <summary>
        /// One parser instance shared by every caller, held in a static field.
        /// </summary>
        public static StructMessageParser<DBArenaBaseData> Parser = new StructMessageParser<DBArenaBaseData>();
    }

    /// <summary>
    /// Two-field record that DBArenaData embeds by value as field 2 (tag 18) and writes with a
    /// length prefix.
    /// </summary>
    public struct DBStarArena : IStructMessage<DBStarArena>
    {
        public const int SizeOf = 16;

        public int StarCoinBox;
        public long LastTakeStarCoinTime;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "DBStarArena";
        }

        /// <summary>
        /// Example: StarCoinBox = 5 and LastTakeStarCoinTime = 0 gives 1 tag byte + 1 value byte =
        /// 2. A result of 0 makes DBArenaData leave this nested message out completely.
        /// </summary>
        public int CalculateSize()
        {
            int totalSize = 0;
            if (this.StarCoinBox != 0)
            {
                totalSize += 1 + WireFormat.ComputeInt32Size(this.StarCoinBox);
            }
            if (this.LastTakeStarCoinTime != 0L)
            {
                totalSize += 1 + WireFormat.ComputeInt64Size(this.LastTakeStarCoinTime);
            }
            return totalSize;
        }

        /// <summary>
        /// Zeroes both fields, after which CalculateSize returns 0.
        /// </summary>
        public void Clear()
        {
            if (this.StarCoinBox != 0)
            {
                this.StarCoinBox = 0;
            }
            if (this.LastTakeStarCoinTime != 0L)
            {
                this.LastTakeStarCoinTime = 0L;
            }
        }

        /// <summary>
        /// Assigns both values from other, so nothing from the previous contents remains.
        /// </summary>
        public void CopyFrom(ref DBStarArena other)
        {
            this.StarCoinBox = other.StarCoinBox;
            this.LastTakeStarCoinTime = other.LastTakeStarCoinTime;
        }

        /// <summary>
        /// Writes field 1 (tag 8) and field 2 (tag 16), each only when non-zero. It writes no outer
        /// tag or length; DBArenaData writes those before calling it.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (this.StarCoinBox != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(this.StarCoinBox);
            }
            if (this.LastTakeStarCoinTime != 0L)
            {
                output.WriteTag(16u);
                output.WriteInt64(this.LastTakeStarCoinTime);
            }
        }

        /// <summary>
        /// Inside DBArenaData the loop stops at the limit pushed around this message. Tags other
        /// than 8 and 16 are skipped, not rejected.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u)
            {
                switch (tag)
                {
                case 8u:
                        this.StarCoinBox = input.ReadInt32();
                        continue;
                    case 16u:
                        this.LastTakeStarCoinTime = input.ReadInt64();
                        continue;
                }
                input.SkipLastField();
            }
        }

        /// <summary>
        /// Prints both fields, zero or not, inside an indented brace block.
        /// </summary>
        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("StarCoinBox : " + this.StarCoinBox.ToString() + ",");
            format.WriteLine("LastTakeStarCoinTime : " + this.LastTakeStarCoinTime.ToString() + " }");
            format.Outdent();
            return format.ToString();
        }
        /// <summary>
        /// Shared static parser for this struct.
        /// </summary>
        public static StructMessageParser<DBStarArena> Parser = new StructMessageParser<DBStarArena>();
    }
    /// <summary>
    /// Sign-up and advancement state, embedded by value in DBArenaData as field 7 (tag 58).
    /// </summary>
    public struct DBPeakArena : IStructMessage<DBPeakArena>
    {
        public const int SizeOf = 8;
        /// <summary>
        /// 是否报名 1报名 0未报名 
        /// </summary>
        public int IsRegister;
        /// <summary>
        /// 1晋级 0淘汰
        /// </summary>
        public int Qualification;

        public int StructSizeof()
        {
            return DBPeakArena.SizeOf;
        }

        public string GetName()
        {
            return "DBPeakArena";
        }

        /// <summary>
        /// Example: IsRegister = 1 and Qualification = 0 gives 2 bytes (tag 8, then value 1). When
        /// both are 0 the result is 0, DBArenaData omits the message, and decoding leaves both
        /// fields at whatever they held before.
        /// </summary>
        public int CalculateSize()
        {
            int totalSize = 0;
            if (this.IsRegister != 0)
            {
                totalSize += 1 + WireFormat.ComputeInt32Size(this.IsRegister);
            }
            if (this.Qualification != 0)
            {
                totalSize += 1 + WireFormat.ComputeInt32Size(this.Qualification);
            }
            return totalSize;
        }

        /// <summary>
        /// Zeroes both flags, which makes the struct encode to nothing.
        /// </summary>
        public void Clear()
        {
            if (this.IsRegister != 0)
            {
                this.IsRegister = 0;
            }
            if (this.Qualification != 0)
            {
                this.Qualification = 0;
            }
        }

        /// <summary>
        /// Copies both flags from other by plain assignment.
        /// </summary>
        public void CopyFrom( ref DBPeakArena other)
        {
            this.IsRegister = other.IsRegister;
            this.Qualification = other.Qualification;
        }

        /// <summary>
        /// Each flag is written only when non-zero, under tags 8 and 16, with no framing of its
        /// own.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (this.IsRegister != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(this.IsRegister);
            }
            if (this.Qualification != 0)
            {
                output.WriteTag(16u);
                output.WriteInt32(this.Qualification);
            }
        }

        /// <summary>
        /// Any tag other than 8 or 16 is passed to SkipLastField, so extra fields in the input are
        /// skipped and do not stop the read.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u)
            {
                switch (tag)
                {
                case 8u:
                        this.IsRegister = input.ReadInt32();
                        continue;
                    case 16u:
                        this.Qualification = input.ReadInt32();
                        continue;
                }
                input.SkipLastField();
            }
        }

        /// <summary>
        /// Prints both flags in an indented brace block.
        /// </summary>
        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("IsRegister : " + this.IsRegister.ToString() + ",");
            format.WriteLine("Qualification : " + this.Qualification.ToString() + " }");
            format.Outdent();
            return format.ToString();
        }
        /// <summary>
        /// Shared static parser for this struct.
        /// </summary>
        public static StructMessageParser<DBPeakArena> Parser = new StructMessageParser<DBPeakArena>();
    }

    /// <summary>
    /// Three record lists held inline. DBArenaData embeds it by value as field 8 (tag 66), and
    /// CopyFrom takes it by ref so its large fixed layout is not copied as an argument.
    /// </summary>
    public struct DBArenaRecordData : IStructMessage<DBArenaRecordData>
    {
        public const int SizeOf = 113304;

        /// <summary>
        /// Tag 10: field 1 with wire type 2.
        /// </summary>
        public RepeatedRecordBaseInfo_12 CommonRecords;
        /// <summary>
        /// Tag 18: field 2, the same container type as CommonRecords.
        /// </summary>
        public RepeatedRecordBaseInfo_12 StarRecords;
        /// <summary>
        /// Tag 26: field 3, held in a different container type from the other two lists.
        /// </summary>
        public RepeatedRecordBaseInfo_24 PeakRecords;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "DBArenaRecordData";
        }

        /// <summary>
        /// Adds the size each non-empty list reports for its tag. No tag or length bytes are added
        /// here, just as WriteTo writes none for the lists.
        /// </summary>
        public int CalculateSize()
        {
            int totalSize = 0;
            if (this.CommonRecords.GetCount() != 0)
            {
                totalSize += this.CommonRecords.CalculateSize(10u);
            }
            if (this.StarRecords.GetCount() != 0)
            {
                totalSize += this.StarRecords.CalculateSize(18u);
            }
            if (this.PeakRecords.GetCount() != 0)
            {
                totalSize += this.PeakRecords.CalculateSize(26u);
            }
            return totalSize;
        }

        /// <summary>
        /// Clears all three lists through their own Clear, on every call.
        /// </summary>
        public void Clear()
        {
            this.CommonRecords.Clear();
            this.StarRecords.Clear();
            this.PeakRecords.Clear();
        }

        /// <summary>
        /// Each list copies from the matching list in other through the container's CopyFrom.
        /// </summary>
        public void CopyFrom(ref DBArenaRecordData other)
        {
            this.CommonRecords.CopyFrom(ref other.CommonRecords);
            this.StarRecords.CopyFrom(ref other.StarRecords);
            this.PeakRecords.CopyFrom(ref other.PeakRecords);
        }

        /// <summary>
        /// Writes the lists in tag order 10, 18, 26 and omits empty ones, matching CalculateSize.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (this.CommonRecords.GetCount() != 0)
            {
                this.CommonRecords.WriteTo(output, 10u);
            }
            if (this.StarRecords.GetCount() != 0)
            {
                this.StarRecords.WriteTo(output, 18u);
            }
            if (this.PeakRecords.GetCount() != 0)
            {
                this.PeakRecords.WriteTo(output, 26u);
            }
        }

        /// <summary>
        /// Each list tag goes only to its own container, so data for one list never touches the
        /// other two. Any other tag, including a list's field number with a different wire type, is
        /// skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u)
            {
                switch (tag)
                {
                case 10u:
                        this.CommonRecords.ReadFrom(input, 10u);
                        continue;
                    case 18u:
                        this.StarRecords.ReadFrom(input, 18u);
                        continue;
                    case 26u:
                        this.PeakRecords.ReadFrom(input, 26u);
                        continue;
                }
                input.SkipLastField();
            }
        }

        /// <summary>
        /// Each list inserts its own ToString output inside this brace block.
        /// </summary>
        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("CommonRecords : " + this.CommonRecords.ToString() + ",");
            format.WriteLine("StarRecords : " + this.StarRecords.ToString() + ",");
            format.WriteLine("PeakRecords : " + this.PeakRecords.ToString() + " }");
            format.Outdent();
            return format.ToString();
        }

        /// <summary>
        /// Shared static parser for this struct.
        /// </summary>
        public static StructMessageParser<DBArenaRecordData> Parser = new StructMessageParser<DBArenaRecordData>();
    }

    /// <summary>
    /// Root arena save record. It embeds DBStarArena, DBPeakArena and DBArenaRecordData by value,
    /// so its SizeOf is larger than any of theirs.
    /// </summary>
    public struct DBArenaData : IStructMessage<DBArenaData>
    {
        public const int SizeOf = 115872;

        /// <summary>
        /// Tag 10 (field 1, length-delimited), encoded and decoded by the container.
        /// </summary>
        public RepeatedDBArenaBaseData_4 ArenaBaseList;
        /// <summary>
        /// Field 2 (tag 18). Written as a length-prefixed nested message only when its
        /// CalculateSize is non-zero.
        /// </summary>
        public DBStarArena StarArena;
        /// <summary>
        /// Field 3, tag 24, varint.
        /// </summary>
        public int IsOpenArena;
        /// <summary>
        /// Field 4, tag 32, varint.
        /// </summary>
        public long MaxTopPower;
        /// <summary>
        /// Field 5, tag 40, varint.
        /// </summary>
        public int MaxCommonIntegral;
        /// <summary>
        /// Tag 50 is field 6 with wire type 2. The container receives the tag and decides how the
        /// values inside are laid out.
        /// </summary>
        public RepeatedUint_2 IntegralRewardStatus;
        /// <summary>
        /// Field 7 (tag 58), framed the same way as StarArena.
        /// </summary>
        public DBPeakArena PeakArena;
        /// <summary>
        /// 记录积分竞技场每个rootkey内容
        /// </summary>
        public DBArenaRecordData RecordData;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "DBArenaData";
        }

        /// <summary>
        /// A nested struct adds 1 tag byte, the varint length prefix and its own size. Example:
        /// StarArena with only StarCoinBox = 5 has inner size 2, so it adds 1 + 1 + 2 = 4. A nested
        /// struct of size 0 adds nothing, matching WriteTo. Each nested CalculateSize runs twice,
        /// once for the test and once for the value.
        /// </summary>
        public int CalculateSize()
        {
            int totalSize = 0;
            if (this.ArenaBaseList.GetCount() != 0)
            {
                totalSize += this.ArenaBaseList.CalculateSize(10u);
            }
            if (this.StarArena.CalculateSize() != 0)
            {
                int DBStarArenaSize = this.StarArena.CalculateSize();
                totalSize += 1 + DBStarArenaSize + WireFormat.ComputeLengthSize(DBStarArenaSize);
            }
            if (this.IsOpenArena != 0)
            {
                totalSize += 1 + WireFormat.ComputeInt32Size(this.IsOpenArena);
            }
            if (this.MaxTopPower != 0L)
            {
                totalSize += 1 + WireFormat.ComputeInt64Size(this.MaxTopPower);
            }
            if (this.MaxCommonIntegral != 0)
            {
                totalSize += 1 + WireFormat.ComputeInt32Size(this.MaxCommonIntegral);
            }
            if (this.IntegralRewardStatus.GetCount() != 0)
            {
                totalSize += this.IntegralRewardStatus.CalculateSize(50u);
            }
            if (this.PeakArena.CalculateSize() != 0)
            {
                int DBStarPeakSize = this.PeakArena.CalculateSize();
                totalSize += 1 + DBStarPeakSize + WireFormat.ComputeLengthSize(DBStarPeakSize);
            }
            if (this.RecordData.CalculateSize() != 0)
            {
                int DBStarRecordDataSize = this.RecordData.CalculateSize();
                // RecordData can be far longer than 127 bytes. In that case ComputeLengthSize
                // returns 2 or more; for example, a length of 200 needs a two-byte prefix.
                totalSize += 1 + DBStarRecordDataSize + WireFormat.ComputeLengthSize(DBStarRecordDataSize);
            }
            return totalSize;
        }

        /// <summary>
        /// Containers and nested structs are reset through their own Clear, and the three scalars
        /// are zeroed.
        /// </summary>
        public void Clear()
        {
            this.ArenaBaseList.Clear();
            this.StarArena.Clear();
            if (this.IsOpenArena != 0)
            {
                this.IsOpenArena = 0;
            }
            if (this.MaxTopPower != 0L)
            {
                this.MaxTopPower = 0L;
            }
            if (this.MaxCommonIntegral != 0)
            {
                this.MaxCommonIntegral = 0;
            }
            this.IntegralRewardStatus.Clear();
            this.PeakArena.Clear();
            this.RecordData.Clear();
        }

        /// <summary>
        /// Containers and nested structs copy through their own CopyFrom by ref, and the scalars
        /// are assigned directly.
        /// </summary>
        public void CopyFrom(ref DBArenaData other)
        {
            this.ArenaBaseList.CopyFrom(ref other.ArenaBaseList);
            this.StarArena.CopyFrom(ref other.StarArena);
            this.IsOpenArena = other.IsOpenArena;
            this.MaxTopPower = other.MaxTopPower;
            this.MaxCommonIntegral = other.MaxCommonIntegral;
            this.IntegralRewardStatus.CopyFrom(ref other.IntegralRewardStatus);
            this.PeakArena.CopyFrom(ref other.PeakArena);
            this.RecordData.CopyFrom(ref other.RecordData);
        }

        /// <summary>
        /// Each nested struct is written as tag, then varint length, then its fields. The length
        /// comes from CalculateSize, so it must equal the bytes that the nested WriteTo then emits,
        /// or every field after it is misread.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (this.ArenaBaseList.GetCount() != 0)
            {
                this.ArenaBaseList.WriteTo(output, 10u);
            }
            if (StarArena.CalculateSize() != 0)
            {
                output.WriteTag(18u);
                int StarArenaSize = StarArena.CalculateSize();
                output.WriteLength(StarArenaSize);
                StarArena.WriteTo(output);
            }
            if (IsOpenArena != 0)
            {
                output.WriteTag(24u);
                output.WriteInt32(IsOpenArena);
            }
            if (MaxTopPower != 0L)
            {
                output.WriteTag(32u);
                output.WriteInt64(MaxTopPower);
            }
            if (MaxCommonIntegral != 0)
            {
                output.WriteTag(40u);
                output.WriteInt32(MaxCommonIntegral);
            }
            if (IntegralRewardStatus.GetCount() != 0)
            {
                this.IntegralRewardStatus.WriteTo(output, 50u);
            }
            if (PeakArena.CalculateSize() != 0)
            {
                output.WriteTag(58u);
                int PeakLengthsize = PeakArena.CalculateSize();
                output.WriteLength(PeakLengthsize);
                PeakArena.WriteTo(output);
            }
            if (RecordData.CalculateSize() != 0)
            {
                output.WriteTag(66u);
                int RecordSize = RecordData.CalculateSize();
                output.WriteLength(RecordSize);
                RecordData.WriteTo(output);
            }
        }

        /// <summary>
        /// Same tag loop as the other structs. Nested messages are decoded inside a temporary
        /// limit, so their inner loops stop at their own end.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u)
            {
                switch (tag)
                {
                case 10u:
                        this.ArenaBaseList.ReadFrom(input, 10u);
                        continue;
                    case 18u:
                        {
                            // Reads the declared length and restricts the stream to that many
                            // bytes with PushLimit, keeping the outer limit to restore later.
                            // StarArena then reads until its loop sees tag 0 at the limit.
                            int length = input.ReadLength();
                            int oldLimit = input.PushLimit(length);
                            this.StarArena.ReadFrom(input);
                            // The end-of-stream tag check and the ReachedLimit test together
                            // ensure decoding stopped exactly at the declared length. Otherwise a
                            // TruncatedMessage exception is thrown.
                            input.CheckReadEndOfStreamTag();
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            // Restoring the outer limit lets the loop go on reading this struct's
                            // remaining tags.
                            input.PopLimit(oldLimit);
                            continue;
                        }
                    case 24u:
                        this.IsOpenArena = input.ReadInt32();
                        continue;
                    case 32u:
                        this.MaxTopPower = input.ReadInt64();
                        continue;
                    case 40u:
                        this.MaxCommonIntegral = input.ReadInt32();
                        continue;
                    case 50u:
                        this.IntegralRewardStatus.ReadFrom(input, 50u);
                        continue;
                    case 58u:
                    {
                        // PeakArena uses the same length, push, read, check and pop sequence.
                        int PeakLength = input.ReadLength();
                        int oldLimit = input.PushLimit(PeakLength);
                        this.PeakArena.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        if (!input.ReachedLimit)
                        {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
                        continue;
                    }
                    case 66u:
                    {
                        // RecordData uses the same framing sequence.
                        int ReocrdLength = input.ReadLength();
                        int oldLimit = input.PushLimit(ReocrdLength);
                        this.RecordData.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        if (!input.ReachedLimit)
                        {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
                        continue;
                    }
                }
                input.SkipLastField();
            }
        }

        /// <summary>
        /// Nested structs and containers insert their own ToString text, so their brace blocks
        /// appear inside this one.
        /// </summary>
        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("ArenaBaseList : " + this.ArenaBaseList.ToString() + ",");
            format.WriteLine("StarArena : " + this.StarArena.ToString());
            format.WriteLine("IsOpenArena : " + this.IsOpenArena.ToString() + ",");
            format.WriteLine("MaxTopPower : " + this.MaxTopPower.ToString() + ",");
            format.WriteLine("MaxCommonIntegral : " + this.MaxCommonIntegral.ToString() + ",");
            format.WriteLine("IntegralRewardStatus : " + this.IntegralRewardStatus.ToString() + ",");
            format.WriteLine("PeakArena : " + this.PeakArena.ToString());
            format.WriteLine("RecordData : " + this.RecordData.ToString());
            format.Outdent();
            return format.ToString();
        }

        /// <summary>
        /// Shared static parser for the root arena record.
        /// </summary>
        public static StructMessageParser<DBArenaData> Parser = new StructMessageParser<DBArenaData>();
    }
}
