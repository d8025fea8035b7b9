/*
 * Encodes one tower progress record as a protobuf message stored in a struct: int32 and int64
 * scalars plus four repeated containers, one of which holds TowerDropOne records. Scalars are
 * varint fields numbered 1 to 5, 8, 9 and 12 to 15. Containers take the length-delimited tags 50,
 * 58, 82 and 90 for fields 6, 7, 10 and 11. CalculateSize, WriteTo and ReadFrom must use the same
 * tags and zero checks, because an enclosing length-delimited field writes CalculateSize as its
 * prefix before WriteTo, as DropDataOneFromDropMaster does. ReadFrom merges into current contents,
 * so Clear resets a reused instance.
 */
namespace ProtoCSStruct
{
    public struct TowerMainland : IStructMessage<TowerMainland>
    {
        // struct define
        public const int SizeOf = 13088;
        public int PassedFloor;
        public int OpenedChest;
        public int TodayPassedNum;
        /// <summary>
        /// Field 4 is an int64 under varint tag 32. It goes through ComputeInt64Size, WriteInt64
        /// and ReadInt64, and only a value of 0L is omitted.
        /// </summary>
        public long LastPassedTime;
        /// <summary>
        /// Field 5 is stored apart from PermanentProp, and nothing in this struct keeps it equal to
        /// that container's count.
        /// </summary>
        public int PermanentPropNum;
        /// <summary>
        /// Field 6, tag 50, is a container of IDValue32 entries. It is passed the length-delimited
        /// tag and computes, writes and reads its bytes from it.
        /// </summary>
        public RepeatedIDValue32_32 PermanentProp;  // 32
        public RepeatedInt_16 CurrTempPropLayer;    // 16
        public int MaxTempPropLayer;
        public int LastRewardedFloor;
        /// <summary>
        /// Field 10, tag 82, is a container of TowerDropOne records, and each record carries its
        /// own repeated DropDataOne list.
        /// </summary>
        public RepeatedTowerDropOne_16 DropInfo;    // 16
        public RepeatedInt_32 OpenedPayChest;       // 32
        /// <summary>
        /// Fields 12 to 15 close the message. LastDailyRewardTime and LastUpdateDataTime are int64
        /// under tags 96 and 120, and the two counters are int32 under 104 and 112.
        /// </summary>
        public long LastDailyRewardTime;
        public int TodayBuyCount;
        public int RemainEnterTimes;
        public long LastUpdateDataTime;

        public int StructSizeof()
        {
            return TowerMainland.SizeOf;
        }
        public string GetName()
        {
            return "TowerMainland";
        }
        /// <summary>
        /// Every scalar here has a field number of 15 or less, so its tag fits in one varint byte,
        /// which is the 1 in each term. Example: TodayBuyCount = 1 adds 1 + 1 = 2. LastPassedTime =
        /// 200 adds 1 + 2 = 3, because 200 exceeds 127 and needs a second varint byte.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (this.PassedFloor != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.PassedFloor);
            }
            if (this.OpenedChest != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.OpenedChest);
            }
            if (this.TodayPassedNum != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.TodayPassedNum);
            }
            if (this.LastPassedTime != 0L) {
                size += 1 + WireFormat.ComputeInt64Size(this.LastPassedTime);
            }
            if (this.PermanentPropNum != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.PermanentPropNum);
            }
            if (this.PermanentProp.GetCount() != 0) {
                size += this.PermanentProp.CalculateSize(50u);
            }
            if (this.CurrTempPropLayer.GetCount() != 0) {
                size += this.CurrTempPropLayer.CalculateSize(58u);
            }
            if (this.MaxTempPropLayer != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.MaxTempPropLayer);
            }
            if (this.LastRewardedFloor != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.LastRewardedFloor);
            }
            if (this.DropInfo.GetCount() != 0) {
                size += this.DropInfo.CalculateSize(82u);
            }
            if (this.OpenedPayChest.GetCount() != 0) {
                size += this.OpenedPayChest.CalculateSize(90u);
            }
            if (this.LastDailyRewardTime != 0L) {
                size += 1 + WireFormat.ComputeInt64Size(this.LastDailyRewardTime);
            }
            if (this.TodayBuyCount != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.TodayBuyCount);
            }
            if (this.RemainEnterTimes != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.RemainEnterTimes);
            }
            if (this.LastUpdateDataTime != 0L) {
                size += 1 + WireFormat.ComputeInt64Size(this.LastUpdateDataTime);
            }
            return size;
        }

        /// <summary>
        /// Returns every scalar to 0 and every container to its cleared state. The if guards only
        /// avoid writing a value that is already 0.
        /// </summary>
        public void Clear()
        {
            if (this.PassedFloor != 0) {
                this.PassedFloor = 0;
            }
            if (this.OpenedChest != 0) {
                this.OpenedChest = 0;
            }
            if (this.TodayPassedNum != 0) {
                this.TodayPassedNum = 0;
            }
            if (this.LastPassedTime != 0L) {
                this.LastPassedTime = 0L;
            }
            if (this.PermanentPropNum != 0) {
                this.PermanentPropNum = 0;
            }
            this.PermanentProp.Clear();
            this.CurrTempPropLayer.Clear();
            if (this.MaxTempPropLayer != 0) {
                this.MaxTempPropLayer = 0;
            }
            if (this.LastRewardedFloor != 0) {
                this.LastRewardedFloor = 0;
            }
            this.DropInfo.Clear();
            this.OpenedPayChest.Clear(); ;
            if (this.LastDailyRewardTime != 0L) {
                this.LastDailyRewardTime = 0L;
            }
            if (this.TodayBuyCount != 0) {
                this.TodayBuyCount = 0;
            }
            if (this.RemainEnterTimes != 0) {
                this.RemainEnterTimes = 0;
            }
            if (this.LastUpdateDataTime != 0L) {
                this.LastUpdateDataTime = 0L;
            }
        }
        /// <summary>
        /// Copies all fifteen fields in declaration order: scalars by value and containers through
        /// their own CopyFrom. Adding a field means adding it here too, or copies silently drop it.
        /// </summary>
        public void CopyFrom(ref TowerMainland other)
        {
            this.PassedFloor = other.PassedFloor;
            this.OpenedChest = other.OpenedChest;
            this.TodayPassedNum = other.TodayPassedNum;
            this.LastPassedTime = other.LastPassedTime;
            this.PermanentPropNum = other.PermanentPropNum;
            this.PermanentProp.CopyFrom(ref other.PermanentProp);
            this.CurrTempPropLayer.CopyFrom(ref other.CurrTempPropLayer);
            this.MaxTempPropLayer = other.MaxTempPropLayer;
            this.LastRewardedFloor = other.LastRewardedFloor;
            this.DropInfo.CopyFrom(ref other.DropInfo);
            this.OpenedPayChest.CopyFrom(ref other.OpenedPayChest);
            this.LastDailyRewardTime = other.LastDailyRewardTime;
            this.TodayBuyCount = other.TodayBuyCount;
            this.RemainEnterTimes = other.RemainEnterTimes;
            this.LastUpdateDataTime = other.LastUpdateDataTime;
        }
        /// <summary>
        /// Emits fields in ascending field number, using the same non-zero and non-empty tests as
        /// CalculateSize. A field left at 0 produces no bytes, and a reader then keeps its prior
        /// value.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (this.PassedFloor != 0) {
                output.WriteTag(8);
                output.WriteInt32(this.PassedFloor);
            }
            if (this.OpenedChest != 0) {
                output.WriteTag(16);
                output.WriteInt32(this.OpenedChest);
            }
            if (this.TodayPassedNum != 0) {
                output.WriteTag(24);
                output.WriteInt32(this.TodayPassedNum);
            }
            if (this.LastPassedTime != 0L) {
                output.WriteTag(32);
                output.WriteInt64(this.LastPassedTime);
            }
            if (this.PermanentPropNum != 0) {
                output.WriteTag(40);
                output.WriteInt32(this.PermanentPropNum);
            }
            if (this.PermanentProp.GetCount() != 0) {
                PermanentProp.WriteTo(output, 50u);
            }
            if (this.CurrTempPropLayer.GetCount() != 0) {
                CurrTempPropLayer.WriteTo(output, 58u);
            }
            if (this.MaxTempPropLayer != 0) {
                output.WriteTag(64);
                output.WriteInt32(this.MaxTempPropLayer);
            }
            if (this.LastRewardedFloor != 0) {
                output.WriteTag(72);
                output.WriteInt32(this.LastRewardedFloor);
            }
            if (this.DropInfo.GetCount() != 0) {
                DropInfo.WriteTo(output, 82u);
            }
            if (this.OpenedPayChest.GetCount() != 0) {
                OpenedPayChest.WriteTo(output, 90u);
            }
            if (this.LastDailyRewardTime != 0L) {
                output.WriteTag(96);
                output.WriteInt64(this.LastDailyRewardTime);
            }
            if (this.TodayBuyCount != 0) {
                output.WriteTag(104);
                output.WriteInt32(this.TodayBuyCount);
            }
            if (this.RemainEnterTimes != 0) {
                output.WriteTag(112);
                output.WriteInt32(this.RemainEnterTimes);
            }
            if (this.LastUpdateDataTime != 0L) {
                output.WriteTag(120);
                output.WriteInt64(this.LastUpdateDataTime);
            }
        }
        /// <summary>
        /// Dispatches on the full tag, so a field matches only with the wire type used here. For
        /// example, the int64 field 4 must arrive under 32, and field 7 must come as the
        /// length-delimited block under 58, or the default branch skips it.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        { 
            uint tag;
            // ReadTag returning 0 ends the loop, either at the end of the input or at a limit
            // pushed by an enclosing reader.
            while ((tag = input.ReadTag()) != 0u) {
                switch (tag) {
                    default: {
                        input.SkipLastField();
                        break;
                    }
                    case 8: {
                        this.PassedFloor = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        this.OpenedChest = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        this.TodayPassedNum = input.ReadInt32();
                        break;
                    }
                    case 32: {
                        this.LastPassedTime = input.ReadInt64();
                        break;
                    }
                    case 40: {
                        this.PermanentPropNum = input.ReadInt32();
                        break;
                    }
                    case 50: {
                        this.PermanentProp.ReadFrom(input, 50u);
                        break;
                    }
                    case 58: {
                        this.CurrTempPropLayer.ReadFrom(input, 58u);
                        break;
                    }
                    case 64: {
                        this.MaxTempPropLayer = input.ReadInt32();
                        break;
                    }
                    case 72: {
                        this.LastRewardedFloor = input.ReadInt32();
                        break;
                    }
                    case 82: {
                        this.DropInfo.ReadFrom(input, 82u);
                        break;
                    }
                    case 90: {
                        this.OpenedPayChest.ReadFrom(input, 90u);
                        break;
                    }
                    case 96: {
                        this.LastDailyRewardTime = input.ReadInt64();
                        break;
                    }
                    case 104: {
                        this.TodayBuyCount = input.ReadInt32();
                        break;
                    }
                    case 112: {
                        this.RemainEnterTimes = input.ReadInt32();
                        break;
                    }
                    case 120: {
                        this.LastUpdateDataTime = input.ReadInt64();
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Lists the fields in declaration order on separate indented lines, with the closing brace
        /// on the last field's line.
        /// </summary>
        public override string ToString()
        {
            MessageFormat output = new MessageFormat();
            output.WriteLine("{");
            output.Indent();
            output.WriteLine("PassedFloor : " + PassedFloor.ToString() + ",");
            output.WriteLine("OpenedChest : " + OpenedChest.ToString() + ",");
            output.WriteLine("TodayPassedNum : " + TodayPassedNum.ToString() + ",");
            output.WriteLine("LastPassedTime : " + LastPassedTime.ToString() + ",");
            output.WriteLine("PermanentPropNum : " + PermanentPropNum.ToString() + ",");
            output.WriteLine("PermanentProp : " + PermanentProp.ToString() + ",");
            output.WriteLine("CurrTempPropLayer : " + CurrTempPropLayer.ToString() + ",");
            output.WriteLine("MaxTempPropLayer : " + MaxTempPropLayer.ToString() + ",");
            output.WriteLine("LastRewardedFloor : " + LastRewardedFloor.ToString() + ",");
            output.WriteLine("DropInfo : " + DropInfo.ToString() + ",");
            output.WriteLine("OpenedPayChest : " + OpenedPayChest.ToString() + ",");
            output.WriteLine("LastDailyRewardTime : " + LastDailyRewardTime.ToString() + ",");
            output.WriteLine("TodayBuyCount : " + TodayBuyCount.ToString() + ",");
            output.WriteLine("RemainEnterTimes : " + RemainEnterTimes.ToString() + ",");
            output.WriteLine("LastUpdateDataTime : " + LastUpdateDataTime.ToString() + " }");
            output.Outdent();
            return output.ToString();
        }

        /// <summary>
        /// A single static parser instance for this type, shared by every caller that uses
        /// TowerMainland.Parser.
        /// </summary>
        public static StructMessageParser<TowerMainland> Parser = new StructMessageParser<TowerMainland>();                
    }
}
