/*
 * Defines value-type messages for a chip-for-diamond exchange and for friend lists, friend energy
 * gifts and gift records. Each message encodes itself in protobuf wire format through
 * CodedOutputStream and reads itself back through CodedInputStream. In every struct, CalculateSize
 * and WriteTo test the same fields with the same conditions. This matters because a nested message
 * is written as a length taken from CalculateSize followed by the bytes from WriteTo. ReadFrom
 * reverses WriteTo by switching on the full tag value. Zero or empty fields are left off the wire,
 * and ReadFrom only assigns fields that appear, so absent fields keep whatever value the struct
 * held before.
 */
using System;
using System.Runtime.InteropServices;


namespace ProtoCSStruct
{
    /// <summary>
    /// One exchange entry with eleven fields, numbered 1 to 11 in declaration order. Numbers go out
    /// as varints and the three FixedStructString32 fields go out length-delimited. Sequential
    /// layout with Pack=1 keeps the fields in declared order with no padding between them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)] public struct CSChipDiamondExchangeOneItem : IStructMessage<CSChipDiamondExchangeOneItem>
    {
        /// <summary>
        /// Literal constant returned by StructSizeof; nothing in this struct computes it from the
        /// fields or checks it against them.
        /// </summary>
        public const int SizeOf = 256;

        /// <summary>
        /// id
        /// </summary>
        public int Id;
        /// <summary>
        /// 筹码
        /// </summary>
        public long Chip;
        /// <summary>
        /// 钻石
        /// </summary>
        public int Diamond;
        /// <summary>
        /// 打折开始时间
        /// </summary>
        public FixedStructString32 StartDiscountTime;
        /// <summary>
        /// 打折结束时间
        /// </summary>
        public FixedStructString32 EndDiscountTime;
        /// <summary>
        /// 加成百分比
        /// </summary>
        public int AddChipPercent;
        /// <summary>
        /// 破产后加成百分比
        /// </summary>
        public int BrokenAddChipPercent;
        /// <summary>
        /// 物品ID
        /// </summary>
        public int ItemId;
        /// <summary>
        /// 物品数量
        /// </summary>
        public int ItemCount;
        /// <summary>
        /// 赠送筹码提示
        /// </summary>
        public FixedStructString32 Give;
        /// <summary>
        /// 原始兑换筹码数量
        /// </summary>
        public int BaseChip;

        public int StructSizeof(){return SizeOf;}

        /// <summary>
        /// Returns a fixed literal, so renaming the struct does not change the name it reports.
        /// </summary>
        public string GetName()
        {
            return "CSChipDiamondExchangeOneItem";
        }

        /// <summary>
        /// Sums the encoded bytes of each non-default field. Every field costs one tag byte,
        /// because all field numbers here are below 16 and fit a single-byte tag. For example, Id =
        /// 5 and Chip = 300 with everything else zero gives (1 + 1) + (1 + 2) = 5 bytes, because
        /// 300 needs two varint bytes. The conditions here must match those in WriteTo, or a length
        /// prefix computed from this result will not match the bytes written.
        /// </summary>
        public int CalculateSize()
        {
            int __size = 0;

            if (Id != 0)
            {
                __size += 1 + WireFormat.ComputeInt32Size(Id);
            }
            if (Chip != 0)
            {
                __size += 1 + WireFormat.ComputeInt64Size(Chip);
            }
            if (Diamond != 0)
            {
                __size += 1 + WireFormat.ComputeInt32Size(Diamond);
            }
            if (StartDiscountTime.Length != 0)
            {
                // A string field costs its tag byte, its payload and the varint length prefix. A
                // 19-byte payload gives 1 + 19 + 1 = 21 bytes, since 19 fits one varint byte.
                var __s_StartDiscountTime = StartDiscountTime.CalculateSize();
                __size += 1 + __s_StartDiscountTime + WireFormat.ComputeLengthSize(__s_StartDiscountTime);
            }
            if (EndDiscountTime.Length != 0)
            {
                var __s_EndDiscountTime = EndDiscountTime.CalculateSize();
                __size += 1 + __s_EndDiscountTime + WireFormat.ComputeLengthSize(__s_EndDiscountTime);
            }
            if (AddChipPercent != 0)
            {
                __size += 1 + WireFormat.ComputeInt32Size(AddChipPercent);
            }
            if (BrokenAddChipPercent != 0)
            {
                __size += 1 + WireFormat.ComputeInt32Size(BrokenAddChipPercent);
            }
            if (ItemId != 0)
            {
                __size += 1 + WireFormat.ComputeInt32Size(ItemId);
            }
            if (ItemCount != 0)
            {
                __size += 1 + WireFormat.ComputeInt32Size(ItemCount);
            }
            if (Give.Length != 0)
            {
                var __s_Give = Give.CalculateSize();
                __size += 1 + __s_Give + WireFormat.ComputeLengthSize(__s_Give);
            }
            if (BaseChip != 0)
            {
                // BaseChip is 32-bit here although Chip is 64-bit, so it is sized and written with
                // the Int32 helpers.
                __size += 1 + WireFormat.ComputeInt32Size(BaseChip);
            }

            return __size;
        }

        /// <summary>
        /// Leaves every scalar at 0 and empties all three strings. The != 0 guards only skip
        /// redundant stores, so the result is the same as assigning 0 directly. Call this before
        /// ReadFrom when reusing a struct, since ReadFrom does not reset absent fields.
        /// </summary>
        public void Clear()
        {
            if (Id != 0) {
                Id = 0;
            }
            if (Chip != 0) {
                Chip = 0;
            }
            if (Diamond != 0) {
                Diamond = 0;
            }
            StartDiscountTime.Clear();
            EndDiscountTime.Clear();
            if (AddChipPercent != 0) {
                AddChipPercent = 0;
            }
            if (BrokenAddChipPercent != 0) {
                BrokenAddChipPercent = 0;
            }
            if (ItemId != 0) {
                ItemId = 0;
            }
            if (ItemCount != 0) {
                ItemCount = 0;
            }
            Give.Clear();
            if (BaseChip != 0) {
                BaseChip = 0;
            }
        }

        /// <summary>
        /// Copies every field from other; the strings go through their own CopyFrom. Passing other
        /// by ref avoids copying this value type on the call.
        /// </summary>
        public void CopyFrom(ref CSChipDiamondExchangeOneItem other)
        {
            this.Id = other.Id;
            this.Chip = other.Chip;
            this.Diamond = other.Diamond;
            this.StartDiscountTime.CopyFrom(ref other.StartDiscountTime);
            this.EndDiscountTime.CopyFrom(ref other.EndDiscountTime);
            this.AddChipPercent = other.AddChipPercent;
            this.BrokenAddChipPercent = other.BrokenAddChipPercent;
            this.ItemId = other.ItemId;
            this.ItemCount = other.ItemCount;
            this.Give.CopyFrom(ref other.Give);
            this.BaseChip = other.BaseChip;
        }

        /// <summary>
        /// Emits fields in ascending field-number order, each only when non-zero or non-empty.
        /// Zero-valued entries therefore encode to nothing. A receiver that starts from a cleared
        /// struct reads them back as 0.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            // id
            if (Id != 0) {
                // WriteTag takes the field number and wire type separately; ReadFrom matches the
                // combined value, here 1 << 3 | 0 = 8.
                output.WriteTag(1, WireFormat.WireType.Varint);
                output.WriteInt32(Id);
            }
            // 筹码
            if (Chip != 0) {
                output.WriteTag(2, WireFormat.WireType.Varint);
                output.WriteInt64(Chip);
            }
            // 钻石
            if (Diamond != 0) {
                output.WriteTag(3, WireFormat.WireType.Varint);
                output.WriteInt32(Diamond);
            }
            // 打折开始时间
            if (StartDiscountTime.Length != 0)
            {
                // Only the tag (4 << 3 | 2 = 34) is written here. The string's own WriteTo follows
                // directly, with no WriteLength call in this method.
                output.WriteTag(4, WireFormat.WireType.LengthDelimited);
                StartDiscountTime.WriteTo(output);
            }
            // 打折结束时间
            if (EndDiscountTime.Length != 0)
            {
                output.WriteTag(5, WireFormat.WireType.LengthDelimited);
                EndDiscountTime.WriteTo(output);
            }
            // 加成百分比
            if (AddChipPercent != 0) {
                output.WriteTag(6, WireFormat.WireType.Varint);
                output.WriteInt32(AddChipPercent);
            }
            // 破产后加成百分比
            if (BrokenAddChipPercent != 0) {
                output.WriteTag(7, WireFormat.WireType.Varint);
                output.WriteInt32(BrokenAddChipPercent);
            }
            // 物品ID
            if (ItemId != 0) {
                output.WriteTag(8, WireFormat.WireType.Varint);
                output.WriteInt32(ItemId);
            }
            // 物品数量
            if (ItemCount != 0) {
                output.WriteTag(9, WireFormat.WireType.Varint);
                output.WriteInt32(ItemCount);
            }
            // 赠送筹码提示
            if (Give.Length != 0)
            {
                output.WriteTag(10, WireFormat.WireType.LengthDelimited);
                Give.WriteTo(output);
            }
            // 原始兑换筹码数量
            if (BaseChip != 0) {
                output.WriteTag(11, WireFormat.WireType.Varint);
                output.WriteInt32(BaseChip);
            }
        }

        /// <summary>
        /// Reads tags until ReadTag returns 0, which happens at the end of the input or of the
        /// current pushed limit. Only fields whose tags appear are assigned. A repeated tag
        /// overwrites the earlier value, so the last occurrence wins.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag=input.ReadTag())!=0)
            {
                // Cases match the full tag value, field number shifted left 3 bits OR the wire
                // type. A known field number that arrives with a different wire type therefore
                // falls to default and is skipped rather than read.
                switch (tag)
                {
                    default:
                        // Unknown tags are skipped rather than rejected, so input carrying extra
                        // fields still parses.
                        input.SkipLastField();
                        break;
                    // id
                    case 8: {
                        Id = input.ReadInt32();
                        break;
                    }
                    // 筹码
                    case 16: {
                        // Tag 16 is field 2 as a varint. It is read with ReadInt64 to match the
                        // WriteInt64 used for the 64-bit Chip.
                        Chip = input.ReadInt64();
                        break;
                    }
                    // 钻石
                    case 24: {
                        Diamond = input.ReadInt32();
                        break;
                    }
                    // 打折开始时间
                    case 34: {
                        // Tag 34 is field 4 with wire type 2. Any exception from the string parse
                        // is rethrown as InvalidProtocolBufferException naming this field; only
                        // the original message text is carried over, not the exception itself.
                        try{StartDiscountTime.ReadFrom(input);}catch(Exception __e){throw new InvalidProtocolBufferException("proto message string field [CSChipDiamondExchangeOneItem.StartDiscountTime] parse error, "+__e.Message);};
                        break;
                    }
                    // 打折结束时间
                    case 42: {
                        // Tag 42 is field 5 with wire type 2, wrapped the same way as the start
                        // time on failure.
                        try{EndDiscountTime.ReadFrom(input);}catch(Exception __e){throw new InvalidProtocolBufferException("proto message string field [CSChipDiamondExchangeOneItem.EndDiscountTime] parse error, "+__e.Message);};
                        break;
                    }
                    // 加成百分比
                    case 48: {
                        AddChipPercent = input.ReadInt32();
                        break;
                    }
                    // 破产后加成百分比
                    case 56: {
                        BrokenAddChipPercent = input.ReadInt32();
                        break;
                    }
                    // 物品ID
                    case 64: {
                        ItemId = input.ReadInt32();
                        break;
                    }
                    // 物品数量
                    case 72: {
                        ItemCount = input.ReadInt32();
                        break;
                    }
                    // 赠送筹码提示
                    case 82: {
                        // Tag 82 is 10 << 3 | 2, the Give string; a failure is rethrown with this
                        // field's name.
                        try{Give.ReadFrom(input);}catch(Exception __e){throw new InvalidProtocolBufferException("proto message string field [CSChipDiamondExchangeOneItem.Give] parse error, "+__e.Message);};
                        break;
                    }
                    // 原始兑换筹码数量
                    case 88: {
                        // Tag 88 is 11 << 3 | 0, the last field.
                        BaseChip = input.ReadInt32();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Static field holding one parser instance for this message type, created when the type is
        /// initialized.
        /// </summary>
        public static StructMessageParser<CSChipDiamondExchangeOneItem> Parser = new StructMessageParser<CSChipDiamondExchangeOneItem>();

        /// <summary>
        /// Builds a readable text dump, not the wire format. Every field is printed, zeros
        /// included. String fields are wrapped in double quotes, and the closing brace is appended
        /// to the last field's line.
        /// </summary>
        public override string ToString() {
            MessageFormat __mf = new MessageFormat();
            __mf.WriteLine("{");
            __mf.Indent();
            __mf.WriteLine("Id : "+Id.ToString()+",");
            __mf.WriteLine("Chip : "+Chip.ToString()+",");
            __mf.WriteLine("Diamond : "+Diamond.ToString()+",");
            __mf.WriteLine("StartDiscountTime : \""+StartDiscountTime.ToString()+"\",");
            __mf.WriteLine("EndDiscountTime : \""+EndDiscountTime.ToString()+"\",");
            __mf.WriteLine("AddChipPercent : "+AddChipPercent.ToString()+",");
            __mf.WriteLine("BrokenAddChipPercent : "+BrokenAddChipPercent.ToString()+",");
            __mf.WriteLine("ItemId : "+ItemId.ToString()+",");
            __mf.WriteLine("ItemCount : "+ItemCount.ToString()+",");
            __mf.WriteLine("Give : \""+Give.ToString()+"\",");
            __mf.WriteLine("BaseChip : "+BaseChip.ToString()+" }");
            __mf.Outdent();
            return __mf.ToString();
        }
    }

    /// <summary>
    /// Response with a single repeated field 1 of exchange entries. All sizing, writing and reading
    /// of that list is handed to the container type.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)] public struct CSQueryChipDiamondExchangeListRes : IStructMessage<CSQueryChipDiamondExchangeListRes>
    {
        public const int SizeOf = 8200;

        /// <summary>
        /// 列表
        /// </summary>
        public RepeatedCSChipDiamondExchangeOneItem_32 Items;

        public int StructSizeof(){return SizeOf;}

        public string GetName()
        {
            return "CSQueryChipDiamondExchangeListRes";
        }

        public int CalculateSize()
        {
            int __size = 0;

            // An empty list contributes nothing. Otherwise the container gets the tag value 1 << 3
            // | 2 = 10. Nothing is added at this level for tag or length bytes, so the container's
            // figure stands for the whole field.
            if (Items.GetCount() != 0)
            {
                __size += Items.CalculateSize(1<<3|(int)WireFormat.WireType.LengthDelimited);
            }

            return __size;
        }

        public void Clear()
        {
            // Emptying the list is delegated to the container.
            Items.Clear();
        }

        public void CopyFrom(ref CSQueryChipDiamondExchangeListRes other)
        {
            this.Items.CopyFrom(ref other.Items);
        }

        public void WriteTo(CodedOutputStream output)
        {
            // 列表
            if (Items.GetCount() != 0)
            {
                // No tag is written at this level. The container receives tag value 10, the same
                // value ReadFrom matches in case 10.
                Items.WriteTo(output, 1<<3|(int)WireFormat.WireType.LengthDelimited);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag=input.ReadTag())!=0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    // 列表
                    case 10: {
                        // Each occurrence of tag 10 is passed to the container with the tag value
                        // used when writing, so writer and reader agree on it.
                        Items.ReadFrom(input, 1<<3|(int)WireFormat.WireType.LengthDelimited);
                        break;
                    }
                }
            }
        }

        public static StructMessageParser<CSQueryChipDiamondExchangeListRes> Parser = new StructMessageParser<CSQueryChipDiamondExchangeListRes>();

        public override string ToString() {
            MessageFormat __mf = new MessageFormat();
            __mf.WriteLine("{");
            __mf.Indent();
            // The list prints through the container's own ToString.
            __mf.WriteLine("Items : "+Items.ToString()+" }");
            __mf.Outdent();
            return __mf.ToString();
        }
    }

    /// <summary>
    /// Request with three varint fields: Id as field 1, BuyChip as 64-bit field 2 and UseDiamond as
    /// field 3.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)] public struct CSChipDiamondExchangeReq : IStructMessage<CSChipDiamondExchangeReq>
    {
        public const int SizeOf = 24;

        /// <summary>
        /// Id
        /// </summary>
        public int Id;
        /// <summary>
        /// /购买了多少筹码
        /// </summary>
        public long BuyChip;
        /// <summary>
        /// /花了多少钻石
        /// </summary>
        public int UseDiamond;

        public int StructSizeof(){return SizeOf;}

        public string GetName()
        {
            return "CSChipDiamondExchangeReq";
        }

        /// <summary>
        /// For example, Id = 3, BuyChip = 1000 and UseDiamond = 10 gives (1 + 1) + (1 + 2) + (1 +
        /// 1) = 7 bytes, because 1000 needs two varint bytes. With all three at zero the result is
        /// 0 and the request encodes to nothing.
        /// </summary>
        public int CalculateSize()
        {
            int __size = 0;

            if (Id != 0)
            {
                __size += 1 + WireFormat.ComputeInt32Size(Id);
            }
            if (BuyChip != 0)
            {
                __size += 1 + WireFormat.ComputeInt64Size(BuyChip);
            }
            if (UseDiamond != 0)
            {
                __size += 1 + WireFormat.ComputeInt32Size(UseDiamond);
            }

            return __size;
        }

        /// <summary>
        /// Leaves all three fields at 0; the guards only skip redundant stores.
        /// </summary>
        public void Clear()
        {
            if (Id != 0) {
                Id = 0;
            }
            if (BuyChip != 0) {
                BuyChip = 0;
            }
            if (UseDiamond != 0) {
                UseDiamond = 0;
            }
        }

        public void CopyFrom(ref CSChipDiamondExchangeReq other)
        {
            this.Id = other.Id;
            this.BuyChip = other.BuyChip;
            this.UseDiamond = other.UseDiamond;
        }

        /// <summary>
        /// Writes fields 1 to 3 in order, each skipped when 0, under the same conditions
        /// CalculateSize tests.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            // Id
            if (Id != 0) {
                output.WriteTag(1, WireFormat.WireType.Varint);
                output.WriteInt32(Id);
            }
            // /购买了多少筹码
            if (BuyChip != 0) {
                output.WriteTag(2, WireFormat.WireType.Varint);
                output.WriteInt64(BuyChip);
            }
            // /花了多少钻石
            if (UseDiamond != 0) {
                output.WriteTag(3, WireFormat.WireType.Varint);
                output.WriteInt32(UseDiamond);
            }
        }

        /// <summary>
        /// Tags 8, 16 and 24 are fields 1 to 3 as varints. Anything else is skipped, and absent
        /// fields keep their prior values.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag=input.ReadTag())!=0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    // Id
                    case 8: {
                        Id = input.ReadInt32();
                        break;
                    }
                    // /购买了多少筹码
                    case 16: {
                        // BuyChip is 64-bit, so it is read with ReadInt64 to match WriteInt64.
                        BuyChip = input.ReadInt64();
                        break;
                    }
                    // /花了多少钻石
                    case 24: {
                        UseDiamond = input.ReadInt32();
                        break;
                    }
                }
            }
        }

        public static StructMessageParser<CSChipDiamondExchangeReq> Parser = new StructMessageParser<CSChipDiamondExchangeReq>();

        public override string ToString() {
            MessageFormat __mf = new MessageFormat();
            __mf.WriteLine("{");
            __mf.Indent();
            __mf.WriteLine("Id : "+Id.ToString()+",");
            __mf.WriteLine("BuyChip : "+BuyChip.ToString()+",");
            __mf.WriteLine("UseDiamond : "+UseDiamond.ToString()+" }");
            __mf.Outdent();
            return __mf.ToString();
        }
    }

    /// <summary>
    /// Result of an exchange, with four scalar fields numbered 1 to 4 and a repeated item list as
    /// field 5.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)] public struct CSChipDiamondExchangeRes : IStructMessage<CSChipDiamondExchangeRes>
    {
        public const int SizeOf = 128;

        /// <summary>
        /// 0成功，1失败，参考StateCode
        /// </summary>
        public int Ret;
        /// <summary>
        /// Id
        /// </summary>
        public int Id;
        /// <summary>
        /// /购买了多少筹码
        /// </summary>
        public long Chip;
        /// <summary>
        /// /花了多少钻石
        /// </summary>
        public int Diamond;
        /// <summary>
        /// 得到的道具
        /// </summary>
        public RepeatedCSItemInfo_4 GetItemList;

        public int StructSizeof(){return SizeOf;}

        public string GetName()
        {
            return "CSChipDiamondExchangeRes";
        }

        public int CalculateSize()
        {
            int __size = 0;

            // A Ret of 0 is never encoded. A receiver that starts from a cleared struct reads it
            // back as 0.
            if (Ret != 0)
            {
                __size += 1 + WireFormat.ComputeInt32Size(Ret);
            }
            if (Id != 0)
            {
                __size += 1 + WireFormat.ComputeInt32Size(Id);
            }
            if (Chip != 0)
            {
                __size += 1 + WireFormat.ComputeInt64Size(Chip);
            }
            if (Diamond != 0)
            {
                __size += 1 + WireFormat.ComputeInt32Size(Diamond);
            }
            if (GetItemList.GetCount() != 0)
            {
                // Tag value 5 << 3 | 2 = 42 is handed to the list container. ReadFrom matches the
                // same value in case 42, and no extra tag bytes are counted here.
                __size += GetItemList.CalculateSize(5<<3|(int)WireFormat.WireType.LengthDelimited);
            }

            return __size;
        }

        public void Clear()
        {
            if (Ret != 0) {
                Ret = 0;
            }
            if (Id != 0) {
                Id = 0;
            }
            if (Chip != 0) {
                Chip = 0;
            }
            if (Diamond != 0) {
                Diamond = 0;
            }
            // Resets the scalars and empties the item list through its container.
            GetItemList.Clear();
        }

        /// <summary>
        /// Copies the scalars and has the container copy the item list.
        /// </summary>
        public void CopyFrom(ref CSChipDiamondExchangeRes other)
        {
            this.Ret = other.Ret;
            this.Id = other.Id;
            this.Chip = other.Chip;
            this.Diamond = other.Diamond;
            this.GetItemList.CopyFrom(ref other.GetItemList);
        }

        public void WriteTo(CodedOutputStream output)
        {
            // 0成功，1失败，参考StateCode
            if (Ret != 0) {
                output.WriteTag(1, WireFormat.WireType.Varint);
                output.WriteInt32(Ret);
            }
            // Id
            if (Id != 0) {
                output.WriteTag(2, WireFormat.WireType.Varint);
                output.WriteInt32(Id);
            }
            // /购买了多少筹码
            if (Chip != 0) {
                // In this message Chip is field 3 (tag 24), whereas in the exchange entry it is
                // field 2 (tag 16). Tag numbers are per message and cannot be reused across the
                // two structs.
                output.WriteTag(3, WireFormat.WireType.Varint);
                output.WriteInt64(Chip);
            }
            // /花了多少钻石
            if (Diamond != 0) {
                output.WriteTag(4, WireFormat.WireType.Varint);
                output.WriteInt32(Diamond);
            }
            // 得到的道具
            if (GetItemList.GetCount() != 0)
            {
                GetItemList.WriteTo(output, 5<<3|(int)WireFormat.WireType.LengthDelimited);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag=input.ReadTag())!=0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    // 0成功，1失败，参考StateCode
                    case 8: {
                        // Tag 8, field 1, is Ret; an absent Ret leaves the prior value in place.
                        Ret = input.ReadInt32();
                        break;
                    }
                    // Id
                    case 16: {
                        Id = input.ReadInt32();
                        break;
                    }
                    // /购买了多少筹码
                    case 24: {
                        Chip = input.ReadInt64();
                        break;
                    }
                    // /花了多少钻石
                    case 32: {
                        Diamond = input.ReadInt32();
                        break;
                    }
                    // 得到的道具
                    case 42: {
                        // Each tag 42 is handed to the list container with the same tag value used
                        // when writing.
                        GetItemList.ReadFrom(input, 5<<3|(int)WireFormat.WireType.LengthDelimited);
                        break;
                    }
                }
            }
        }

        public static StructMessageParser<CSChipDiamondExchangeRes> Parser = new StructMessageParser<CSChipDiamondExchangeRes>();

        public override string ToString() {
            MessageFormat __mf = new MessageFormat();
            __mf.WriteLine("{");
            __mf.Indent();
            __mf.WriteLine("Ret : "+Ret.ToString()+",");
            __mf.WriteLine("Id : "+Id.ToString()+",");
            __mf.WriteLine("Chip : "+Chip.ToString()+",");
            __mf.WriteLine("Diamond : "+Diamond.ToString()+",");
            // The item list prints through the container's ToString.
            __mf.WriteLine("GetItemList : "+GetItemList.ToString()+" }");
            __mf.Outdent();
            return __mf.ToString();
        }
    }

    /// <summary>
    /// Request with no fields, so it encodes to zero bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)] public struct CSQueryFriendListReq : IStructMessage<CSQueryFriendListReq>
    {
        public const int SizeOf = 8;


        public int StructSizeof(){return SizeOf;}

        public string GetName()
        {
            return "CSQueryFriendListReq";
        }

        /// <summary>
        /// Always returns 0, since there are no fields to size.
        /// </summary>
        public int CalculateSize()
        {
            int __size = 0;


            return __size;
        }

        public void Clear()
        {
        }

        public void CopyFrom(ref CSQueryFriendListReq other)
        {
        }

        /// <summary>
        /// Writes nothing, so the whole encoded request is empty.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
        }

        /// <summary>
        /// With no known fields, every tag goes to default and is skipped, so any well-formed input
        /// parses into the same empty value.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag=input.ReadTag())!=0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }

        public static StructMessageParser<CSQueryFriendListReq> Parser = new StructMessageParser<CSQueryFriendListReq>();

        public override string ToString() {
            MessageFormat __mf = new MessageFormat();
            // Prints a fixed empty-object text.
            __mf.WriteLine("{ }");
            return __mf.ToString();
        }
    }

    /// <summary>
    /// Response holding two nested messages, Self as field 1 and List as field 2. Each is written
    /// as tag, length prefix, then payload.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)] public struct CSQueryFriendListRes : IStructMessage<CSQueryFriendListRes>
    {
        public const int SizeOf = 42016;

        public DBFriendSelf Self;
        /// <summary>
        /// 所有好友
        /// </summary>
        public DBFriendList List;

        public int StructSizeof(){return SizeOf;}

        public string GetName()
        {
            return "CSQueryFriendListRes";
        }

        public int CalculateSize()
        {
            int __size = 0;

            // A nested message whose encoded size is 0, meaning all its fields are default, is
            // left off the wire. CalculateSize runs once for the test and again for the value. For
            // example, a Self that encodes to 40 bytes adds 1 + 40 + 1 = 42.
            if (Self.CalculateSize() != 0)
            {
                var __s_Self = Self.CalculateSize();
                __size += 1 + __s_Self + WireFormat.ComputeLengthSize(__s_Self);
            }
            if (List.CalculateSize() != 0)
            {
                var __s_List = List.CalculateSize();
                __size += 1 + __s_List + WireFormat.ComputeLengthSize(__s_List);
            }

            return __size;
        }

        /// <summary>
        /// Clearing is delegated to each nested message.
        /// </summary>
        public void Clear()
        {
            Self.Clear();
            List.Clear();
        }

        public void CopyFrom(ref CSQueryFriendListRes other)
        {
            this.Self.CopyFrom(ref other.Self);
            this.List.CopyFrom(ref other.List);
        }

        public void WriteTo(CodedOutputStream output)
        {
            // Order per nested field is tag, then the length from CalculateSize, then the nested
            // bytes. The length written must equal what Self.WriteTo emits, or the reader's
            // ReachedLimit check will throw.
            if (Self.CalculateSize() != 0)
            {
                output.WriteTag(1, WireFormat.WireType.LengthDelimited);
                var __s_Self = Self.CalculateSize();
                output.WriteLength(__s_Self);
                Self.WriteTo(output);
            }
            if (List.CalculateSize() != 0)
            {
                output.WriteTag(2, WireFormat.WireType.LengthDelimited);
                var __s_List = List.CalculateSize();
                output.WriteLength(__s_List);
                List.WriteTo(output);
            }
        }

        /// <summary>
        /// Tags 10 and 18 are fields 1 and 2 as length-delimited nested messages; any other tag is
        /// skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag=input.ReadTag())!=0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 10: {
                        // Reads the length prefix and narrows the stream to that many bytes.
                        // Self.ReadFrom then stops at the end of its own data when ReadTag returns
                        // 0 at the limit.
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        Self.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        // Check that we've read exactly as much data as expected.
                        if (!input.ReachedLimit)
                        {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        // Restores the outer limit saved before the nested read, so the parent's
                        // remaining fields are read next. This is reached only when the nested
                        // read consumed exactly its length.
                        input.PopLimit(oldLimit);
                        break;
                    }
                    // 所有好友
                    case 18: {
                        // Tag 18 is 2 << 3 | 2. List is read the same way as Self: bounded by its
                        // length prefix, with an exact-length check before the outer limit is
                        // restored.
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        List.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        // Check that we've read exactly as much data as expected.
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

        public static StructMessageParser<CSQueryFriendListRes> Parser = new StructMessageParser<CSQueryFriendListRes>();

        public override string ToString() {
            MessageFormat __mf = new MessageFormat();
            __mf.WriteLine("{");
            __mf.Indent();
            // Nested messages print through their own ToString.
            __mf.WriteLine("Self : "+Self.ToString());
            __mf.WriteLine("List : "+List.ToString());
            __mf.Outdent();
            return __mf.ToString();
        }
    }

    /// <summary>
    /// Notification carrying one nested Self message as field 1, encoded the same way as Self in
    /// the friend list response.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)] public struct CSFriendSelfChgNotify : IStructMessage<CSFriendSelfChgNotify>
    {
        public const int SizeOf = 2072;

        /// <summary>
        /// 自己的信息
        /// </summary>
        public DBFriendSelf Self;

        public int StructSizeof(){return SizeOf;}

        public string GetName()
        {
            return "CSFriendSelfChgNotify";
        }

        public int CalculateSize()
        {
            int __size = 0;

            // Omitted when Self encodes to zero bytes, so an all-default Self yields an empty
            // notification.
            if (Self.CalculateSize() != 0)
            {
                var __s_Self = Self.CalculateSize();
                __size += 1 + __s_Self + WireFormat.ComputeLengthSize(__s_Self);
            }

            return __size;
        }

        public void Clear()
        {
            Self.Clear();
        }

        public void CopyFrom(ref CSFriendSelfChgNotify other)
        {
            this.Self.CopyFrom(ref other.Self);
        }

        /// <summary>
        /// Writes tag 1 with wire type 2, the length from CalculateSize, then Self's bytes; the
        /// length must match what Self.WriteTo emits.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            // 自己的信息
            if (Self.CalculateSize() != 0)
            {
                output.WriteTag(1, WireFormat.WireType.LengthDelimited);
                var __s_Self = Self.CalculateSize();
                output.WriteLength(__s_Self);
                Self.WriteTo(output);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag=input.ReadTag())!=0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    // 自己的信息
                    case 10: {
                        // Tag 10 handling: read the length, push a limit, read Self, then check
                        // the data was consumed exactly before popping back to the outer limit.
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        Self.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        // Check that we've read exactly as much data as expected.
                        if (!input.ReachedLimit)
                        {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        // Reached only after the exact-length check passes; it hands the outer
                        // limit back to this loop.
                        input.PopLimit(oldLimit);
                        break;
                    }
                }
            }
        }

        public static StructMessageParser<CSFriendSelfChgNotify> Parser = new StructMessageParser<CSFriendSelfChgNotify>();

        public override string ToString() {
            MessageFormat __mf = new MessageFormat();
            __mf.WriteLine("{");
            __mf.Indent();
            __mf.WriteLine("Self : "+Self.ToString());
            __mf.Outdent();
            return __mf.ToString();
        }
    }

    /// <summary>
    /// Change notice for one friend, with IsDelete as varint field 1 and Friend as nested field 2.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)] public struct CSFriendListChgNotify : IStructMessage<CSFriendListChgNotify>
    {
        public const int SizeOf = 320;

        /// <summary>
        /// 是否是被删除的
        /// </summary>
        public int IsDelete;
        /// <summary>
        /// 好友的信息
        /// </summary>
        public DBFriendOne Friend;

        public int StructSizeof(){return SizeOf;}

        public string GetName()
        {
            return "CSFriendListChgNotify";
        }

        public int CalculateSize()
        {
            int __size = 0;

            // An IsDelete of 0 is not sent, so a receiver sees the absent field as 0 only if it
            // started from a cleared struct.
            if (IsDelete != 0)
            {
                __size += 1 + WireFormat.ComputeInt32Size(IsDelete);
            }
            // Friend counts only when it encodes to a non-zero size; its cost is tag byte plus
            // payload plus length prefix.
            if (Friend.CalculateSize() != 0)
            {
                var __s_Friend = Friend.CalculateSize();
                __size += 1 + __s_Friend + WireFormat.ComputeLengthSize(__s_Friend);
            }

            return __size;
        }

        /// <summary>
        /// Leaves IsDelete at 0 and clears the nested Friend.
        /// </summary>
        public void Clear()
        {
            if (IsDelete != 0) {
                IsDelete = 0;
            }
            Friend.Clear();
        }

        public void CopyFrom(ref CSFriendListChgNotify other)
        {
            this.IsDelete = other.IsDelete;
            this.Friend.CopyFrom(ref other.Friend);
        }

        public void WriteTo(CodedOutputStream output)
        {
            // 是否是被删除的
            if (IsDelete != 0) {
                output.WriteTag(1, WireFormat.WireType.Varint);
                output.WriteInt32(IsDelete);
            }
            // 好友的信息
            if (Friend.CalculateSize() != 0)
            {
                // Friend is written as tag 2 with wire type 2, the length from CalculateSize, then
                // its bytes, under the same condition CalculateSize tests.
                output.WriteTag(2, WireFormat.WireType.LengthDelimited);
                var __s_Friend = Friend.CalculateSize();
                output.WriteLength(__s_Friend);
                Friend.WriteTo(output);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag=input.ReadTag())!=0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    // 是否是被删除的
                    case 8: {
                        IsDelete = input.ReadInt32();
                        break;
                    }
                    // 好友的信息
                    case 18: {
                        // Tag 18 is 2 << 3 | 2. The nested Friend is bounded by its length prefix
                        // and must consume it exactly, or TruncatedMessage is thrown.
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        Friend.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        // Check that we've read exactly as much data as expected.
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

        public static StructMessageParser<CSFriendListChgNotify> Parser = new StructMessageParser<CSFriendListChgNotify>();

        public override string ToString() {
            MessageFormat __mf = new MessageFormat();
            __mf.WriteLine("{");
            __mf.Indent();
            __mf.WriteLine("IsDelete : "+IsDelete.ToString()+",");
            __mf.WriteLine("Friend : "+Friend.ToString());
            __mf.Outdent();
            return __mf.ToString();
        }
    }

    /// <summary>
    /// Request with a single 64-bit varint field 1.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)] public struct CSGiveFriendEnergyDailyReq : IStructMessage<CSGiveFriendEnergyDailyReq>
    {
        public const int SizeOf = 8;

        /// <summary>
        /// 好友Uid
        /// </summary>
        public long FriendUid;

        public int StructSizeof(){return SizeOf;}

        public string GetName()
        {
            return "CSGiveFriendEnergyDailyReq";
        }

        /// <summary>
        /// For example, FriendUid = 100000 needs three varint bytes, so the size is 1 + 3 = 4. A
        /// zero FriendUid gives 0 and an empty message.
        /// </summary>
        public int CalculateSize()
        {
            int __size = 0;

            if (FriendUid != 0)
            {
                __size += 1 + WireFormat.ComputeInt64Size(FriendUid);
            }

            return __size;
        }

        public void Clear()
        {
            if (FriendUid != 0) {
                FriendUid = 0;
            }
        }

        public void CopyFrom(ref CSGiveFriendEnergyDailyReq other)
        {
            this.FriendUid = other.FriendUid;
        }

        /// <summary>
        /// Writes field 1 only when FriendUid is non-zero, with the 64-bit varint writer.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            // 好友Uid
            if (FriendUid != 0) {
                output.WriteTag(1, WireFormat.WireType.Varint);
                output.WriteInt64(FriendUid);
            }
        }

        /// <summary>
        /// Only tag 8 is recognized; other tags are skipped, and an absent FriendUid keeps its
        /// prior value.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag=input.ReadTag())!=0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    // 好友Uid
                    case 8: {
                        FriendUid = input.ReadInt64();
                        break;
                    }
                }
            }
        }

        public static StructMessageParser<CSGiveFriendEnergyDailyReq> Parser = new StructMessageParser<CSGiveFriendEnergyDailyReq>();

        public override string ToString() {
            MessageFormat __mf = new MessageFormat();
            __mf.WriteLine("{");
            __mf.Indent();
            __mf.WriteLine("FriendUid : "+FriendUid.ToString()+" }");
            __mf.Outdent();
            return __mf.ToString();
        }
    }

    /// <summary>
    /// Reply with Ret as 32-bit field 1, and FriendUid and GiveTime as 64-bit varint fields 2 and
    /// 3.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)] public struct CSGiveFriendEnergyDailyRes : IStructMessage<CSGiveFriendEnergyDailyRes>
    {
        public const int SizeOf = 24;

        /// <summary>
        /// 0成功，1次数不够，2无此赋金给好友Uid，3已赠送给赠金的Uid
        /// </summary>
        public int Ret;
        /// <summary>
        /// 赠金好友Uid，如果Ret!=0就是原来的数据
        /// </summary>
        public long FriendUid;
        /// <summary>
        /// 赠送时间，客户端自己本地显示倒计时，如果Ret!=0就是原来的数据
        /// </summary>
        public long GiveTime;

        public int StructSizeof(){return SizeOf;}

        public string GetName()
        {
            return "CSGiveFriendEnergyDailyRes";
        }

        /// <summary>
        /// Each non-zero field adds a tag byte plus its varint length. With Ret = 0, only FriendUid
        /// and GiveTime count, so Ret costs nothing on the wire.
        /// </summary>
        public int CalculateSize()
        {
            int __size = 0;

            if (Ret != 0)
            {
                __size += 1 + WireFormat.ComputeInt32Size(Ret);
            }
            if (FriendUid != 0)
            {
                __size += 1 + WireFormat.ComputeInt64Size(FriendUid);
            }
            if (GiveTime != 0)
            {
                __size += 1 + WireFormat.ComputeInt64Size(GiveTime);
            }

            return __size;
        }

        /// <summary>
        /// Leaves all three fields at 0; the guards only skip redundant stores.
        /// </summary>
        public void Clear()
        {
            if (Ret != 0) {
                Ret = 0;
            }
            if (FriendUid != 0) {
                FriendUid = 0;
            }
            if (GiveTime != 0) {
                GiveTime = 0;
            }
        }

        public void CopyFrom(ref CSGiveFriendEnergyDailyRes other)
        {
            this.Ret = other.Ret;
            this.FriendUid = other.FriendUid;
            this.GiveTime = other.GiveTime;
        }

        /// <summary>
        /// Writes fields 1 to 3 in ascending order, each skipped when 0, under the same conditions
        /// CalculateSize uses.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            // 0成功，1次数不够，2无此赋金给好友Uid，3已赠送给赠金的Uid
            if (Ret != 0) {
                output.WriteTag(1, WireFormat.WireType.Varint);
                output.WriteInt32(Ret);
            }
            // 赠金好友Uid，如果Ret!=0就是原来的数据
            if (FriendUid != 0) {
                output.WriteTag(2, WireFormat.WireType.Varint);
                output.WriteInt64(FriendUid);
            }
            // 赠送时间，客户端自己本地显示倒计时，如果Ret!=0就是原来的数据
            if (GiveTime != 0) {
                output.WriteTag(3, WireFormat.WireType.Varint);
                output.WriteInt64(GiveTime);
            }
        }

        /// <summary>
        /// Tags 8, 16 and 24 are fields 1 to 3. GiveTime and FriendUid are read as 64-bit to match
        /// how they were written.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag=input.ReadTag())!=0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    // 0成功，1次数不够，2无此赋金给好友Uid，3已赠送给赠金的Uid
                    case 8: {
                        Ret = input.ReadInt32();
                        break;
                    }
                    // 赠金好友Uid，如果Ret!=0就是原来的数据
                    case 16: {
                        FriendUid = input.ReadInt64();
                        break;
                    }
                    // 赠送时间，客户端自己本地显示倒计时，如果Ret!=0就是原来的数据
                    case 24: {
                        GiveTime = input.ReadInt64();
                        break;
                    }
                }
            }
        }

        public static StructMessageParser<CSGiveFriendEnergyDailyRes> Parser = new StructMessageParser<CSGiveFriendEnergyDailyRes>();

        public override string ToString() {
            MessageFormat __mf = new MessageFormat();
            __mf.WriteLine("{");
            __mf.Indent();
            __mf.WriteLine("Ret : "+Ret.ToString()+",");
            __mf.WriteLine("FriendUid : "+FriendUid.ToString()+",");
            __mf.WriteLine("GiveTime : "+GiveTime.ToString()+" }");
            __mf.Outdent();
            return __mf.ToString();
        }
    }

    /// <summary>
    /// Per-target gift record. Uid is 64-bit field 1, and the three remaining fields are 32-bit
    /// varints numbered 2 to 4. The time fields here are int, unlike the long GiveTime in the
    /// energy reply, so they use the Int32 helpers.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)] public struct CSFriendGiftData : IStructMessage<CSFriendGiftData>
    {
        public const int SizeOf = 24;

        /// <summary>
        /// 目标
        /// </summary>
        public long Uid;
        /// <summary>
        /// 上次我给他发送礼物时间
        /// </summary>
        public int LastSendGiftTime;
        /// <summary>
        /// 今天他接受我的礼物次数，只增加不减少，每天刷新
        /// </summary>
        public int RecvGiftNum;
        /// <summary>
        /// 今天上次向他领取礼物时间
        /// </summary>
        public int LastGetGiftTime;

        public int StructSizeof(){return SizeOf;}

        public string GetName()
        {
            return "CSFriendGiftData";
        }

        /// <summary>
        /// For example, Uid = 7 and RecvGiftNum = 2 with the times at zero gives (1 + 1) + (1 + 1)
        /// = 4 bytes. Zero times add nothing.
        /// </summary>
        public int CalculateSize()
        {
            int __size = 0;

            if (Uid != 0)
            {
                __size += 1 + WireFormat.ComputeInt64Size(Uid);
            }
            if (LastSendGiftTime != 0)
            {
                __size += 1 + WireFormat.ComputeInt32Size(LastSendGiftTime);
            }
            if (RecvGiftNum != 0)
            {
                __size += 1 + WireFormat.ComputeInt32Size(RecvGiftNum);
            }
            if (LastGetGiftTime != 0)
            {
                __size += 1 + WireFormat.ComputeInt32Size(LastGetGiftTime);
            }

            return __size;
        }

        /// <summary>
        /// Leaves every field at 0; the guards only skip redundant stores.
        /// </summary>
        public void Clear()
        {
            if (Uid != 0) {
                Uid = 0;
            }
            if (LastSendGiftTime != 0) {
                LastSendGiftTime = 0;
            }
            if (RecvGiftNum != 0) {
                RecvGiftNum = 0;
            }
            if (LastGetGiftTime != 0) {
                LastGetGiftTime = 0;
            }
        }

        /// <summary>
        /// Copies all four scalar fields from other.
        /// </summary>
        public void CopyFrom(ref CSFriendGiftData other)
        {
            this.Uid = other.Uid;
            this.LastSendGiftTime = other.LastSendGiftTime;
            this.RecvGiftNum = other.RecvGiftNum;
            this.LastGetGiftTime = other.LastGetGiftTime;
        }

        /// <summary>
        /// Writes fields 1 to 4 in ascending order, each skipped when 0, matching the tests in
        /// CalculateSize.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            // 目标
            if (Uid != 0) {
                output.WriteTag(1, WireFormat.WireType.Varint);
                output.WriteInt64(Uid);
            }
            // 上次我给他发送礼物时间
            if (LastSendGiftTime != 0) {
                output.WriteTag(2, WireFormat.WireType.Varint);
                output.WriteInt32(LastSendGiftTime);
            }
            // 今天他接受我的礼物次数，只增加不减少，每天刷新
            if (RecvGiftNum != 0) {
                output.WriteTag(3, WireFormat.WireType.Varint);
                output.WriteInt32(RecvGiftNum);
            }
            // 今天上次向他领取礼物时间
            if (LastGetGiftTime != 0) {
                output.WriteTag(4, WireFormat.WireType.Varint);
                output.WriteInt32(LastGetGiftTime);
            }
        }

        /// <summary>
        /// Tags 8, 16, 24 and 32 are fields 1 to 4 as varints. Other tags are skipped, and absent
        /// fields keep prior values.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag=input.ReadTag())!=0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    // 目标
                    case 8: {
                        // Uid is read with ReadInt64 to match the 64-bit write.
                        Uid = input.ReadInt64();
                        break;
                    }
                    // 上次我给他发送礼物时间
                    case 16: {
                        LastSendGiftTime = input.ReadInt32();
                        break;
                    }
                    // 今天他接受我的礼物次数，只增加不减少，每天刷新
                    case 24: {
                        RecvGiftNum = input.ReadInt32();
                        break;
                    }
                    // 今天上次向他领取礼物时间
                    case 32: {
                        LastGetGiftTime = input.ReadInt32();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Static field holding one parser instance for this message type, created at type
        /// initialization.
        /// </summary>
        public static StructMessageParser<CSFriendGiftData> Parser = new StructMessageParser<CSFriendGiftData>();

        /// <summary>
        /// Prints all four fields, zeros included, with the closing brace on the last line.
        /// </summary>
        public override string ToString() {
            MessageFormat __mf = new MessageFormat();
            __mf.WriteLine("{");
            __mf.Indent();
            __mf.WriteLine("Uid : "+Uid.ToString()+",");
            __mf.WriteLine("LastSendGiftTime : "+LastSendGiftTime.ToString()+",");
            __mf.WriteLine("RecvGiftNum : "+RecvGiftNum.ToString()+",");
            __mf.WriteLine("LastGetGiftTime : "+LastGetGiftTime.ToString()+" }");
            __mf.Outdent();
            return __mf.ToString();
        }
    }

}
