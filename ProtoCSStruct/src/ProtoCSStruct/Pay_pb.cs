/*
 * Defines seven fixed-layout message structs for payment results, free items, new-item notices,
 * monthly-card and pass-card changes, and pass-card point purchases. Each struct encodes and
 * decodes itself in the protobuf wire format through CodedOutputStream and CodedInputStream.
 * CalculateSize sums the bytes of every non-zero field. WriteTo emits a tag and value for exactly
 * those fields in ascending field-number order. ReadFrom loops over tags until ReadTag returns 0,
 * assigns each field it recognises and skips the rest. Clear and CopyFrom work field by field,
 * handing string, list and nested-message fields to those types' own methods, and each type
 * exposes one static StructMessageParser.
 */
using Welritra;
using System;
using System.Runtime.InteropServices;

namespace ProtoCSStruct
{
    //string类型固定大小的struct
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public unsafe struct CSPayGoogleSuccessRes : IStructMessage<CSPayGoogleSuccessRes>
    {
        /// <summary>
        /// StructSizeof hands out this constant as written. Nothing in the struct recomputes it
        /// from the fields, so adding, removing or resizing a field means editing it by hand. With
        /// sequential layout and Pack = 1, the fields sit in declaration order with no padding
        /// between them.
        /// </summary>
        public const int SizeOf = 504;
        /// <summary>
        /// Field 1, tag 8 (1 &lt;&lt; 3 | 0, varint). Like every scalar in these structs, it is
        /// left off the wire when zero, so a reader cannot tell 0 from absent.
        /// </summary>
        public int Ret; // 返回值
        /// <summary>
        /// Field 2, tag 16, written as an int64 varint.
        /// </summary>
        public long Uid; // 用户UUID
        /// <summary>
        /// Field 3, tag 26 (3 &lt;&lt; 3 | 2, length-delimited). It is written only when Length is
        /// not 0.
        /// </summary>
        public FixedStructString32 ItemID; // 苹果商品ID （Apple Store中记录的商品ID）
        /// <summary>
        /// Field 4, tag 34, length-delimited. It is written only when Length is not 0.
        /// </summary>
        public FixedStructString128 OrderId; // 订单ID，这个是终端的订单ID，不管是哪个SDK订单号都是全局唯一的，根据这个来判断重复请求
        /// <summary>
        /// Field 6, tag 48. No field 5 is declared, so an incoming tag 40 falls into the skip
        /// branch of ReadFrom.
        /// </summary>
        public uint Money; // 用户充值金额
        /// <summary>
        /// Field 7, tag 56, written as an unsigned varint.
        /// </summary>
        public uint Diamond; // 充值的钻石数
        /// <summary>
        /// Field 8, tag 64.
        /// </summary>
        public long Chip; // 充值后玩家的筹码
        /// <summary>
        /// Field 10, tag 80. No field 9 is declared.
        /// </summary>
        public int VipCardType; // idip要求加的这2个， 固定默认5
        /// <summary>
        /// Field 11, tag 88.
        /// </summary>
        public long VipExp; // ""
        /// <summary>
        /// Field 12, tag 96.
        /// </summary>
        public long HeroExpPool; // 同步存储的英雄池经验
        /// <summary>
        /// Field 13, tag 104.
        /// </summary>
        public int HeroId; // 使用中的英雄
        /// <summary>
        /// Field 15, tag 122 (15 &lt;&lt; 3 | 2). The collection receives the tag and handles its
        /// own tag bytes, which is why CalculateSize adds no separate 1 for it.
        /// </summary>
        public RepeatedTypeIDValue32_6 Items; // 商品列表

        /// <summary>
        /// Reports the SizeOf constant rather than measuring the struct at run time.
        /// </summary>
        public int StructSizeof()
        {
            return SizeOf;
        }

        /// <summary>
        /// Returns a literal, not a reflected name, so renaming the struct leaves this string
        /// unchanged.
        /// </summary>
        public string GetName()
        {
            return "CSPayGoogleSuccessRes";
        }

        // 计算大小
        public int CalculateSize()
        {
            // Counts bytes exactly as WriteTo will emit them: each present field costs its tag
            // plus its encoded value, and zero fields cost nothing. The flat 1 per tag holds
            // because every field number here is at most 15, so each tag fits in one varint byte.
            // Example: Ret = 150 and Uid = 1 give (1 + 2) + (1 + 1) = 5.
            int ret = 0;
            if (Ret != 0)
            {
                // Under the protobuf int32 encoding a negative Ret is sign-extended and takes ten
                // bytes, so negative return codes are costly on the wire.
                ret += 1 + WireFormat.ComputeInt32Size(Ret);
            }
            if (Uid != 0L)
            {
                ret += 1 + WireFormat.ComputeInt64Size(Uid);
            }
            if (ItemID.Length != 0)
            {
                // A length-delimited field costs its tag byte, a varint length prefix and the
                // content. An ItemID whose CalculateSize is 20 costs 1 + 1 + 20 = 22; the prefix
                // grows to two bytes once the content reaches 128.
                int ItemIDLength = ItemID.CalculateSize();
                ret += 1 + ItemIDLength + WireFormat.ComputeLengthSize(ItemIDLength);
            }
            if (OrderId.Length != 0)
            {
                int OrderIdLength = OrderId.CalculateSize();
                ret += 1 + OrderIdLength + WireFormat.ComputeLengthSize(OrderIdLength);
            }
            if (Money != 0)
            {
                ret += 1 + WireFormat.ComputeUInt32Size(Money);
            }
            if (Diamond != 0)
            {
                ret += 1 + WireFormat.ComputeUInt32Size(Diamond);
            }
            if (Chip != 0L)
            {
                ret += 1 + WireFormat.ComputeInt64Size(Chip);
            }
            if (VipCardType != 0)
            {
                ret += 1 + WireFormat.ComputeInt32Size(VipCardType);
            }
            if (VipExp != 0L)
            {
                ret += 1 + WireFormat.ComputeInt64Size(VipExp);
            }
            if (HeroExpPool != 0L)
            {
                ret += 1 + WireFormat.ComputeInt64Size(HeroExpPool);
            }
            if (HeroId != 0)
            {
                ret += 1 + WireFormat.ComputeInt32Size(HeroId);
            }
            if (Items.GetCount() != 0)
            {
                // The collection is sized with its tag included, and only when it holds elements,
                // mirroring the guard in WriteTo.
                ret += Items.CalculateSize(122);
            }
            return ret;
        }

        // 清除状态
        public void Clear()
        {
            // Zeroes every scalar and resets ItemID, OrderId and Items through their own Clear.
            // The guards only skip assignments to fields that are already zero and do not change
            // the result.
            if (Ret != 0)
            {
                Ret = 0;
            }
            if (Uid != 0L)
            {
                Uid = 0L;
            }
            ItemID.Clear();
            OrderId.Clear();
            if (Money != 0)
            {
                Money = 0;
            }
            if (Diamond != 0)
            {
                Diamond = 0;
            }
            if (Chip != 0L)
            {
                Chip = 0L;
            }
            if (VipCardType != 0)
            {
                VipCardType = 0;
            }
            if (VipExp != 0L)
            {
                VipExp = 0L;
            }
            if (HeroExpPool != 0L)
            {
                HeroExpPool = 0L;
            }
            if (HeroId != 0)
            {
                HeroId = 0;
            }
            Items.Clear();
        }

        // 从另一个对象复制
        public void CopyFrom(ref CSPayGoogleSuccessRes other)
        {
            // other is taken by ref, so the large struct is not copied onto the stack for the
            // call. Scalars are assigned directly, while the strings and Items go through their
            // own CopyFrom.
            Ret = other.Ret;
            Uid = other.Uid;
            ItemID.CopyFrom(ref other.ItemID);
            OrderId.CopyFrom(ref other.OrderId);
            Money = other.Money;
            Diamond = other.Diamond;
            Chip = other.Chip;
            VipCardType = other.VipCardType;
            VipExp = other.VipExp;
            HeroExpPool = other.HeroExpPool;
            HeroId = other.HeroId;
            Items.CopyFrom(ref other.Items);
        }

        // 序列化方法
        public void WriteTo(CodedOutputStream output)
        {
            // Fields go out in ascending field-number order behind the same non-zero guards as
            // CalculateSize. If the two ever disagree, a length prefix written by an enclosing
            // message would not match the bytes that follow it.
            if (Ret != 0)
            {
                // The tag goes first, then the value. ReadFrom dispatches on this exact number, so
                // field number and wire type must match its case labels.
                output.WriteTag(8);
                output.WriteInt32(Ret);
            }
            if (Uid != 0L)
            {
                output.WriteTag(16);
                output.WriteInt64(Uid);
            }
            if (ItemID.Length != 0)
            {
                // Tag 26 marks a length-delimited field; the string's own WriteTo supplies
                // everything after the tag.
                output.WriteTag(26);
                ItemID.WriteTo(output);
            }
            if (OrderId.Length != 0)
            {
                output.WriteTag(34);
                OrderId.WriteTo(output);
            }
            if (Money != 0)
            {
                output.WriteTag(48);
                output.WriteUInt32(Money);
            }
            if (Diamond != 0)
            {
                output.WriteTag(56);
                output.WriteUInt32(Diamond);
            }
            if (Chip != 0L)
            {
                output.WriteTag(64);
                output.WriteInt64(Chip);
            }
            if (VipCardType != 0)
            {
                output.WriteTag(80);
                output.WriteInt32(VipCardType);
            }
            if (VipExp != 0L)
            {
                output.WriteTag(88);
                output.WriteInt64(VipExp);
            }
            if (HeroExpPool != 0L)
            {
                output.WriteTag(96);
                output.WriteInt64(HeroExpPool);
            }
            if (HeroId != 0)
            {
                output.WriteTag(104);
                output.WriteInt32(HeroId);
            }
            if (Items.GetCount() != 0)
            {
                // There is no WriteTag here, because the collection receives 122 and writes its
                // tags itself.
                Items.WriteTo(output, 122);
            }
        }

        //反序列化方法
        public void ReadFrom(CodedInputStream input)
        {
            // Reads tag after tag until ReadTag returns 0, which marks the end of input or of a
            // limit pushed by an enclosing message. Fields are assigned only when their tag
            // appears, so any field absent from the input keeps its value from before the call. A
            // repeated scalar tag overwrites the earlier value.
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8:
                        {
                            Ret = input.ReadInt32();
                            break;
                        }
                    case 16:
                        {
                            Uid = input.ReadInt64();
                            break;
                        }
                    case 26:
                        {
                            // Any exception from the string read is rethrown as
                            // InvalidProtocolBufferException naming the field. Only the original
                            // message text is carried into the new exception.
                            try
                            {
                                ItemID.ReadFrom(input);
                            }
                            catch (Exception e)
                            {
                                throw new InvalidProtocolBufferException("proto message string field [CSPayGoogleSuccessRes.ItemID] parse error, " + e.Message);
                            }
                            break;
                        }
                    case 34:
                        {
                            try
                            {
                                OrderId.ReadFrom(input);
                            }
                            catch (Exception e)
                            {
                                throw new InvalidProtocolBufferException("proto message string field [CSPayGoogleSuccessRes.OrderId] parse error, " + e.Message);
                            }
                            break;
                        }
                    case 48:
                        {
                            Money = input.ReadUInt32();
                            break;
                        }
                    case 56:
                        {
                            Diamond = input.ReadUInt32();
                            break;
                        }
                    case 64:
                        {
                            Chip = input.ReadInt64();
                            break;
                        }
                    case 80:
                        {
                            VipCardType = input.ReadInt32();
                            break;
                        }
                    case 88:
                        {
                            VipExp = input.ReadInt64();
                            break;
                        }
                    case 96:
                        {
                            HeroExpPool = input.ReadInt64();
                            break;
                        }
                    case 104:
                        {
                            HeroId = input.ReadInt32();
                            break;
                        }
                    case 122:
                        {
                            // Only tag 122 reaches the collection. Field 15 sent with another wire
                            // type would not match this case and would be skipped.
                            Items.ReadFrom(input, 122);
                            break;
                        }
                    default:
                        {
                            // Unknown tags, including those for the undeclared field numbers 5, 9
                            // and 14, are skipped rather than stored. They are therefore absent if
                            // the struct is written back out.
                            input.SkipLastField();
                            break;
                        }
                }
            }
        }

        //结构体转换为字符串
        public override string ToString()
        {
            // Builds an indented, brace-wrapped text dump through MessageFormat. String values are
            // wrapped in double quotes exactly as their ToString returns them.
            MessageFormat f = new MessageFormat();
            f.WriteLine("{");
            f.Indent();
            f.WriteLine("Ret : " + Ret.ToString() + ",");
            f.WriteLine("Uid : " + Uid.ToString() + ",");
            f.WriteLine("ItemID : \"" + ItemID.ToString() + "\",");
            f.WriteLine("OrderId : \"" + OrderId.ToString() + "\",");
            f.WriteLine("Money : " + Money.ToString() + ",");
            f.WriteLine("Diamond : " + Diamond.ToString() + ",");
            f.WriteLine("Chip : " + Chip.ToString() + ",");
            f.WriteLine("VipCardType : " + VipCardType.ToString() + ",");
            f.WriteLine("VipExp : " + VipExp.ToString() + ",");
            f.WriteLine("HeroExpPool : " + HeroExpPool.ToString() + ",");
            f.WriteLine("HeroId : " + HeroId.ToString() + ",");
            // The closing brace rides on the last field line. A field appended after Items must
            // take over the " }" suffix, and this line must then end with a comma instead.
            f.WriteLine("Items : " + Items.ToString() + " }");
            f.Outdent();
            return f.ToString();
        }

        /// <summary>
        /// One parser instance per struct type, shared by every caller.
        /// </summary>
        public static StructMessageParser<CSPayGoogleSuccessRes> Parser = new StructMessageParser<CSPayGoogleSuccessRes>();
    }
}
namespace ProtoCSStruct
{
    //string类型固定大小的struct
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public unsafe struct CSPayGetFreeItemReq : IStructMessage<CSPayGetFreeItemReq>
    {
        /// <summary>
        /// Constant reported by StructSizeof, not measured from the layout.
        /// </summary>
        public const int SizeOf = 72;
        /// <summary>
        /// Field 1, tag 10 (1 &lt;&lt; 3 | 2). An empty ItemID makes the whole message zero bytes
        /// long.
        /// </summary>
        public FixedStructString32 ItemID; // 商品ID

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CSPayGetFreeItemReq";
        }

        // 计算大小
        public int CalculateSize()
        {
            // Returns zero when ItemID is empty, since nothing is written then. Otherwise it
            // counts tag, length prefix and content: an 8-byte ID gives 1 + 1 + 8 = 10.
            int ret = 0;
            if (ItemID.Length != 0)
            {
                int ItemIDLength = ItemID.CalculateSize();
                ret += 1 + ItemIDLength + WireFormat.ComputeLengthSize(ItemIDLength);
            }
            return ret;
        }

        // 清除状态
        public void Clear()
        {
            ItemID.Clear();
        }

        // 从另一个对象复制
        public void CopyFrom(ref CSPayGetFreeItemReq other)
        {
            // Delegates entirely to the string's own CopyFrom.
            ItemID.CopyFrom(ref other.ItemID);
        }

        // 序列化方法
        public void WriteTo(CodedOutputStream output)
        {
            // Uses the same guard as CalculateSize, so both agree on zero bytes for an empty
            // ItemID.
            if (ItemID.Length != 0)
            {
                output.WriteTag(10);
                ItemID.WriteTo(output);
            }
        }

        //反序列化方法
        public void ReadFrom(CodedInputStream input)
        {
            // Only tag 10 is recognised; every other tag is skipped.
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 10:
                        {
                            try
                            {
                                ItemID.ReadFrom(input);
                            }
                            catch (Exception e)
                            {
                                // The rethrown error names CSPayGetFreeItemReq.ItemID, so a bad
                                // payload can be traced to this field.
                                throw new InvalidProtocolBufferException("proto message string field [CSPayGetFreeItemReq.ItemID] parse error, " + e.Message);
                            }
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

        //结构体转换为字符串
        public override string ToString()
        {
            MessageFormat f = new MessageFormat();
            f.WriteLine("{");
            f.Indent();
            // The only field line also carries the closing brace.
            f.WriteLine("ItemID : \"" + ItemID.ToString() + "\" }");
            f.Outdent();
            return f.ToString();
        }

        /// <summary>
        /// Shared parser instance for this type.
        /// </summary>
        public static StructMessageParser<CSPayGetFreeItemReq> Parser = new StructMessageParser<CSPayGetFreeItemReq>();
    }
}
namespace ProtoCSStruct
{
    //string类型固定大小的struct
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public unsafe struct CSPayGetFreeItemRes : IStructMessage<CSPayGetFreeItemRes>
    {
        /// <summary>
        /// Constant for StructSizeof, maintained by hand.
        /// </summary>
        public const int SizeOf = 224;
        /// <summary>
        /// Field 1, tag 10. Field numbers here differ from CSPayGoogleSuccessRes, where Ret is tag
        /// 8 rather than 16, so neither struct's ReadFrom can read the other's bytes.
        /// </summary>
        public FixedStructString32 ItemID; // 商品ID
        /// <summary>
        /// Field 2, tag 16.
        /// </summary>
        public int Ret; // 返回值
        /// <summary>
        /// Field 3, tag 24, written as an unsigned varint.
        /// </summary>
        public uint Diamond; // 钻石变化
        /// <summary>
        /// Field 4, tag 32.
        /// </summary>
        public long Chip; // 筹码变化
        /// <summary>
        /// Field 6, tag 48. No field 5 is declared, so tag 40 is skipped on read.
        /// </summary>
        public int VipCardType; // idip要求加的这2个， 固定默认5
        /// <summary>
        /// Field 7, tag 56.
        /// </summary>
        public long VipExp; // ""
        /// <summary>
        /// Field 8, tag 64.
        /// </summary>
        public long HeroExpPool; // 同步存储的英雄池经验
        /// <summary>
        /// Field 9, tag 72.
        /// </summary>
        public int HeroId; // 使用中的英雄
        /// <summary>
        /// Field 11, tag 90 (11 &lt;&lt; 3 | 2). Field 10 is not declared.
        /// </summary>
        public RepeatedTypeIDValue32_6 Items; // 物品变化

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CSPayGetFreeItemRes";
        }

        // 计算大小
        public int CalculateSize()
        {
            // Sums the non-zero fields, each with a one-byte tag because every field number stays
            // below 16. Example: an ItemID of size 5, Ret = 0 and Diamond = 300 give (1 + 1 + 5) +
            // 0 + (1 + 2) = 10.
            int ret = 0;
            if (ItemID.Length != 0)
            {
                int ItemIDLength = ItemID.CalculateSize();
                ret += 1 + ItemIDLength + WireFormat.ComputeLengthSize(ItemIDLength);
            }
            if (Ret != 0)
            {
                ret += 1 + WireFormat.ComputeInt32Size(Ret);
            }
            if (Diamond != 0)
            {
                ret += 1 + WireFormat.ComputeUInt32Size(Diamond);
            }
            if (Chip != 0L)
            {
                ret += 1 + WireFormat.ComputeInt64Size(Chip);
            }
            if (VipCardType != 0)
            {
                ret += 1 + WireFormat.ComputeInt32Size(VipCardType);
            }
            if (VipExp != 0L)
            {
                ret += 1 + WireFormat.ComputeInt64Size(VipExp);
            }
            if (HeroExpPool != 0L)
            {
                ret += 1 + WireFormat.ComputeInt64Size(HeroExpPool);
            }
            if (HeroId != 0)
            {
                ret += 1 + WireFormat.ComputeInt32Size(HeroId);
            }
            if (Items.GetCount() != 0)
            {
                // The collection sizes itself with tag 90 included.
                ret += Items.CalculateSize(90);
            }
            return ret;
        }

        // 清除状态
        public void Clear()
        {
            // Resets in declaration order; ItemID and Items go through their own Clear.
            ItemID.Clear();
            if (Ret != 0)
            {
                Ret = 0;
            }
            if (Diamond != 0)
            {
                Diamond = 0;
            }
            if (Chip != 0L)
            {
                Chip = 0L;
            }
            if (VipCardType != 0)
            {
                VipCardType = 0;
            }
            if (VipExp != 0L)
            {
                VipExp = 0L;
            }
            if (HeroExpPool != 0L)
            {
                HeroExpPool = 0L;
            }
            if (HeroId != 0)
            {
                HeroId = 0;
            }
            Items.Clear();
        }

        // 从另一个对象复制
        public void CopyFrom(ref CSPayGetFreeItemRes other)
        {
            // Copies every field: scalars by assignment, ItemID and Items through their own
            // CopyFrom.
            ItemID.CopyFrom(ref other.ItemID);
            Ret = other.Ret;
            Diamond = other.Diamond;
            Chip = other.Chip;
            VipCardType = other.VipCardType;
            VipExp = other.VipExp;
            HeroExpPool = other.HeroExpPool;
            HeroId = other.HeroId;
            Items.CopyFrom(ref other.Items);
        }

        // 序列化方法
        public void WriteTo(CodedOutputStream output)
        {
            // Writes field numbers 1 through 11 in order, with tag values matching the switch in
            // ReadFrom.
            if (ItemID.Length != 0)
            {
                output.WriteTag(10);
                ItemID.WriteTo(output);
            }
            if (Ret != 0)
            {
                output.WriteTag(16);
                output.WriteInt32(Ret);
            }
            if (Diamond != 0)
            {
                output.WriteTag(24);
                output.WriteUInt32(Diamond);
            }
            if (Chip != 0L)
            {
                output.WriteTag(32);
                output.WriteInt64(Chip);
            }
            if (VipCardType != 0)
            {
                output.WriteTag(48);
                output.WriteInt32(VipCardType);
            }
            if (VipExp != 0L)
            {
                output.WriteTag(56);
                output.WriteInt64(VipExp);
            }
            if (HeroExpPool != 0L)
            {
                output.WriteTag(64);
                output.WriteInt64(HeroExpPool);
            }
            if (HeroId != 0)
            {
                output.WriteTag(72);
                output.WriteInt32(HeroId);
            }
            if (Items.GetCount() != 0)
            {
                // The collection writes tag 90 itself, so no WriteTag precedes it.
                Items.WriteTo(output, 90);
            }
        }

        //反序列化方法
        public void ReadFrom(CodedInputStream input)
        {
            // The same tag loop as the other structs: the last value seen for each scalar tag
            // wins, and absent fields are left untouched.
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 10:
                        {
                            try
                            {
                                ItemID.ReadFrom(input);
                            }
                            catch (Exception e)
                            {
                                throw new InvalidProtocolBufferException("proto message string field [CSPayGetFreeItemRes.ItemID] parse error, " + e.Message);
                            }
                            break;
                        }
                    case 16:
                        {
                            Ret = input.ReadInt32();
                            break;
                        }
                    case 24:
                        {
                            Diamond = input.ReadUInt32();
                            break;
                        }
                    case 32:
                        {
                            Chip = input.ReadInt64();
                            break;
                        }
                    case 48:
                        {
                            VipCardType = input.ReadInt32();
                            break;
                        }
                    case 56:
                        {
                            VipExp = input.ReadInt64();
                            break;
                        }
                    case 64:
                        {
                            HeroExpPool = input.ReadInt64();
                            break;
                        }
                    case 72:
                        {
                            HeroId = input.ReadInt32();
                            break;
                        }
                    case 90:
                        {
                            // The same tag passed to WriteTo and CalculateSize is used here, so
                            // all three stay consistent.
                            Items.ReadFrom(input, 90);
                            break;
                        }
                    default:
                        {
                            // Tags this struct does not declare are dropped here.
                            input.SkipLastField();
                            break;
                        }
                }
            }
        }

        //结构体转换为字符串
        public override string ToString()
        {
            // Produces the same indented text form as the other structs, listing fields in
            // declaration order.
            MessageFormat f = new MessageFormat();
            f.WriteLine("{");
            f.Indent();
            f.WriteLine("ItemID : \"" + ItemID.ToString() + "\",");
            f.WriteLine("Ret : " + Ret.ToString() + ",");
            f.WriteLine("Diamond : " + Diamond.ToString() + ",");
            f.WriteLine("Chip : " + Chip.ToString() + ",");
            f.WriteLine("VipCardType : " + VipCardType.ToString() + ",");
            f.WriteLine("VipExp : " + VipExp.ToString() + ",");
            f.WriteLine("HeroExpPool : " + HeroExpPool.ToString() + ",");
            f.WriteLine("HeroId : " + HeroId.ToString() + ",");
            f.WriteLine("Items : " + Items.ToString() + " }");
            f.Outdent();
            return f.ToString();
        }

        /// <summary>
        /// Shared parser instance for this type.
        /// </summary>
        public static StructMessageParser<CSPayGetFreeItemRes> Parser = new StructMessageParser<CSPayGetFreeItemRes>();
    }
}
namespace ProtoCSStruct
{
    //string类型固定大小的struct
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public unsafe struct CSPayNewItemNotify : IStructMessage<CSPayNewItemNotify>
    {
        /// <summary>
        /// Constant for StructSizeof, maintained by hand.
        /// </summary>
        public const int SizeOf = 104;
        /// <summary>
        /// Field 1, tag 10, length-delimited.
        /// </summary>
        public FixedStructString32 ItemID; // 商品ID
        /// <summary>
        /// Field 2, tag 16, int32 varint. Under the protobuf int32 rule, a negative time would take
        /// ten bytes.
        /// </summary>
        public int StartTime; // 商品时间
        /// <summary>
        /// Field 3, tag 24.
        /// </summary>
        public int EndTime; // 商品时间
        /// <summary>
        /// Field 4, tag 32.
        /// </summary>
        public int AdapType; // 触发方式类型，具体查看ADAP_TYPE
        /// <summary>
        /// Field 5, tag 40.
        /// </summary>
        public int AdapId; // 触发方式ID，根据type区分
        /// <summary>
        /// Field 6, tag 48.
        /// </summary>
        public int Grade; // 等级条件
        /// <summary>
        /// Field 7, tag 56.
        /// </summary>
        public int TriggerParam; // 触发参数
        /// <summary>
        /// Field 8, tag 64.
        /// </summary>
        public int TriggerEvent; // 触发事件，见PayTriggerEvent

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CSPayNewItemNotify";
        }

        // 计算大小
        public int CalculateSize()
        {
            // Example: an ItemID whose CalculateSize is 3 and StartTime = 1000 give (1 + 1 + 3) +
            // (1 + 2) = 8, with every other field zero and therefore free.
            int ret = 0;
            if (ItemID.Length != 0)
            {
                int ItemIDLength = ItemID.CalculateSize();
                ret += 1 + ItemIDLength + WireFormat.ComputeLengthSize(ItemIDLength);
            }
            if (StartTime != 0)
            {
                ret += 1 + WireFormat.ComputeInt32Size(StartTime);
            }
            if (EndTime != 0)
            {
                ret += 1 + WireFormat.ComputeInt32Size(EndTime);
            }
            if (AdapType != 0)
            {
                ret += 1 + WireFormat.ComputeInt32Size(AdapType);
            }
            if (AdapId != 0)
            {
                ret += 1 + WireFormat.ComputeInt32Size(AdapId);
            }
            if (Grade != 0)
            {
                ret += 1 + WireFormat.ComputeInt32Size(Grade);
            }
            if (TriggerParam != 0)
            {
                ret += 1 + WireFormat.ComputeInt32Size(TriggerParam);
            }
            if (TriggerEvent != 0)
            {
                ret += 1 + WireFormat.ComputeInt32Size(TriggerEvent);
            }
            return ret;
        }

        // 清除状态
        public void Clear()
        {
            // Clears ItemID through its own method and zeroes the seven ints.
            ItemID.Clear();
            if (StartTime != 0)
            {
                StartTime = 0;
            }
            if (EndTime != 0)
            {
                EndTime = 0;
            }
            if (AdapType != 0)
            {
                AdapType = 0;
            }
            if (AdapId != 0)
            {
                AdapId = 0;
            }
            if (Grade != 0)
            {
                Grade = 0;
            }
            if (TriggerParam != 0)
            {
                TriggerParam = 0;
            }
            if (TriggerEvent != 0)
            {
                TriggerEvent = 0;
            }
        }

        // 从另一个对象复制
        public void CopyFrom(ref CSPayNewItemNotify other)
        {
            // Plain assignment for the ints, with the string delegated to its own CopyFrom.
            ItemID.CopyFrom(ref other.ItemID);
            StartTime = other.StartTime;
            EndTime = other.EndTime;
            AdapType = other.AdapType;
            AdapId = other.AdapId;
            Grade = other.Grade;
            TriggerParam = other.TriggerParam;
            TriggerEvent = other.TriggerEvent;
        }

        // 序列化方法
        public void WriteTo(CodedOutputStream output)
        {
            // Each of the eight fields is a single tag followed by its value. All the ints are
            // varints, so large or negative values change the byte count that CalculateSize must
            // report.
            if (ItemID.Length != 0)
            {
                output.WriteTag(10);
                ItemID.WriteTo(output);
            }
            if (StartTime != 0)
            {
                output.WriteTag(16);
                output.WriteInt32(StartTime);
            }
            if (EndTime != 0)
            {
                output.WriteTag(24);
                output.WriteInt32(EndTime);
            }
            if (AdapType != 0)
            {
                output.WriteTag(32);
                output.WriteInt32(AdapType);
            }
            if (AdapId != 0)
            {
                output.WriteTag(40);
                output.WriteInt32(AdapId);
            }
            if (Grade != 0)
            {
                output.WriteTag(48);
                output.WriteInt32(Grade);
            }
            if (TriggerParam != 0)
            {
                output.WriteTag(56);
                output.WriteInt32(TriggerParam);
            }
            if (TriggerEvent != 0)
            {
                output.WriteTag(64);
                output.WriteInt32(TriggerEvent);
            }
        }

        //反序列化方法
        public void ReadFrom(CodedInputStream input)
        {
            // Recognises tags 10 through 64 in steps of 8, plus tag 10 for the string; anything
            // else is skipped.
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 10:
                        {
                            try
                            {
                                ItemID.ReadFrom(input);
                            }
                            catch (Exception e)
                            {
                                throw new InvalidProtocolBufferException("proto message string field [CSPayNewItemNotify.ItemID] parse error, " + e.Message);
                            }
                            break;
                        }
                    case 16:
                        {
                            StartTime = input.ReadInt32();
                            break;
                        }
                    case 24:
                        {
                            EndTime = input.ReadInt32();
                            break;
                        }
                    case 32:
                        {
                            AdapType = input.ReadInt32();
                            break;
                        }
                    case 40:
                        {
                            AdapId = input.ReadInt32();
                            break;
                        }
                    case 48:
                        {
                            Grade = input.ReadInt32();
                            break;
                        }
                    case 56:
                        {
                            TriggerParam = input.ReadInt32();
                            break;
                        }
                    case 64:
                        {
                            TriggerEvent = input.ReadInt32();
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

        //结构体转换为字符串
        public override string ToString()
        {
            // Field lines appear in declaration order, with the closing brace on TriggerEvent's
            // line.
            MessageFormat f = new MessageFormat();
            f.WriteLine("{");
            f.Indent();
            f.WriteLine("ItemID : \"" + ItemID.ToString() + "\",");
            f.WriteLine("StartTime : " + StartTime.ToString() + ",");
            f.WriteLine("EndTime : " + EndTime.ToString() + ",");
            f.WriteLine("AdapType : " + AdapType.ToString() + ",");
            f.WriteLine("AdapId : " + AdapId.ToString() + ",");
            f.WriteLine("Grade : " + Grade.ToString() + ",");
            f.WriteLine("TriggerParam : " + TriggerParam.ToString() + ",");
            f.WriteLine("TriggerEvent : " + TriggerEvent.ToString() + " }");
            f.Outdent();
            return f.ToString();
        }

        /// <summary>
        /// Shared parser instance for this type.
        /// </summary>
        public static StructMessageParser<CSPayNewItemNotify> Parser = new StructMessageParser<CSPayNewItemNotify>();
    }
}
namespace ProtoCSStruct
{
    //string类型固定大小的struct
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public unsafe struct CSMonthlyCardDataChgNotify : IStructMessage<CSMonthlyCardDataChgNotify>
    {
        /// <summary>
        /// Constant for StructSizeof, maintained by hand.
        /// </summary>
        public const int SizeOf = 16;
        /// <summary>
        /// Nested message, field 1, tag 10, length-delimited. Whether it appears on the wire
        /// depends only on its own encoded size being non-zero.
        /// </summary>
        public MonthlyCardData MonthlyCard;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CSMonthlyCardDataChgNotify";
        }

        // 计算大小
        public int CalculateSize()
        {
            int ret = 0;
            // A MonthlyCard whose fields would all be omitted counts as absent. Its size is
            // computed once for this test and again for the prefix.
            if (MonthlyCard.CalculateSize() != 0)
            {
                int MonthlyCardLength = MonthlyCard.CalculateSize();
                // Counts the tag, the length prefix and the nested bytes: a nested size of 6 gives
                // 1 + 1 + 6 = 8.
                ret += 1 + MonthlyCardLength + WireFormat.ComputeLengthSize(MonthlyCardLength);
            }
            return ret;
        }

        // 清除状态
        public void Clear()
        {
            // Resets the nested message through its own Clear.
            MonthlyCard.Clear();
        }

        // 从另一个对象复制
        public void CopyFrom(ref CSMonthlyCardDataChgNotify other)
        {
            MonthlyCard.CopyFrom(ref other.MonthlyCard);
        }

        // 序列化方法
        public void WriteTo(CodedOutputStream output)
        {
            // Writes the tag, then the nested size as a length prefix, then the nested fields. The
            // prefix must precede the body because the reader uses it to bound the nested read.
            if (MonthlyCard.CalculateSize() != 0)
            {
                output.WriteTag(10);
                // The size is recomputed here, and it must equal what MonthlyCard.WriteTo then
                // writes, or the reader's limit check fails.
                int MonthlyCardSize = MonthlyCard.CalculateSize();
                output.WriteLength(MonthlyCardSize);
                MonthlyCard.WriteTo(output);
            }
        }

        //反序列化方法
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 10:
                        {
                            // Reads the length prefix and pushes it as a limit. The nested
                            // ReadFrom then sees tag 0 exactly at the end of the nested bytes
                            // instead of running into the outer message.
                            int length = input.ReadLength();
                            int oldLimit = input.PushLimit(length);
                            MonthlyCard.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            // If the nested loop stops before the limit is fully consumed, the
                            // input is treated as truncated and TruncatedMessage is thrown.
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            // Restores the outer message's limit so the loop continues with the
                            // outer fields.
                            input.PopLimit(oldLimit);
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

        //结构体转换为字符串
        public override string ToString()
        {
            // Embeds the nested message's own ToString output after the label.
            MessageFormat f = new MessageFormat();
            f.WriteLine("{");
            f.Indent();
            f.WriteLine("MonthlyCard : " + MonthlyCard.ToString());
            f.Outdent();
            return f.ToString();
        }

        /// <summary>
        /// Shared parser instance for this type.
        /// </summary>
        public static StructMessageParser<CSMonthlyCardDataChgNotify> Parser = new StructMessageParser<CSMonthlyCardDataChgNotify>();
    }
}
namespace ProtoCSStruct
{
    //string类型固定大小的struct
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public unsafe struct CSPassCardDataChgNotify : IStructMessage<CSPassCardDataChgNotify>
    {
        /// <summary>
        /// Constant for StructSizeof, maintained by hand.
        /// </summary>
        public const int SizeOf = 96;
        /// <summary>
        /// Nested message, field 1, tag 10. It is written only when its encoded size is non-zero.
        /// </summary>
        public PassCardData PassCard;
        /// <summary>
        /// Field 2, tag 16. It is written only when non-zero, so 0 cannot be told apart from
        /// absent.
        /// </summary>
        public int IsDelete; // 是否删除
        /// <summary>
        /// Field 3, tag 24.
        /// </summary>
        public int ChgReason; // 变化原因， 参考MSG_UPDATE_REASON

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CSPassCardDataChgNotify";
        }

        // 计算大小
        public int CalculateSize()
        {
            int ret = 0;
            // Example: a nested size of 10, IsDelete = 1 and ChgReason = 2 give (1 + 1 + 10) + (1
            // + 1) + (1 + 1) = 16.
            if (PassCard.CalculateSize() != 0)
            {
                int PassCardLength = PassCard.CalculateSize();
                ret += 1 + PassCardLength + WireFormat.ComputeLengthSize(PassCardLength);
            }
            if (IsDelete != 0)
            {
                ret += 1 + WireFormat.ComputeInt32Size(IsDelete);
            }
            if (ChgReason != 0)
            {
                ret += 1 + WireFormat.ComputeInt32Size(ChgReason);
            }
            return ret;
        }

        // 清除状态
        public void Clear()
        {
            // Clears the nested PassCard through its own method, then zeroes the two ints.
            PassCard.Clear();
            if (IsDelete != 0)
            {
                IsDelete = 0;
            }
            if (ChgReason != 0)
            {
                ChgReason = 0;
            }
        }

        // 从另一个对象复制
        public void CopyFrom(ref CSPassCardDataChgNotify other)
        {
            // The nested message is copied through its own CopyFrom; the two ints are assigned.
            PassCard.CopyFrom(ref other.PassCard);
            IsDelete = other.IsDelete;
            ChgReason = other.ChgReason;
        }

        // 序列化方法
        public void WriteTo(CodedOutputStream output)
        {
            // The nested message goes first as tag, length and body, followed by the scalars in
            // field order.
            if (PassCard.CalculateSize() != 0)
            {
                output.WriteTag(10);
                int PassCardSize = PassCard.CalculateSize();
                output.WriteLength(PassCardSize);
                PassCard.WriteTo(output);
            }
            if (IsDelete != 0)
            {
                output.WriteTag(16);
                output.WriteInt32(IsDelete);
            }
            if (ChgReason != 0)
            {
                output.WriteTag(24);
                output.WriteInt32(ChgReason);
            }
        }

        //反序列化方法
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 10:
                        {
                            int length = input.ReadLength();
                            // The same bounded nested read as in CSMonthlyCardDataChgNotify: push
                            // the prefix as a limit, read, require the limit to be reached, then
                            // pop it.
                            int oldLimit = input.PushLimit(length);
                            PassCard.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(oldLimit);
                            break;
                        }
                    case 16:
                        {
                            IsDelete = input.ReadInt32();
                            break;
                        }
                    case 24:
                        {
                            ChgReason = input.ReadInt32();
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

        //结构体转换为字符串
        public override string ToString()
        {
            // The nested dump is followed by the two scalar lines, and the last one closes the
            // brace.
            MessageFormat f = new MessageFormat();
            f.WriteLine("{");
            f.Indent();
            f.WriteLine("PassCard : " + PassCard.ToString());
            f.WriteLine("IsDelete : " + IsDelete.ToString() + ",");
            f.WriteLine("ChgReason : " + ChgReason.ToString() + " }");
            f.Outdent();
            return f.ToString();
        }

        /// <summary>
        /// Shared parser instance for this type.
        /// </summary>
        public static StructMessageParser<CSPassCardDataChgNotify> Parser = new StructMessageParser<CSPassCardDataChgNotify>();
    }
}
namespace ProtoCSStruct
{
    //string类型固定大小的struct
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public unsafe struct CSBuyPassCardPointReq : IStructMessage<CSBuyPassCardPointReq>
    {
        /// <summary>
        /// Constant for StructSizeof, maintained by hand.
        /// </summary>
        public const int SizeOf = 16;
        /// <summary>
        /// Field 1, tag 8, int32 varint.
        /// </summary>
        public int CardType; // 卡类型
        /// <summary>
        /// Field 2, tag 16.
        /// </summary>
        public int BuySeq; // 购买序列
        /// <summary>
        /// Field 3, tag 24.
        /// </summary>
        public int CardVersion; // 卡版本号

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CSBuyPassCardPointReq";
        }

        // 计算大小
        public int CalculateSize()
        {
            // Three int32 varints, each with a one-byte tag. Example: CardType 1, BuySeq 200 and
            // CardVersion 0 give (1 + 1) + (1 + 2) + 0 = 5.
            int ret = 0;
            if (CardType != 0)
            {
                ret += 1 + WireFormat.ComputeInt32Size(CardType);
            }
            if (BuySeq != 0)
            {
                ret += 1 + WireFormat.ComputeInt32Size(BuySeq);
            }
            if (CardVersion != 0)
            {
                ret += 1 + WireFormat.ComputeInt32Size(CardVersion);
            }
            return ret;
        }

        // 清除状态
        public void Clear()
        {
            // Zeroes all three ints; the guards only skip fields that are already zero.
            if (CardType != 0)
            {
                CardType = 0;
            }
            if (BuySeq != 0)
            {
                BuySeq = 0;
            }
            if (CardVersion != 0)
            {
                CardVersion = 0;
            }
        }

        // 从另一个对象复制
        public void CopyFrom(ref CSBuyPassCardPointReq other)
        {
            // All three fields are plain ints, so assignment copies everything.
            CardType = other.CardType;
            BuySeq = other.BuySeq;
            CardVersion = other.CardVersion;
        }

        // 序列化方法
        public void WriteTo(CodedOutputStream output)
        {
            // An all-zero request writes nothing at all and encodes to zero bytes.
            if (CardType != 0)
            {
                output.WriteTag(8);
                output.WriteInt32(CardType);
            }
            if (BuySeq != 0)
            {
                output.WriteTag(16);
                output.WriteInt32(BuySeq);
            }
            if (CardVersion != 0)
            {
                output.WriteTag(24);
                output.WriteInt32(CardVersion);
            }
        }

        //反序列化方法
        public void ReadFrom(CodedInputStream input)
        {
            // Recognises tags 8, 16 and 24 and skips everything else; fields absent from the input
            // keep their earlier values.
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8:
                        {
                            CardType = input.ReadInt32();
                            break;
                        }
                    case 16:
                        {
                            BuySeq = input.ReadInt32();
                            break;
                        }
                    case 24:
                        {
                            CardVersion = input.ReadInt32();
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

        //结构体转换为字符串
        public override string ToString()
        {
            // The closing brace is attached to CardVersion's line.
            MessageFormat f = new MessageFormat();
            f.WriteLine("{");
            f.Indent();
            f.WriteLine("CardType : " + CardType.ToString() + ",");
            f.WriteLine("BuySeq : " + BuySeq.ToString() + ",");
            f.WriteLine("CardVersion : " + CardVersion.ToString() + " }");
            f.Outdent();
            return f.ToString();
        }

        /// <summary>
        /// Shared parser instance for this type.
        /// </summary>
        public static StructMessageParser<CSBuyPassCardPointReq> Parser = new StructMessageParser<CSBuyPassCardPointReq>();
    }
}
