#pragma warning disable CS1591, CS0612, CS3021
using System;

namespace ProtoCSStruct {

    #region Messages

    /// <summary>
    /// Six int32 fields numbered 1 to 6 on the wire. As a plain struct of ints it is copied by
    /// value on assignment, so changing a copy does not reach the original.
    /// </summary>
    public struct StrVipCardDailyReward : IStructMessage<StrVipCardDailyReward> {
        /// <summary>
        /// Returned by StructSizeof; six 4-byte int fields account for 6 × 4 = 24 bytes.
        /// </summary>
        public const int SizeOf = 24;
        public int CardType;
        public int Diamond;
        public int ItemId1;
        public int ItemNum1;
        public int ItemId2;
        public int ItemNum2;

        /// <summary>
        /// Reports the in-memory struct size from SizeOf, not the encoded size, which CalculateSize
        /// computes.
        /// </summary>
        public int StructSizeof() => StrVipCardDailyReward.SizeOf;

        /// <summary>
        /// Returned as a literal; in the structs with string fields, ReadFrom puts this name into
        /// parse error messages.
        /// </summary>
        public string GetName() => "StrVipCardDailyReward";

        /// <summary>
        /// Adds one tag byte plus the varint value length for each non-zero field, matching what
        /// WriteTo emits; every tag here is below 128, so each fits in one byte. Example: CardType
        /// = 5 and Diamond = 300 give (1 + 1) + (1 + 2) = 5, with the other fields zero and
        /// omitted; an all-zero struct gives 0.
        /// </summary>
        public int CalculateSize() {
            var ret = 0;
            if (CardType != 0) {
                ret += 1 + WireFormat.ComputeInt32Size(CardType);
            }
            if (Diamond != 0) {
                ret += 1 + WireFormat.ComputeInt32Size(Diamond);
            }
            if (ItemId1 != 0) {
                ret += 1 + WireFormat.ComputeInt32Size(ItemId1);
            }
            if (ItemNum1 != 0) {
                ret += 1 + WireFormat.ComputeInt32Size(ItemNum1);
            }
            if (ItemId2 != 0) {
                ret += 1 + WireFormat.ComputeInt32Size(ItemId2);
            }
            if (ItemNum2 != 0) {
                ret += 1 + WireFormat.ComputeInt32Size(ItemNum2);
            }
            return ret;
        }

        /// <summary>
        /// Leaves every field at zero, the same state as default(StrVipCardDailyReward); the guard
        /// before each assignment does not change that result.
        /// </summary>
        public void Clear() {
            // CardType
            if (CardType != 0) {
                CardType = 0;
            }
            // Diamond
            if (Diamond != 0) {
                Diamond = 0;
            }
            // ItemId1
            if (ItemId1 != 0) {
                ItemId1 = 0;
            }
            // ItemNum1
            if (ItemNum1 != 0) {
                ItemNum1 = 0;
            }
            // ItemId2
            if (ItemId2 != 0) {
                ItemId2 = 0;
            }
            // ItemNum2
            if (ItemNum2 != 0) {
                ItemNum2 = 0;
            }
        }

        /// <summary>
        /// Overwrites all six fields from other. Other is passed by ref so the struct is not copied
        /// for the call, and it is only read.
        /// </summary>
        public void CopyFrom(ref StrVipCardDailyReward other) {
            CardType = other.CardType;
            Diamond = other.Diamond;
            ItemId1 = other.ItemId1;
            ItemNum1 = other.ItemNum1;
            ItemId2 = other.ItemId2;
            ItemNum2 = other.ItemNum2;
        }

        /// <summary>
        /// Writes only non-zero fields in ascending field order, so an all-zero reward encodes to
        /// no bytes and decodes back to zeros. Each tag is the field number shifted left three bits
        /// with wire type 0 (varint): field 1 gives 1 &lt;&lt; 3 = 8, field 6 gives 48.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            // CardType
            if (CardType != 0) {
                output.WriteTag(8);
                output.WriteInt32(CardType);
            }
            // Diamond
            if (Diamond != 0) {
                output.WriteTag(16);
                output.WriteInt32(Diamond);
            }
            // ItemId1
            if (ItemId1 != 0) {
                output.WriteTag(24);
                output.WriteInt32(ItemId1);
            }
            // ItemNum1
            if (ItemNum1 != 0) {
                output.WriteTag(32);
                output.WriteInt32(ItemNum1);
            }
            // ItemId2
            if (ItemId2 != 0) {
                output.WriteTag(40);
                output.WriteInt32(ItemId2);
            }
            // ItemNum2
            if (ItemNum2 != 0) {
                output.WriteTag(48);
                output.WriteInt32(ItemNum2);
            }
        }

        /// <summary>
        /// Reads tag/value pairs until ReadTag returns 0. If a field number appears twice, the
        /// later value overwrites the earlier one. Fields absent from the input keep whatever this
        /// struct already held, so clear a reused instance before reading into it.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default: {
                        // Any tag not listed is skipped and its data discarded. This includes a
                        // known field number with a different wire type, such as 10 (field 1,
                        // length-delimited).
                        input.SkipLastField();
                        break;
                    }
                    case 8: {
                        CardType = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        Diamond = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        ItemId1 = input.ReadInt32();
                        break;
                    }
                    case 32: {
                        ItemNum1 = input.ReadInt32();
                        break;
                    }
                    case 40: {
                        ItemId2 = input.ReadInt32();
                        break;
                    }
                    case 48: {
                        ItemNum2 = input.ReadInt32();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds a brace-wrapped, indented listing of every field, including zero ones; the
        /// doubled braces on the last line produce a single closing brace.
        /// </summary>
        public override string ToString() {
            var __sb__ = new MessageFormat();
            __sb__.WriteLine("{");
            __sb__.Indent();
            __sb__.WriteLine($"CardType : {CardType},");
            __sb__.WriteLine($"Diamond : {Diamond},");
            __sb__.WriteLine($"ItemId1 : {ItemId1},");
            __sb__.WriteLine($"ItemNum1 : {ItemNum1},");
            __sb__.WriteLine($"ItemId2 : {ItemId2},");
            __sb__.WriteLine($"ItemNum2 : {ItemNum2} }}");
            __sb__.Outdent();
            return __sb__.ToString();
        }

        /// <summary>
        /// One shared parser instance per struct type. It is static, so it carries nothing from any
        /// particular instance.
        /// </summary>
        public static StructMessageParser<StrVipCardDailyReward> Parser = new StructMessageParser<StrVipCardDailyReward>();
    }

    /// <summary>
    /// Three int32 fields (1–3), four strings in FixedStructString32 (4–7) and two repeated fields
    /// (8 and 9). Its methods handle the ints inline and delegate the rest to each nested member.
    /// </summary>
    public struct StrVipCfgDesc : IStructMessage<StrVipCfgDesc> {
        /// <summary>
        /// Returned by StructSizeof. The three ints take 12 bytes, and the remaining 660 come from
        /// the four FixedStructString32 fields and the two repeated containers, whose layouts
        /// belong to those types.
        /// </summary>
        public const int SizeOf = 672;
        public int VipLevel;
        public int LevelUpExp;
        public int BuyEnergyMax;
        public FixedStructString32 Name;
        public FixedStructString32 Icon;
        public FixedStructString32 VipIcon;
        public FixedStructString32 Desc;
        public RepeatedStrVipCardDailyReward_4 VipCardDailyReward;
        public RepeatedTypeIDValue32_16 VipWeeklyReward;

        public int StructSizeof() => StrVipCfgDesc.SizeOf;

        public string GetName() => "StrVipCfgDesc";

        /// <summary>
        /// A string costs one tag byte, a varint length prefix and the payload: a 20-byte Name
        /// payload gives 1 + 1 + 20 = 22. Repeated fields are given their tag so the container can
        /// count the tag bytes it writes itself.
        /// </summary>
        public int CalculateSize() {
            var ret = 0;
            if (VipLevel != 0) {
                ret += 1 + WireFormat.ComputeInt32Size(VipLevel);
            }
            if (LevelUpExp != 0) {
                ret += 1 + WireFormat.ComputeInt32Size(LevelUpExp);
            }
            if (BuyEnergyMax != 0) {
                ret += 1 + WireFormat.ComputeInt32Size(BuyEnergyMax);
            }
            if (Name.Length != 0) {
                // __usz is the payload byte count. ComputeLengthSize then sizes the length prefix,
                // which grows from 1 to 2 bytes once the payload reaches 128 bytes.
                var __usz = Name.CalculateSize();
                ret += 1 + __usz + WireFormat.ComputeLengthSize(__usz);
            }
            if (Icon.Length != 0) {
                var __usz = Icon.CalculateSize();
                ret += 1 + __usz + WireFormat.ComputeLengthSize(__usz);
            }
            if (VipIcon.Length != 0) {
                var __usz = VipIcon.CalculateSize();
                ret += 1 + __usz + WireFormat.ComputeLengthSize(__usz);
            }
            if (Desc.Length != 0) {
                var __usz = Desc.CalculateSize();
                ret += 1 + __usz + WireFormat.ComputeLengthSize(__usz);
            }
            // An empty repeated field adds nothing here, just as WriteTo skips it.
            if (VipCardDailyReward.GetCount() != 0) {
                // 66 is field 8 with wire type 2 (8 << 3 | 2). Passing the same value here, to
                // WriteTo and to ReadFrom keeps all three in step.
                ret += VipCardDailyReward.CalculateSize(66);
            }
            if (VipWeeklyReward.GetCount() != 0) {
                ret += VipWeeklyReward.CalculateSize(74);
            }
            return ret;
        }

        /// <summary>
        /// Zeroes the three ints and hands each string and container to its own Clear.
        /// </summary>
        public void Clear() {
            // VipLevel
            if (VipLevel != 0) {
                VipLevel = 0;
            }
            // LevelUpExp
            if (LevelUpExp != 0) {
                LevelUpExp = 0;
            }
            // BuyEnergyMax
            if (BuyEnergyMax != 0) {
                BuyEnergyMax = 0;
            }
            // Name
            Name.Clear();
            // Icon
            Icon.Clear();
            // VipIcon
            VipIcon.Clear();
            // Desc
            Desc.Clear();
            // VipCardDailyReward
            VipCardDailyReward.Clear();
            // VipWeeklyReward
            VipWeeklyReward.Clear();
        }

        /// <summary>
        /// Copies the ints directly and gives each nested member a ref to its counterpart in other,
        /// so the nested type decides how its content is copied.
        /// </summary>
        public void CopyFrom(ref StrVipCfgDesc other) {
            VipLevel = other.VipLevel;
            LevelUpExp = other.LevelUpExp;
            BuyEnergyMax = other.BuyEnergyMax;
            Name.CopyFrom(ref other.Name);
            Icon.CopyFrom(ref other.Icon);
            VipIcon.CopyFrom(ref other.VipIcon);
            Desc.CopyFrom(ref other.Desc);
            VipCardDailyReward.CopyFrom(ref other.VipCardDailyReward);
            VipWeeklyReward.CopyFrom(ref other.VipWeeklyReward);
        }

        /// <summary>
        /// Emits fields in ascending field number. Strings get their tag written here and then
        /// write their own length and bytes. The repeated containers receive the tag and write it
        /// themselves, so no WriteTag call comes before them.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            // VipLevel
            if (VipLevel != 0) {
                output.WriteTag(8);
                output.WriteInt32(VipLevel);
            }
            // LevelUpExp
            if (LevelUpExp != 0) {
                output.WriteTag(16);
                output.WriteInt32(LevelUpExp);
            }
            // BuyEnergyMax
            if (BuyEnergyMax != 0) {
                output.WriteTag(24);
                output.WriteInt32(BuyEnergyMax);
            }
            // Name
            if (Name.Length != 0) {
                // 34 = 4 << 3 | 2, the length-delimited wire type used for strings; Icon, VipIcon
                // and Desc follow as 42, 50 and 58.
                output.WriteTag(34);
                Name.WriteTo(output);
            }
            // Icon
            if (Icon.Length != 0) {
                output.WriteTag(42);
                Icon.WriteTo(output);
            }
            // VipIcon
            if (VipIcon.Length != 0) {
                output.WriteTag(50);
                VipIcon.WriteTo(output);
            }
            // Desc
            if (Desc.Length != 0) {
                output.WriteTag(58);
                Desc.WriteTo(output);
            }
            // VipCardDailyReward
            if (VipCardDailyReward.GetCount() != 0) {
                // The tag goes in as an argument because the container, not this method, writes
                // it.
                VipCardDailyReward.WriteTo(output, 66);
            }
            // VipWeeklyReward
            if (VipWeeklyReward.GetCount() != 0) {
                VipWeeklyReward.WriteTo(output, 74);
            }
        }

        /// <summary>
        /// Uses the same loop as the int-only structs. Each string decodes through its own ReadFrom
        /// after the tag is read here, and each repeated field is handed the tag it matched on.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default: {
                        input.SkipLastField();
                        break;
                    }
                    case 8: {
                        VipLevel = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        LevelUpExp = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        BuyEnergyMax = input.ReadInt32();
                        break;
                    }
                    case 34: {
                        // Any exception from the string read is rethrown as
                        // InvalidProtocolBufferException naming the struct and field. Only the
                        // inner message text is kept, not the original exception object.
                        try {
                            Name.ReadFrom(input);
                        } catch(Exception __ex__) { 
                            throw new InvalidProtocolBufferException($"proto message string field [{GetName()}.Name] parse error, {__ex__.Message}") ; 
                        }
                        break;
                    }
                    case 42: {
                        try {
                            Icon.ReadFrom(input);
                        } catch(Exception __ex__) { 
                            throw new InvalidProtocolBufferException($"proto message string field [{GetName()}.Icon] parse error, {__ex__.Message}") ; 
                        }
                        break;
                    }
                    case 50: {
                        try {
                            VipIcon.ReadFrom(input);
                        } catch(Exception __ex__) { 
                            throw new InvalidProtocolBufferException($"proto message string field [{GetName()}.VipIcon] parse error, {__ex__.Message}") ; 
                        }
                        break;
                    }
                    case 58: {
                        try {
                            Desc.ReadFrom(input);
                        } catch(Exception __ex__) { 
                            throw new InvalidProtocolBufferException($"proto message string field [{GetName()}.Desc] parse error, {__ex__.Message}") ; 
                        }
                        break;
                    }
                    case 66: {
                        // Called for each occurrence of tag 66 in the input; how successive
                        // occurrences combine is up to the container.
                        VipCardDailyReward.ReadFrom(input, 66);
                        break;
                    }
                    case 74: {
                        VipWeeklyReward.ReadFrom(input, 74);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Strings print inside quotes and repeated fields through their own ToString; the last
        /// line carries the closing brace.
        /// </summary>
        public override string ToString() {
            var __sb__ = new MessageFormat();
            __sb__.WriteLine("{");
            __sb__.Indent();
            __sb__.WriteLine($"VipLevel : {VipLevel},");
            __sb__.WriteLine($"LevelUpExp : {LevelUpExp},");
            __sb__.WriteLine($"BuyEnergyMax : {BuyEnergyMax},");
            __sb__.WriteLine($"Name : \"{Name}\",");
            __sb__.WriteLine($"Icon : \"{Icon}\",");
            __sb__.WriteLine($"VipIcon : \"{VipIcon}\",");
            __sb__.WriteLine($"Desc : \"{Desc}\",");
            __sb__.WriteLine($"VipCardDailyReward : {VipCardDailyReward.ToString()},");
            __sb__.WriteLine($"VipWeeklyReward : {VipWeeklyReward.ToString()} }}");
            __sb__.Outdent();
            return __sb__.ToString();
        }

        /// <summary>
        /// One shared parser per struct type, held in a static field.
        /// </summary>
        public static StructMessageParser<StrVipCfgDesc> Parser = new StructMessageParser<StrVipCfgDesc>();
    }

    /// <summary>
    /// Two int32 fields (1 and 2), two strings (3 and 4) and one repeated field (5). The same field
    /// numbers recur in CalculateSize, WriteTo and ReadFrom.
    /// </summary>
    public struct StrPayPrepayItemDesc : IStructMessage<StrPayPrepayItemDesc> {
        /// <summary>
        /// Returned by StructSizeof. After the two ints' 8 bytes, the other 216 come from the two
        /// FixedStructString32 fields and PrepayItem.
        /// </summary>
        public const int SizeOf = 224;
        public int Id;
        public int Day;
        public FixedStructString32 ItemName;
        public FixedStructString32 Icon;
        public RepeatedTypeIDValue32_4 PrepayItem;

        public int StructSizeof() => StrPayPrepayItemDesc.SizeOf;

        public string GetName() => "StrPayPrepayItemDesc";

        /// <summary>
        /// Example: Id = 1, Day = 7 and an ItemName with a 5-byte payload give (1 + 1) + (1 + 1) +
        /// (1 + 1 + 5) = 11, with Icon and PrepayItem empty and left out.
        /// </summary>
        public int CalculateSize() {
            var ret = 0;
            if (Id != 0) {
                ret += 1 + WireFormat.ComputeInt32Size(Id);
            }
            if (Day != 0) {
                ret += 1 + WireFormat.ComputeInt32Size(Day);
            }
            if (ItemName.Length != 0) {
                var __usz = ItemName.CalculateSize();
                ret += 1 + __usz + WireFormat.ComputeLengthSize(__usz);
            }
            if (Icon.Length != 0) {
                var __usz = Icon.CalculateSize();
                ret += 1 + __usz + WireFormat.ComputeLengthSize(__usz);
            }
            if (PrepayItem.GetCount() != 0) {
                // Here 42 is field 5 with wire type 2, while in StrVipCfgDesc 42 is the Icon
                // string. A tag value only has meaning within its own struct.
                ret += PrepayItem.CalculateSize(42);
            }
            return ret;
        }

        /// <summary>
        /// Zeroes the ints and hands the strings and PrepayItem to their own Clear.
        /// </summary>
        public void Clear() {
            // Id
            if (Id != 0) {
                Id = 0;
            }
            // Day
            if (Day != 0) {
                Day = 0;
            }
            // ItemName
            ItemName.Clear();
            // Icon
            Icon.Clear();
            // PrepayItem
            PrepayItem.Clear();
        }

        /// <summary>
        /// Copies the ints directly and passes each nested member its counterpart by ref.
        /// </summary>
        public void CopyFrom(ref StrPayPrepayItemDesc other) {
            Id = other.Id;
            Day = other.Day;
            ItemName.CopyFrom(ref other.ItemName);
            Icon.CopyFrom(ref other.Icon);
            PrepayItem.CopyFrom(ref other.PrepayItem);
        }

        /// <summary>
        /// The string tags are 26 (field 3) and 34 (field 4), unlike StrVipCfgDesc where Icon is
        /// 42, so a case copied between structs needs its tag recomputed from the field number.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            // Id
            if (Id != 0) {
                output.WriteTag(8);
                output.WriteInt32(Id);
            }
            // Day
            if (Day != 0) {
                output.WriteTag(16);
                output.WriteInt32(Day);
            }
            // ItemName
            if (ItemName.Length != 0) {
                output.WriteTag(26);
                ItemName.WriteTo(output);
            }
            // Icon
            if (Icon.Length != 0) {
                output.WriteTag(34);
                Icon.WriteTo(output);
            }
            // PrepayItem
            if (PrepayItem.GetCount() != 0) {
                PrepayItem.WriteTo(output, 42);
            }
        }

        /// <summary>
        /// Absent fields keep their prior values. A string that fails to decode stops the whole
        /// read with InvalidProtocolBufferException, and fields read before it stay assigned.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default: {
                        input.SkipLastField();
                        break;
                    }
                    case 8: {
                        Id = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        Day = input.ReadInt32();
                        break;
                    }
                    case 26: {
                        try {
                            ItemName.ReadFrom(input);
                        } catch(Exception __ex__) { 
                            throw new InvalidProtocolBufferException($"proto message string field [{GetName()}.ItemName] parse error, {__ex__.Message}") ; 
                        }
                        break;
                    }
                    case 34: {
                        try {
                            Icon.ReadFrom(input);
                        } catch(Exception __ex__) { 
                            throw new InvalidProtocolBufferException($"proto message string field [{GetName()}.Icon] parse error, {__ex__.Message}") ; 
                        }
                        break;
                    }
                    case 42: {
                        PrepayItem.ReadFrom(input, 42);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Lists every field in declaration order, strings quoted and PrepayItem through its own
        /// ToString.
        /// </summary>
        public override string ToString() {
            var __sb__ = new MessageFormat();
            __sb__.WriteLine("{");
            __sb__.Indent();
            __sb__.WriteLine($"Id : {Id},");
            __sb__.WriteLine($"Day : {Day},");
            __sb__.WriteLine($"ItemName : \"{ItemName}\",");
            __sb__.WriteLine($"Icon : \"{Icon}\",");
            __sb__.WriteLine($"PrepayItem : {PrepayItem.ToString()} }}");
            __sb__.Outdent();
            return __sb__.ToString();
        }

        /// <summary>
        /// One shared parser per struct type, held in a static field.
        /// </summary>
        public static StructMessageParser<StrPayPrepayItemDesc> Parser = new StructMessageParser<StrPayPrepayItemDesc>();
    }

    /// <summary>
    /// Twenty-four int32 fields numbered 1 to 24 in declaration order. Fields 16 and up have tags
    /// of 128 or more, which changes how their tags are sized.
    /// </summary>
    public struct StrPassCardDesc : IStructMessage<StrPassCardDesc> {
        /// <summary>
        /// Twenty-four 4-byte ints: 24 × 4 = 96.
        /// </summary>
        public const int SizeOf = 96;
        public int CardIndex;
        public int Seq;
        public int CostDiamond;
        public int PasscardPoint;
        public int Passbattle;
        public int FreeType;
        public int FreeId;
        public int FreeValue;
        public int FreePriority;
        public int PayType;
        public int PayId;
        public int PayValue;
        public int PayTypePriority;
        public int PayType2;
        public int PayId2;
        public int PayValue2;
        public int PayType2Priority;
        public int PaySpecialReward;
        public int PaySpecialRewardParam;
        public int PaySpecialRewardParam2;
        public int IsImportantReward1;
        public int IsImportantReward2;
        public int IsImportantReward3;
        public int IsNode;

        public int StructSizeof() => StrPassCardDesc.SizeOf;

        public string GetName() => "StrPassCardDesc";

        /// <summary>
        /// Fields 1–15 add one tag byte and fields 16–24 add two, because a varint of 128 or more
        /// needs a second byte and PayValue2's tag is 16 &lt;&lt; 3 = 128. Example: PayValue2 = 3
        /// costs 2 + 1 = 3 bytes, while PayId2 = 3 costs 1 + 1 = 2.
        /// </summary>
        public int CalculateSize() {
            var ret = 0;
            if (CardIndex != 0) {
                ret += 1 + WireFormat.ComputeInt32Size(CardIndex);
            }
            if (Seq != 0) {
                ret += 1 + WireFormat.ComputeInt32Size(Seq);
            }
            if (CostDiamond != 0) {
                ret += 1 + WireFormat.ComputeInt32Size(CostDiamond);
            }
            if (PasscardPoint != 0) {
                ret += 1 + WireFormat.ComputeInt32Size(PasscardPoint);
            }
            if (Passbattle != 0) {
                ret += 1 + WireFormat.ComputeInt32Size(Passbattle);
            }
            if (FreeType != 0) {
                ret += 1 + WireFormat.ComputeInt32Size(FreeType);
            }
            if (FreeId != 0) {
                ret += 1 + WireFormat.ComputeInt32Size(FreeId);
            }
            if (FreeValue != 0) {
                ret += 1 + WireFormat.ComputeInt32Size(FreeValue);
            }
            if (FreePriority != 0) {
                ret += 1 + WireFormat.ComputeInt32Size(FreePriority);
            }
            if (PayType != 0) {
                ret += 1 + WireFormat.ComputeInt32Size(PayType);
            }
            if (PayId != 0) {
                ret += 1 + WireFormat.ComputeInt32Size(PayId);
            }
            if (PayValue != 0) {
                ret += 1 + WireFormat.ComputeInt32Size(PayValue);
            }
            if (PayTypePriority != 0) {
                ret += 1 + WireFormat.ComputeInt32Size(PayTypePriority);
            }
            if (PayType2 != 0) {
                ret += 1 + WireFormat.ComputeInt32Size(PayType2);
            }
            if (PayId2 != 0) {
                ret += 1 + WireFormat.ComputeInt32Size(PayId2);
            }
            if (PayValue2 != 0) {
                // The tag prefix changes from 1 to 2 here. Any field numbered 16 or above needs 2
                // as well, or the computed size will not match what WriteTo emits.
                ret += 2 + WireFormat.ComputeInt32Size(PayValue2);
            }
            if (PayType2Priority != 0) {
                ret += 2 + WireFormat.ComputeInt32Size(PayType2Priority);
            }
            if (PaySpecialReward != 0) {
                ret += 2 + WireFormat.ComputeInt32Size(PaySpecialReward);
            }
            if (PaySpecialRewardParam != 0) {
                ret += 2 + WireFormat.ComputeInt32Size(PaySpecialRewardParam);
            }
            if (PaySpecialRewardParam2 != 0) {
                ret += 2 + WireFormat.ComputeInt32Size(PaySpecialRewardParam2);
            }
            if (IsImportantReward1 != 0) {
                ret += 2 + WireFormat.ComputeInt32Size(IsImportantReward1);
            }
            if (IsImportantReward2 != 0) {
                ret += 2 + WireFormat.ComputeInt32Size(IsImportantReward2);
            }
            if (IsImportantReward3 != 0) {
                ret += 2 + WireFormat.ComputeInt32Size(IsImportantReward3);
            }
            if (IsNode != 0) {
                ret += 2 + WireFormat.ComputeInt32Size(IsNode);
            }
            return ret;
        }

        /// <summary>
        /// Leaves all 24 fields at zero, the same as default(StrPassCardDesc).
        /// </summary>
        public void Clear() {
            // CardIndex
            if (CardIndex != 0) {
                CardIndex = 0;
            }
            // Seq
            if (Seq != 0) {
                Seq = 0;
            }
            // CostDiamond
            if (CostDiamond != 0) {
                CostDiamond = 0;
            }
            // PasscardPoint
            if (PasscardPoint != 0) {
                PasscardPoint = 0;
            }
            // Passbattle
            if (Passbattle != 0) {
                Passbattle = 0;
            }
            // FreeType
            if (FreeType != 0) {
                FreeType = 0;
            }
            // FreeId
            if (FreeId != 0) {
                FreeId = 0;
            }
            // FreeValue
            if (FreeValue != 0) {
                FreeValue = 0;
            }
            // FreePriority
            if (FreePriority != 0) {
                FreePriority = 0;
            }
            // PayType
            if (PayType != 0) {
                PayType = 0;
            }
            // PayId
            if (PayId != 0) {
                PayId = 0;
            }
            // PayValue
            if (PayValue != 0) {
                PayValue = 0;
            }
            // PayTypePriority
            if (PayTypePriority != 0) {
                PayTypePriority = 0;
            }
            // PayType2
            if (PayType2 != 0) {
                PayType2 = 0;
            }
            // PayId2
            if (PayId2 != 0) {
                PayId2 = 0;
            }
            // PayValue2
            if (PayValue2 != 0) {
                PayValue2 = 0;
            }
            // PayType2Priority
            if (PayType2Priority != 0) {
                PayType2Priority = 0;
            }
            // PaySpecialReward
            if (PaySpecialReward != 0) {
                PaySpecialReward = 0;
            }
            // PaySpecialRewardParam
            if (PaySpecialRewardParam != 0) {
                PaySpecialRewardParam = 0;
            }
            // PaySpecialRewardParam2
            if (PaySpecialRewardParam2 != 0) {
                PaySpecialRewardParam2 = 0;
            }
            // IsImportantReward1
            if (IsImportantReward1 != 0) {
                IsImportantReward1 = 0;
            }
            // IsImportantReward2
            if (IsImportantReward2 != 0) {
                IsImportantReward2 = 0;
            }
            // IsImportantReward3
            if (IsImportantReward3 != 0) {
                IsImportantReward3 = 0;
            }
            // IsNode
            if (IsNode != 0) {
                IsNode = 0;
            }
        }

        /// <summary>
        /// Copies every field one by one. A field added to the struct needs a line here too, or
        /// CopyFrom leaves its previous value in place.
        /// </summary>
        public void CopyFrom(ref StrPassCardDesc other) {
            CardIndex = other.CardIndex;
            Seq = other.Seq;
            CostDiamond = other.CostDiamond;
            PasscardPoint = other.PasscardPoint;
            Passbattle = other.Passbattle;
            FreeType = other.FreeType;
            FreeId = other.FreeId;
            FreeValue = other.FreeValue;
            FreePriority = other.FreePriority;
            PayType = other.PayType;
            PayId = other.PayId;
            PayValue = other.PayValue;
            PayTypePriority = other.PayTypePriority;
            PayType2 = other.PayType2;
            PayId2 = other.PayId2;
            PayValue2 = other.PayValue2;
            PayType2Priority = other.PayType2Priority;
            PaySpecialReward = other.PaySpecialReward;
            PaySpecialRewardParam = other.PaySpecialRewardParam;
            PaySpecialRewardParam2 = other.PaySpecialRewardParam2;
            IsImportantReward1 = other.IsImportantReward1;
            IsImportantReward2 = other.IsImportantReward2;
            IsImportantReward3 = other.IsImportantReward3;
            IsNode = other.IsNode;
        }

        /// <summary>
        /// Tags are the field number &lt;&lt; 3 with wire type 0, from 8 for CardIndex up to 192
        /// for IsNode. Tags of 128 and above take two bytes on the wire, which CalculateSize
        /// accounts for.
        /// </summary>
        public void WriteTo(CodedOutputStream output) {
            // CardIndex
            if (CardIndex != 0) {
                output.WriteTag(8);
                output.WriteInt32(CardIndex);
            }
            // Seq
            if (Seq != 0) {
                output.WriteTag(16);
                output.WriteInt32(Seq);
            }
            // CostDiamond
            if (CostDiamond != 0) {
                output.WriteTag(24);
                output.WriteInt32(CostDiamond);
            }
            // PasscardPoint
            if (PasscardPoint != 0) {
                output.WriteTag(32);
                output.WriteInt32(PasscardPoint);
            }
            // Passbattle
            if (Passbattle != 0) {
                output.WriteTag(40);
                output.WriteInt32(Passbattle);
            }
            // FreeType
            if (FreeType != 0) {
                output.WriteTag(48);
                output.WriteInt32(FreeType);
            }
            // FreeId
            if (FreeId != 0) {
                output.WriteTag(56);
                output.WriteInt32(FreeId);
            }
            // FreeValue
            if (FreeValue != 0) {
                output.WriteTag(64);
                output.WriteInt32(FreeValue);
            }
            // FreePriority
            if (FreePriority != 0) {
                output.WriteTag(72);
                output.WriteInt32(FreePriority);
            }
            // PayType
            if (PayType != 0) {
                output.WriteTag(80);
                output.WriteInt32(PayType);
            }
            // PayId
            if (PayId != 0) {
                output.WriteTag(88);
                output.WriteInt32(PayId);
            }
            // PayValue
            if (PayValue != 0) {
                output.WriteTag(96);
                output.WriteInt32(PayValue);
            }
            // PayTypePriority
            if (PayTypePriority != 0) {
                output.WriteTag(104);
                output.WriteInt32(PayTypePriority);
            }
            // PayType2
            if (PayType2 != 0) {
                output.WriteTag(112);
                output.WriteInt32(PayType2);
            }
            // PayId2
            if (PayId2 != 0) {
                output.WriteTag(120);
                output.WriteInt32(PayId2);
            }
            // PayValue2
            if (PayValue2 != 0) {
                // First two-byte tag: 128 = 16 << 3.
                output.WriteTag(128);
                output.WriteInt32(PayValue2);
            }
            // PayType2Priority
            if (PayType2Priority != 0) {
                output.WriteTag(136);
                output.WriteInt32(PayType2Priority);
            }
            // PaySpecialReward
            if (PaySpecialReward != 0) {
                output.WriteTag(144);
                output.WriteInt32(PaySpecialReward);
            }
            // PaySpecialRewardParam
            if (PaySpecialRewardParam != 0) {
                output.WriteTag(152);
                output.WriteInt32(PaySpecialRewardParam);
            }
            // PaySpecialRewardParam2
            if (PaySpecialRewardParam2 != 0) {
                output.WriteTag(160);
                output.WriteInt32(PaySpecialRewardParam2);
            }
            // IsImportantReward1
            if (IsImportantReward1 != 0) {
                output.WriteTag(168);
                output.WriteInt32(IsImportantReward1);
            }
            // IsImportantReward2
            if (IsImportantReward2 != 0) {
                output.WriteTag(176);
                output.WriteInt32(IsImportantReward2);
            }
            // IsImportantReward3
            if (IsImportantReward3 != 0) {
                output.WriteTag(184);
                output.WriteInt32(IsImportantReward3);
            }
            // IsNode
            if (IsNode != 0) {
                output.WriteTag(192);
                output.WriteInt32(IsNode);
            }
        }

        /// <summary>
        /// ReadTag yields the whole decoded tag value, so cases 128 to 192 match directly even
        /// though those tags take two bytes on the wire.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default: {
                        // Unknown fields are dropped, so re-encoding this struct after a read will
                        // not reproduce them.
                        input.SkipLastField();
                        break;
                    }
                    case 8: {
                        CardIndex = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        Seq = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        CostDiamond = input.ReadInt32();
                        break;
                    }
                    case 32: {
                        PasscardPoint = input.ReadInt32();
                        break;
                    }
                    case 40: {
                        Passbattle = input.ReadInt32();
                        break;
                    }
                    case 48: {
                        FreeType = input.ReadInt32();
                        break;
                    }
                    case 56: {
                        FreeId = input.ReadInt32();
                        break;
                    }
                    case 64: {
                        FreeValue = input.ReadInt32();
                        break;
                    }
                    case 72: {
                        FreePriority = input.ReadInt32();
                        break;
                    }
                    case 80: {
                        PayType = input.ReadInt32();
                        break;
                    }
                    case 88: {
                        PayId = input.ReadInt32();
                        break;
                    }
                    case 96: {
                        PayValue = input.ReadInt32();
                        break;
                    }
                    case 104: {
                        PayTypePriority = input.ReadInt32();
                        break;
                    }
                    case 112: {
                        PayType2 = input.ReadInt32();
                        break;
                    }
                    case 120: {
                        PayId2 = input.ReadInt32();
                        break;
                    }
                    case 128: {
                        PayValue2 = input.ReadInt32();
                        break;
                    }
                    case 136: {
                        PayType2Priority = input.ReadInt32();
                        break;
                    }
                    case 144: {
                        PaySpecialReward = input.ReadInt32();
                        break;
                    }
                    case 152: {
                        PaySpecialRewardParam = input.ReadInt32();
                        break;
                    }
                    case 160: {
                        PaySpecialRewardParam2 = input.ReadInt32();
                        break;
                    }
                    case 168: {
                        IsImportantReward1 = input.ReadInt32();
                        break;
                    }
                    case 176: {
                        IsImportantReward2 = input.ReadInt32();
                        break;
                    }
                    case 184: {
                        IsImportantReward3 = input.ReadInt32();
                        break;
                    }
                    case 192: {
                        IsNode = input.ReadInt32();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Lists all 24 fields in declaration order, one per line, closing the brace on the IsNode
        /// line.
        /// </summary>
        public override string ToString() {
            var __sb__ = new MessageFormat();
            __sb__.WriteLine("{");
            __sb__.Indent();
            __sb__.WriteLine($"CardIndex : {CardIndex},");
            __sb__.WriteLine($"Seq : {Seq},");
            __sb__.WriteLine($"CostDiamond : {CostDiamond},");
            __sb__.WriteLine($"PasscardPoint : {PasscardPoint},");
            __sb__.WriteLine($"Passbattle : {Passbattle},");
            __sb__.WriteLine($"FreeType : {FreeType},");
            __sb__.WriteLine($"FreeId : {FreeId},");
            __sb__.WriteLine($"FreeValue : {FreeValue},");
            __sb__.WriteLine($"FreePriority : {FreePriority},");
            __sb__.WriteLine($"PayType : {PayType},");
            __sb__.WriteLine($"PayId : {PayId},");
            __sb__.WriteLine($"PayValue : {PayValue},");
            __sb__.WriteLine($"PayTypePriority : {PayTypePriority},");
            __sb__.WriteLine($"PayType2 : {PayType2},");
            __sb__.WriteLine($"PayId2 : {PayId2},");
            __sb__.WriteLine($"PayValue2 : {PayValue2},");
            __sb__.WriteLine($"PayType2Priority : {PayType2Priority},");
            __sb__.WriteLine($"PaySpecialReward : {PaySpecialReward},");
            __sb__.WriteLine($"PaySpecialRewardParam : {PaySpecialRewardParam},");
            __sb__.WriteLine($"PaySpecialRewardParam2 : {PaySpecialRewardParam2},");
            __sb__.WriteLine($"IsImportantReward1 : {IsImportantReward1},");
            __sb__.WriteLine($"IsImportantReward2 : {IsImportantReward2},");
            __sb__.WriteLine($"IsImportantReward3 : {IsImportantReward3},");
            __sb__.WriteLine($"IsNode : {IsNode} }}");
            __sb__.Outdent();
            return __sb__.ToString();
        }

        /// <summary>
        /// One shared parser per struct type, held in a static field.
        /// </summary>
        public static StructMessageParser<StrPassCardDesc> Parser = new StructMessageParser<StrPassCardDesc>();
    }

    #endregion


}

#pragma warning restore CS1591, CS0612, CS3021
