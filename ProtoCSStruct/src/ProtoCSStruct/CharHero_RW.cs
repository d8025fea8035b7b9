/*
 * Each struct here is a message that serializes its own fields in the protocol buffers wire
 * format. CalculateSize predicts the encoded length, WriteTo emits the tagged fields in
 * field-number order, and ReadFrom consumes tags until the input or the current limit runs out.
 * Zero scalars, and nested or repeated parts that encode to nothing, are left off the wire, so a
 * reader cannot tell a zero field from a missing one. ReadFrom only assigns fields whose tags
 * arrive, so a reused struct should be cleared before it is read into. Clear, CopyFrom, ToString,
 * GetName, StructSizeof and a static Parser give every struct the same shape.
 */
namespace ProtoCSStruct
{
    /// <summary>
    /// 武将天赋等属性操作返回
    /// </summary>
    public struct CSHeroTalentOpRes : IStructMessage<CSHeroTalentOpRes>
    {
        /// <summary>
        /// Field 1, a varint sent with tag 8 (field number 1 shifted left by 3, wire type 0); it is
        /// omitted when zero.
        /// </summary>
        public int SerialNum;
        
        /// <summary>
        /// Returns the SizeOf constant, not the encoded length; use CalculateSize for the number of
        /// bytes WriteTo will produce.
        /// </summary>
        public int StructSizeof() { return SizeOf; }

        public int TalentType;

        public TalentOpType OpType;

        public CSErrCode Ret;

        /// <summary>
        /// Field 5, a nested message sent length-delimited under tag 42. It is handled only through
        /// its own CalculateSize, WriteTo, ReadFrom, Clear and CopyFrom, never by direct
        /// assignment.
        /// </summary>
        public IDValue32 IdValue;

        public const int SizeOf = 24;


        public string GetName()
        {
            return "CSHeroTalentOpRes";
        }


        /// <summary>
        /// Adds up, for each non-zero field, one tag byte plus the varint length of the value. The
        /// result must equal what WriteTo writes, because an enclosing message uses it as a length
        /// prefix.
        /// </summary>
        public int CalculateSize()
        {
            int __size = 0;
            if (0 != SerialNum)
            {
                // The tag costs one byte because field numbers 1 to 5 fit in a single-byte tag.
                // For example, SerialNum = 300 takes a 2-byte varint, so 3 bytes in all. A
                // negative int32 is sign-extended to 10 varint bytes, so -1 costs 11.
                __size += 1 + WireFormat.ComputeInt32Size(SerialNum);
            }

            if (0 != TalentType)
            {
                __size += 1 + WireFormat.ComputeInt32Size(TalentType);
            }

            // Enums are compared as ints, so whichever member has value 0 counts as absent and is
            // never sent.
            if (0 != (int) OpType)
            {
                __size += 1 + WireFormat.ComputeEnumSize((int) OpType);
            }

            if (0 != (int) Ret)
            {
                __size += 1 + WireFormat.ComputeEnumSize((int) Ret);
            }

            {
                // The nested size is computed first. A nested value that encodes to zero bytes is
                // dropped entirely, including its tag and length, which matches the same check in
                // WriteTo.
                int valueSize = IdValue.CalculateSize();
                if (0 != valueSize)
                {
                    // The cost is tag, length prefix and body. For example, valueSize 5 gives 1 +
                    // 1 + 5 = 7, and valueSize 200 needs a 2-byte length prefix, giving 203.
                    __size += 1 + valueSize + WireFormat.ComputeLengthSize(valueSize);
                }
            }
            return __size;
        }

        /// <summary>
        /// Leaves every scalar at zero and resets the nested value through its own Clear. Each
        /// guarded assignment ends in the same state an unconditional one would.
        /// </summary>
        public void Clear()
        {
            if (0 != SerialNum)
            {
                SerialNum = default(int);
            }

            if (0 != TalentType)
            {
                TalentType = default(int);
            }

            if (0 != (int) OpType)
            {
                OpType = default(TalentOpType);
            }

            if (0 != (int) Ret)
            {
                Ret = default(CSErrCode);
            }

            IdValue.Clear();
        }

        /// <summary>
        /// Overwrites every field from other. The nested field goes through its own CopyFrom,
        /// passed by ref, instead of being assigned.
        /// </summary>
        public void CopyFrom(ref CSHeroTalentOpRes other)
        {
            SerialNum = other.SerialNum;
            TalentType = other.TalentType;
            OpType = other.OpType;
            Ret = other.Ret;
            IdValue.CopyFrom(ref other.IdValue);
        }

        /// <summary>
        /// Writes the fields in field-number order, using the same zero checks as CalculateSize so
        /// the byte count agrees with it.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (0 != SerialNum)
            {
                output.WriteTag(8);
                output.WriteInt32(SerialNum);
            }

            if (0 != TalentType)
            {
                output.WriteTag(16);
                output.WriteInt32(TalentType);
            }

            if (0 != (int) OpType)
            {
                output.WriteTag(24);
                output.WriteEnum((int) OpType);
            }

            if (0 != (int) Ret)
            {
                output.WriteTag(32);
                output.WriteEnum((int) Ret);
            }

            {
                // The nested size is computed again here because the length prefix must be written
                // before the nested bytes, and WriteTo does not receive the result of an earlier
                // CalculateSize call.
                int valueSize = IdValue.CalculateSize();
                if (0 != valueSize)
                {
                    // Tag 42 is field 5 shifted left by 3, with wire type 2 (length-delimited).
                    output.WriteTag(42);
                    output.WriteLength(valueSize);
                    IdValue.WriteTo(output);
                }
            }
        }

        /// <summary>
        /// Loops until ReadTag returns 0, which happens at the end of the input or of a limit
        /// pushed by an enclosing reader. Fields whose tags never appear keep their previous
        /// values. If a tag repeats, the last value read wins.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint __tag;
            while (0 != (__tag = input.ReadTag()))
            {
                switch (__tag)
                {
                    case 8:
                    {
                        SerialNum = input.ReadInt32();
                        break;
                    }
                    case 16:
                    {
                        TalentType = input.ReadInt32();
                        break;
                    }
                    case 24:
                    {
                        // The cast accepts any number, including values the enum does not name;
                        // nothing validates it here.
                        OpType = (TalentOpType) input.ReadEnum();
                        break;
                    }
                    case 32:
                    {
                        Ret = (CSErrCode) input.ReadEnum();
                        break;
                    }
                    case 42:
                    {
                        // PushLimit confines the nested ReadFrom to exactly length bytes, so its
                        // loop ends at the boundary. oldLimit is saved so the outer limit can be
                        // restored afterwards.
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        IdValue.ReadFrom(input);
                        // Confirms that the nested read ended on the end-of-input tag rather than
                        // leaving a tag half handled.
                        input.CheckReadEndOfStreamTag();

                        // Check that we've read exactly as much data as expected.
                        if (!input.ReachedLimit)
                        {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }

                        // Restores the outer limit. Without this, the outer loop would see the
                        // nested boundary as the end of input and stop before reading any fields
                        // that follow.
                        input.PopLimit(oldLimit);
                        break;
                    }
                    // Any tag not listed, including a known field number arriving with a different
                    // wire type, is skipped, so unexpected fields do not stop parsing.
                    default:
                    {
                        input.SkipLastField();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds an indented text dump. Enums are shown as their name followed by the number in
        /// parentheses, for example Ret followed by "(3)", so unnamed values still show their
        /// number.
        /// </summary>
        public override string ToString()
        {
            MessageFormat __f = new MessageFormat();
            __f.WriteLine("{");
            __f.Indent();
            __f.WriteLine("SerialNum : " + SerialNum.ToString() + ",");
            __f.WriteLine("TalentType : " + TalentType.ToString() + ",");
            __f.WriteLine("OpType : " + OpType + "(" + (int) OpType + "),");
            __f.WriteLine("Ret : " + Ret + "(" + (int) Ret + "),");
            __f.WriteLine("IdValue : " + IdValue.ToString());
            __f.Outdent();
            return __f.ToString();
        }


        /// <summary>
        /// One parser instance per message type, shared through this static field.
        /// </summary>
        public static StructMessageParser<CSHeroTalentOpRes> Parser =
            new StructMessageParser<CSHeroTalentOpRes>();
    }

    /// <summary>
    /// 武将威名等属性操作请求
    /// </summary>
    public struct CSHeroRenownOpReq : IStructMessage<CSHeroRenownOpReq>
    {
        /// <summary>
        /// Field 1 (tag 8). All three fields of this request are varints, and there is no nested
        /// part.
        /// </summary>
        public int SerialNum;
        
        public int StructSizeof() { return SizeOf; }

        public int RenownPos;

        public RenownOpType OpType;

        public const int SizeOf = 16;


        public string GetName()
        {
            return "CSHeroRenownOpReq";
        }


        /// <summary>
        /// For example, SerialNum 1, RenownPos 0 and OpType 2 give 2 + 0 + 2 = 4 bytes, because
        /// RenownPos is dropped.
        /// </summary>
        public int CalculateSize()
        {
            int __size = 0;
            if (0 != SerialNum)
            {
                __size += 1 + WireFormat.ComputeInt32Size(SerialNum);
            }

            if (0 != RenownPos)
            {
                __size += 1 + WireFormat.ComputeInt32Size(RenownPos);
            }

            // An OpType whose value is 0 is never sent, so the receiver reads it as the enum
            // default.
            if (0 != (int) OpType)
            {
                __size += 1 + WireFormat.ComputeEnumSize((int) OpType);
            }
            return __size;
        }

        /// <summary>
        /// Resets all three fields to zero. Afterwards CalculateSize returns 0 and WriteTo writes
        /// nothing.
        /// </summary>
        public void Clear()
        {
            if (0 != SerialNum)
            {
                SerialNum = default(int);
            }

            if (0 != RenownPos)
            {
                RenownPos = default(int);
            }

            if (0 != (int) OpType)
            {
                OpType = default(RenownOpType);
            }
        }

        public void CopyFrom(ref CSHeroRenownOpReq other)
        {
            SerialNum = other.SerialNum;
            RenownPos = other.RenownPos;
            OpType = other.OpType;
        }

        /// <summary>
        /// Emits tags 8, 16 and 24 (fields 1, 2 and 3, wire type 0) in that order.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (0 != SerialNum)
            {
                output.WriteTag(8);
                output.WriteInt32(SerialNum);
            }

            if (0 != RenownPos)
            {
                output.WriteTag(16);
                output.WriteInt32(RenownPos);
            }

            if (0 != (int) OpType)
            {
                output.WriteTag(24);
                output.WriteEnum((int) OpType);
            }
        }

        /// <summary>
        /// Tags may arrive in any order. Each case assigns directly, so a repeated tag overwrites
        /// the earlier value.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint __tag;
            while (0 != (__tag = input.ReadTag()))
            {
                switch (__tag)
                {
                    case 8:
                    {
                        SerialNum = input.ReadInt32();
                        break;
                    }
                    case 16:
                    {
                        RenownPos = input.ReadInt32();
                        break;
                    }
                    case 24:
                    {
                        // No range check is made on the value; any integer becomes an OpType.
                        OpType = (RenownOpType) input.ReadEnum();
                        break;
                    }
                    default:
                    {
                        input.SkipLastField();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The closing brace is appended to the last field line rather than written as a separate
        /// line.
        /// </summary>
        public override string ToString()
        {
            MessageFormat __f = new MessageFormat();
            __f.WriteLine("{");
            __f.Indent();
            __f.WriteLine("SerialNum : " + SerialNum.ToString() + ",");
            __f.WriteLine("RenownPos : " + RenownPos.ToString() + ",");
            __f.WriteLine("OpType : " + OpType + "(" + (int) OpType + ") }");
            __f.Outdent();
            return __f.ToString();
        }


        public static StructMessageParser<CSHeroRenownOpReq> Parser =
            new StructMessageParser<CSHeroRenownOpReq>();
    }

    /// <summary>
    /// 武将威名等属性操作返回
    /// </summary>
    public struct CSHeroRenownOpRes : IStructMessage<CSHeroRenownOpRes>
    {
        /// <summary>
        /// Fields 1 to 3 use the same tags as the request struct, and Ret adds field 4. Request
        /// bytes therefore parse here and leave Ret unchanged.
        /// </summary>
        public int SerialNum;
        
        public int StructSizeof() { return SizeOf; }

        public int RenownPos;

        public RenownOpType OpType;

        public CSErrCode Ret;

        public const int SizeOf = 16;


        public string GetName()
        {
            return "CSHeroRenownOpRes";
        }


        /// <summary>
        /// Sums up to four tag-plus-varint pairs. For example, SerialNum 7, RenownPos 2, OpType 1
        /// and Ret 0 give 2 + 2 + 2 = 6 bytes.
        /// </summary>
        public int CalculateSize()
        {
            int __size = 0;
            if (0 != SerialNum)
            {
                __size += 1 + WireFormat.ComputeInt32Size(SerialNum);
            }

            if (0 != RenownPos)
            {
                __size += 1 + WireFormat.ComputeInt32Size(RenownPos);
            }

            if (0 != (int) OpType)
            {
                __size += 1 + WireFormat.ComputeEnumSize((int) OpType);
            }

            if (0 != (int) Ret)
            {
                __size += 1 + WireFormat.ComputeEnumSize((int) Ret);
            }
            return __size;
        }

        public void Clear()
        {
            if (0 != SerialNum)
            {
                SerialNum = default(int);
            }

            if (0 != RenownPos)
            {
                RenownPos = default(int);
            }

            if (0 != (int) OpType)
            {
                OpType = default(RenownOpType);
            }

            if (0 != (int) Ret)
            {
                Ret = default(CSErrCode);
            }
        }

        public void CopyFrom(ref CSHeroRenownOpRes other)
        {
            SerialNum = other.SerialNum;
            RenownPos = other.RenownPos;
            OpType = other.OpType;
            Ret = other.Ret;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (0 != SerialNum)
            {
                output.WriteTag(8);
                output.WriteInt32(SerialNum);
            }

            if (0 != RenownPos)
            {
                output.WriteTag(16);
                output.WriteInt32(RenownPos);
            }

            if (0 != (int) OpType)
            {
                output.WriteTag(24);
                output.WriteEnum((int) OpType);
            }

            // Tag 32 is field 4 shifted left by 3, with wire type 0.
            if (0 != (int) Ret)
            {
                output.WriteTag(32);
                output.WriteEnum((int) Ret);
            }
        }

        /// <summary>
        /// Reads tags 8, 16, 24 and 32 in any order and skips all others.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint __tag;
            while (0 != (__tag = input.ReadTag()))
            {
                switch (__tag)
                {
                    case 8:
                    {
                        SerialNum = input.ReadInt32();
                        break;
                    }
                    case 16:
                    {
                        RenownPos = input.ReadInt32();
                        break;
                    }
                    case 24:
                    {
                        OpType = (RenownOpType) input.ReadEnum();
                        break;
                    }
                    case 32:
                    {
                        Ret = (CSErrCode) input.ReadEnum();
                        break;
                    }
                    default:
                    {
                        input.SkipLastField();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Each enum is printed as its name and its numeric value.
        /// </summary>
        public override string ToString()
        {
            MessageFormat __f = new MessageFormat();
            __f.WriteLine("{");
            __f.Indent();
            __f.WriteLine("SerialNum : " + SerialNum.ToString() + ",");
            __f.WriteLine("RenownPos : " + RenownPos.ToString() + ",");
            __f.WriteLine("OpType : " + OpType + "(" + (int) OpType + "),");
            __f.WriteLine("Ret : " + Ret + "(" + (int) Ret + ") }");
            __f.Outdent();
            return __f.ToString();
        }


        public static StructMessageParser<CSHeroRenownOpRes> Parser =
            new StructMessageParser<CSHeroRenownOpRes>();
    }

    /// <summary>
    /// 武将羁绊变更通知
    /// </summary>
    public struct CSHeroFetterChgNotify : IStructMessage<CSHeroFetterChgNotify>
    {
        /// <summary>
        /// Field 1 (tag 8), omitted when zero.
        /// </summary>
        public int HeroSerialNum;

        /// <summary>
        /// Field 2, a repeated field. Tag 18 (field 2, wire type 2) is passed into the container,
        /// which computes, writes and reads its own entries.
        /// </summary>
        public RepeatedTypeIDValue32_16 FetterChgInfo;
        
        public int StructSizeof() { return SizeOf; }

        public const int SizeOf = 272;


        public string GetName()
        {
            return "CSHeroFetterChgNotify";
        }


        public int CalculateSize()
        {
            int __size = 0;
            if (0 != HeroSerialNum)
            {
                __size += 1 + WireFormat.ComputeInt32Size(HeroSerialNum);
            }

            // An empty container adds nothing, so a notify with only HeroSerialNum set encodes to
            // just that field.
            if (0 != FetterChgInfo.GetCount())
            {
                // The container receives the tag so it can count the tag bytes for its entries.
                __size += FetterChgInfo.CalculateSize(18);
            }
            return __size;
        }

        public void Clear()
        {
            if (0 != HeroSerialNum)
            {
                HeroSerialNum = default(int);
            }

            // The container is reset through its own Clear, not by assignment.
            FetterChgInfo.Clear();
        }

        public void CopyFrom(ref CSHeroFetterChgNotify other)
        {
            HeroSerialNum = other.HeroSerialNum;
            // Copies the container's contents through its CopyFrom, passed by ref.
            FetterChgInfo.CopyFrom(ref other.FetterChgInfo);
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (0 != HeroSerialNum)
            {
                output.WriteTag(8);
                output.WriteInt32(HeroSerialNum);
            }

            if (0 != FetterChgInfo.GetCount())
            {
                // Written after HeroSerialNum, which keeps field-number order.
                FetterChgInfo.WriteTo(output, 18);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint __tag;
            while (0 != (__tag = input.ReadTag()))
            {
                switch (__tag)
                {
                    case 8:
                    {
                        HeroSerialNum = input.ReadInt32();
                        break;
                    }
                    case 18:
                    {
                        // Called each time tag 18 appears. How the entries are stored is up to the
                        // container's ReadFrom.
                        FetterChgInfo.ReadFrom(input, 18);
                        break;
                    }
                    default:
                    {
                        input.SkipLastField();
                        break;
                    }
                }
            }
        }

        public override string ToString()
        {
            MessageFormat __f = new MessageFormat();
            __f.WriteLine("{");
            __f.Indent();
            __f.WriteLine("HeroSerialNum : " + HeroSerialNum.ToString() + ",");
            // The container is embedded through its own ToString.
            __f.WriteLine("FetterChgInfo : " + FetterChgInfo + " }");
            __f.Outdent();
            return __f.ToString();
        }


        public static StructMessageParser<CSHeroFetterChgNotify> Parser =
            new StructMessageParser<CSHeroFetterChgNotify>();
    }

    /// <summary>
    /// 武将通用碎片转换请求
    /// </summary>
    public struct CSHeroCommFragTransReq : IStructMessage<CSHeroCommFragTransReq>
    {
        /// <summary>
        /// Field 1 (tag 8). Num is field 2 (tag 16).
        /// </summary>
        public int DescID;

        public int Num;
        
        public int StructSizeof() { return SizeOf; }

        public const int SizeOf = 8;


        public string GetName()
        {
            return "CSHeroCommFragTransReq";
        }


        /// <summary>
        /// For example, DescID 100001 needs a 3-byte varint (4 bytes with its tag) and Num 5 takes
        /// 2, for 6 in total.
        /// </summary>
        public int CalculateSize()
        {
            int __size = 0;
            if (0 != DescID)
            {
                __size += 1 + WireFormat.ComputeInt32Size(DescID);
            }

            if (0 != Num)
            {
                __size += 1 + WireFormat.ComputeInt32Size(Num);
            }
            return __size;
        }

        /// <summary>
        /// Sets both fields to zero. A cleared struct encodes to zero bytes.
        /// </summary>
        public void Clear()
        {
            if (0 != DescID)
            {
                DescID = default(int);
            }

            if (0 != Num)
            {
                Num = default(int);
            }
        }

        public void CopyFrom(ref CSHeroCommFragTransReq other)
        {
            DescID = other.DescID;
            Num = other.Num;
        }

        /// <summary>
        /// Writes DescID and then Num, each only when it is non-zero.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (0 != DescID)
            {
                output.WriteTag(8);
                output.WriteInt32(DescID);
            }

            if (0 != Num)
            {
                output.WriteTag(16);
                output.WriteInt32(Num);
            }
        }

        /// <summary>
        /// An empty input returns immediately and leaves both fields as they were.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint __tag;
            while (0 != (__tag = input.ReadTag()))
            {
                switch (__tag)
                {
                    case 8:
                    {
                        DescID = input.ReadInt32();
                        break;
                    }
                    case 16:
                    {
                        Num = input.ReadInt32();
                        break;
                    }
                    default:
                    {
                        input.SkipLastField();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Prints both fields, closing the brace on the Num line.
        /// </summary>
        public override string ToString()
        {
            MessageFormat __f = new MessageFormat();
            __f.WriteLine("{");
            __f.Indent();
            __f.WriteLine("DescID : " + DescID.ToString() + ",");
            __f.WriteLine("Num : " + Num.ToString() + " }");
            __f.Outdent();
            return __f.ToString();
        }


        public static StructMessageParser<CSHeroCommFragTransReq> Parser =
            new StructMessageParser<CSHeroCommFragTransReq>();
    }

    /// <summary>
    /// 武将通用碎片转换返回
    /// </summary>
    public struct CSHeroCommFragTransRes : IStructMessage<CSHeroCommFragTransRes>
    {
        /// <summary>
        /// Ret is a plain int here and is encoded with the int32 varint rules, so a negative code
        /// costs 10 bytes plus its tag.
        /// </summary>
        public int Ret;
        
        public int StructSizeof() { return SizeOf; }

        public const int SizeOf = 8;


        public string GetName()
        {
            return "CSHeroCommFragTransRes";
        }


        /// <summary>
        /// For example, Ret -1 gives 1 + 10 = 11 bytes, and Ret 0 gives an empty message of size 0.
        /// </summary>
        public int CalculateSize()
        {
            int __size = 0;
            if (0 != Ret)
            {
                __size += 1 + WireFormat.ComputeInt32Size(Ret);
            }
            return __size;
        }

        public void Clear()
        {
            if (0 != Ret)
            {
                Ret = default(int);
            }
        }

        public void CopyFrom(ref CSHeroCommFragTransRes other)
        {
            Ret = other.Ret;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (0 != Ret)
            {
                output.WriteTag(8);
                output.WriteInt32(Ret);
            }
        }

        /// <summary>
        /// Only tag 8 is read into Ret; every other tag is skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint __tag;
            while (0 != (__tag = input.ReadTag()))
            {
                switch (__tag)
                {
                    case 8:
                    {
                        Ret = input.ReadInt32();
                        break;
                    }
                    default:
                    {
                        input.SkipLastField();
                        break;
                    }
                }
            }
        }

        public override string ToString()
        {
            MessageFormat __f = new MessageFormat();
            __f.WriteLine("{");
            __f.Indent();
            __f.WriteLine("Ret : " + Ret.ToString() + " }");
            __f.Outdent();
            return __f.ToString();
        }


        /// <summary>
        /// Shared static parser for this response type.
        /// </summary>
        public static StructMessageParser<CSHeroCommFragTransRes> Parser =
            new StructMessageParser<CSHeroCommFragTransRes>();
    }

    /// <summary>
    /// 武将碎片转换请求
    /// </summary>
    public struct CSHeroFragmentTransReq : IStructMessage<CSHeroFragmentTransReq>
    {
        /// <summary>
        /// This is the only field. When it is zero, CalculateSize returns 0 and WriteTo writes no
        /// bytes at all.
        /// </summary>
        public int DescID;
        
        public int StructSizeof() { return SizeOf; }

        public const int SizeOf = 8;


        public string GetName()
        {
            return "CSHeroFragmentTransReq";
        }


        public int CalculateSize()
        {
            int __size = 0;
            if (0 != DescID)
            {
                __size += 1 + WireFormat.ComputeInt32Size(DescID);
            }
            return __size;
        }

        public void Clear()
        {
            if (0 != DescID)
            {
                DescID = default(int);
            }
        }

        public void CopyFrom(ref CSHeroFragmentTransReq other)
        {
            DescID = other.DescID;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (0 != DescID)
            {
                output.WriteTag(8);
                output.WriteInt32(DescID);
            }
        }

        /// <summary>
        /// On an empty input ReadTag returns 0 at once, so DescID keeps its previous value.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint __tag;
            while (0 != (__tag = input.ReadTag()))
            {
                switch (__tag)
                {
                    case 8:
                    {
                        DescID = input.ReadInt32();
                        break;
                    }
                    default:
                    {
                        input.SkipLastField();
                        break;
                    }
                }
            }
        }

        public override string ToString()
        {
            MessageFormat __f = new MessageFormat();
            __f.WriteLine("{");
            __f.Indent();
            __f.WriteLine("DescID : " + DescID.ToString() + " }");
            __f.Outdent();
            return __f.ToString();
        }


        public static StructMessageParser<CSHeroFragmentTransReq> Parser =
            new StructMessageParser<CSHeroFragmentTransReq>();
    }

    /// <summary>
    /// 武将碎片转换返回
    /// </summary>
    public struct CSHeroFragmentTransRes : IStructMessage<CSHeroFragmentTransRes>
    {
        /// <summary>
        /// Field 1 (tag 8). DescID is field 2 (tag 16).
        /// </summary>
        public int Ret;

        public int DescID;
        
        public int StructSizeof() { return SizeOf; }

        public const int SizeOf = 8;


        public string GetName()
        {
            return "CSHeroFragmentTransRes";
        }


        /// <summary>
        /// For example, Ret 0 and DescID 20 give 2 bytes, because only DescID is written.
        /// </summary>
        public int CalculateSize()
        {
            int __size = 0;
            if (0 != Ret)
            {
                __size += 1 + WireFormat.ComputeInt32Size(Ret);
            }

            if (0 != DescID)
            {
                __size += 1 + WireFormat.ComputeInt32Size(DescID);
            }
            return __size;
        }

        public void Clear()
        {
            if (0 != Ret)
            {
                Ret = default(int);
            }

            if (0 != DescID)
            {
                DescID = default(int);
            }
        }

        public void CopyFrom(ref CSHeroFragmentTransRes other)
        {
            Ret = other.Ret;
            DescID = other.DescID;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (0 != Ret)
            {
                output.WriteTag(8);
                output.WriteInt32(Ret);
            }

            if (0 != DescID)
            {
                output.WriteTag(16);
                output.WriteInt32(DescID);
            }
        }

        /// <summary>
        /// Tag 8 fills Ret and tag 16 fills DescID, in whatever order they arrive.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint __tag;
            while (0 != (__tag = input.ReadTag()))
            {
                switch (__tag)
                {
                    case 8:
                    {
                        Ret = input.ReadInt32();
                        break;
                    }
                    case 16:
                    {
                        DescID = input.ReadInt32();
                        break;
                    }
                    default:
                    {
                        input.SkipLastField();
                        break;
                    }
                }
            }
        }

        public override string ToString()
        {
            MessageFormat __f = new MessageFormat();
            __f.WriteLine("{");
            __f.Indent();
            __f.WriteLine("Ret : " + Ret.ToString() + ",");
            __f.WriteLine("DescID : " + DescID.ToString() + " }");
            __f.Outdent();
            return __f.ToString();
        }


        public static StructMessageParser<CSHeroFragmentTransRes> Parser =
            new StructMessageParser<CSHeroFragmentTransRes>();
    }

    /// <summary>
    /// 魂珠升星请求
    /// </summary>
    public struct CSSoulBeadUpStarReq : IStructMessage<CSSoulBeadUpStarReq>
    {
        /// <summary>
        /// Field 1 (tag 8), a 64-bit varint sized with ComputeInt64Size rather than the int32
        /// helper.
        /// </summary>
        public long SoulBeadUp;
        
        public int StructSizeof() { return SizeOf; }

        public const int SizeOf = 8;


        public string GetName()
        {
            return "CSSoulBeadUpStarReq";
        }


        /// <summary>
        /// For example, SoulBeadUp 4294967296 (2^32) has 33 significant bits, which takes a 5-byte
        /// varint, so 6 bytes in all. A negative value takes 10 varint bytes.
        /// </summary>
        public int CalculateSize()
        {
            int __size = 0;
            if (0 != SoulBeadUp)
            {
                __size += 1 + WireFormat.ComputeInt64Size(SoulBeadUp);
            }
            return __size;
        }

        public void Clear()
        {
            if (0 != SoulBeadUp)
            {
                SoulBeadUp = default(long);
            }
        }

        public void CopyFrom(ref CSSoulBeadUpStarReq other)
        {
            SoulBeadUp = other.SoulBeadUp;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (0 != SoulBeadUp)
            {
                output.WriteTag(8);
                // Written as an int64 varint, so the full 64-bit value is kept.
                output.WriteInt64(SoulBeadUp);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint __tag;
            while (0 != (__tag = input.ReadTag()))
            {
                switch (__tag)
                {
                    case 8:
                    {
                        // Read back with ReadInt64, which matches the writer.
                        SoulBeadUp = input.ReadInt64();
                        break;
                    }
                    default:
                    {
                        input.SkipLastField();
                        break;
                    }
                }
            }
        }

        public override string ToString()
        {
            MessageFormat __f = new MessageFormat();
            __f.WriteLine("{");
            __f.Indent();
            __f.WriteLine("SoulBeadUp : " + SoulBeadUp.ToString() + " }");
            __f.Outdent();
            return __f.ToString();
        }


        public static StructMessageParser<CSSoulBeadUpStarReq> Parser =
            new StructMessageParser<CSSoulBeadUpStarReq>();
    }

    /// <summary>
    /// 魂珠升星返回
    /// </summary>
    public struct CSSoulBeadUpStarRes : IStructMessage<CSSoulBeadUpStarRes>
    {
        /// <summary>
        /// Field 1 (tag 8), an enum result code. A code with value 0 is not sent.
        /// </summary>
        public CSErrCode Ret;
        
        public int StructSizeof() { return SizeOf; }

        public const int SizeOf = 8;


        public string GetName()
        {
            return "CSSoulBeadUpStarRes";
        }


        /// <summary>
        /// Returns 0 when Ret is 0, so that response has an empty body.
        /// </summary>
        public int CalculateSize()
        {
            int __size = 0;
            if (0 != (int) Ret)
            {
                __size += 1 + WireFormat.ComputeEnumSize((int) Ret);
            }
            return __size;
        }

        public void Clear()
        {
            if (0 != (int) Ret)
            {
                Ret = default(CSErrCode);
            }
        }

        public void CopyFrom(ref CSSoulBeadUpStarRes other)
        {
            Ret = other.Ret;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (0 != (int) Ret)
            {
                output.WriteTag(8);
                output.WriteEnum((int) Ret);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint __tag;
            while (0 != (__tag = input.ReadTag()))
            {
                switch (__tag)
                {
                    case 8:
                    {
                        // The numeric value is cast without checking it against the named members.
                        Ret = (CSErrCode) input.ReadEnum();
                        break;
                    }
                    default:
                    {
                        input.SkipLastField();
                        break;
                    }
                }
            }
        }

        public override string ToString()
        {
            MessageFormat __f = new MessageFormat();
            __f.WriteLine("{");
            __f.Indent();
            // Shows the code's name and its number.
            __f.WriteLine("Ret : " + Ret + "(" + (int) Ret + ") }");
            __f.Outdent();
            return __f.ToString();
        }


        public static StructMessageParser<CSSoulBeadUpStarRes> Parser =
            new StructMessageParser<CSSoulBeadUpStarRes>();
    }

    /// <summary>
    /// 单个武将升级请求
    /// </summary>
    public struct CSHeroUpgradeReq : IStructMessage<CSHeroUpgradeReq>
    {
        /// <summary>
        /// Field 1 (tag 8), omitted when zero.
        /// </summary>
        public int SerialNum;

        /// <summary>
        /// Field 2 (tag 16). No range is enforced here, and a negative value encodes in 10 varint
        /// bytes.
        /// </summary>
        public int AddLv;
        
        public int StructSizeof() { return SizeOf; }

        public const int SizeOf = 8;


        public string GetName()
        {
            return "CSHeroUpgradeReq";
        }


        /// <summary>
        /// For example, SerialNum 5 and AddLv 10 give 2 + 2 = 4 bytes.
        /// </summary>
        public int CalculateSize()
        {
            int __size = 0;
            if (0 != SerialNum)
            {
                __size += 1 + WireFormat.ComputeInt32Size(SerialNum);
            }

            if (0 != AddLv)
            {
                __size += 1 + WireFormat.ComputeInt32Size(AddLv);
            }
            return __size;
        }

        public void Clear()
        {
            if (0 != SerialNum)
            {
                SerialNum = default(int);
            }

            if (0 != AddLv)
            {
                AddLv = default(int);
            }
        }

        public void CopyFrom(ref CSHeroUpgradeReq other)
        {
            SerialNum = other.SerialNum;
            AddLv = other.AddLv;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (0 != SerialNum)
            {
                output.WriteTag(8);
                output.WriteInt32(SerialNum);
            }

            if (0 != AddLv)
            {
                output.WriteTag(16);
                output.WriteInt32(AddLv);
            }
        }

        /// <summary>
        /// Assigns only the tags that appear, so a reused struct should be cleared first.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint __tag;
            while (0 != (__tag = input.ReadTag()))
            {
                switch (__tag)
                {
                    case 8:
                    {
                        SerialNum = input.ReadInt32();
                        break;
                    }
                    case 16:
                    {
                        AddLv = input.ReadInt32();
                        break;
                    }
                    default:
                    {
                        input.SkipLastField();
                        break;
                    }
                }
            }
        }

        public override string ToString()
        {
            MessageFormat __f = new MessageFormat();
            __f.WriteLine("{");
            __f.Indent();
            __f.WriteLine("SerialNum : " + SerialNum.ToString() + ",");
            __f.WriteLine("AddLv : " + AddLv.ToString() + " }");
            __f.Outdent();
            return __f.ToString();
        }


        public static StructMessageParser<CSHeroUpgradeReq> Parser =
            new StructMessageParser<CSHeroUpgradeReq>();
    }

    /// <summary>
    /// 单个武将升级响应
    /// </summary>
    public struct CSHeroUpgradeRes : IStructMessage<CSHeroUpgradeRes>
    {
        /// <summary>
        /// Field 1 (tag 8), a plain int code sized with the int32 varint rules.
        /// </summary>
        public int Ret;
        
        public int StructSizeof() { return SizeOf; }

        public const int SizeOf = 8;


        public string GetName()
        {
            return "CSHeroUpgradeRes";
        }


        /// <summary>
        /// A zero Ret yields size 0 and an empty message.
        /// </summary>
        public int CalculateSize()
        {
            int __size = 0;
            if (0 != Ret)
            {
                __size += 1 + WireFormat.ComputeInt32Size(Ret);
            }
            return __size;
        }

        public void Clear()
        {
            if (0 != Ret)
            {
                Ret = default(int);
            }
        }

        public void CopyFrom(ref CSHeroUpgradeRes other)
        {
            Ret = other.Ret;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (0 != Ret)
            {
                output.WriteTag(8);
                output.WriteInt32(Ret);
            }
        }

        /// <summary>
        /// Reads Ret from tag 8 and skips everything else.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint __tag;
            while (0 != (__tag = input.ReadTag()))
            {
                switch (__tag)
                {
                    case 8:
                    {
                        Ret = input.ReadInt32();
                        break;
                    }
                    default:
                    {
                        input.SkipLastField();
                        break;
                    }
                }
            }
        }

        public override string ToString()
        {
            MessageFormat __f = new MessageFormat();
            __f.WriteLine("{");
            __f.Indent();
            __f.WriteLine("Ret : " + Ret.ToString() + " }");
            __f.Outdent();
            return __f.ToString();
        }


        public static StructMessageParser<CSHeroUpgradeRes> Parser =
            new StructMessageParser<CSHeroUpgradeRes>();
    }


    /// <summary>
    /// 快速增加武将等级请求
    /// </summary>
    public struct CSHeroQuickUpgradeReq : IStructMessage<CSHeroQuickUpgradeReq>
    {
        /// <summary>
        /// Uses the same field numbers and tags as the single upgrade request, so the bytes of one
        /// parse as the other.
        /// </summary>
        public int SerialNum;

        public int AddLv;
        
        public int StructSizeof() { return SizeOf; }

        public const int SizeOf = 8;


        public string GetName()
        {
            return "CSHeroQuickUpgradeReq";
        }


        /// <summary>
        /// For example, SerialNum 200 takes a 2-byte varint (3 bytes with its tag) and AddLv 1
        /// takes 2, for 5 in total.
        /// </summary>
        public int CalculateSize()
        {
            int __size = 0;
            if (0 != SerialNum)
            {
                __size += 1 + WireFormat.ComputeInt32Size(SerialNum);
            }

            if (0 != AddLv)
            {
                __size += 1 + WireFormat.ComputeInt32Size(AddLv);
            }
            return __size;
        }

        public void Clear()
        {
            if (0 != SerialNum)
            {
                SerialNum = default(int);
            }

            if (0 != AddLv)
            {
                AddLv = default(int);
            }
        }

        public void CopyFrom(ref CSHeroQuickUpgradeReq other)
        {
            SerialNum = other.SerialNum;
            AddLv = other.AddLv;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (0 != SerialNum)
            {
                output.WriteTag(8);
                output.WriteInt32(SerialNum);
            }

            if (0 != AddLv)
            {
                output.WriteTag(16);
                output.WriteInt32(AddLv);
            }
        }

        /// <summary>
        /// Unknown tags are skipped with SkipLastField, and the loop ends when ReadTag returns 0.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint __tag;
            while (0 != (__tag = input.ReadTag()))
            {
                switch (__tag)
                {
                    case 8:
                    {
                        SerialNum = input.ReadInt32();
                        break;
                    }
                    case 16:
                    {
                        AddLv = input.ReadInt32();
                        break;
                    }
                    default:
                    {
                        input.SkipLastField();
                        break;
                    }
                }
            }
        }

        public override string ToString()
        {
            MessageFormat __f = new MessageFormat();
            __f.WriteLine("{");
            __f.Indent();
            __f.WriteLine("SerialNum : " + SerialNum.ToString() + ",");
            __f.WriteLine("AddLv : " + AddLv.ToString() + " }");
            __f.Outdent();
            return __f.ToString();
        }


        public static StructMessageParser<CSHeroQuickUpgradeReq> Parser =
            new StructMessageParser<CSHeroQuickUpgradeReq>();
    }

    /// <summary>
    /// 快速增加武将等级响应
    /// </summary>
    public struct CSHeroQuickUpgradeRes : IStructMessage<CSHeroQuickUpgradeRes>
    {
        /// <summary>
        /// Field 1 (tag 8) carries Ret.
        /// </summary>
        public int Ret;

        /// <summary>
        /// SerialNum is field 2 (tag 16) in this response, while the matching request sends
        /// SerialNum as field 1.
        /// </summary>
        public int SerialNum;
        
        public int StructSizeof() { return SizeOf; }

        public const int SizeOf = 8;


        public string GetName()
        {
            return "CSHeroQuickUpgradeRes";
        }


        /// <summary>
        /// For example, Ret 0 and SerialNum 3 give 2 bytes, because Ret is omitted.
        /// </summary>
        public int CalculateSize()
        {
            int __size = 0;
            if (0 != Ret)
            {
                __size += 1 + WireFormat.ComputeInt32Size(Ret);
            }

            if (0 != SerialNum)
            {
                __size += 1 + WireFormat.ComputeInt32Size(SerialNum);
            }
            return __size;
        }

        public void Clear()
        {
            if (0 != Ret)
            {
                Ret = default(int);
            }

            if (0 != SerialNum)
            {
                SerialNum = default(int);
            }
        }

        public void CopyFrom(ref CSHeroQuickUpgradeRes other)
        {
            Ret = other.Ret;
            SerialNum = other.SerialNum;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (0 != Ret)
            {
                output.WriteTag(8);
                output.WriteInt32(Ret);
            }

            if (0 != SerialNum)
            {
                output.WriteTag(16);
                output.WriteInt32(SerialNum);
            }
        }

        /// <summary>
        /// Tag 8 fills Ret and tag 16 fills SerialNum. The field numbers are not interchangeable
        /// with the request's.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint __tag;
            while (0 != (__tag = input.ReadTag()))
            {
                switch (__tag)
                {
                    case 8:
                    {
                        Ret = input.ReadInt32();
                        break;
                    }
                    case 16:
                    {
                        SerialNum = input.ReadInt32();
                        break;
                    }
                    default:
                    {
                        input.SkipLastField();
                        break;
                    }
                }
            }
        }

        public override string ToString()
        {
            MessageFormat __f = new MessageFormat();
            __f.WriteLine("{");
            __f.Indent();
            __f.WriteLine("Ret : " + Ret.ToString() + ",");
            __f.WriteLine("SerialNum : " + SerialNum.ToString() + " }");
            __f.Outdent();
            return __f.ToString();
        }


        public static StructMessageParser<CSHeroQuickUpgradeRes> Parser =
            new StructMessageParser<CSHeroQuickUpgradeRes>();
    }

    /// <summary>
    /// 增加武将上限
    /// </summary>
    public struct CSHeroAddMaxHeroReq : IStructMessage<CSHeroAddMaxHeroReq>
    {
        /// <summary>
        /// Field 1 (tag 8), omitted when zero.
        /// </summary>
        public int Times;
        
        public int StructSizeof() { return SizeOf; }

        public const int SizeOf = 8;


        public string GetName()
        {
            return "CSHeroAddMaxHeroReq";
        }


        /// <summary>
        /// For example, Times 1 gives 2 bytes, and Times 0 gives 0, so that request has no body.
        /// </summary>
        public int CalculateSize()
        {
            int __size = 0;
            if (0 != Times)
            {
                __size += 1 + WireFormat.ComputeInt32Size(Times);
            }
            return __size;
        }

        public void Clear()
        {
            if (0 != Times)
            {
                Times = default(int);
            }
        }

        public void CopyFrom(ref CSHeroAddMaxHeroReq other)
        {
            Times = other.Times;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (0 != Times)
            {
                output.WriteTag(8);
                output.WriteInt32(Times);
            }
        }

        /// <summary>
        /// An empty input leaves Times unchanged.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint __tag;
            while (0 != (__tag = input.ReadTag()))
            {
                switch (__tag)
                {
                    case 8:
                    {
                        Times = input.ReadInt32();
                        break;
                    }
                    default:
                    {
                        input.SkipLastField();
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Prints Times with the closing brace on the same line.
        /// </summary>
        public override string ToString()
        {
            MessageFormat __f = new MessageFormat();
            __f.WriteLine("{");
            __f.Indent();
            __f.WriteLine("Times : " + Times.ToString() + " }");
            __f.Outdent();
            return __f.ToString();
        }


        /// <summary>
        /// Shared static parser for this request type.
        /// </summary>
        public static StructMessageParser<CSHeroAddMaxHeroReq> Parser =
            new StructMessageParser<CSHeroAddMaxHeroReq>();
    }
}
