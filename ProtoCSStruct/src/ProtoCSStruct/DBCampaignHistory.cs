/*
 * Holds one campaign-history record as a fixed-layout value struct and converts it to and from the
 * protocol buffer wire format. CalculateSize, WriteTo and ReadFrom walk the same fields in the
 * same ascending field-number order. Each of them skips any scalar that is 0, any nested message
 * whose own encoded size is 0 and any repeated container with no items, so a default value encodes
 * to zero bytes. Nested messages and repeated containers encode their own contents; this struct
 * only frames them with tags and, for single nested messages, a length prefix. CalculateSize has
 * to agree byte for byte with WriteTo, because a parent that writes this struct as a nested
 * message uses it as the length prefix.
 */
using System.Runtime.InteropServices;
using ProtoCSStruct;

namespace ProtoCSStruct
{
    /// <summary>
    /// Sequential layout with 4-byte packing fixes the in-memory order and alignment of the fields
    /// below. SizeOf is the value StructSizeof reports for this layout, so any change to the field
    /// list also needs that constant checked.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct DBCampaignHistory : IStructMessage<DBCampaignHistory>
    {
        #region Constructor
        public const int SizeOf = 46016;
        #endregion
        public DungeonHero HeroInfo;
        public CampaignHistoryLayer Layer;
        public long NextFreshTime; // == 0 unset
        public Postion Pos;
        public int Direction; // == 0 unset

		public RepeatedInt_8 PropId;
        public RepeatedDungeonRelicAward_64 Relics;
        public RepeatedDungeonShopOne_16 Shops;
        public RepeatedDungeonEnemyInfo_8 DungeonEnemy;
        public RepeatedDropDataOne_32 Drops;
        public RepeatedCampaignHistoryFinishOne_32 FinishInfo; // == 权限关卡完成记录(表示一个权限关卡已经完成所有的战场) 
        public CampaignStat NowStat;
        public int MaxLayerId; // == 0 unset
        public CampaignPosData LastPos;
        public int PlyerAttackTimes; // == 0 unset 记录当前关卡的玩家攻击次数
        public RepeatedInt_16 AllCampaignStat; // == 闯关历史添加 作用: 纪录每个关卡是否已经闯关成功
        public int TaskFinishRound; // == 纪录刷新时的回合数 作用: 用于大营后门城镇buff的设计
        public RepeatedInt_32 Grids; // ==闯关历史添加 作用: 记录当前关卡为止的所有经过的格子
        public int LayerStat; // == 关卡状态:1.只有关卡信息(刚进入【不记录位置】),2.关卡(记录位置信息)
         public RepeatedEmployeeChoosen_4 EmployeeList;  // == 当前关卡可抽取的员工列表
        public RepeatedIDValue32_32 NoviceGuidance; // == 新手引导数据
        public int LastEnterTime; // == 0 unset
        public int StayTimeBeforLastEnter; // == 0 unset 记录关卡停留时间


        /// <summary>
        /// Returns the fixed SizeOf constant rather than measuring anything, so it is unrelated to
        /// the encoded size that CalculateSize returns.
        /// </summary>
        public int StructSizeof() { return SizeOf; }

        public string GetName()
        {
            return "DBCampaignHistory";
        }

        #region Read/Write
        /// <summary>
        /// Sums the tag bytes plus the payload bytes of each present field. Fields 1 to 15 have
        /// one-byte tags and fields from 16 up have two-byte tags, which is why the added constant
        /// changes from 1 to 2 starting at NowStat (field 19).
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (HeroInfo.CalculateSize() != 0)
            {
                // The nested size is computed again after the check. For example, a 200-byte
                // HeroInfo adds 1 tag byte, 2 length bytes (200 needs two 7-bit varint groups) and
                // 200 payload bytes, 203 in total.
                int messageSize = HeroInfo.CalculateSize();
                size += 1 + messageSize + WireFormat.ComputeLengthSize(messageSize);
            }
            if (Layer.CalculateSize() != 0)
            {
                int messageSize = Layer.CalculateSize();
                size += 1 + messageSize + WireFormat.ComputeLengthSize(messageSize);
            }
            if (NextFreshTime != 0L)
            {
                // ComputeInt64Size gives the varint length of the value; a negative long always
                // takes 10 bytes.
                size += 1 + WireFormat.ComputeInt64Size(NextFreshTime);
            }
            if (Pos.CalculateSize() != 0)
            {
                int messageSize = Pos.CalculateSize();
                size += 1 + messageSize + WireFormat.ComputeLengthSize(messageSize);
            }
            if (Direction != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Direction);
            }
            if (PropId.GetCount() != 0)
            {
                // Repeated containers take the full precomputed tag, here 82 = (10 << 3) | 2,
                // which is field 10 with the length-delimited wire type. The caller adds nothing
                // more, so the returned value is the container's whole contribution.
                size += PropId.CalculateSize(82);
            }
            if (Relics.GetCount() != 0)
            {
                size += Relics.CalculateSize(106);
            }
            if (Shops.GetCount() != 0)
            {
                size += Shops.CalculateSize(114);
            }
            if (DungeonEnemy.GetCount() != 0)
            {
                size += DungeonEnemy.CalculateSize(122);
            }
            if (Drops.GetCount() != 0)
            {
                size += Drops.CalculateSize(138);
            }
            if (FinishInfo.GetCount() != 0)
            {
                size += FinishInfo.CalculateSize(146);
            }
            if (NowStat.CalculateSize() != 0)
            {
                int messageSize = NowStat.CalculateSize();
                // Field 19 has tag 154, which is at least 128, so the tag varint takes 2 bytes
                // instead of 1.
                size += 2 + messageSize + WireFormat.ComputeLengthSize(messageSize);
            }
            if (MaxLayerId != 0)
            {
                size += 2 + WireFormat.ComputeInt32Size(MaxLayerId);
            }
            if (LastPos.CalculateSize() != 0)
            {
                int messageSize = LastPos.CalculateSize();
                size += 2 + messageSize + WireFormat.ComputeLengthSize(messageSize);
            }
            if (PlyerAttackTimes != 0)
            {
                size += 2 + WireFormat.ComputeInt32Size(PlyerAttackTimes);
            }
            if (AllCampaignStat.GetCount() != 0)
            {
                size += AllCampaignStat.CalculateSize(194);
            }
            if (TaskFinishRound != 0)
            {
                size += 2 + WireFormat.ComputeInt32Size(TaskFinishRound);
            }
            if (Grids.GetCount() != 0)
            {
                size += Grids.CalculateSize(218);
            }
            if (LayerStat != 0)
            {
                size += 2 + WireFormat.ComputeInt32Size(LayerStat);
            }
            if (EmployeeList.GetCount() != 0)
            {
                size += EmployeeList.CalculateSize(234);
            }
            if (NoviceGuidance.GetCount() != 0)
            {
                size += NoviceGuidance.CalculateSize(242);
            }
            if (LastEnterTime != 0)
            {
                size += 2 + WireFormat.ComputeInt32Size(LastEnterTime);
            }
            if (StayTimeBeforLastEnter != 0)
            {
                size += 2 + WireFormat.ComputeInt32Size(StayTimeBeforLastEnter);
            }
            return size;
        }

        /// <summary>
        /// Resets every field. Scalars become 0, their unset value, so CalculateSize afterwards
        /// counts nothing from them; nested messages and containers reset themselves through their
        /// own Clear.
        /// </summary>
        public void Clear()
        {
            HeroInfo.Clear();
            Layer.Clear();
            // The guard only skips the store when the value is already 0; the end state is the
            // same either way.
            if (NextFreshTime != 0L) {
                NextFreshTime = 0L;
            }
            Pos.Clear();
            if (Direction != 0) {
                Direction = 0;
            }
            PropId.Clear();
            Relics.Clear();
            Shops.Clear();
            DungeonEnemy.Clear();
            Drops.Clear();
            FinishInfo.Clear();
            NowStat.Clear();
            if (MaxLayerId != 0) {
                MaxLayerId = 0;
            }
            LastPos.Clear();
            if (PlyerAttackTimes != 0) {
                PlyerAttackTimes = 0;
            }
            AllCampaignStat.Clear();
            if (TaskFinishRound != 0) {
                TaskFinishRound = 0;
            }
            Grids.Clear();
            if (LayerStat != 0) {
                LayerStat = 0;
            }
            EmployeeList.Clear();
            NoviceGuidance.Clear();
            if (LastEnterTime != 0) {
                LastEnterTime = 0;
            }
			if (StayTimeBeforLastEnter != 0) {
                StayTimeBeforLastEnter = 0;
            }
        }

        /// <summary>
        /// Copies the fields one by one. Nested messages and repeated containers use their own
        /// CopyFrom, so how deep the copy goes depends on those types. Passing other by ref avoids
        /// copying this large struct just to make the call.
        /// </summary>
        public void CopyFrom(ref DBCampaignHistory other)
        {
            HeroInfo.CopyFrom(ref other.HeroInfo);
            Layer.CopyFrom(ref other.Layer);
            NextFreshTime = other.NextFreshTime;
            Pos.CopyFrom(ref other.Pos);
            Direction = other.Direction;
            PropId.CopyFrom(ref other.PropId);
            Relics.CopyFrom(ref other.Relics);
            Shops.CopyFrom(ref other.Shops);
            DungeonEnemy.CopyFrom(ref other.DungeonEnemy);
            Drops.CopyFrom(ref other.Drops);
            FinishInfo.CopyFrom(ref other.FinishInfo);
            NowStat.CopyFrom(ref other.NowStat);
            MaxLayerId = other.MaxLayerId;
            LastPos.CopyFrom(ref other.LastPos);
            PlyerAttackTimes = other.PlyerAttackTimes;
            AllCampaignStat.CopyFrom(ref other.AllCampaignStat);
            TaskFinishRound = other.TaskFinishRound;
            Grids.CopyFrom(ref other.Grids);
            LayerStat = other.LayerStat;
            EmployeeList.CopyFrom(ref other.EmployeeList);
            NoviceGuidance.CopyFrom(ref other.NoviceGuidance);
            LastEnterTime = other.LastEnterTime;
            StayTimeBeforLastEnter = other.StayTimeBeforLastEnter;
        }

        /// <summary>
        /// Emits the present fields in the same ascending order as CalculateSize. For single
        /// fields, WriteTag takes a field number and a wire type: WriteTag(1, LengthDelimited)
        /// writes (1 &lt;&lt; 3) | 2 = 10, the value ReadFrom matches in case 10.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
           if (this.HeroInfo.CalculateSize() != 0) {
                output.WriteTag(1, WireFormat.WireType.LengthDelimited);
                // This prefix must equal the number of bytes HeroInfo.WriteTo then emits,
                // otherwise a reader's PushLimit boundary falls in the wrong place.
                output.WriteLength(this.HeroInfo.CalculateSize());
                this.HeroInfo.WriteTo(output);
            }
            if (Layer.CalculateSize() != 0) {
                output.WriteTag(2, WireFormat.WireType.LengthDelimited);
                output.WriteLength(Layer.CalculateSize());
                Layer.WriteTo(output);
            }
            if (NextFreshTime != 0L) {
                // Varint wire type. For example, NextFreshTime 300 is written as tag byte 24
                // followed by 0xAC 0x02.
                output.WriteTag(3, WireFormat.WireType.Varint);
                output.WriteInt64(NextFreshTime);
            }
            if (Pos.CalculateSize() != 0) {
                output.WriteTag(6, WireFormat.WireType.LengthDelimited);
                output.WriteLength(Pos.CalculateSize());
                Pos.WriteTo(output);
            }
            if (Direction != 0) {
                output.WriteTag(8, WireFormat.WireType.Varint);
                output.WriteInt32(Direction);
            }
            if (PropId.GetCount() != 0) {
                // Repeated fields receive the full tag, not a field number. Changing a field
                // number means recomputing (field << 3) | 2 here, in CalculateSize and in
                // ReadFrom.
                PropId.WriteTo(output, 82);
            }
            if (Relics.GetCount() != 0) {
                Relics.WriteTo(output, 106);
            }
            if (Shops.GetCount() != 0) {
                Shops.WriteTo(output, 114);
            }
            if (DungeonEnemy.GetCount() != 0) {
                DungeonEnemy.WriteTo(output, 122);
            }
            if (Drops.GetCount() != 0) {
                Drops.WriteTo(output, 138);
            }
            if (FinishInfo.GetCount() != 0) {
                FinishInfo.WriteTo(output, 146);
            }
            if (NowStat.CalculateSize() != 0) {
                // Field 19 written through WriteTag produces the two-byte tag that ReadFrom
                // compares as 154.
                output.WriteTag(19, WireFormat.WireType.LengthDelimited);
                output.WriteLength(NowStat.CalculateSize());
                NowStat.WriteTo(output);
            }
            if (MaxLayerId != 0) {
                output.WriteTag(20, WireFormat.WireType.Varint);
                output.WriteInt32(MaxLayerId);
            }
            if (LastPos.CalculateSize() != 0) {
                output.WriteTag(22, WireFormat.WireType.LengthDelimited);
                output.WriteLength(LastPos.CalculateSize());
                LastPos.WriteTo(output);
            }
            if (PlyerAttackTimes != 0) {
                output.WriteTag(23, WireFormat.WireType.Varint);
                output.WriteInt32(PlyerAttackTimes);
            }
            if (AllCampaignStat.GetCount() != 0) {
                AllCampaignStat.WriteTo(output, 194);
            }
            if (TaskFinishRound != 0) {
                output.WriteTag(26, WireFormat.WireType.Varint);
                output.WriteInt32(TaskFinishRound);
            }
            if (Grids.GetCount() != 0) {
                Grids.WriteTo(output, 218);
            }
            if (LayerStat != 0) {
                output.WriteTag(28, WireFormat.WireType.Varint);
                output.WriteInt32(LayerStat);
            }
            if (EmployeeList.GetCount() != 0) {
                EmployeeList.WriteTo(output, 234);
            }
            if (NoviceGuidance.GetCount() != 0) {
                NoviceGuidance.WriteTo(output, 242);
            }
            if (LastEnterTime != 0) {
                output.WriteTag(31, WireFormat.WireType.Varint);
                output.WriteInt32(LastEnterTime);
            }
            if (StayTimeBeforLastEnter != 0) {
                output.WriteTag(32, WireFormat.WireType.Varint);
                output.WriteInt32(StayTimeBeforLastEnter);
            }
        }

        /// <summary>
        /// Reads tags until ReadTag returns 0, which happens at the end of the input or at the
        /// current pushed limit. Each case value is a full tag, (field &lt;&lt; 3) | wire type. A
        /// known field number arriving with a different wire type therefore yields a different tag
        /// and falls to default, where SkipLastField discards it. Scalars absent from the input
        /// keep their earlier values, so a caller that needs a fresh result calls Clear first.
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
                    case 10: {
                        // The length prefix bounds the nested read. PushLimit makes the input
                        // report end of stream at that boundary, so HeroInfo.ReadFrom stops there;
                        // it also returns the outer limit so that limit can be restored
                        // afterwards.
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        this.HeroInfo.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        // Check that we've read exactly as much data as expected.
                        if (!input.ReachedLimit) {
                          throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        // PopLimit has to follow the ReachedLimit check; restoring the outer limit
                        // first would make that check test the wrong boundary.
                        input.PopLimit(oldLimit);
                        break;
                    }
                    case 18: {
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        Layer.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        // Check that we've read exactly as much data as expected.
                        if (!input.ReachedLimit) {
                          throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
                        break;
                    }
                    case 24: {
                        // Tag 24 is field 3 with varint wire type 0.
                        NextFreshTime = input.ReadInt64();
                        break;
                    }
                    case 50: {
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        Pos.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        // Check that we've read exactly as much data as expected.
                        if (!input.ReachedLimit) {
                          throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
                        break;
                    }
                    case 64: {
                        // Tag 64 is field 8 with the varint wire type.
                        Direction = input.ReadInt32();
                        break;
                    }
                    case 82: {
                        // Tag 82 is field 10, length-delimited. The container receives the same
                        // tag that WriteTo and CalculateSize pass to it.
                        PropId.ReadFrom(input, 82);
                        break;
                    }
                    case 106: {
                        Relics.ReadFrom(input, 106);
                        break;
                    }
                    case 114: {
                        Shops.ReadFrom(input, 114);
                        break;
                    }
                    case 122: {
                        DungeonEnemy.ReadFrom(input, 122);
                        break;
                    }
                    case 138: {
                        Drops.ReadFrom(input, 138);
                        break;
                    }
                    case 146: {
                        FinishInfo.ReadFrom(input, 146);
                        break;
                    }
                    case 154: {
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        NowStat.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        // Check that we've read exactly as much data as expected.
                        if (!input.ReachedLimit) {
                          throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
                        break;
                    }
                    case 160: {
                        // Tag 160 is field 20, varint. ReadTag reads tags of 128 and above as
                        // two-byte varints, but they are compared here by their full numeric
                        // value.
                        MaxLayerId = input.ReadInt32();
                        break;
                    }
                    case 178: {
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        // LastPos is framed the same way as HeroInfo: a length prefix, a pushed
                        // limit, an exact-length check, then a restored limit.
                        LastPos.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        // Check that we've read exactly as much data as expected.
                        if (!input.ReachedLimit) {
                          throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
                        break;
                    }
                    case 184: {
                        PlyerAttackTimes = input.ReadInt32();
                        break;
                    }
                    case 194: {
                        AllCampaignStat.ReadFrom(input, 194);
                        break;
                    }
                    case 208: {
                        TaskFinishRound = input.ReadInt32();
                        break;
                    }
                    case 218: {
                        Grids.ReadFrom(input, 218);
                        break;
                    }
                    case 224: {
                        LayerStat = input.ReadInt32();
                        break;
                    }
                    case 234: {
                        EmployeeList.ReadFrom(input, 234);
                        break;
                    }
                    case 242: {
                        NoviceGuidance.ReadFrom(input, 242);
                        break;
                    }
                    case 248: {
                        LastEnterTime = input.ReadInt32();
                        break;
                    }
                    case 256: {
                        // Tag 256 is field 32, varint, the highest field number in this message.
                        StayTimeBeforLastEnter = input.ReadInt32();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds an indented, brace-wrapped text dump with one field per line using MessageFormat.
        /// Unlike the wire encoding, it prints zero and empty fields too.
        /// </summary>
        public override string ToString()
        {
            MessageFormat formatter = new MessageFormat();
            formatter.WriteLine("{");
            formatter.Indent();
            formatter.WriteLine("HeroInfo : " + HeroInfo.ToString());
            formatter.WriteLine("Layer : " + Layer.ToString());
            formatter.WriteLine("NextFreshTime : " + NextFreshTime.ToString() + ",");
            formatter.WriteLine("Pos : " + Pos.ToString());
            formatter.WriteLine("Direction : " + Direction.ToString() + ",");
            formatter.WriteLine("PropId : " + PropId.ToString() + ",");
            formatter.WriteLine("Relics : " + Relics.ToString() + ",");
            formatter.WriteLine("Shops : " + Shops.ToString() + ",");
            formatter.WriteLine("DungeonEnemy : " + DungeonEnemy.ToString() + ",");
            formatter.WriteLine("Drops : " + Drops.ToString() + ",");
            formatter.WriteLine("FinishInfo : " + FinishInfo.ToString() + ",");
            formatter.WriteLine("NowStat : " + NowStat.ToString());
            formatter.WriteLine("MaxLayerId : " + MaxLayerId.ToString() + ",");
            formatter.WriteLine("LastPos : " + LastPos.ToString());
            formatter.WriteLine("PlyerAttackTimes : " + PlyerAttackTimes.ToString() + ",");
            formatter.WriteLine("AllCampaignStat : " + AllCampaignStat.ToString() + ",");
            formatter.WriteLine("TaskFinishRound : " + TaskFinishRound.ToString() + ",");
            formatter.WriteLine("Grids : " + Grids.ToString() + ",");
            formatter.WriteLine("LayerStat : " + LayerStat.ToString() + ",");
            formatter.WriteLine("EmployeeList : " + EmployeeList.ToString() + ",");
            formatter.WriteLine("NoviceGuidance : " + NoviceGuidance.ToString() + ",");
            formatter.WriteLine("LastEnterTime : " + LastEnterTime.ToString() + ",");
            formatter.WriteLine("StayTimeBeforLastEnter : " + StayTimeBeforLastEnter.ToString() + " }");
            formatter.Outdent();
            return formatter.ToString();
        }
        #endregion
        /// <summary>
        /// Shared parser instance for this struct type, created once when the type is initialised.
        /// </summary>
        public static StructMessageParser<DBCampaignHistory> Parser = new StructMessageParser<DBCampaignHistory>();
    }
    #region Nested types

    #endregion
}
