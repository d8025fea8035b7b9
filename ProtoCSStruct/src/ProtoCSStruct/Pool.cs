/*
 * Defines value-type request and response messages for pool shop, draw-card, wish-hero and arena
 * exchanges, each encoded in protocol buffer wire format by hand-written code. Every struct
 * follows one cycle. CalculateSize adds up the encoded bytes of its non-default fields. WriteTo
 * emits tag then value for exactly those fields, in field-number order. ReadFrom loops over tags
 * until ReadTag returns zero, skipping unknown ones. Nested and repeated members delegate to their
 * own CalculateSize, WriteTo, ReadFrom, Clear and CopyFrom, so sizes match bytes only while each
 * size check and write check test the same condition.
 */
using ProtoCSStruct;

namespace ProtoCSStruct
{
    /// <summary>
    /// Request carrying one pool id as field 1. A zero id produces a message of zero bytes, which
    /// is identical to a cleared one.
    /// </summary>
    public struct CsUpPoolShopInfoReq : IStructMessage<CsUpPoolShopInfoReq>, IStructMessage
    {
        /// <summary>
        /// Fixed value returned by StructSizeof. It is separate from CalculateSize, which measures
        /// encoded bytes and changes with the field values.
        /// </summary>
        public const int SizeOf = 8;
        public int UpPoolId;

        /// <summary>
        /// Single parser instance shared by every value of this struct type, created when the type
        /// is first initialized.
        /// </summary>
        public static StructMessageParser<CsUpPoolShopInfoReq> Parser = new StructMessageParser<CsUpPoolShopInfoReq>();

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CsUpPoolShopInfoReq";
        }

        public int CalculateSize()
        {
            int size = 0;
            // Zero is the default and is left off the wire. CalculateSize, WriteTo and ReadFrom
            // therefore all treat zero as "not present".
            if (UpPoolId != 0)
            {
                // One byte for tag 8 plus the varint length of the value. For example, 300 needs
                // two varint bytes, giving 3 in total. A negative int32 is sign-extended to a
                // ten-byte varint under protobuf rules, giving 11.
                size += 1 + WireFormat.ComputeInt32Size(UpPoolId);
            }
            return size;
        }

        public void Clear()
        {
            UpPoolId = 0;
        }

        public void CopyFrom(ref CsUpPoolShopInfoReq other)
        {
            UpPoolId = other.UpPoolId;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (UpPoolId != 0)
            {
                // Tag 8 is the field number shifted left three bits, joined with wire type 0
                // (varint): (1 << 3) | 0.
                output.WriteTag(8u);
                output.WriteInt32(UpPoolId);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            // ReadTag returns 0 at end of input or at a pushed limit, which ends the loop. Fields
            // are not reset first, so any field absent from the bytes keeps its earlier value.
            // Call Clear beforehand for a fresh decode.
            while ((tag = input.ReadTag()) != 0u)
            {
                switch (tag)
                {
                    case 8u:
                        // If tag 8 appears twice, the later value overwrites the earlier one, so
                        // the last occurrence wins.
                        UpPoolId = input.ReadInt32();
                        break;
                    default:
                        // Unknown tags are skipped according to their wire type, so bytes carrying
                        // extra fields still decode the known ones.
                        input.SkipLastField();
                        break;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            // With a single field, the closing brace is appended to the same line as the value.
            format.WriteLine("UpPoolId : " + UpPoolId.ToString() + " }");
            format.Outdent();
            return format.ToString();
        }
    }

    /// <summary>
    /// Response that pairs a pool id and result code with a nested shop message held in field 3.
    /// </summary>
    public struct CsUpPoolShopInfoRes : IStructMessage<CsUpPoolShopInfoRes>, IStructMessage
    {
        public const int SizeOf = 1168;
        public int UpPoolId;
        public int Ret;
        /// <summary>
        /// Embedded by value, so Clear and CopyFrom operate on this member in place rather than
        /// swapping a reference.
        /// </summary>
        public UpPoolShopOne Shop;

        public static StructMessageParser<CsUpPoolShopInfoRes> Parser = new StructMessageParser<CsUpPoolShopInfoRes>();

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CsUpPoolShopInfoRes";
        }

        public int CalculateSize()
        {
            int size = 0;
            if (UpPoolId != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(UpPoolId);
            }
            if (Ret != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Ret);
            }
            // An all-default shop encodes to zero bytes and is omitted. Otherwise it costs one tag
            // byte, a varint length prefix and the body. Example: a 20-byte body needs a one-byte
            // length, so 1 + 20 + 1 = 22 bytes.
            if (Shop.CalculateSize() != 0)
            {
                int shopSize = Shop.CalculateSize();
                size += 1 + shopSize + WireFormat.ComputeLengthSize(shopSize);
            }
            return size;
        }

        public void Clear()
        {
            UpPoolId = 0;
            Ret = 0;
            Shop.Clear();
        }

        public void CopyFrom(ref CsUpPoolShopInfoRes other)
        {
            UpPoolId = other.UpPoolId;
            Ret = other.Ret;
            // Passing by ref hands the source's nested struct itself to its CopyFrom, instead of a
            // copy made at the call.
            Shop.CopyFrom(ref other.Shop);
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (UpPoolId != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(UpPoolId);
            }
            if (Ret != 0)
            {
                output.WriteTag(16u);
                output.WriteInt32(Ret);
            }
            // This must stay the same test as in CalculateSize, so the size computed by a parent
            // matches the bytes actually written.
            if (Shop.CalculateSize() != 0)
            {
                // Tag 26 is (3 << 3) | 2: field 3, wire type 2, length-delimited.
                output.WriteTag(26u);
                // The length prefix precedes the body, so the body size must be known before the
                // body is written. Any change to WriteTo's conditions must be mirrored in the
                // nested CalculateSize.
                output.WriteLength(Shop.CalculateSize());
                Shop.WriteTo(output);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u)
            {
                switch (tag)
                {
                    case 8u:
                        UpPoolId = input.ReadInt32();
                        break;
                    case 16u:
                        Ret = input.ReadInt32();
                        break;
                    case 26u:
                        {
                            // Reads the body length. PushLimit then caps the stream at that many
                            // bytes, so the nested ReadFrom's tag loop stops at the end of the
                            // shop body instead of consuming the parent's later fields. The
                            // previous limit is kept for restoring.
                            int length = input.ReadLength();
                            int oldLimit = input.PushLimit(length);
                            Shop.ReadFrom(input);
                            // After the nested loop ends, this check and ReachedLimit confirm the
                            // body was consumed exactly up to its declared length. A body that
                            // stopped short throws a truncated-message exception.
                            input.CheckReadEndOfStreamTag();
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            // Restores the outer limit so the parent loop continues with the next
                            // tag. This line is not reached when the exception above is thrown.
                            input.PopLimit(oldLimit);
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
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("UpPoolId : " + UpPoolId.ToString() + ",");
            format.WriteLine("Ret : " + Ret.ToString() + ",");
            // The nested message supplies its own braces and layout through its ToString.
            format.WriteLine("Shop : " + Shop.ToString());
            format.Outdent();
            return format.ToString();
        }
    }

    /// <summary>
    /// Request with a draw type enum in field 1 and an integer parameter in field 2.
    /// </summary>
    public struct CsDrawPoolUnlockAwardReq : IStructMessage<CsDrawPoolUnlockAwardReq>, IStructMessage
    {
        public const int SizeOf = 8;
        public DrawType DrawType;
        public int Param1;

        public static StructMessageParser<CsDrawPoolUnlockAwardReq> Parser = new StructMessageParser<CsDrawPoolUnlockAwardReq>();

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CsDrawPoolUnlockAwardReq";
        }

        public int CalculateSize()
        {
            int size = 0;
            // The enum is tested through its integer value. Any value equal to zero is treated as
            // absent and is not sent.
            if ((int)DrawType != 0)
            {
                // Enums use the same varint sizing as int32, keyed by the integer value.
                size += 1 + WireFormat.ComputeEnumSize((int)DrawType);
            }
            if (Param1 != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Param1);
            }
            return size;
        }

        public void Clear()
        {
            DrawType = ProtoCSStruct.DrawType.None;
            Param1 = 0;
        }

        public void CopyFrom(ref CsDrawPoolUnlockAwardReq other)
        {
            DrawType = other.DrawType;
            Param1 = other.Param1;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if ((int)DrawType != 0)
            {
                output.WriteTag(8u);
                // WriteEnum takes the integer, so the encoded bytes depend only on the numeric
                // value, not the member name.
                output.WriteEnum((int)DrawType);
            }
            if (Param1 != 0)
            {
                output.WriteTag(16u);
                output.WriteInt32(Param1);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u)
            {
                switch (tag)
                {
                    case 8u:
                        // The cast accepts any integer, including values with no named member.
                        // Such values are stored as read and are written back unchanged.
                        DrawType = (DrawType)input.ReadEnum();
                        break;
                    case 16u:
                        Param1 = input.ReadInt32();
                        break;
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            // Enums print as the name followed by the number in parentheses. A value with no named
            // member prints its number twice, e.g. a value of 7 prints 7(7).
            format.WriteLine("DrawType : " + DrawType.ToString() + "(" + ((int)DrawType).ToString() + "),");
            format.WriteLine("Param1 : " + Param1.ToString() + " }");
            format.Outdent();
            return format.ToString();
        }
    }

    /// <summary>
    /// Response echoing the draw type and parameter, with a result code and a list of drops in
    /// field 4.
    /// </summary>
    public struct CsDrawPoolUnlockAwardRes : IStructMessage<CsDrawPoolUnlockAwardRes>, IStructMessage
    {
        public const int SizeOf = 120;
        public int Ret;
        public DrawType DrawType;
        public int Param1;
        /// <summary>
        /// Repeated container embedded by value. Its count decides whether field 4 appears at all.
        /// </summary>
        public RepeatedDropDataOne_4 DropList;

        public static StructMessageParser<CsDrawPoolUnlockAwardRes> Parser = new StructMessageParser<CsDrawPoolUnlockAwardRes>();

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CsDrawPoolUnlockAwardRes";
        }

        public int CalculateSize()
        {
            int size = 0;
            if (Ret != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Ret);
            }
            if ((int)DrawType != 0)
            {
                size += 1 + WireFormat.ComputeEnumSize((int)DrawType);
            }
            if (Param1 != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Param1);
            }
            // An empty list contributes nothing. When it is not empty, the container computes its
            // own size from tag 34, which is (4 << 3) | 2, so no separate tag byte is added here.
            if (DropList.GetCount() != 0)
            {
                size += DropList.CalculateSize(34u);
            }
            return size;
        }

        public void Clear()
        {
            Ret = 0;
            DrawType = ProtoCSStruct.DrawType.None;
            Param1 = 0;
            DropList.Clear();
        }

        public void CopyFrom(ref CsDrawPoolUnlockAwardRes other)
        {
            Ret = other.Ret;
            DrawType = other.DrawType;
            Param1 = other.Param1;
            DropList.CopyFrom(ref other.DropList);
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Ret != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(Ret);
            }
            if ((int)DrawType != 0)
            {
                output.WriteTag(16u);
                // DrawType is field 2 (tag 16) here, but field 1 in the request. The two structs
                // therefore number their shared values differently on the wire.
                output.WriteEnum((int)DrawType);
            }
            if (Param1 != 0)
            {
                // Tag 24 is (3 << 3) | 0: field 3 as a varint.
                output.WriteTag(24u);
                output.WriteInt32(Param1);
            }
            if (DropList.GetCount() != 0)
            {
                // The tag value is handed to the container rather than written here, matching how
                // CalculateSize passes it.
                DropList.WriteTo(output, 34u);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u)
            {
                switch (tag)
                {
                    case 8u:
                        Ret = input.ReadInt32();
                        break;
                    case 16u:
                        DrawType = (DrawType)input.ReadEnum();
                        break;
                    case 24u:
                        Param1 = input.ReadInt32();
                        break;
                    case 34u:
                        // The container receives the stream just after tag 34 along with the tag
                        // itself, and reads the element from there.
                        DropList.ReadFrom(input, 34u);
                        break;
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("Ret : " + Ret.ToString() + ",");
            format.WriteLine("DrawType : " + DrawType.ToString() + "(" + ((int)DrawType).ToString() + "),");
            format.WriteLine("Param1 : " + Param1.ToString() + ",");
            // The list's ToString supplies its own layout inside this object.
            format.WriteLine("DropList : " + DropList.ToString() + " }");
            format.Outdent();
            return format.ToString();
        }
    }

    /// <summary>
    /// Request holding a single count in field 1.
    /// </summary>
    public struct CsBuyDrawCardReq : IStructMessage<CsBuyDrawCardReq>, IStructMessage
    {
        public const int SizeOf = 8;
        public int Count;

        public static StructMessageParser<CsBuyDrawCardReq> Parser = new StructMessageParser<CsBuyDrawCardReq>();

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CsBuyDrawCardReq";
        }

        public int CalculateSize()
        {
            int size = 0;
            if (Count != 0)
            {
                // Example: a count of 5 fits in one varint byte, so the message is 2 bytes.
                size += 1 + WireFormat.ComputeInt32Size(Count);
            }
            return size;
        }

        public void Clear()
        {
            Count = 0;
        }

        public void CopyFrom(ref CsBuyDrawCardReq other)
        {
            Count = other.Count;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Count != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(Count);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u)
            {
                switch (tag)
                {
                    case 8u:
                        Count = input.ReadInt32();
                        break;
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("Count : " + Count.ToString() + " }");
            format.Outdent();
            return format.ToString();
        }
    }

    /// <summary>
    /// Response with a result code in field 1 and a count in field 2.
    /// </summary>
    public struct CsBuyDrawCardRes : IStructMessage<CsBuyDrawCardRes>, IStructMessage
    {
        public const int SizeOf = 8;
        public int Ret;
        public int Count;

        public static StructMessageParser<CsBuyDrawCardRes> Parser = new StructMessageParser<CsBuyDrawCardRes>();

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CsBuyDrawCardRes";
        }

        public int CalculateSize()
        {
            int size = 0;
            if (Ret != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Ret);
            }
            if (Count != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Count);
            }
            return size;
        }

        public void Clear()
        {
            Ret = 0;
            Count = 0;
        }

        public void CopyFrom(ref CsBuyDrawCardRes other)
        {
            Ret = other.Ret;
            Count = other.Count;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Ret != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(Ret);
            }
            // Fields are written in ascending field order, 1 then 2, matching the order of the
            // size terms above.
            if (Count != 0)
            {
                output.WriteTag(16u);
                output.WriteInt32(Count);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u)
            {
                switch (tag)
                {
                    case 8u:
                        Ret = input.ReadInt32();
                        break;
                    // Tag 16 is (2 << 3) | 0: field 2 as a varint.
                    case 16u:
                        Count = input.ReadInt32();
                        break;
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("Ret : " + Ret.ToString() + ",");
            format.WriteLine("Count : " + Count.ToString() + " }");
            format.Outdent();
            return format.ToString();
        }
    }

    /// <summary>
    /// Request naming a pool id in field 1 and a hero id in field 2.
    /// </summary>
    public struct CsChangeWishPoolHeroReq : IStructMessage<CsChangeWishPoolHeroReq>, IStructMessage
    {
        public const int SizeOf = 8;
        public int PoolId;
        public int HeroId;

        public static StructMessageParser<CsChangeWishPoolHeroReq> Parser = new StructMessageParser<CsChangeWishPoolHeroReq>();

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CsChangeWishPoolHeroReq";
        }

        public int CalculateSize()
        {
            int size = 0;
            if (PoolId != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(PoolId);
            }
            // Each present field costs one tag byte plus its varint. Example: pool 1 and hero 1001
            // give 2 + 3 = 5 bytes.
            if (HeroId != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(HeroId);
            }
            return size;
        }

        public void Clear()
        {
            PoolId = 0;
            HeroId = 0;
        }

        public void CopyFrom(ref CsChangeWishPoolHeroReq other)
        {
            PoolId = other.PoolId;
            HeroId = other.HeroId;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (PoolId != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(PoolId);
            }
            if (HeroId != 0)
            {
                output.WriteTag(16u);
                output.WriteInt32(HeroId);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u)
            {
                switch (tag)
                {
                    case 8u:
                        PoolId = input.ReadInt32();
                        break;
                    case 16u:
                        HeroId = input.ReadInt32();
                        break;
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("PoolId : " + PoolId.ToString() + ",");
            format.WriteLine("HeroId : " + HeroId.ToString() + " }");
            format.Outdent();
            return format.ToString();
        }
    }

    /// <summary>
    /// Response that puts a result code first. This shifts pool id to field 2 and hero id to field
    /// 3 compared with the request.
    /// </summary>
    public struct CsChangeWishPoolHeroRes : IStructMessage<CsChangeWishPoolHeroRes>, IStructMessage
    {
        public const int SizeOf = 16;
        public int Ret;
        public int PoolId;
        public int HeroId;

        public static StructMessageParser<CsChangeWishPoolHeroRes> Parser = new StructMessageParser<CsChangeWishPoolHeroRes>();

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CsChangeWishPoolHeroRes";
        }

        public int CalculateSize()
        {
            int size = 0;
            if (Ret != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Ret);
            }
            if (PoolId != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(PoolId);
            }
            if (HeroId != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(HeroId);
            }
            return size;
        }

        public void Clear()
        {
            Ret = 0;
            PoolId = 0;
            HeroId = 0;
        }

        public void CopyFrom(ref CsChangeWishPoolHeroRes other)
        {
            Ret = other.Ret;
            PoolId = other.PoolId;
            HeroId = other.HeroId;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Ret != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(Ret);
            }
            if (PoolId != 0)
            {
                output.WriteTag(16u);
                output.WriteInt32(PoolId);
            }
            if (HeroId != 0)
            {
                // Tag 24 is (3 << 3) | 0: field 3 as a varint.
                output.WriteTag(24u);
                output.WriteInt32(HeroId);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u)
            {
                switch (tag)
                {
                    case 8u:
                        Ret = input.ReadInt32();
                        break;
                    case 16u:
                        PoolId = input.ReadInt32();
                        break;
                    case 24u:
                        // Since this loop stops only at tag 0, the three fields may arrive in any
                        // order.
                        HeroId = input.ReadInt32();
                        break;
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("Ret : " + Ret.ToString() + ",");
            format.WriteLine("PoolId : " + PoolId.ToString() + ",");
            format.WriteLine("HeroId : " + HeroId.ToString() + " }");
            format.Outdent();
            return format.ToString();
        }
    }

    /// <summary>
    /// 领取灰尘
    /// </summary>
    public struct CSArenaReceiveStarCionReq : IStructMessage<CSArenaReceiveStarCionReq>, IStructMessage
    {
        /// <summary>
        /// This constant is reported even though the struct declares no instance fields.
        /// </summary>
        public const int SizeOf = 8;

        public static StructMessageParser<CSArenaReceiveStarCionReq> Parser = new StructMessageParser<CSArenaReceiveStarCionReq>();

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CSArenaReceiveStarCionReq";
        }

        public int CalculateSize()
        {
            // With no fields, the encoded form is always zero bytes.
            return 0;
        }

        public void Clear()
        {
        }

        public void CopyFrom(ref CSArenaReceiveStarCionReq other)
        {
        }

        public void WriteTo(CodedOutputStream output)
        {
        }

        public void ReadFrom(CodedInputStream input)
        {
            // Every tag is skipped, so any fields a sender includes are consumed and discarded. An
            // empty input ends the loop immediately.
            while (input.ReadTag() != 0u)
            {
                input.SkipLastField();
            }
        }

        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            // Prints an empty object on a single line, with no indentation step.
            format.WriteLine("{ }");
            return format.ToString();
        }
    }

    /// <summary>
    /// Response with an error code enum, a count and a 64-bit time value in fields 1 to 3.
    /// </summary>
    public struct CSArenaReceiveStarCionRes : IStructMessage<CSArenaReceiveStarCionRes>, IStructMessage
    {
        public const int SizeOf = 16;
        /// <summary>
        /// 返回结果
        /// </summary>
        public CSErrCode Ret;
        /// <summary>
        /// 钻头数量
        /// </summary>
        public int StarCionCount;
        /// <summary>
        /// 上次领取灰尘的时间
        /// </summary>
        public long LastTakeStarCoinTime;

        public static StructMessageParser<CSArenaReceiveStarCionRes> Parser = new StructMessageParser<CSArenaReceiveStarCionRes>();

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CSArenaReceiveStarCionRes";
        }

        public int CalculateSize()
        {
            int size = 0;
            // The error code is tested as an integer. A zero value is omitted, exactly like the
            // plain integer fields.
            if ((int)Ret != 0)
            {
                size += 1 + WireFormat.ComputeEnumSize((int)Ret);
            }
            if (StarCionCount != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(StarCionCount);
            }
            if (LastTakeStarCoinTime != 0L)
            {
                // 64-bit values use the int64 varint size. Example: 1,000,000 needs three bytes,
                // so 4 with its tag.
                size += 1 + WireFormat.ComputeInt64Size(LastTakeStarCoinTime);
            }
            return size;
        }

        public void Clear()
        {
            // Clear assigns the named member, while the write path tests the integer value of Ret.
            Ret = CSErrCode.None;
            StarCionCount = 0;
            LastTakeStarCoinTime = 0L;
        }

        public void CopyFrom(ref CSArenaReceiveStarCionRes other)
        {
            Ret = other.Ret;
            StarCionCount = other.StarCionCount;
            LastTakeStarCoinTime = other.LastTakeStarCoinTime;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if ((int)Ret != 0)
            {
                output.WriteTag(8u);
                output.WriteEnum((int)Ret);
            }
            if (StarCionCount != 0)
            {
                output.WriteTag(16u);
                output.WriteInt32(StarCionCount);
            }
            if (LastTakeStarCoinTime != 0L)
            {
                output.WriteTag(24u);
                // Tag 24, wire type 0. The long is written as a plain varint, so negative values
                // take ten bytes.
                output.WriteInt64(LastTakeStarCoinTime);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u)
            {
                switch (tag)
                {
                    case 8u:
                        // The numeric code is cast without validation, so codes unknown to the
                        // enum are kept as numbers.
                        Ret = (CSErrCode)input.ReadEnum();
                        break;
                    case 16u:
                        StarCionCount = input.ReadInt32();
                        break;
                    case 24u:
                        LastTakeStarCoinTime = input.ReadInt64();
                        break;
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("Ret : " + Ret.ToString() + "(" + ((int)Ret).ToString() + "),");
            format.WriteLine("StarCionCount : " + StarCionCount.ToString() + ",");
            format.WriteLine("LastTakeStarCoinTime : " + LastTakeStarCoinTime.ToString() + " }");
            format.Outdent();
            return format.ToString();
        }
    }

    //调整竞技场防守阵容
    public struct CSArenaAdjustDefenceReq : IStructMessage<CSArenaAdjustDefenceReq>, IStructMessage
    {
        /// <summary>
        /// Request with a lineup list in field 2, and fight power, a type and an arena type in
        /// fields 3 to 5. Field 1 has no tag here.
        /// </summary>
        public const int SizeOf = 504;
        /// <summary>
        /// Repeated lineup container embedded by value. Clear and CopyFrom delegate to it.
        /// </summary>
        public RepeatedDBArenaLineupInfo_4 Lineups;
        public long FightPower;
        public int Type;
        public ArenaType ArenaType;

        public static StructMessageParser<CSArenaAdjustDefenceReq> Parser = new StructMessageParser<CSArenaAdjustDefenceReq>();

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CSArenaAdjustDefenceReq";
        }

        public int CalculateSize()
        {
            int size = 0;
            if (Lineups.GetCount() != 0)
            {
                // Tag 18 is (2 << 3) | 2, a length-delimited entry. The container's size includes
                // its own tags.
                size += Lineups.CalculateSize(18u);
            }
            if (FightPower != 0L)
            {
                size += 1 + WireFormat.ComputeInt64Size(FightPower);
            }
            if (Type != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Type);
            }
            if ((int)ArenaType != 0)
            {
                size += 1 + WireFormat.ComputeEnumSize((int)ArenaType);
            }
            return size;
        }

        public void Clear()
        {
            Lineups.Clear();
            FightPower = 0L;
            Type = 0;
            // Resetting restores every member, including the whole lineup container, so a reused
            // struct decodes cleanly afterwards.
            ArenaType = ProtoCSStruct.ArenaType.None;
        }

        public void CopyFrom(ref CSArenaAdjustDefenceReq other)
        {
            Lineups.CopyFrom(ref other.Lineups);
            FightPower = other.FightPower;
            Type = other.Type;
            ArenaType = other.ArenaType;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Lineups.GetCount() != 0)
            {
                Lineups.WriteTo(output, 18u);
            }
            if (FightPower != 0L)
            {
                output.WriteTag(24u);
                output.WriteInt64(FightPower);
            }
            if (Type != 0)
            {
                // Tag 32 is (4 << 3) | 0: field 4 as a varint.
                output.WriteTag(32u);
                output.WriteInt32(Type);
            }
            if ((int)ArenaType != 0)
            {
                // Tag 40 is (5 << 3) | 0: field 5 as a varint.
                output.WriteTag(40u);
                output.WriteEnum((int)ArenaType);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u)
            {
                switch (tag)
                {
                    case 18u:
                        // Each lineup entry's tag is passed along so the container reads that
                        // entry from the current position.
                        Lineups.ReadFrom(input, 18u);
                        break;
                    case 24u:
                        FightPower = input.ReadInt64();
                        break;
                    case 32u:
                        Type = input.ReadInt32();
                        break;
                    case 40u:
                        ArenaType = (ArenaType)input.ReadEnum();
                        break;
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            // Lineups print through the container's own ToString.
            format.WriteLine("Lineups : " + Lineups.ToString() + ",");
            format.WriteLine("FightPower : " + FightPower.ToString() + ",");
            format.WriteLine("Type : " + Type.ToString() + ",");
            format.WriteLine("ArenaType : " + ArenaType.ToString() + "(" + ((int)ArenaType).ToString() + ") }");
            format.Outdent();
            return format.ToString();
        }
    }

    /// <summary>
    /// Response using the request's field numbers for lineups, fight power, type and arena type,
    /// plus a result code in field 1. Request bytes therefore decode into this struct, with Ret
    /// left at its prior value.
    /// </summary>
    public struct CSArenaAdjustDefenceRes : IStructMessage<CSArenaAdjustDefenceRes>, IStructMessage
    {
        public const int SizeOf = 512;
        public int Ret;
        public RepeatedDBArenaLineupInfo_4 Lineups;
        public long FightPower;
        public int Type;
        public ArenaType ArenaType;

        public static StructMessageParser<CSArenaAdjustDefenceRes> Parser = new StructMessageParser<CSArenaAdjustDefenceRes>();

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CSArenaAdjustDefenceRes";
        }

        public int CalculateSize()
        {
            int size = 0;
            if (Ret != 0)
            {
                // Example: Ret of 1 adds 2 bytes, one for tag 8 and one for the value.
                size += 1 + WireFormat.ComputeInt32Size(Ret);
            }
            if (Lineups.GetCount() != 0)
            {
                size += Lineups.CalculateSize(18u);
            }
            if (FightPower != 0L)
            {
                size += 1 + WireFormat.ComputeInt64Size(FightPower);
            }
            if (Type != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Type);
            }
            if ((int)ArenaType != 0)
            {
                size += 1 + WireFormat.ComputeEnumSize((int)ArenaType);
            }
            return size;
        }

        public void Clear()
        {
            Ret = 0;
            Lineups.Clear();
            FightPower = 0L;
            Type = 0;
            ArenaType = ProtoCSStruct.ArenaType.None;
        }

        public void CopyFrom(ref CSArenaAdjustDefenceRes other)
        {
            Ret = other.Ret;
            Lineups.CopyFrom(ref other.Lineups);
            FightPower = other.FightPower;
            Type = other.Type;
            ArenaType = other.ArenaType;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Ret != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(Ret);
            }
            if (Lineups.GetCount() != 0)
            {
                // Lineups are written between Ret and FightPower, following the ascending field
                // order 1, 2, 3.
                Lineups.WriteTo(output, 18u);
            }
            if (FightPower != 0L)
            {
                output.WriteTag(24u);
                output.WriteInt64(FightPower);
            }
            if (Type != 0)
            {
                output.WriteTag(32u);
                output.WriteInt32(Type);
            }
            if ((int)ArenaType != 0)
            {
                output.WriteTag(40u);
                output.WriteEnum((int)ArenaType);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u)
            {
                switch (tag)
                {
                    case 8u:
                        // Ret is read as a plain int32 here, while CSArenaReceiveStarCionRes reads
                        // its Ret as an enum. Both share tag 8 and varint encoding.
                        Ret = input.ReadInt32();
                        break;
                    case 18u:
                        Lineups.ReadFrom(input, 18u);
                        break;
                    case 24u:
                        FightPower = input.ReadInt64();
                        break;
                    case 32u:
                        Type = input.ReadInt32();
                        break;
                    case 40u:
                        ArenaType = (ArenaType)input.ReadEnum();
                        break;
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("Ret : " + Ret.ToString() + ",");
            format.WriteLine("Lineups : " + Lineups.ToString() + ",");
            format.WriteLine("FightPower : " + FightPower.ToString() + ",");
            format.WriteLine("Type : " + Type.ToString() + ",");
            format.WriteLine("ArenaType : " + ArenaType.ToString() + "(" + ((int)ArenaType).ToString() + ") }");
            format.Outdent();
            return format.ToString();
        }
    }

    /// <summary>
    /// Empty request that, like the other field-less struct, writes no bytes and discards whatever
    /// it reads.
    /// </summary>
    public struct CSArenaGetSeasonEndTimeReq : IStructMessage<CSArenaGetSeasonEndTimeReq>, IStructMessage
    {
        public const int SizeOf = 8;

        public static StructMessageParser<CSArenaGetSeasonEndTimeReq> Parser = new StructMessageParser<CSArenaGetSeasonEndTimeReq>();

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CSArenaGetSeasonEndTimeReq";
        }

        public int CalculateSize()
        {
            // No fields, so the encoded size is always zero.
            return 0;
        }

        public void Clear()
        {
        }

        public void CopyFrom(ref CSArenaGetSeasonEndTimeReq other)
        {
        }

        public void WriteTo(CodedOutputStream output)
        {
        }

        public void ReadFrom(CodedInputStream input)
        {
            // Drains every field present until ReadTag returns zero, storing nothing.
            while (input.ReadTag() != 0u)
            {
                input.SkipLastField();
            }
        }

        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            // Outputs "{ }" as a single line, with no indentation.
            format.WriteLine("{ }");
            return format.ToString();
        }
    }
}
