/*
 * Defines four fixed-size value-type messages that encode and decode in the protobuf wire format.
 * One is a notification that carries a repeated list of exchange configurations plus a clear flag.
 * Each configuration holds scalars, a fixed-capacity string and a nested content message with a
 * repeated goods list. The fourth is a small request that pairs a uid with a code id. Every type
 * keeps the same contract: CalculateSize predicts the byte count, WriteTo emits only non-default
 * fields in ascending field order, and ReadFrom fills fields tag by tag until the input or the
 * current limit ends.
 */
using System;
using System.Collections.Generic;

namespace ProtoCSStruct
{
    /// <summary>
    /// Every field is optional on the wire. A zero number, an empty string or a zero-size Content
    /// is skipped by both CalculateSize and WriteTo, so a reader cannot tell such values from
    /// absent ones.
    /// </summary>
    public struct ExchangeConfigure : IStructMessage<ExchangeConfigure>
    {
        public const int SizeOf = 376;

        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "ExchangeConfigure"; }
        public int Id;  //  礼品码ID
        public FixedStructString64 ExchangeCode;  //  礼品码
        public long BeginTime;  //  生效时间
        public long EndTime;  //  结束时间
        public int Mainline;  //  主线dungeonId
        public int MaxExchangeNum;  //  可兑换次数
        public int ExchangeNum;  //  已被兑换次数
        public ExchangeContent Content;  //  礼品码物品内容

        /// <summary>
        /// Adds one tag byte plus the payload for each present field; all field numbers here are
        /// below 16, so each tag fits in one byte. For example, Id = 300 costs 1 + 2 = 3 bytes,
        /// while a negative Id costs 1 + 10, because int32 varints are sign-extended to 64 bits.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if(Id != 0) {
                size += 1 + WireFormat.ComputeInt32Size(Id);
            }
            if(ExchangeCode.Length != 0) {
                var tmpSize = ExchangeCode.CalculateSize();
                size += 1 + tmpSize + WireFormat.ComputeLengthSize(tmpSize);
            }
            if(BeginTime != 0) {
                size += 1 + WireFormat.ComputeInt64Size(BeginTime);
            }
            if(EndTime != 0) {
                size += 1 + WireFormat.ComputeInt64Size(EndTime);
            }
            if(Mainline != 0) {
                size += 1 + WireFormat.ComputeInt32Size(Mainline);
            }
            if(MaxExchangeNum != 0) {
                size += 1 + WireFormat.ComputeInt32Size(MaxExchangeNum);
            }
            if(ExchangeNum != 0) {
                size += 1 + WireFormat.ComputeInt32Size(ExchangeNum);
            }
            // Content's size is computed here and again on the next line. It adds the tag, the
            // payload and the varint length prefix, so a Content of 10 bytes costs 1 + 10 + 1 = 12
            // bytes.
            if(Content.CalculateSize() != 0) {
                var tmpSize = Content.CalculateSize();
                size += 1 + tmpSize + WireFormat.ComputeLengthSize(tmpSize);
            }
            return size;
        }

        public void Clear() {
            if(Id != 0) {
                Id = 0;
            }
            ExchangeCode.Clear();
            if(BeginTime != 0) {
                BeginTime = 0;
            }
            if(EndTime != 0) {
                EndTime = 0;
            }
            if(Mainline != 0) {
                Mainline = 0;
            }
            if(MaxExchangeNum != 0) {
                MaxExchangeNum = 0;
            }
            if(ExchangeNum != 0) {
                ExchangeNum = 0;
            }
            Content.Clear();
        }

        /// <summary>
        /// Scalars are assigned directly. ExchangeCode and Content go through their own CopyFrom,
        /// with ref access to the source's fields.
        /// </summary>
        public void CopyFrom(ref ExchangeConfigure other) {
            this.Id = other.Id;
            this.ExchangeCode.CopyFrom(ref other.ExchangeCode);
            this.BeginTime = other.BeginTime;
            this.EndTime = other.EndTime;
            this.Mainline = other.Mainline;
            this.MaxExchangeNum = other.MaxExchangeNum;
            this.ExchangeNum = other.ExchangeNum;
            this.Content.CopyFrom(ref other.Content);
        }
        public void WriteTo(CodedOutputStream output) {
            if(Id != 0) {
                output.WriteTag(1, WireFormat.WireType.Varint);
                output.WriteInt32(Id);
            }
            // Only the tag is written at this level. Unlike Content below, no WriteLength call
            // comes before the string's own WriteTo.
            if(ExchangeCode.Length != 0) {
                output.WriteTag(2, WireFormat.WireType.LengthDelimited);
                ExchangeCode.WriteTo(output);
            }
            if(BeginTime != 0) {
                output.WriteTag(3, WireFormat.WireType.Varint);
                output.WriteInt64(BeginTime);
            }
            if(EndTime != 0) {
                output.WriteTag(4, WireFormat.WireType.Varint);
                output.WriteInt64(EndTime);
            }
            if(Mainline != 0) {
                output.WriteTag(5, WireFormat.WireType.Varint);
                output.WriteInt32(Mainline);
            }
            if(MaxExchangeNum != 0) {
                // MaxExchangeNum is field 7, so ReadFrom matches it as tag 7 * 8 = 56. The field
                // numbers used here must equal the case labels there.
                output.WriteTag(7, WireFormat.WireType.Varint);
                output.WriteInt32(MaxExchangeNum);
            }
            if(ExchangeNum != 0) {
                output.WriteTag(8, WireFormat.WireType.Varint);
                output.WriteInt32(ExchangeNum);
            }
            // The length written before Content must equal the number of bytes Content.WriteTo
            // then produces, because the reader bounds the nested parse by that length.
            if(Content.CalculateSize() != 0) {
                output.WriteTag(9, WireFormat.WireType.LengthDelimited);
                output.WriteLength(Content.CalculateSize());
                Content.WriteTo(output);
            }
        }

        /// <summary>
        /// A field is only overwritten when its tag appears, so an instance reused without Clear
        /// keeps its old values for fields missing from the input. Case labels are full tags, the
        /// field number times 8 plus the wire type: 18 is field 2 length-delimited, and 74 is field
        /// 9 length-delimited. A known field sent with another wire type, such as Id under tag 10,
        /// falls to the default branch and is skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {   // Id
                        Id = input.ReadInt32();
                        break;
                    }
                    case 18: {  // ExchangeCode
                        try {
                            ExchangeCode.ReadFrom(input);
                        } catch(Exception e) {
                            throw new InvalidProtocolBufferException("proto message string field [ExchangeConfigure.ExchangeCode] parse error, " + e.Message);
                        }
                        break;
                    }
                    case 24: {   // BeginTime
                        BeginTime = input.ReadInt64();
                        break;
                    }
                    case 32: {   // EndTime
                        EndTime = input.ReadInt64();
                        break;
                    }
                    case 40: {   // Mainline
                        Mainline = input.ReadInt32();
                        break;
                    }
                    case 56: {   // MaxExchangeNum
                        MaxExchangeNum = input.ReadInt32();
                        break;
                    }
                    case 64: {   // ExchangeNum
                        ExchangeNum = input.ReadInt32();
                        break;
                    }
                    case 74: {  // Content
                        // The length prefix becomes a temporary stream limit, so Content's
                        // ReadFrom loop stops at its end. If that loop stopped early, ReachedLimit
                        // is false and the message counts as truncated. PopLimit then restores the
                        // enclosing limit before the outer loop reads its next tag.
                        var length = input.ReadLength();
                        var oldLimit = input.PushLimit(length);
                        Content.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        if(!input.ReachedLimit) {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Renders one field per line between braces, using MessageFormat's indentation. Content is
        /// embedded through its own ToString.
        /// </summary>
        public override string ToString()
        {
            MessageFormat fmtMsg = new MessageFormat();

            fmtMsg.WriteLine("{");
            fmtMsg.Indent();
            fmtMsg.WriteLine("Id : " + Id + ",");
            fmtMsg.WriteLine("ExchangeCode : \"" + ExchangeCode + "\",");
            fmtMsg.WriteLine("BeginTime : " + BeginTime + ",");
            fmtMsg.WriteLine("EndTime : " + EndTime + ",");
            fmtMsg.WriteLine("Mainline : " + Mainline + ",");
            fmtMsg.WriteLine("MaxExchangeNum : " + MaxExchangeNum + ",");
            fmtMsg.WriteLine("ExchangeNum : " + ExchangeNum + ",");
            fmtMsg.WriteLine("Content : " + Content);
            fmtMsg.Outdent();

            return fmtMsg.ToString();
        }

        public static StructMessageParser<ExchangeConfigure> Parser = new StructMessageParser<ExchangeConfigure>();
    }
    /// <summary>
    /// Wraps a single repeated goods list. An empty list gives size 0, which lets ExchangeConfigure
    /// drop its Content field entirely.
    /// </summary>
    public struct ExchangeContent : IStructMessage<ExchangeContent>
    {
        public const int SizeOf = 200;

        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "ExchangeContent"; }
        public RepeatedDropDataOne_8  AddGoods;  //  领取可获得的物品

        public int CalculateSize() {
            int size = 0;
            // Tag 18 is field 2, length-delimited. No tag byte is added here; the tag value is
            // passed to the list instead.
            if(AddGoods.GetCount() != 0) {
                size += AddGoods.CalculateSize(18);
            }
            return size;
        }

        public void Clear() {
            AddGoods.Clear();
        }

        public void CopyFrom(ref ExchangeContent other) {
            this.AddGoods.CopyFrom(ref other.AddGoods);
        }
        public void WriteTo(CodedOutputStream output) {
            if(AddGoods.GetCount() != 0) {
                AddGoods.WriteTo(output, 18);
            }
        }

        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    // The reader gets the same tag value 18 as WriteTo and CalculateSize do, and
                    // the three must stay in agreement.
                    case 18: {  // AddGoods
                        AddGoods.ReadFrom(input, 18);
                        break;
                    }
                }
            }
        }

        public override string ToString()
        {
            MessageFormat fmtMsg = new MessageFormat();

            fmtMsg.WriteLine("{");
            fmtMsg.Indent();
            fmtMsg.WriteLine("AddGoods : " + AddGoods + " }");
            fmtMsg.Outdent();

            return fmtMsg.ToString();
        }

        public static StructMessageParser<ExchangeContent> Parser = new StructMessageParser<ExchangeContent>();
    }
    /// <summary>
    /// Pairs the list of configurations with an IsClear integer. Both are left off the wire when
    /// empty or zero.
    /// </summary>
    public struct SSExchangeCodeSynNotify : IStructMessage<SSExchangeCodeSynNotify>
    {
        public const int SizeOf = 4528;

        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "SSExchangeCodeSynNotify"; }
        public RepeatedExchangeConfigure_12  List;  //  礼品码信息
        public int IsClear;  //  是否清除缓存

        public int CalculateSize() {
            int size = 0;
            // Tag 10 is field 1, length-delimited. As with AddGoods, the tag value goes to the
            // list and no separate tag byte is counted here.
            if(List.GetCount() != 0) {
                size += List.CalculateSize(10);
            }
            if(IsClear != 0) {
                size += 1 + WireFormat.ComputeInt32Size(IsClear);
            }
            return size;
        }

        public void Clear() {
            List.Clear();
            if(IsClear != 0) {
                IsClear = 0;
            }
        }

        public void CopyFrom(ref SSExchangeCodeSynNotify other) {
            this.List.CopyFrom(ref other.List);
            this.IsClear = other.IsClear;
        }
        public void WriteTo(CodedOutputStream output) {
            if(List.GetCount() != 0) {
                List.WriteTo(output, 10);
            }
            if(IsClear != 0) {
                output.WriteTag(2, WireFormat.WireType.Varint);
                output.WriteInt32(IsClear);
            }
        }

        /// <summary>
        /// List entries arrive under tag 10 and IsClear under tag 16 (field 2, varint). Anything
        /// else is skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 10: { // List
                        List.ReadFrom(input, 10);
                        break;
                    }
                    case 16: {   // IsClear
                        IsClear = input.ReadInt32();
                        break;
                    }
                }
            }
        }

        public override string ToString()
        {
            MessageFormat fmtMsg = new MessageFormat();

            fmtMsg.WriteLine("{");
            fmtMsg.Indent();
            fmtMsg.WriteLine("List : " + List + ",");
            fmtMsg.WriteLine("IsClear : " + IsClear + " }");
            fmtMsg.Outdent();

            return fmtMsg.ToString();
        }

        public static StructMessageParser<SSExchangeCodeSynNotify> Parser = new StructMessageParser<SSExchangeCodeSynNotify>();
    }
    /// <summary>
    /// A request made of a 64-bit Uid and a 32-bit CodeId, both varints. With both zero, the
    /// encoded message is empty.
    /// </summary>
    public struct SSExchangeCodeTakeReq : IStructMessage<SSExchangeCodeTakeReq>
    {
        public const int SizeOf = 16;

        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "SSExchangeCodeTakeReq"; }
        public long Uid;  //  uid
        public int CodeId;  //  使用礼品码id

        /// <summary>
        /// For example, Uid = 1 and CodeId = 5 each cost 1 tag byte plus 1 value byte, giving 4
        /// bytes in all.
        /// </summary>
        public int CalculateSize() {
            int size = 0;
            if(Uid != 0) {
                size += 1 + WireFormat.ComputeInt64Size(Uid);
            }
            if(CodeId != 0) {
                size += 1 + WireFormat.ComputeInt32Size(CodeId);
            }
            return size;
        }

        public void Clear() {
            if(Uid != 0) {
                Uid = 0;
            }
            if(CodeId != 0) {
                CodeId = 0;
            }
        }

        public void CopyFrom(ref SSExchangeCodeTakeReq other) {
            this.Uid = other.Uid;
            this.CodeId = other.CodeId;
        }
        public void WriteTo(CodedOutputStream output) {
            if(Uid != 0) {
                output.WriteTag(1, WireFormat.WireType.Varint);
                output.WriteInt64(Uid);
            }
            if(CodeId != 0) {
                output.WriteTag(2, WireFormat.WireType.Varint);
                output.WriteInt32(CodeId);
            }
        }

        /// <summary>
        /// Tag 8 is field 1 and tag 16 is field 2, both varints. Unmatched tags are skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input) {
            uint tag;
            while((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    default:
                        input.SkipLastField();
                        break;
                    case 8: {   // Uid
                        Uid = input.ReadInt64();
                        break;
                    }
                    case 16: {   // CodeId
                        CodeId = input.ReadInt32();
                        break;
                    }
                }
            }
        }

        public override string ToString()
        {
            MessageFormat fmtMsg = new MessageFormat();

            fmtMsg.WriteLine("{");
            fmtMsg.Indent();
            fmtMsg.WriteLine("Uid : " + Uid + ",");
            fmtMsg.WriteLine("CodeId : " + CodeId + " }");
            fmtMsg.Outdent();

            return fmtMsg.ToString();
        }

        public static StructMessageParser<SSExchangeCodeTakeReq> Parser = new StructMessageParser<SSExchangeCodeTakeReq>();
    }
}
