/*
 * Defines fixed-layout value-type messages that servers exchange about mail queries, GM mail
 * operations, rule-based mail sending, role login, and online-count reporting, each encoded in the
 * protobuf wire format. Every struct follows the same cycle. CalculateSize and WriteTo skip fields
 * at their default value and walk fields in the same order with the same tags, ReadFrom loops over
 * tags until the input ends, and nested DBMail values are framed by a length prefix and a pushed
 * read limit. A reused struct should be cleared before ReadFrom, because fields missing from the
 * input keep their old values.
 */
using System;
using System.Runtime.InteropServices;

namespace ProtoCSStruct
{
    /// <summary>GM修改邮件回包</summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct SSMailOpRes : IStructMessage<SSMailOpRes>
    {
        /// <summary>
        /// GM mail-operation reply; SizeOf is a hand-set constant returned by StructSizeof and is
        /// not derived from the fields, so adding or resizing a field leaves it unchanged unless
        /// edited here too.
        /// </summary>
        public const int SizeOf = 6320;
        public int Ret;
        public long UniqueID;
        public long ClientOpUid;
        public int OpType;
        public uint AckGameServerID;
        public DBMail Mail;
        public RepeatedLong_128 ListMId;
        public RepeatedLong_8 DelFirst;
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "SSMailOpRes"; }
        /// <summary>
        /// Sums one tag byte plus payload for each non-default field; one tag byte suffices because
        /// every tag here is below 128. For example, Ret = 300 encodes as the varint 0xAC 0x02,
        /// adding 1 + 2 = 3 bytes, and a struct with every field at default gives 0.
        /// </summary>
        public int CalculateSize()
        {
            int __size__ = 0;
            if (Ret != 0) {
                __size__ += 1 + WireFormat.ComputeInt32Size(Ret);
            }
            if (UniqueID != 0L) {
                __size__ += 1 + WireFormat.ComputeInt64Size(UniqueID);
            }
            if (ClientOpUid != 0L) {
                __size__ += 1 + WireFormat.ComputeInt64Size(ClientOpUid);
            }
            if (OpType != 0) {
                __size__ += 1 + WireFormat.ComputeInt32Size(OpType);
            }
            if (AckGameServerID != 0) {
                __size__ += 1 + WireFormat.ComputeUInt32Size(AckGameServerID);
            }
            // Mail counts only when its own encoded size is nonzero, so an all-default Mail is
            // omitted entirely; a 200-byte Mail adds 1 tag byte + 200 + 2 for the varint length
            // prefix = 203.
            if (Mail.CalculateSize() != 0) {
                var __sub_size5__ = Mail.CalculateSize();
                __size__ += 1 + __sub_size5__ + WireFormat.ComputeLengthSize(__sub_size5__);
            }
            // No tag byte is added here: the tag is passed in, and the repeated field's own
            // CalculateSize must account for it, so it must agree with the tag given to WriteTo
            // below.
            if (ListMId.GetCount() != 0) {
                __size__ += ListMId.CalculateSize(58);
            }
            if (DelFirst.GetCount() != 0) {
                __size__ += DelFirst.CalculateSize(66);
            }
            return __size__;
        }
        /// <summary>
        /// The guarded assignments have the same effect as plain resets to zero; nested and
        /// repeated members are cleared unconditionally through their own Clear.
        /// </summary>
        public void Clear()
        {
            if (Ret != 0) {
                Ret = default;
            }
            if (UniqueID != 0L) {
                UniqueID = default;
            }
            if (ClientOpUid != 0L) {
                ClientOpUid = default;
            }
            if (OpType != 0) {
                OpType = default;
            }
            if (AckGameServerID != 0) {
                AckGameServerID = default;
            }
            Mail.Clear();
            ListMId.Clear();
            DelFirst.Clear();
        }
        /// <summary>
        /// Overwrites every field, zeros included, so the result mirrors other rather than merging
        /// into this; nested and repeated members copy through their own CopyFrom so their contents
        /// are copied, not shared.
        /// </summary>
        public void CopyFrom(ref SSMailOpRes other)
        {
            Ret = other.Ret;
            UniqueID = other.UniqueID;
            ClientOpUid = other.ClientOpUid;
            OpType = other.OpType;
            AckGameServerID = other.AckGameServerID;
            Mail.CopyFrom(ref other.Mail);
            ListMId.CopyFrom(ref other.ListMId);
            DelFirst.CopyFrom(ref other.DelFirst);
        }
        /// <summary>
        /// Emits fields in tag order using the same non-default tests as CalculateSize; if a field
        /// is added to one method and not the other, the precomputed size no longer matches the
        /// bytes written.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Ret != 0) {
                output.WriteTag(8);
                output.WriteInt32(Ret);
            }
            if (UniqueID != 0L) {
                output.WriteTag(16);
                output.WriteInt64(UniqueID);
            }
            if (ClientOpUid != 0L) {
                output.WriteTag(24);
                output.WriteInt64(ClientOpUid);
            }
            if (OpType != 0) {
                output.WriteTag(32);
                output.WriteInt32(OpType);
            }
            if (AckGameServerID != 0) {
                output.WriteTag(40);
                output.WriteUInt32(AckGameServerID);
            }
            // Tag 50 is (6 << 3) | 2, field 6 as length-delimited. The length must be written
            // before Mail's bytes, and it must equal exactly what Mail.WriteTo then emits, or the
            // reader's limit will split the stream in the wrong place.
            if (Mail.CalculateSize() != 0) {
                output.WriteTag(50);
                var __sub_size5__ = Mail.CalculateSize();
                output.WriteLength(__sub_size5__);
                Mail.WriteTo(output);
            }
            // Tags 58 and 66 are fields 7 and 8 with wire type 2; ReadFrom recognizes only these
            // exact tags for the two lists.
            if (ListMId.GetCount() != 0) {
                ListMId.WriteTo(output, 58);
            }
            if (DelFirst.GetCount() != 0) {
                DelFirst.WriteTo(output, 66);
            }
        }
        /// <summary>
        /// Reads until ReadTag returns 0 at end of input or at a pushed limit. A scalar seen twice
        /// keeps the last value, because each case simply assigns, and fields absent from the input
        /// are left untouched.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    case 8: {
                        Ret = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        UniqueID = input.ReadInt64();
                        break;
                    }
                    case 24: {
                        ClientOpUid = input.ReadInt64();
                        break;
                    }
                    case 32: {
                        OpType = input.ReadInt32();
                        break;
                    }
                    case 40: {
                        AckGameServerID = input.ReadUInt32();
                        break;
                    }
                    case 50: {
                        // The sub-message length is pushed as a read limit so Mail.ReadFrom stops
                        // at the end of its own bytes instead of consuming the fields that follow
                        // it.
                        var __sub_size5__ = input.ReadLength();
                        var __sub_lim5__ = input.PushLimit(__sub_size5__);
                        Mail.ReadFrom(input);
                        // After Mail.ReadFrom returns, the reader must sit exactly at the limit;
                        // stopping early means the nested bytes did not parse to their declared
                        // length, and that is reported as a truncated message.
                        input.CheckReadEndOfStreamTag();
                        if (!input.ReachedLimit) {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        // Restores the outer limit saved by PushLimit; it has to come after the
                        // checks so the following fields are read against the enclosing message's
                        // bounds again.
                        input.PopLimit(__sub_lim5__);
                        break;
                    }
                    case 58: {
                        ListMId.ReadFrom(input, 58);
                        break;
                    }
                    case 66: {
                        DelFirst.ReadFrom(input, 66);
                        break;
                    }
                    // Unknown tags are skipped by their wire type, so a sender with newer fields
                    // can still be read by this struct.
                    default: input.SkipLastField(); break;
                }
            }
        }
        /// <summary>
        /// Builds an indented, brace-wrapped text dump for logging; nested and repeated members
        /// print through their own ToString.
        /// </summary>
        public override string ToString()
        {
            MessageFormat __mf__ = new MessageFormat();
            __mf__.WriteLine("{");
            __mf__.Indent();
            __mf__.WriteLine("Ret : " + Ret + ",");
            __mf__.WriteLine("UniqueID : " + UniqueID + ",");
            __mf__.WriteLine("ClientOpUid : " + ClientOpUid + ",");
            __mf__.WriteLine("OpType : " + OpType + ",");
            __mf__.WriteLine("AckGameServerID : " + AckGameServerID + ",");
            __mf__.WriteLine("Mail : " + Mail);
            __mf__.WriteLine("ListMId : " + ListMId + ",");
            __mf__.WriteLine("DelFirst : " + DelFirst + " }");
            __mf__.Outdent();
            return __mf__.ToString();
        }
        /// <summary>
        /// Shared static parser instance for this message type; it is a plain public static field,
        /// so all callers use the same object.
        /// </summary>
        public static StructMessageParser<SSMailOpRes> Parser = new StructMessageParser<SSMailOpRes>();
    }
    /// <summary>中心服-处理器 之 查询一个人所有的离线邮件,会返回一个 SSQueryMailRes结构体</summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct SSQueryMailReq : IStructMessage<SSQueryMailReq>
    {
        /// <summary>
        /// Request carrying the single identifier whose offline mail is queried; with Uid at 0
        /// CalculateSize returns 0 and WriteTo writes nothing, so an empty message is sent.
        /// </summary>
        public const int SizeOf = 8;
        public long Uid;
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "SSQueryMailReq"; }
        public int CalculateSize()
        {
            int __size__ = 0;
            if (Uid != 0L) {
                __size__ += 1 + WireFormat.ComputeInt64Size(Uid);
            }
            return __size__;
        }
        public void Clear()
        {
            if (Uid != 0L) {
                Uid = default;
            }
        }
        public void CopyFrom(ref SSQueryMailReq other)
        {
            Uid = other.Uid;
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (Uid != 0L) {
                output.WriteTag(8);
                output.WriteInt64(Uid);
            }
        }
        /// <summary>
        /// Tag 8 is (1 &lt;&lt; 3) | 0, field 1 as a varint; any other tag is skipped, and Uid
        /// keeps its previous value if tag 8 never appears.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    case 8: {
                        Uid = input.ReadInt64();
                        break;
                    }
                    default: input.SkipLastField(); break;
                }
            }
        }
        public override string ToString()
        {
            MessageFormat __mf__ = new MessageFormat();
            __mf__.WriteLine("{");
            __mf__.Indent();
            __mf__.WriteLine("Uid : " + Uid + " }");
            __mf__.Outdent();
            return __mf__.ToString();
        }
        public static StructMessageParser<SSQueryMailReq> Parser = new StructMessageParser<SSQueryMailReq>();
    }
    /// <summary>中心服-处理器 之 查询一个人所有的离线邮件的返回结果</summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct SSQueryMailRes : IStructMessage<SSQueryMailRes>
    {
        /// <summary>
        /// Query reply pairing the queried Uid with a repeated list of DBMail entries; SizeOf is
        /// far larger than the others because the list is stored inline in the struct.
        /// </summary>
        public const int SizeOf = 518416;
        public long Uid;
        public RepeatedDBMail_100 MailList;
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "SSQueryMailRes"; }
        public int CalculateSize()
        {
            int __size__ = 0;
            if (Uid != 0L) {
                __size__ += 1 + WireFormat.ComputeInt64Size(Uid);
            }
            // Tag 18 is field 2, length-delimited. An empty list adds nothing, and the list's own
            // CalculateSize includes its tags and length prefixes.
            if (MailList.GetCount() != 0) {
                __size__ += MailList.CalculateSize(18);
            }
            return __size__;
        }
        public void Clear()
        {
            if (Uid != 0L) {
                Uid = default;
            }
            MailList.Clear();
        }
        public void CopyFrom(ref SSQueryMailRes other)
        {
            Uid = other.Uid;
            MailList.CopyFrom(ref other.MailList);
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (Uid != 0L) {
                output.WriteTag(8);
                output.WriteInt64(Uid);
            }
            if (MailList.GetCount() != 0) {
                MailList.WriteTo(output, 18);
            }
        }
        /// <summary>
        /// Both fields are read by tag only, so Uid and MailList may arrive in either order; list
        /// entries go through MailList.ReadFrom with the same tag used for writing.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    case 8: {
                        Uid = input.ReadInt64();
                        break;
                    }
                    case 18: {
                        MailList.ReadFrom(input, 18);
                        break;
                    }
                    default: input.SkipLastField(); break;
                }
            }
        }
        public override string ToString()
        {
            MessageFormat __mf__ = new MessageFormat();
            __mf__.WriteLine("{");
            __mf__.Indent();
            __mf__.WriteLine("Uid : " + Uid + ",");
            __mf__.WriteLine("MailList : " + MailList + " }");
            __mf__.Outdent();
            return __mf__.ToString();
        }
        public static StructMessageParser<SSQueryMailRes> Parser = new StructMessageParser<SSQueryMailRes>();
    }
    /// <summary>根据规则发送邮件</summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct SSSendMailWithRule : IStructMessage<SSSendMailWithRule>
    {
        /// <summary>
        /// Request to send Mail to targets chosen by RuleType and RuleParam1. TargetUid is a
        /// fixed-capacity string field rather than a repeated list, and Seq is carried through
        /// unchanged by this code.
        /// </summary>
        public const int SizeOf = 21672;
        public DBMail Mail;
        public int RuleType;
        public long RuleParam1;
        public FixedStructString8192 TargetUid;
        public int Seq;
        public FixedStructString32 StrParam1;
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "SSSendMailWithRule"; }
        public int CalculateSize()
        {
            int __size__ = 0;
            if (Mail.CalculateSize() != 0) {
                var __sub_size1__ = Mail.CalculateSize();
                __size__ += 1 + __sub_size1__ + WireFormat.ComputeLengthSize(__sub_size1__);
            }
            if (RuleType != 0) {
                __size__ += 1 + WireFormat.ComputeInt32Size(RuleType);
            }
            if (RuleParam1 != 0L) {
                __size__ += 1 + WireFormat.ComputeInt64Size(RuleParam1);
            }
            // String fields count only when non-empty; the size adds 1 tag byte, the varint length
            // prefix, and the byte count from TargetUid.CalculateSize, so a 10-byte string adds 1
            // + 1 + 10 = 12.
            if (TargetUid.Length != 0) {
                var __string_size4__ = TargetUid.CalculateSize();
                __size__ += 1 + __string_size4__ + WireFormat.ComputeLengthSize(__string_size4__);
            }
            if (Seq != 0) {
                __size__ += 1 + WireFormat.ComputeInt32Size(Seq);
            }
            if (StrParam1.Length != 0) {
                var __string_size6__ = StrParam1.CalculateSize();
                __size__ += 1 + __string_size6__ + WireFormat.ComputeLengthSize(__string_size6__);
            }
            return __size__;
        }
        public void Clear()
        {
            Mail.Clear();
            if (RuleType != 0) {
                RuleType = default;
            }
            if (RuleParam1 != 0L) {
                RuleParam1 = default;
            }
            TargetUid.Clear();
            if (Seq != 0) {
                Seq = default;
            }
            StrParam1.Clear();
        }
        public void CopyFrom(ref SSSendMailWithRule other)
        {
            Mail.CopyFrom(ref other.Mail);
            RuleType = other.RuleType;
            RuleParam1 = other.RuleParam1;
            TargetUid.CopyFrom(ref other.TargetUid);
            Seq = other.Seq;
            StrParam1.CopyFrom(ref other.StrParam1);
        }
        public void WriteTo(CodedOutputStream output)
        {
            // Tag 10 is field 1, length-delimited; Mail is the first field here, unlike in
            // SSMailOpRes where it is field 6.
            if (Mail.CalculateSize() != 0) {
                output.WriteTag(10);
                var __sub_size1__ = Mail.CalculateSize();
                output.WriteLength(__sub_size1__);
                Mail.WriteTo(output);
            }
            if (RuleType != 0) {
                output.WriteTag(16);
                output.WriteInt32(RuleType);
            }
            if (RuleParam1 != 0L) {
                output.WriteTag(24);
                output.WriteInt64(RuleParam1);
            }
            // Only the tag is written here; because the size calculation includes a length prefix,
            // TargetUid.WriteTo must write the length and the bytes itself.
            if (TargetUid.Length != 0) {
                output.WriteTag(34);
                TargetUid.WriteTo(output);
            }
            if (Seq != 0) {
                output.WriteTag(40);
                output.WriteInt32(Seq);
            }
            if (StrParam1.Length != 0) {
                output.WriteTag(50);
                StrParam1.WriteTo(output);
            }
        }
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    case 10: {
                        var __sub_size1__ = input.ReadLength();
                        var __sub_lim1__ = input.PushLimit(__sub_size1__);
                        Mail.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        if (!input.ReachedLimit) {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(__sub_lim1__);
                        break;
                    }
                    case 16: {
                        RuleType = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        RuleParam1 = input.ReadInt64();
                        break;
                    }
                    case 34: {
                        // Any exception from the string read is rethrown as
                        // InvalidProtocolBufferException whose message names this field and
                        // carries the inner message; the original exception object is not
                        // attached.
                        try {
                            TargetUid.ReadFrom(input);
                        }
                        catch (Exception ex) {
                            throw new InvalidProtocolBufferException("proto message string field [SSSendMailWithRule.TargetUid] parse error, " + ex.Message);
                        }
                        break;
                    }
                    case 40: {
                        Seq = input.ReadInt32();
                        break;
                    }
                    case 50: {
                        try {
                            StrParam1.ReadFrom(input);
                        }
                        catch (Exception ex) {
                            throw new InvalidProtocolBufferException("proto message string field [SSSendMailWithRule.StrParam1] parse error, " + ex.Message);
                        }
                        break;
                    }
                    default: input.SkipLastField(); break;
                }
            }
        }
        public override string ToString()
        {
            MessageFormat __mf__ = new MessageFormat();
            __mf__.WriteLine("{");
            __mf__.Indent();
            __mf__.WriteLine("Mail : " + Mail);
            __mf__.WriteLine("RuleType : " + RuleType + ",");
            __mf__.WriteLine("RuleParam1 : " + RuleParam1 + ",");
            __mf__.WriteLine("TargetUid : \"" + TargetUid + "\",");
            __mf__.WriteLine("Seq : " + Seq + ",");
            __mf__.WriteLine("StrParam1 : \"" + StrParam1 + "\" }");
            __mf__.Outdent();
            return __mf__.ToString();
        }
        public static StructMessageParser<SSSendMailWithRule> Parser = new StructMessageParser<SSSendMailWithRule>();
    }
    /// <summary>根据规则发送邮件回包</summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct SSSendMailWithRuleRes : IStructMessage<SSSendMailWithRuleRes>
    {
        /// <summary>
        /// Reply to the rule-based send, echoing the request fields with the same tags 10 to 50 and
        /// adding Ret as field 7. TargetUid here is a FixedStructString32, not the 8192 form used
        /// in the request, so the two structs cannot share TargetUid through CopyFrom.
        /// </summary>
        public const int SizeOf = 5352;
        public DBMail Mail;
        public int RuleType;
        public long RuleParam1;
        public FixedStructString32 TargetUid;
        public int Seq;
        public FixedStructString32 StrParam1;
        public int Ret;
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "SSSendMailWithRuleRes"; }
        public int CalculateSize()
        {
            int __size__ = 0;
            if (Mail.CalculateSize() != 0) {
                var __sub_size1__ = Mail.CalculateSize();
                __size__ += 1 + __sub_size1__ + WireFormat.ComputeLengthSize(__sub_size1__);
            }
            if (RuleType != 0) {
                __size__ += 1 + WireFormat.ComputeInt32Size(RuleType);
            }
            if (RuleParam1 != 0L) {
                __size__ += 1 + WireFormat.ComputeInt64Size(RuleParam1);
            }
            if (TargetUid.Length != 0) {
                var __string_size4__ = TargetUid.CalculateSize();
                __size__ += 1 + __string_size4__ + WireFormat.ComputeLengthSize(__string_size4__);
            }
            if (Seq != 0) {
                __size__ += 1 + WireFormat.ComputeInt32Size(Seq);
            }
            if (StrParam1.Length != 0) {
                var __string_size6__ = StrParam1.CalculateSize();
                __size__ += 1 + __string_size6__ + WireFormat.ComputeLengthSize(__string_size6__);
            }
            // Ret is field 7 as a varint (tag 56) and is placed last both in size and in write
            // order.
            if (Ret != 0) {
                __size__ += 1 + WireFormat.ComputeInt32Size(Ret);
            }
            return __size__;
        }
        public void Clear()
        {
            Mail.Clear();
            if (RuleType != 0) {
                RuleType = default;
            }
            if (RuleParam1 != 0L) {
                RuleParam1 = default;
            }
            TargetUid.Clear();
            if (Seq != 0) {
                Seq = default;
            }
            StrParam1.Clear();
            if (Ret != 0) {
                Ret = default;
            }
        }
        public void CopyFrom(ref SSSendMailWithRuleRes other)
        {
            Mail.CopyFrom(ref other.Mail);
            RuleType = other.RuleType;
            RuleParam1 = other.RuleParam1;
            TargetUid.CopyFrom(ref other.TargetUid);
            Seq = other.Seq;
            StrParam1.CopyFrom(ref other.StrParam1);
            Ret = other.Ret;
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (Mail.CalculateSize() != 0) {
                output.WriteTag(10);
                var __sub_size1__ = Mail.CalculateSize();
                output.WriteLength(__sub_size1__);
                Mail.WriteTo(output);
            }
            if (RuleType != 0) {
                output.WriteTag(16);
                output.WriteInt32(RuleType);
            }
            if (RuleParam1 != 0L) {
                output.WriteTag(24);
                output.WriteInt64(RuleParam1);
            }
            if (TargetUid.Length != 0) {
                output.WriteTag(34);
                TargetUid.WriteTo(output);
            }
            if (Seq != 0) {
                output.WriteTag(40);
                output.WriteInt32(Seq);
            }
            if (StrParam1.Length != 0) {
                output.WriteTag(50);
                StrParam1.WriteTo(output);
            }
            if (Ret != 0) {
                output.WriteTag(56);
                output.WriteInt32(Ret);
            }
        }
        /// <summary>
        /// Decoding matches SSSendMailWithRule for tags 10 to 50, so request bytes parsed here
        /// leave Ret at whatever value the struct held before.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    case 10: {
                        var __sub_size1__ = input.ReadLength();
                        var __sub_lim1__ = input.PushLimit(__sub_size1__);
                        Mail.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        if (!input.ReachedLimit) {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(__sub_lim1__);
                        break;
                    }
                    case 16: {
                        RuleType = input.ReadInt32();
                        break;
                    }
                    case 24: {
                        RuleParam1 = input.ReadInt64();
                        break;
                    }
                    case 34: {
                        try {
                            TargetUid.ReadFrom(input);
                        }
                        catch (Exception ex) {
                            throw new InvalidProtocolBufferException("proto message string field [SSSendMailWithRuleRes.TargetUid] parse error, " + ex.Message);
                        }
                        break;
                    }
                    case 40: {
                        Seq = input.ReadInt32();
                        break;
                    }
                    case 50: {
                        try {
                            StrParam1.ReadFrom(input);
                        }
                        catch (Exception ex) {
                            throw new InvalidProtocolBufferException("proto message string field [SSSendMailWithRuleRes.StrParam1] parse error, " + ex.Message);
                        }
                        break;
                    }
                    // A zero Ret is never written, so an absent tag 56 means the sender's Ret was
                    // 0.
                    case 56: {
                        Ret = input.ReadInt32();
                        break;
                    }
                    default: input.SkipLastField(); break;
                }
            }
        }
        public override string ToString()
        {
            MessageFormat __mf__ = new MessageFormat();
            __mf__.WriteLine("{");
            __mf__.Indent();
            __mf__.WriteLine("Mail : " + Mail);
            __mf__.WriteLine("RuleType : " + RuleType + ",");
            __mf__.WriteLine("RuleParam1 : " + RuleParam1 + ",");
            __mf__.WriteLine("TargetUid : \"" + TargetUid + "\",");
            __mf__.WriteLine("Seq : " + Seq + ",");
            __mf__.WriteLine("StrParam1 : \"" + StrParam1 + "\",");
            __mf__.WriteLine("Ret : " + Ret + " }");
            __mf__.Outdent();
            return __mf__.ToString();
        }
        public static StructMessageParser<SSSendMailWithRuleRes> Parser = new StructMessageParser<SSSendMailWithRuleRes>();
    }
    /// <summary>角色登录成功,向服务端广播这个消息</summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct SSRoleLoginSuccessNotify : IStructMessage<SSRoleLoginSuccessNotify>
    {
        /// <summary>
        /// Broadcast sent after a role logs in; all seven fields are scalars, so the message has no
        /// nested framing and its encoded size depends only on which values are nonzero.
        /// </summary>
        public const int SizeOf = 48;
        /// <summary>角色id</summary>
        public long Uid;
        /// <summary>登录时间戳,小时</summary>
        public long LoginTime;
        /// <summary>玩家创建的服务器Id</summary>
        public int RealmID;
        /// <summary>游戏创建的GameServerId</summary>
        public uint GameServerID;
        /// <summary>聊天创建的GameServerId</summary>
        public uint ChatServerID;
        /// <summary>角色创建时间戳</summary>
        public long CreateTime;
        /// <summary>平台号渠道</summary>
        public int PlatformType;
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "SSRoleLoginSuccessNotify"; }
        /// <summary>
        /// The server IDs use unsigned varint sizing while the other ints use signed sizing, and
        /// WriteTo and ReadFrom use the matching UInt32 and Int32 calls for each field.
        /// </summary>
        public int CalculateSize()
        {
            int __size__ = 0;
            if (Uid != 0L) {
                __size__ += 1 + WireFormat.ComputeInt64Size(Uid);
            }
            if (LoginTime != 0L) {
                __size__ += 1 + WireFormat.ComputeInt64Size(LoginTime);
            }
            if (RealmID != 0) {
                __size__ += 1 + WireFormat.ComputeInt32Size(RealmID);
            }
            if (GameServerID != 0) {
                __size__ += 1 + WireFormat.ComputeUInt32Size(GameServerID);
            }
            if (ChatServerID != 0) {
                __size__ += 1 + WireFormat.ComputeUInt32Size(ChatServerID);
            }
            if (CreateTime != 0L) {
                __size__ += 1 + WireFormat.ComputeInt64Size(CreateTime);
            }
            if (PlatformType != 0) {
                __size__ += 1 + WireFormat.ComputeInt32Size(PlatformType);
            }
            return __size__;
        }
        public void Clear()
        {
            if (Uid != 0L) {
                Uid = default;
            }
            if (LoginTime != 0L) {
                LoginTime = default;
            }
            if (RealmID != 0) {
                RealmID = default;
            }
            if (GameServerID != 0) {
                GameServerID = default;
            }
            if (ChatServerID != 0) {
                ChatServerID = default;
            }
            if (CreateTime != 0L) {
                CreateTime = default;
            }
            if (PlatformType != 0) {
                PlatformType = default;
            }
        }
        public void CopyFrom(ref SSRoleLoginSuccessNotify other)
        {
            Uid = other.Uid;
            LoginTime = other.LoginTime;
            RealmID = other.RealmID;
            GameServerID = other.GameServerID;
            ChatServerID = other.ChatServerID;
            CreateTime = other.CreateTime;
            PlatformType = other.PlatformType;
        }
        /// <summary>
        /// Tags 8 to 56 are fields 1 to 7, all varints; the order here matches CalculateSize so the
        /// written length equals the computed one.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Uid != 0L) {
                output.WriteTag(8);
                output.WriteInt64(Uid);
            }
            if (LoginTime != 0L) {
                output.WriteTag(16);
                output.WriteInt64(LoginTime);
            }
            if (RealmID != 0) {
                output.WriteTag(24);
                output.WriteInt32(RealmID);
            }
            if (GameServerID != 0) {
                output.WriteTag(32);
                output.WriteUInt32(GameServerID);
            }
            if (ChatServerID != 0) {
                output.WriteTag(40);
                output.WriteUInt32(ChatServerID);
            }
            if (CreateTime != 0L) {
                output.WriteTag(48);
                output.WriteInt64(CreateTime);
            }
            if (PlatformType != 0) {
                output.WriteTag(56);
                output.WriteInt32(PlatformType);
            }
        }
        /// <summary>
        /// Every field is read as a varint by its own tag; repeats overwrite earlier values and
        /// unknown tags are skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    case 8: {
                        Uid = input.ReadInt64();
                        break;
                    }
                    case 16: {
                        LoginTime = input.ReadInt64();
                        break;
                    }
                    case 24: {
                        RealmID = input.ReadInt32();
                        break;
                    }
                    case 32: {
                        GameServerID = input.ReadUInt32();
                        break;
                    }
                    case 40: {
                        ChatServerID = input.ReadUInt32();
                        break;
                    }
                    case 48: {
                        CreateTime = input.ReadInt64();
                        break;
                    }
                    case 56: {
                        PlatformType = input.ReadInt32();
                        break;
                    }
                    default: input.SkipLastField(); break;
                }
            }
        }
        public override string ToString()
        {
            MessageFormat __mf__ = new MessageFormat();
            __mf__.WriteLine("{");
            __mf__.Indent();
            __mf__.WriteLine("Uid : " + Uid + ",");
            __mf__.WriteLine("LoginTime : " + LoginTime + ",");
            __mf__.WriteLine("RealmID : " + RealmID + ",");
            __mf__.WriteLine("GameServerID : " + GameServerID + ",");
            __mf__.WriteLine("ChatServerID : " + ChatServerID + ",");
            __mf__.WriteLine("CreateTime : " + CreateTime + ",");
            __mf__.WriteLine("PlatformType : " + PlatformType + " }");
            __mf__.Outdent();
            return __mf__.ToString();
        }
        public static StructMessageParser<SSRoleLoginSuccessNotify> Parser = new StructMessageParser<SSRoleLoginSuccessNotify>();
    }
    /// <summary>游戏服上报在线人数到会员中心用的请求结构</summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct SSGameReportReq : IStructMessage<SSGameReportReq>
    {
        /// <summary>
        /// Report of one game server's online player count; both fields are 4-byte values, and each
        /// is omitted from the wire when zero.
        /// </summary>
        public const int SizeOf = 8;
        public uint GameSvrid;
        public int OnlinePlayer;
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "SSGameReportReq"; }
        public int CalculateSize()
        {
            int __size__ = 0;
            if (GameSvrid != 0) {
                __size__ += 1 + WireFormat.ComputeUInt32Size(GameSvrid);
            }
            if (OnlinePlayer != 0) {
                __size__ += 1 + WireFormat.ComputeInt32Size(OnlinePlayer);
            }
            return __size__;
        }
        public void Clear()
        {
            if (GameSvrid != 0) {
                GameSvrid = default;
            }
            if (OnlinePlayer != 0) {
                OnlinePlayer = default;
            }
        }
        public void CopyFrom(ref SSGameReportReq other)
        {
            GameSvrid = other.GameSvrid;
            OnlinePlayer = other.OnlinePlayer;
        }
        /// <summary>
        /// GameSvrid is field 1 (tag 8, unsigned) and OnlinePlayer is field 2 (tag 16, signed); a
        /// report with both at 0 encodes to zero bytes.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (GameSvrid != 0) {
                output.WriteTag(8);
                output.WriteUInt32(GameSvrid);
            }
            if (OnlinePlayer != 0) {
                output.WriteTag(16);
                output.WriteInt32(OnlinePlayer);
            }
        }
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    case 8: {
                        GameSvrid = input.ReadUInt32();
                        break;
                    }
                    case 16: {
                        OnlinePlayer = input.ReadInt32();
                        break;
                    }
                    default: input.SkipLastField(); break;
                }
            }
        }
        public override string ToString()
        {
            MessageFormat __mf__ = new MessageFormat();
            __mf__.WriteLine("{");
            __mf__.Indent();
            __mf__.WriteLine("GameSvrid : " + GameSvrid + ",");
            __mf__.WriteLine("OnlinePlayer : " + OnlinePlayer + " }");
            __mf__.Outdent();
            return __mf__.ToString();
        }
        public static StructMessageParser<SSGameReportReq> Parser = new StructMessageParser<SSGameReportReq>();
    }
    /// <summary>上报到web的结构体</summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct SSOnlineReport : IStructMessage<SSOnlineReport>
    {
        /// <summary>
        /// Report holding a single repeated list of ID/value pairs; the whole message is that list,
        /// so an empty list encodes to zero bytes.
        /// </summary>
        public const int SizeOf = 264;
        public RepeatedIDValue32_32 RealmOnline;
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "SSOnlineReport"; }
        public int CalculateSize()
        {
            int __size__ = 0;
            // Tag 10 is field 1, length-delimited, passed both here and to WriteTo and ReadFrom so
            // the three stay in step.
            if (RealmOnline.GetCount() != 0) {
                __size__ += RealmOnline.CalculateSize(10);
            }
            return __size__;
        }
        public void Clear()
        {
            RealmOnline.Clear();
        }
        public void CopyFrom(ref SSOnlineReport other)
        {
            RealmOnline.CopyFrom(ref other.RealmOnline);
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (RealmOnline.GetCount() != 0) {
                RealmOnline.WriteTo(output, 10);
            }
        }
        /// <summary>
        /// Entries arriving under tag 10 go to RealmOnline.ReadFrom; any other tag is skipped, and
        /// the list is not cleared first.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0) {
                switch(tag) {
                    case 10: {
                        RealmOnline.ReadFrom(input, 10);
                        break;
                    }
                    default: input.SkipLastField(); break;
                }
            }
        }
        public override string ToString()
        {
            MessageFormat __mf__ = new MessageFormat();
            __mf__.WriteLine("{");
            __mf__.Indent();
            __mf__.WriteLine("RealmOnline : " + RealmOnline + " }");
            __mf__.Outdent();
            return __mf__.ToString();
        }
        public static StructMessageParser<SSOnlineReport> Parser = new StructMessageParser<SSOnlineReport>();
    }
}
