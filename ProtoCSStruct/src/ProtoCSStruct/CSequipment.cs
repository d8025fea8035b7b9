/*
 * Defines four messages: a request and a server reply for an equipment operation, and a request
 * and a reply for a GM equipment operation, all encoded in protobuf wire format. Each struct
 * follows one pattern. CalculateSize predicts the bytes, WriteTo writes the fields that are not
 * zero, None or empty in ascending field number, and ReadFrom matches tags in any order and skips
 * unknown ones. Clear resets the fields to their defaults, and CopyFrom copies them field by
 * field; repeated and string fields go through their own containers. A repeated container must be
 * given the same full tag for sizing, writing and reading.
 */
using System;

namespace ProtoCSStruct
{
    #region GeneralMessages

    // 请求装配操作
    //message CSEquipmentOpReq
    //{
    //    optional int32 SerialNum = 1;
    //    optional EquipmentOpType OpType = 2;  // 操作类型
    //    optional RepeatedIDValue32_8 CostItem = 3;   // 消耗的物品
    //    optional RepeatedInt_128 CostSerialNum = 4;  // 消耗的装备定制
    //    optional int64 TargetUID = 5;   // 使者对象
    //    optional RepeatedInt_4 LockSkill = 6;  // 锁定技能属性
    //    optional RepeatedInt_8 AutoResolve = 7;  // 自动分解装备品质
    //    optional RepeatedInt_4 OpEquipSerialNum = 8; // 操作的物件
    //}
    public struct CSEquipmentOpReq : IStructMessage<CSEquipmentOpReq>
    {
        public const int SizeOf = 696;

        public int SerialNum;
        public EquipmentOpType OpType;
        public RepeatedIDValue32_8 CostItem;
        public RepeatedInt_128 CostSerialNum;
        public long TargetUID;
        public RepeatedInt_4 LockSkill;
        public RepeatedInt_8 AutoResolve;
        public RepeatedInt_4 OpEquipSerialNum;

        public int StructSizeof() { return SizeOf; }

        public string GetName()
        {
            return "CSEquipmentOpReq";
        }

        /// <summary>
        /// Sums each present field: a scalar costs one tag byte plus its varint, and a repeated
        /// field reports its own total for the tag it is given. With only SerialNum 5 and TargetUID
        /// 1000 set, the result is (1 + 1) + (1 + 2) = 5.
        /// </summary>
        public int CalculateSize()
        {
            int __size = 0;
            if (SerialNum != 0)
            {
                __size += 1 + WireFormat.ComputeInt32Size(SerialNum);
            }

            // OpType is left out while it is None. Enums are sized as varints, so a negative enum
            // value would cost ten bytes.
            if (OpType != EquipmentOpType.None)
            {
                __size += 1 + WireFormat.ComputeEnumSize((int)OpType);
            }

            // Tag 26 is field 3, length-delimited. The same tag goes to CostItem for
            // CalculateSize, WriteTo and ReadFrom, so all three agree.
            if (CostItem.GetCount() != 0)
            {
                __size += this.CostItem.CalculateSize(26);
            }

            if (CostSerialNum.GetCount() != 0)
            {
                __size += this.CostSerialNum.CalculateSize(34);
            }

            if (TargetUID != 0)
            {
                // TargetUID is field 5, written as a varint under tag 40; values below 128 take
                // one byte, and negative values take ten.
                __size += 1 + WireFormat.ComputeInt64Size(TargetUID);
            }

            if (LockSkill.GetCount() != 0)
            {
                __size += this.LockSkill.CalculateSize(50);
            }

            if (AutoResolve.GetCount() != 0)
            {
                __size += this.AutoResolve.CalculateSize(58);
            }

            if (OpEquipSerialNum.GetCount() != 0)
            {
                __size += this.OpEquipSerialNum.CalculateSize(66);
            }

            return __size;
        }

        /// <summary>
        /// Leaves every scalar at zero or None and empties every list. Because ReadFrom resets
        /// nothing, this is the state to start from when absent fields should read back as
        /// defaults.
        /// </summary>
        public void Clear()
        {
            if (SerialNum != 0)
                SerialNum = 0;
            if (OpType != EquipmentOpType.None)
                OpType = EquipmentOpType.None;
            CostItem.Clear();
            CostSerialNum.Clear();
            if (TargetUID != 0)
                TargetUID = 0;
            LockSkill.Clear();
            AutoResolve.Clear();
            OpEquipSerialNum.Clear();
        }
        /// <summary>
        /// Copies each field from other. Lists use their own CopyFrom, and other is taken by ref,
        /// so the whole request is not copied for the call.
        /// </summary>
        public void CopyFrom(ref CSEquipmentOpReq other)
        {
            SerialNum = other.SerialNum;
            OpType = other.OpType;
            CostItem.CopyFrom(ref other.CostItem);
            CostSerialNum.CopyFrom(ref other.CostSerialNum);
            TargetUID = other.TargetUID;
            LockSkill.CopyFrom(ref other.LockSkill);
            AutoResolve.CopyFrom(ref other.AutoResolve);
            OpEquipSerialNum.CopyFrom(ref other.OpEquipSerialNum);
        }
        /// <summary>
        /// Writes the fields in ascending field number and skips the same defaults that
        /// CalculateSize skips, so the two stay in step. If a condition changes in one but not the
        /// other, any length prefix an enclosing message computes from CalculateSize will no longer
        /// match.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (SerialNum != 0)
            {
                output.WriteTag(8);
                output.WriteInt32(SerialNum);
            }

            if (OpType != EquipmentOpType.None)
            {
                output.WriteTag(16);
                output.WriteEnum((int)OpType);
            }

            if (CostItem.GetCount() != 0)
            {
                CostItem.WriteTo(output, 26);
            }

            if (CostSerialNum.GetCount() != 0)
            {
                CostSerialNum.WriteTo(output, 34);
            }

            if (TargetUID != 0)
            {
                output.WriteTag(40);
                output.WriteInt64(TargetUID);
            }

            if (LockSkill.GetCount() != 0)
            {
                LockSkill.WriteTo(output, 50);
            }

            if (AutoResolve.GetCount() != 0)
            {
                AutoResolve.WriteTo(output, 58);
            }

            if (OpEquipSerialNum.GetCount() != 0)
            {
                OpEquipSerialNum.WriteTo(output, 66);
            }
        }

        /// <summary>
        /// Each matched tag overwrites its scalar, so a repeated scalar keeps its last value. List
        /// fields are handed to their containers together with the tag that matched.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8:
                        {
                            SerialNum = input.ReadInt32();
                            break;
                        }
                    case 16:
                        {
                            // The cast keeps any integer, including values that have no named
                            // EquipmentOpType member.
                            OpType = (EquipmentOpType)input.ReadEnum();
                            break;
                        }
                    case 26:
                        {
                            CostItem.ReadFrom(input, 26);
                            break;
                        }
                    case 34:
                        {
                            CostSerialNum.ReadFrom(input, 34);
                            break;
                        }
                    case 40:
                        {
                            TargetUID = input.ReadInt64();
                            break;
                        }
                    case 50:
                        {
                            LockSkill.ReadFrom(input, 50);
                            break;
                        }
                    case 58:
                        {
                            AutoResolve.ReadFrom(input, 58);
                            break;
                        }
                    case 66:
                        {
                            OpEquipSerialNum.ReadFrom(input, 66);
                            break;
                        }

                    default:
                        // A known field sent with a different wire type carries a different tag
                        // (field 1 as length-delimited would be 10, not 8), so it ends up here and
                        // is skipped as well.
                        input.SkipLastField();
                        break;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat formatWriter = new MessageFormat();
            formatWriter.WriteLine("{");
            formatWriter.Indent();
            formatWriter.WriteLine("SerialNum : " + SerialNum + ",");
            // Enums print as a name followed by the number in parentheses, so an undefined value
            // still shows its number.
            formatWriter.WriteLine("OpType : " + OpType.ToString() + "(" + (int)OpType + ")" + ",");
            formatWriter.WriteLine("CostItem : " + CostItem.ToString() + ",");
            formatWriter.WriteLine("CostSerialNum : " + CostSerialNum.ToString() + ",");
            formatWriter.WriteLine("TargetUID : " + TargetUID + ",");
            formatWriter.WriteLine("LockSkill : " + LockSkill.ToString() + ",");
            formatWriter.WriteLine("AutoResolve : " + AutoResolve.ToString() + ",");
            formatWriter.WriteLine("OpEquipSerialNum : " + OpEquipSerialNum.ToString() + " }");
            formatWriter.Outdent();
            return formatWriter.ToString();
        }

        /// <summary>
        /// Static parser shared by every user of this message type.
        /// </summary>
        public static StructMessageParser<CSEquipmentOpReq> Parser = new StructMessageParser<CSEquipmentOpReq>();
    }
    
    // 请求装配操作
    //message CSEquipmentOpRes
    //{
    //    optional int32 SerialNum = 1;
    //    optional RepeatedIDValue32_8 EquipmentAttr = 2;    // 操作对象的属性
    //    optional EquipmentOpType OpType = 3;  // 操作类型
    //    optional int32 HeroSerialNum = 4;  // 装配的英雄锁
    //    optional RepeatedIDValue32_4 Equipment = 5;   // 装配的位置
    //    optional RepeatedIDValue32_4 EquipEnchantSuit = 6; // 定制套装Id
    //    optional CSErrCode Ret = 7;
    //    optional RepeatedInt_128 CostSerialNum = 8;  // 消耗的装备定制
    //    optional RepeatedIDValue32_4 EquipSuit = 9;  // 当前返回客户端使用的套装列表
    //    optional RepeatedDropDataOne_16 Drops = 10;   // 穿戴和取下时才会有物品的变化
    //    optional RepeatedIDValue32_8 CostItem = 11;   // 消耗的物品
    //    optional RepeatedInt_8 AutoResolve = 12;  // 自动分解装备品质
    //    optional RepeatedInt_4 OpEquipSerialNum = 13; // 操作的物件
    //}
    public struct CSEquipmentOpRes : IStructMessage<CSEquipmentOpRes>
    {
        public const int SizeOf = 1256;

        public int SerialNum;
        public RepeatedIDValue32_8 EquipmentAttr;
        public EquipmentOpType OpType;
        public int HeroSerialNum;
        public RepeatedIDValue32_4 Equipment;
        public RepeatedIDValue32_4 EquipEnchantSuit;
        public CSErrCode Ret;
        public RepeatedInt_128 CostSerialNum;
        public RepeatedIDValue32_4 EquipSuit;
        public RepeatedDropDataOne_16 Drops;
        public RepeatedIDValue32_8 CostItem;
        public RepeatedInt_8 AutoResolve;
        public RepeatedInt_4 OpEquipSerialNum;

        public int StructSizeof() { return SizeOf; }

        public string GetName()
        {
            return "CSEquipmentOpRes";
        }

        public int CalculateSize()
        {
            // Each scalar's 1 + is a single tag byte, which holds for field numbers up to 15. A
            // scalar field numbered 16 or higher would need a two-byte tag.
            int __size = 0;
            if (SerialNum != 0)
            {
                __size += 1 + WireFormat.ComputeInt32Size(SerialNum);
            }

            // Tag 18 marks field 2 as length-delimited. Field numbers differ from the request:
            // OpType is field 3 here (tag 24) but field 2 there, and CostSerialNum is field 8 here
            // but field 4 there. A request's bytes therefore do not parse as a reply.
            if (EquipmentAttr.GetCount() != 0)
            {
                __size += this.EquipmentAttr.CalculateSize(18);
            }

            if (OpType != EquipmentOpType.None)
            {
                __size += 1 + WireFormat.ComputeEnumSize((int)OpType);
            }

            if (HeroSerialNum != 0)
            {
                __size += 1 + WireFormat.ComputeInt32Size(HeroSerialNum);
            }

            if (Equipment.GetCount() != 0)
            {
                __size += this.Equipment.CalculateSize(42);
            }

            if (EquipEnchantSuit.GetCount() != 0)
            {
                __size += this.EquipEnchantSuit.CalculateSize(50);
            }

            // Ret is compared with 0 rather than a named member; the zero value is what gets left
            // out.
            if (Ret != 0)
            {
                __size += 1 + WireFormat.ComputeEnumSize((int)Ret);
            }

            if (CostSerialNum.GetCount() != 0)
            {
                __size += this.CostSerialNum.CalculateSize(66);
            }

            if (EquipSuit.GetCount() != 0)
            {
                __size += this.EquipSuit.CalculateSize(74);
            }

            // Drops is field 10 under tag 82, and its container sizes its entries for that tag.
            if (Drops.GetCount() != 0)
            {
                __size += this.Drops.CalculateSize(82);
            }

            if (CostItem.GetCount() != 0)
            {
                __size += this.CostItem.CalculateSize(90);
            }

            if (AutoResolve.GetCount() != 0)
            {
                __size += this.AutoResolve.CalculateSize(98);
            }

            if (OpEquipSerialNum.GetCount() != 0)
            {
                // OpEquipSerialNum is the highest field here (13, tag 106); 13 shifted left by
                // three, plus wire type 2, is 106, which still fits in one tag byte.
                __size += this.OpEquipSerialNum.CalculateSize(106);
            }

            return __size;
        }

        /// <summary>
        /// Resets all thirteen fields, scalars to zero or None and lists to empty.
        /// </summary>
        public void Clear()
        {
            if (SerialNum != 0)
                SerialNum = 0;
            EquipmentAttr.Clear();
            if (OpType != EquipmentOpType.None)
                OpType = EquipmentOpType.None;
            if (HeroSerialNum != 0)
                HeroSerialNum = 0;
            Equipment.Clear();
            EquipEnchantSuit.Clear();
            if (Ret != 0)
                Ret = 0;
            CostSerialNum.Clear();
            EquipSuit.Clear();
            Drops.Clear();
            CostItem.Clear();
            AutoResolve.Clear();
            OpEquipSerialNum.Clear();
        }
        /// <summary>
        /// Copies all thirteen fields, with lists going through their own CopyFrom.
        /// </summary>
        public void CopyFrom(ref CSEquipmentOpRes other)
        {
            SerialNum = other.SerialNum;
            EquipmentAttr.CopyFrom(ref other.EquipmentAttr);
            OpType = other.OpType;
            HeroSerialNum = other.HeroSerialNum;
            Equipment.CopyFrom(ref other.Equipment);
            EquipEnchantSuit.CopyFrom(ref other.EquipEnchantSuit);
            Ret = other.Ret;
            CostSerialNum.CopyFrom(ref other.CostSerialNum);
            EquipSuit.CopyFrom(ref other.EquipSuit);
            Drops.CopyFrom(ref other.Drops);
            CostItem.CopyFrom(ref other.CostItem);
            AutoResolve.CopyFrom(ref other.AutoResolve);
            OpEquipSerialNum.CopyFrom(ref other.OpEquipSerialNum);
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (SerialNum != 0)
            {
                output.WriteTag(8);
                output.WriteInt32(SerialNum);
            }

            if (EquipmentAttr.GetCount() != 0)
            {
                this.EquipmentAttr.WriteTo(output, 18);
            }

            if (OpType != EquipmentOpType.None)
            {
                // Tag 24 is field 3 as a varint; the request uses tag 16 for the same OpType.
                output.WriteTag(24);
                output.WriteEnum((int)OpType);
            }

            if (HeroSerialNum != 0)
            {
                output.WriteTag(32);
                output.WriteInt32(HeroSerialNum);
            }

            if (Equipment.GetCount() != 0)
            {
                this.Equipment.WriteTo(output, 42);
            }

            if (EquipEnchantSuit.GetCount() != 0)
            {
                this.EquipEnchantSuit.WriteTo(output, 50);
            }

            if (Ret != 0)
            {
                // Tag 56 is field 7 as a varint.
                output.WriteTag(56);
                output.WriteEnum((int)Ret);
            }

            if (CostSerialNum.GetCount() != 0)
            {
                CostSerialNum.WriteTo(output, 66);
            }

            if (EquipSuit.GetCount() != 0)
            {
                EquipSuit.WriteTo(output, 74);
            }

            if (Drops.GetCount() != 0)
            {
                Drops.WriteTo(output, 82);
            }

            if (CostItem.GetCount() != 0)
            {
                CostItem.WriteTo(output, 90);
            }

            if (AutoResolve.GetCount() != 0)
            {
                AutoResolve.WriteTo(output, 98);
            }

            if (OpEquipSerialNum.GetCount() != 0)
            {
                OpEquipSerialNum.WriteTo(output, 106);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            // A field added to WriteTo needs a matching case here; otherwise the default branch
            // skips its bytes without any error.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8:
                        {
                            SerialNum = input.ReadInt32();
                            break;
                        }
                    case 18:
                        {
                            this.EquipmentAttr.ReadFrom(input, 18);
                            break;
                        }
                    case 24:
                        {
                            OpType = (EquipmentOpType)input.ReadEnum();
                            break;
                        }
                    case 32:
                        {
                            HeroSerialNum = input.ReadInt32();
                            break;
                        }
                    case 42:
                        {
                            Equipment.ReadFrom(input, 42);
                            break;
                        }
                    case 50:
                        {
                            this.EquipEnchantSuit.ReadFrom(input, 50);
                            break;
                        }
                    case 56:
                        {
                            // As with OpType, the cast keeps codes that have no named CSErrCode
                            // member.
                            Ret = (CSErrCode)input.ReadEnum();
                            break;
                        }
                    case 66:
                        {
                            this.CostSerialNum.ReadFrom(input, 66);
                            break;
                        }
                    case 74:
                        {
                            EquipSuit.ReadFrom(input, 74);
                            break;
                        }
                    case 82:
                        {
                            Drops.ReadFrom(input, 82);
                            break;
                        }
                    case 90:
                        {
                            CostItem.ReadFrom(input, 90);
                            break;
                        }
                    case 98:
                        {
                            AutoResolve.ReadFrom(input, 98);
                            break;
                        }
                    case 106:
                        {
                            OpEquipSerialNum.ReadFrom(input, 106);
                            break;
                        }

                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }

        public override string ToString()
        {
            // Every field line ends with a comma except the last one, which closes the brace.
            MessageFormat formatWriter = new MessageFormat();
            formatWriter.WriteLine("{");
            formatWriter.Indent();
            formatWriter.WriteLine("SerialNum : " + SerialNum + ",");
            formatWriter.WriteLine("EquipmentAttr : " + EquipmentAttr.ToString() + ",");
            formatWriter.WriteLine("OpType : " + OpType.ToString() + "(" + (int)OpType + ")" + ",");
            formatWriter.WriteLine("HeroSerialNum : " + HeroSerialNum + ",");
            formatWriter.WriteLine("Equipment : " + Equipment.ToString() + ",");
            formatWriter.WriteLine("EquipEnchantSuit : " + EquipEnchantSuit.ToString() + ",");
            formatWriter.WriteLine("Ret : " + Ret.ToString() + "(" + (int)Ret + ")" + ",");
            formatWriter.WriteLine("CostSerialNum : " + CostSerialNum.ToString() + ",");
            formatWriter.WriteLine("EquipSuit : " + EquipSuit.ToString() + ",");
            formatWriter.WriteLine("Drops : " + Drops.ToString() + ",");
            formatWriter.WriteLine("CostItem : " + CostItem.ToString() + ",");
            formatWriter.WriteLine("AutoResolve : " + AutoResolve.ToString() + ",");
            formatWriter.WriteLine("OpEquipSerialNum : " + OpEquipSerialNum.ToString() + " }");
            formatWriter.Outdent();
            return formatWriter.ToString();
        }

        public static StructMessageParser<CSEquipmentOpRes> Parser = new StructMessageParser<CSEquipmentOpRes>();
    }

    // 军需处Gm操作
    //message CSEquipmentGmOpReq
    //{
    //    optional int32 Position = 1;  
    //    optional int32 Quality = 2;  
    //    optional FixedStructString32 SuitName = 3;
    //    optional int32 Level = 4;  
    //    optional int32 DescId = 5;  
    //    optional int32 MainProp = 6;  
    //    optional RepeatedTypeIDValue32_8 Props = 7;  
    //}
    public struct CSEquipmentGmOpReq : IStructMessage<CSEquipmentGmOpReq>
    {
        public const int SizeOf = 232;

        public int Position;
        public int Quality;
        public FixedStructString32 SuitName;
        public int Level;
        public int DescId;
        public int MainProp;
        public RepeatedTypeIDValue32_8 Props;

        public int StructSizeof() { return SizeOf; }

        public string GetName()
        {
            return "CSEquipmentGmOpReq";
        }

        /// <summary>
        /// Sizes six int32 scalars, a string and a repeated list. An int32 is a varint, so Quality
        /// 3 costs 1 + 1 = 2 bytes, while a negative Level is sign-extended to ten bytes and costs
        /// 11.
        /// </summary>
        public int CalculateSize()
        {
            int __size = 0;
            if (Position != 0)
            {
                __size += 1 + WireFormat.ComputeInt32Size(Position);
            }

            if (Quality != 0)
            {
                __size += 1 + WireFormat.ComputeInt32Size(Quality);
            }

            // The string counts only when its Length is nonzero. Its cost is one tag byte, plus
            // SuitName.CalculateSize, plus the varint of that size: if SuitName.CalculateSize
            // returns 5, the field costs 1 + 5 + 1 = 7.
            if (SuitName.Length != 0)
            {
                int subSize = SuitName.CalculateSize();
                __size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
            }

            if (Level != 0)
            {
                __size += 1 + WireFormat.ComputeInt32Size(Level);
            }

            if (DescId != 0)
            {
                __size += 1 + WireFormat.ComputeInt32Size(DescId);
            }

            if (MainProp != 0)
            {
                __size += 1 + WireFormat.ComputeInt32Size(MainProp);
            }

            if (Props.GetCount() != 0)
            {
                __size += this.Props.CalculateSize(58);
            }

            return __size;
        }

        public void Clear()
        {
            if (Position != 0)
                Position = 0;
            if (Quality != 0)
                Quality = 0;
            SuitName.Clear();
            if (Level != 0)
                Level = 0;
            if (DescId != 0)
                DescId = 0;
            if (MainProp != 0)
                MainProp = 0;
            Props.Clear();
        }
        public void CopyFrom(ref CSEquipmentGmOpReq other)
        {
            Position = other.Position;
            Quality = other.Quality;
            SuitName.CopyFrom(ref other.SuitName);
            Level = other.Level;
            DescId = other.DescId;
            MainProp = other.MainProp;
            Props.CopyFrom(ref other.Props);
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (Position != 0)
            {
                output.WriteTag(8);
                output.WriteInt32(Position);
            }

            if (Quality != 0)
            {
                output.WriteTag(16);
                output.WriteInt32(Quality);
            }

            if (SuitName.Length != 0)
            {
                // Tag 26 is field 3 with wire type 2. After the tag, the rest of the field comes
                // from SuitName.WriteTo.
                output.WriteTag(26);
                SuitName.WriteTo(output);
            }

            if (Level != 0)
            {
                output.WriteTag(32);
                output.WriteInt32(Level);
            }

            if (DescId != 0)
            {
                output.WriteTag(40);
                output.WriteInt32(DescId);
            }

            if (MainProp != 0)
            {
                output.WriteTag(48);
                output.WriteInt32(MainProp);
            }

            if (Props.GetCount() != 0)
            {
                // Props takes tag 58 (field 7), the same tag its ReadFrom is given below.
                Props.WriteTo(output, 58);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8:
                        {
                            Position = input.ReadInt32();
                            break;
                        }
                    case 16:
                        {
                            Quality = input.ReadInt32();
                            break;
                        }
                    case 26:
                        {
                            // A failure while decoding the string is rethrown as
                            // InvalidProtocolBufferException, naming the field and appending the
                            // inner message, so callers see one exception type for any parse
                            // error.
                            try
                            {
                                SuitName.ReadFrom(input);
                            }
                            catch (Exception ex)
                            {
                                throw new InvalidProtocolBufferException("proto message string field [CSEquipmentGmOpReq.SuitName] parse error, " + ex.Message);
                            }
                            break;
                        }
                    case 32:
                        {
                            Level = input.ReadInt32();
                            break;
                        }
                    case 40:
                        {
                            DescId = input.ReadInt32();
                            break;
                        }
                    case 48:
                        {
                            MainProp = input.ReadInt32();
                            break;
                        }
                    case 58:
                        {
                            Props.ReadFrom(input, 58);
                            break;
                        }

                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat formatWriter = new MessageFormat();
            formatWriter.WriteLine("{");
            formatWriter.Indent();
            formatWriter.WriteLine("Position : " + Position + ",");
            formatWriter.WriteLine("Quality : " + Quality + ",");
            // The suit name is wrapped in quotes in the text output.
            formatWriter.WriteLine("SuitName : \"" + SuitName.ToString() + "\",");
            formatWriter.WriteLine("Level : " + Level + ",");
            formatWriter.WriteLine("DescId : " + DescId + ",");
            formatWriter.WriteLine("MainProp : " + MainProp + ",");
            formatWriter.WriteLine("Props : " + Props.ToString() + " }");
            formatWriter.Outdent();
            return formatWriter.ToString();
        }

        public static StructMessageParser<CSEquipmentGmOpReq> Parser = new StructMessageParser<CSEquipmentGmOpReq>();
    }
    
    // 军需处Gm操作(服务器返回)
    //message CSEquipmentGmOpRes
    //{
    //    optional int32 Ret = 1;  
    //}
    public struct CSEquipmentGmOpRes : IStructMessage<CSEquipmentGmOpRes>
    {
        public const int SizeOf = 8;

        public int Ret;

        public int StructSizeof() { return SizeOf; }

        public string GetName()
        {
            return "CSEquipmentGmOpRes";
        }

        public int CalculateSize()
        {
            int __size = 0;
            // Ret here is a plain int32, not CSErrCode. Zero is left out, and Ret = -1 costs 1 +
            // 10 = 11 bytes because a negative int32 is sign-extended to a ten-byte varint.
            if (Ret != 0)
            {
                __size += 1 + WireFormat.ComputeInt32Size(Ret);
            }

            return __size;
        }

        public void Clear()
        {
            if (Ret != 0)
                Ret = 0;
        }
        public void CopyFrom(ref CSEquipmentGmOpRes other)
        {
            Ret = other.Ret;
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (Ret != 0)
            {
                output.WriteTag(8);
                output.WriteInt32(Ret);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8:
                        {
                            // A later occurrence of tag 8 overwrites an earlier one.
                            Ret = input.ReadInt32();
                            break;
                        }
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat formatWriter = new MessageFormat();
            formatWriter.WriteLine("{");
            formatWriter.Indent();
            formatWriter.WriteLine("Ret : " + Ret + " }");
            formatWriter.Outdent();
            return formatWriter.ToString();
        }

        public static StructMessageParser<CSEquipmentGmOpRes> Parser = new StructMessageParser<CSEquipmentGmOpRes>();
    }
    #endregion
}
