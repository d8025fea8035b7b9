/*
 * Defines protobuf messages as structs. Each struct computes its encoded size, writes its non-zero
 * fields to a CodedOutputStream with one-byte tags, and reads them back from a CodedInputStream by
 * switching on the tag values. In every struct, CalculateSize, WriteTo and ReadFrom must agree on
 * one tag per field, and fields left at zero, empty or count zero are neither counted nor written.
 * Nested messages, fixed strings and repeated containers do their own size, clear, copy and
 * serialization work, and repeated containers are handed the tag they encode with. ReadFrom never
 * calls Clear first, so a struct reused for parsing keeps any field that the new input does not
 * carry.
 */
namespace ProtoCSStruct
{
    /// <summary>
    /// Message with one repeated field, number 1. Every method here only checks the container's
    /// count and then hands the work to the container.
    /// </summary>
    public struct SSUpdateRoleDataToWorld : IStructMessage<SSUpdateRoleDataToWorld>
    {
        /// <summary>
        /// Fixed value reported by StructSizeof. It is unrelated to the encoded length, which
        /// CalculateSize derives from the current field values.
        /// </summary>
        public const int SizeOf = 8 * 25;
        public RepeatedDBFriendHeroOne_8 MainlineHeros;
        /// <summary>
        /// Returns the SizeOf constant, not the wire size. Callers that need the number of bytes
        /// WriteTo will produce must use CalculateSize instead.
        /// </summary>
        public int StructSizeof()
        {
            return SizeOf;
        }
        /// <summary>
        /// Hard-coded literal, so renaming the struct leaves the returned name unchanged.
        /// </summary>
        public string GetName()
        {
            return "SSUpdateRoleDataToWorld";
        }
        public int CalculateSize()
        {
            int __size = 0;
            // An empty list adds nothing. Tag 10 is (1 << 3) | 2, which is field 1 with wire type
            // 2 (length-delimited).
            if (this.MainlineHeros.GetCount() != 0)
            {
                // The container is given the tag so that it can count its own tag and length
                // bytes. No tag byte is added here.
                __size += this.MainlineHeros.CalculateSize(10);
            }
            return __size;
        }

        public void Clear()
        {
            // Resetting the container leaves it with a count of 0, the state in which WriteTo and
            // CalculateSize skip it.
            this.MainlineHeros.Clear();
        }

        public void CopyFrom(ref SSUpdateRoleDataToWorld other)
        {
            // other is passed by ref, so the struct argument is not copied onto the call. The
            // container copies its own entries.
            this.MainlineHeros.CopyFrom(ref other.MainlineHeros);
        }

        public void WriteTo(CodedOutputStream output)
        {
            // Must use the same tag 10 as CalculateSize and ReadFrom. Otherwise the precomputed
            // size would not match the bytes written, or a reader would route the field to the
            // default branch.
            if (this.MainlineHeros.GetCount() != 0)
            {
                this.MainlineHeros.WriteTo(output, 10);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            // ReadTag returning 0 ends the loop. Nothing is cleared beforehand, so fields absent
            // from the input keep the values the struct already held.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    // Unknown tags are skipped rather than rejected, so input that carries extra
                    // fields still parses. The default label's position in the switch has no
                    // effect in C#.
                    default:
                        input.SkipLastField();
                        break;
                    case 10:
                        // The tag is passed on to the container here, just as WriteTo and
                        // CalculateSize pass it.
                        this.MainlineHeros.ReadFrom(input, 10);
                        break;
                }
            }
        }
        public override string ToString()
        {
            // Builds a brace-delimited text dump with indented field lines. The closing brace is
            // appended to the last field's line rather than written on its own line.
            MessageFormat _fmt = new MessageFormat();
            _fmt.WriteLine("{");
            _fmt.Indent();
            _fmt.WriteLine("MainlineHeros : " + MainlineHeros.ToString() + " }");
            _fmt.Outdent();
            return _fmt.ToString();
        }
        /// <summary>
        /// One static parser instance, shared by all uses of this message type.
        /// </summary>
        public static StructMessageParser<SSUpdateRoleDataToWorld> Parser = new StructMessageParser<SSUpdateRoleDataToWorld>();

    }
}

namespace ProtoCSStruct
{
    /// <summary>
    /// Combines the three field encodings used throughout: a nested DBRoleBase message (field 1,
    /// tag 10), a fixed string (field 2, tag 18) and an int32 varint (field 3, tag 24).
    /// </summary>
    public struct SSUpdateRolebaseToWorld : IStructMessage<SSUpdateRolebaseToWorld>
    {
        public const int SizeOf = 8 * 45;
        public DBRoleBase Rolebase;
        public FixedStructString32 ClientIpAddr;
        public int PayCount;
        public int StructSizeof()
        {
            return SizeOf;
        }
        public string GetName()
        {
            return "SSUpdateRolebaseToWorld";
        }
        public int CalculateSize()
        {
            int __size = 0;
            // A nested message counts as present only when its own encoded size is non-zero, so a
            // Rolebase with every field at its default is left out. A present one costs a tag
            // byte, a length prefix and its body. For example, a 130-byte body takes 1 + 2 + 130 =
            // 133 bytes, because 130 needs a two-byte varint.
            if (this.Rolebase.CalculateSize() != 0)
            {
                int __field_size = this.Rolebase.CalculateSize();
                __size += 1 + __field_size + WireFormat.ComputeLengthSize(__field_size);
            }
            // Strings are tested by Length rather than by encoded size. The bytes counted include
            // a length prefix in front of the string data.
            if (this.ClientIpAddr.Length != 0)
            {
                int __field_size = this.ClientIpAddr.CalculateSize();
                __size += 1 + __field_size + WireFormat.ComputeLengthSize(__field_size);
            }
            if (this.PayCount != 0)
            {
                // Every tag in this struct is below 128, so the single added byte covers it. For
                // example, PayCount = 300 takes 1 + 2 = 3 bytes, because 300 needs two seven-bit
                // varint groups.
                __size += 1 + WireFormat.ComputeInt32Size(this.PayCount);
            }
            return __size;
        }
        public void Clear()
        {
            // Nested values reset themselves. Only the int needs the explicit zeroing below.
            this.Rolebase.Clear();
            this.ClientIpAddr.Clear();
            // The check only skips a store when the value is already zero. Either way PayCount
            // ends at 0, which makes WriteTo omit it.
            if (this.PayCount != 0)
            {
                this.PayCount = 0;
            }
        }
        public void CopyFrom(ref SSUpdateRolebaseToWorld other)
        {
            // Each nested value copies itself from the matching field of other. PayCount is a
            // plain assignment.
            this.Rolebase.CopyFrom(ref other.Rolebase);
            this.ClientIpAddr.CopyFrom(ref other.ClientIpAddr);
            this.PayCount = other.PayCount;
        }
        public void WriteTo(CodedOutputStream output)
        {
            // CalculateSize is evaluated again to get the length written before the body. The body
            // WriteTo then emits must be exactly that long, or a reader's pushed limit will not
            // line up with the message end.
            if (this.Rolebase.CalculateSize() != 0)
            {
                output.WriteTag(10);
                int __field_size = this.Rolebase.CalculateSize();
                output.WriteLength(__field_size);
                this.Rolebase.WriteTo(output);
            }
            // No WriteLength precedes the string, so the length prefix counted in CalculateSize
            // has to be written by ClientIpAddr.WriteTo itself.
            if (this.ClientIpAddr.Length != 0)
            {
                output.WriteTag(18);
                this.ClientIpAddr.WriteTo(output);
            }
            if (this.PayCount != 0)
            {
                // Tag 24 is (3 << 3) | 0, which is field 3 with wire type 0 (varint).
                output.WriteTag(24);
                output.WriteInt32(this.PayCount);
            }
        }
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
                    case 10:
                        {
                            // The nested message is bounded by its length prefix. PushLimit caps
                            // reads at that many bytes and returns the previous limit, which is
                            // kept in __oldLimit for restoring afterwards.
                            int __field_length = input.ReadLength();
                            int __oldLimit = input.PushLimit(__field_length);
                            // The nested ReadFrom runs its own tag loop and stops when ReadTag
                            // returns 0.
                            this.Rolebase.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            // If the nested read stopped before using up the announced length, the
                            // embedded message is reported as truncated and the whole parse fails
                            // with an exception.
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            // Restoring the saved limit lets the outer loop go on reading the
                            // fields that follow the nested message.
                            input.PopLimit(__oldLimit);
                            break;
                        }
                    case 18:
                        try
                        {
                            // Any exception from the string read is rethrown as
                            // InvalidProtocolBufferException naming this field. Only the original
                            // exception's message text is carried over, not the exception object.
                            this.ClientIpAddr.ReadFrom(input);
                        }
                        catch (System.Exception __ex)
                        {
                            throw new InvalidProtocolBufferException("proto message string field [SSUpdateRolebaseToWorld.ClientIpAddr] parse error, " + __ex.Message);
                        }
                        break;
                    case 24:
                        // A repeated occurrence of tag 24 overwrites the earlier value, so the
                        // last one read wins.
                        this.PayCount = input.ReadInt32();
                        break;
                }
            }
        }
        public override string ToString()
        {
            MessageFormat _fmt = new MessageFormat();
            _fmt.WriteLine("{");
            _fmt.Indent();
            _fmt.WriteLine("Rolebase : " + Rolebase.ToString());
            // String values are wrapped in quotes in the dump, while numbers and nested messages
            // are not.
            _fmt.WriteLine("ClientIpAddr : \"" + ClientIpAddr.ToString() + "\",");
            _fmt.WriteLine("PayCount : " + PayCount.ToString() + " }");
            _fmt.Outdent();
            return _fmt.ToString();
        }
        public static StructMessageParser<SSUpdateRolebaseToWorld> Parser = new StructMessageParser<SSUpdateRolebaseToWorld>();

    }
}

namespace ProtoCSStruct
{
    /// <summary>
    /// Two varint fields: a signed 64-bit Uid (field 1, tag 8) and an unsigned 32-bit
    /// CurLoginSerialNum (field 2, tag 16).
    /// </summary>
    public struct SSGamePlayerDestroy : IStructMessage<SSGamePlayerDestroy>
    {
        public const int SizeOf = 8 * 2;
        public long Uid;
        public uint CurLoginSerialNum;
        public int StructSizeof()
        {
            return SizeOf;
        }
        public string GetName()
        {
            return "SSGamePlayerDestroy";
        }
        public int CalculateSize()
        {
            int __size = 0;
            if (this.Uid != 0)
            {
                // ComputeInt64Size returns the varint length of the value. For example, Uid = 1
                // costs 1 + 1 = 2 bytes in total.
                __size += 1 + WireFormat.ComputeInt64Size(this.Uid);
            }
            if (this.CurLoginSerialNum != 0)
            {
                // The unsigned size function matches the WriteUInt32 and ReadUInt32 calls below.
                // All three must use the same variant for the counted size to equal the bytes
                // written.
                __size += 1 + WireFormat.ComputeUInt32Size(this.CurLoginSerialNum);
            }
            return __size;
        }
        public void Clear()
        {
            // Clear zeroes both fields. A cleared struct has CalculateSize 0 and writes nothing.
            if (this.Uid != 0)
            {
                this.Uid = 0;
            }
            if (this.CurLoginSerialNum != 0)
            {
                this.CurLoginSerialNum = 0;
            }
        }
        public void CopyFrom(ref SSGamePlayerDestroy other)
        {
            this.Uid = other.Uid;
            this.CurLoginSerialNum = other.CurLoginSerialNum;
        }
        public void WriteTo(CodedOutputStream output)
        {
            // A zero Uid is not written, so on the reading side a Uid of 0 and a missing Uid look
            // the same.
            if (this.Uid != 0)
            {
                output.WriteTag(8);
                output.WriteInt64(this.Uid);
            }
            if (this.CurLoginSerialNum != 0)
            {
                output.WriteTag(16);
                output.WriteUInt32(this.CurLoginSerialNum);
            }
        }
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
                    case 8:
                        // Case labels must equal the tags written in WriteTo. A mismatch sends the
                        // value to the default branch, where it is skipped without error.
                        this.Uid = input.ReadInt64();
                        break;
                    case 16:
                        this.CurLoginSerialNum = input.ReadUInt32();
                        break;
                }
            }
        }
        public override string ToString()
        {
            MessageFormat _fmt = new MessageFormat();
            _fmt.WriteLine("{");
            _fmt.Indent();
            _fmt.WriteLine("Uid : " + Uid.ToString() + ",");
            _fmt.WriteLine("CurLoginSerialNum : " + CurLoginSerialNum.ToString() + " }");
            _fmt.Outdent();
            return _fmt.ToString();
        }
        public static StructMessageParser<SSGamePlayerDestroy> Parser = new StructMessageParser<SSGamePlayerDestroy>();

    }
}

namespace ProtoCSStruct
{
    /// <summary>
    /// A single signed 64-bit varint field, Offset (field 1, tag 8).
    /// </summary>
    public struct SSAddServerTimeSync : IStructMessage<SSAddServerTimeSync>
    {
        public const int SizeOf = 8;
        public long Offset;
        public int StructSizeof()
        {
            return SizeOf;
        }
        public string GetName()
        {
            return "SSAddServerTimeSync";
        }
        public int CalculateSize()
        {
            int __size = 0;
            if (this.Offset != 0)
            {
                // With Offset at zero, CalculateSize returns 0 and WriteTo emits nothing, so a
                // default message encodes to an empty byte sequence.
                __size += 1 + WireFormat.ComputeInt64Size(this.Offset);
            }
            return __size;
        }
        public void Clear()
        {
            if (this.Offset != 0)
            {
                this.Offset = 0;
            }
        }
        public void CopyFrom(ref SSAddServerTimeSync other)
        {
            this.Offset = other.Offset;
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (this.Offset != 0)
            {
                output.WriteTag(8);
                output.WriteInt64(this.Offset);
            }
        }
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
                    case 8:
                        // The value read replaces any previous Offset. With no tag 8 in the input,
                        // the old value stays.
                        this.Offset = input.ReadInt64();
                        break;
                }
            }
        }
        public override string ToString()
        {
            MessageFormat _fmt = new MessageFormat();
            _fmt.WriteLine("{");
            _fmt.Indent();
            _fmt.WriteLine("Offset : " + Offset.ToString() + " }");
            _fmt.Outdent();
            return _fmt.ToString();
        }
        public static StructMessageParser<SSAddServerTimeSync> Parser = new StructMessageParser<SSAddServerTimeSync>();

    }
}

namespace ProtoCSStruct
{
    /// <summary>
    /// Holds three fixed strings (fields 1, 4 and 5, tags 10, 34 and 42) and two repeated
    /// containers: strings in field 2 (tag 18) and longs in field 3 (tag 26).
    /// </summary>
    public struct SSGoogleFirebasePush : IStructMessage<SSGoogleFirebasePush>
    {
        public const int SizeOf = 8 * 2341;
        public FixedStructString64 Content;
        public RepeatedFixedStructString64_128 PushIds;
        public RepeatedLong_128 PushUids;
        public FixedStructString32 ParamKey;
        public FixedStructString32 ParamValue;
        public int StructSizeof()
        {
            return SizeOf;
        }
        public string GetName()
        {
            return "SSGoogleFirebasePush";
        }
        public int CalculateSize()
        {
            int __size = 0;
            if (this.Content.Length != 0)
            {
                int __field_size = this.Content.CalculateSize();
                __size += 1 + __field_size + WireFormat.ComputeLengthSize(__field_size);
            }
            // Repeated containers count their own tag and length bytes, so nothing is added here.
            // The single strings around them add the tag byte and length prefix explicitly.
            if (this.PushIds.GetCount() != 0)
            {
                __size += this.PushIds.CalculateSize(18);
            }
            if (this.PushUids.GetCount() != 0)
            {
                __size += this.PushUids.CalculateSize(26);
            }
            if (this.ParamKey.Length != 0)
            {
                int __field_size = this.ParamKey.CalculateSize();
                __size += 1 + __field_size + WireFormat.ComputeLengthSize(__field_size);
            }
            if (this.ParamValue.Length != 0)
            {
                int __field_size = this.ParamValue.CalculateSize();
                __size += 1 + __field_size + WireFormat.ComputeLengthSize(__field_size);
            }
            return __size;
        }
        public void Clear()
        {
            // Every field is reset through its own Clear, leaving all strings at Length 0 and both
            // lists at count 0.
            this.Content.Clear();
            this.PushIds.Clear();
            this.PushUids.Clear();
            this.ParamKey.Clear();
            this.ParamValue.Clear();
        }
        public void CopyFrom(ref SSGoogleFirebasePush other)
        {
            // other is passed by ref so that this struct, which embeds all five values inline, is
            // not copied onto the call. Each field then copies itself.
            this.Content.CopyFrom(ref other.Content);
            this.PushIds.CopyFrom(ref other.PushIds);
            this.PushUids.CopyFrom(ref other.PushUids);
            this.ParamKey.CopyFrom(ref other.ParamKey);
            this.ParamValue.CopyFrom(ref other.ParamValue);
        }
        public void WriteTo(CodedOutputStream output)
        {
            // Fields are written in ascending field-number order, 1 to 5, which is the same order
            // CalculateSize counts them in.
            if (this.Content.Length != 0)
            {
                output.WriteTag(10);
                this.Content.WriteTo(output);
            }
            if (this.PushIds.GetCount() != 0)
            {
                this.PushIds.WriteTo(output, 18);
            }
            if (this.PushUids.GetCount() != 0)
            {
                this.PushUids.WriteTo(output, 26);
            }
            if (this.ParamKey.Length != 0)
            {
                output.WriteTag(34);
                this.ParamKey.WriteTo(output);
            }
            if (this.ParamValue.Length != 0)
            {
                output.WriteTag(42);
                this.ParamValue.WriteTo(output);
            }
        }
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
                    case 10:
                        try
                        {
                            this.Content.ReadFrom(input);
                        }
                        catch (System.Exception __ex)
                        {
                            throw new InvalidProtocolBufferException("proto message string field [SSGoogleFirebasePush.Content] parse error, " + __ex.Message);
                        }
                        break;
                    case 18:
                        // Errors in the repeated string read are wrapped with the field name, like
                        // the single strings. The long list at tag 26 is not wrapped, so its
                        // exceptions pass through unchanged.
                        try
                        {
                            this.PushIds.ReadFrom(input, 18);
                        }
                        catch (System.Exception __ex)
                        {
                            throw new InvalidProtocolBufferException("proto message string field [SSGoogleFirebasePush.PushIds] parse error, " + __ex.Message);
                        }
                        break;
                    case 26:
                        // Only tag 26 is recognised for PushUids. Field 3 entries sent with any
                        // other wire type fall to the default branch and are skipped.
                        this.PushUids.ReadFrom(input, 26);
                        break;
                    case 34:
                        try
                        {
                            this.ParamKey.ReadFrom(input);
                        }
                        catch (System.Exception __ex)
                        {
                            throw new InvalidProtocolBufferException("proto message string field [SSGoogleFirebasePush.ParamKey] parse error, " + __ex.Message);
                        }
                        break;
                    case 42:
                        try
                        {
                            this.ParamValue.ReadFrom(input);
                        }
                        catch (System.Exception __ex)
                        {
                            throw new InvalidProtocolBufferException("proto message string field [SSGoogleFirebasePush.ParamValue] parse error, " + __ex.Message);
                        }
                        break;
                }
            }
        }
        public override string ToString()
        {
            MessageFormat _fmt = new MessageFormat();
            _fmt.WriteLine("{");
            _fmt.Indent();
            // Each string field is quoted in the dump, while the two containers print through
            // their own ToString.
            _fmt.WriteLine("Content : \"" + Content.ToString() + "\",");
            _fmt.WriteLine("PushIds : " + PushIds.ToString() + ",");
            _fmt.WriteLine("PushUids : " + PushUids.ToString() + ",");
            _fmt.WriteLine("ParamKey : \"" + ParamKey.ToString() + "\",");
            _fmt.WriteLine("ParamValue : \"" + ParamValue.ToString() + "\" }");
            _fmt.Outdent();
            return _fmt.ToString();
        }
        public static StructMessageParser<SSGoogleFirebasePush> Parser = new StructMessageParser<SSGoogleFirebasePush>();

    }
}

namespace ProtoCSStruct
{
    /// <summary>
    /// Has no fields. Its size is 0 and WriteTo writes nothing, so the message conveys meaning only
    /// through its type.
    /// </summary>
    public struct SSGmStopServerNotify : IStructMessage<SSGmStopServerNotify>
    {
        public const int SizeOf = 8;
        public int StructSizeof()
        {
            return SizeOf;
        }
        public string GetName()
        {
            return "SSGmStopServerNotify";
        }
        public int CalculateSize()
        {
            int __size = 0;
            return __size;
        }
        public void Clear()
        {
        }
        public void CopyFrom(ref SSGmStopServerNotify other)
        {
        }
        public void WriteTo(CodedOutputStream output)
        {
        }
        /// <summary>
        /// ReadFrom still walks the whole input, skipping every field. A payload with fields is
        /// therefore consumed, not rejected.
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
                }
            }
        }
        public override string ToString()
        {
            MessageFormat _fmt = new MessageFormat();
            // With no fields, the dump is a single "{ }" line and no indentation is applied.
            _fmt.WriteLine("{ }");
            return _fmt.ToString();
        }
        public static StructMessageParser<SSGmStopServerNotify> Parser = new StructMessageParser<SSGmStopServerNotify>();

    }
}

namespace ProtoCSStruct
{
    /// <summary>
    /// Same empty shape as SSGmStopServerNotify: encoded size 0, nothing written, and every
    /// incoming field skipped.
    /// </summary>
    public struct SSServerStopNotify : IStructMessage<SSServerStopNotify>
    {
        public const int SizeOf = 8;
        public int StructSizeof()
        {
            return SizeOf;
        }
        public string GetName()
        {
            return "SSServerStopNotify";
        }
        public int CalculateSize()
        {
            int __size = 0;
            return __size;
        }
        public void Clear()
        {
        }
        public void CopyFrom(ref SSServerStopNotify other)
        {
        }
        public void WriteTo(CodedOutputStream output)
        {
        }
        /// <summary>
        /// Every tag goes to the default branch, so any content is discarded.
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
                }
            }
        }
        public override string ToString()
        {
            MessageFormat _fmt = new MessageFormat();
            _fmt.WriteLine("{ }");
            return _fmt.ToString();
        }
        public static StructMessageParser<SSServerStopNotify> Parser = new StructMessageParser<SSServerStopNotify>();

    }
}

namespace ProtoCSStruct
{
    /// <summary>
    /// An int32 Id (field 1, tag 8) plus a repeated fixed string container Params (field 2, tag
    /// 18).
    /// </summary>
    public struct SSSysNoticeLamp : IStructMessage<SSSysNoticeLamp>
    {
        public const int SizeOf = 304;
        public int Id;
        public RepeatedFixedStructString32_4 Params;
        public int StructSizeof()
        {
            return SizeOf;
        }
        public string GetName()
        {
            return "SSSysNoticeLamp";
        }
        public int CalculateSize()
        {
            int __size = 0;
            if (this.Id != 0)
            {
                __size += 1 + WireFormat.ComputeInt32Size(this.Id);
            }
            if (this.Params.GetCount() != 0)
            {
                // Tag 18 is (2 << 3) | 2. The container receives it and counts the tag bytes
                // itself.
                __size += this.Params.CalculateSize(18);
            }
            return __size;
        }
        public void Clear()
        {
            if (this.Id != 0)
            {
                this.Id = 0;
            }
            // Params is reset through its own Clear, which brings its count to 0 so that WriteTo
            // skips it.
            this.Params.Clear();
        }
        public void CopyFrom(ref SSSysNoticeLamp other)
        {
            this.Id = other.Id;
            this.Params.CopyFrom(ref other.Params);
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (this.Id != 0)
            {
                output.WriteTag(8);
                output.WriteInt32(this.Id);
            }
            if (this.Params.GetCount() != 0)
            {
                this.Params.WriteTo(output, 18);
            }
        }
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
                    case 8:
                        this.Id = input.ReadInt32();
                        break;
                    case 18:
                        try
                        {
                            // A failure inside the repeated string read is rethrown with the field
                            // name SSSysNoticeLamp.Params and the original message text.
                            this.Params.ReadFrom(input, 18);
                        }
                        catch (System.Exception __ex)
                        {
                            throw new InvalidProtocolBufferException("proto message string field [SSSysNoticeLamp.Params] parse error, " + __ex.Message);
                        }
                        break;
                }
            }
        }
        public override string ToString()
        {
            MessageFormat _fmt = new MessageFormat();
            _fmt.WriteLine("{");
            _fmt.Indent();
            _fmt.WriteLine("Id : " + Id.ToString() + ",");
            _fmt.WriteLine("Params : " + Params.ToString() + " }");
            _fmt.Outdent();
            return _fmt.ToString();
        }
        public static StructMessageParser<SSSysNoticeLamp> Parser = new StructMessageParser<SSSysNoticeLamp>();

    }
}

namespace ProtoCSStruct
{
    /// <summary>
    /// Four varint fields, two long and two int, numbered 1 to 4 with tags 8, 16, 24 and 32.
    /// </summary>
    public struct DBArenaDataOne : IStructMessage<DBArenaDataOne>
    {
        /// <summary>
        /// 8 + 4 + 4 + 8 = 24, the in-memory sizes of the long, int, int and long fields in
        /// declaration order.
        /// </summary>
        public const int SizeOf = 8 + 4 + 4 + 8;
        public long RoleID;
        public int Integral;
        public int Rank;
        public long Power;
        public int StructSizeof()
        {
            return SizeOf;
        }
        public string GetName()
        {
            return "DBArenaDataOne";
        }
        public int CalculateSize()
        {
            int __size = 0;
            if (this.RoleID != 0)
            {
                // Worked size: RoleID = 1, Integral = 150, Rank = 0, Power = 0 gives (1 + 1) + (1
                // + 2) = 5 bytes, because 150 needs two varint bytes. Rank and Power add nothing.
                __size += 1 + WireFormat.ComputeInt64Size(this.RoleID);
            }
            if (this.Integral != 0)
            {
                __size += 1 + WireFormat.ComputeInt32Size(this.Integral);
            }
            if (this.Rank != 0)
            {
                __size += 1 + WireFormat.ComputeInt32Size(this.Rank);
            }
            if (this.Power != 0)
            {
                __size += 1 + WireFormat.ComputeInt64Size(this.Power);
            }
            return __size;
        }
        public void Clear()
        {
            // Each field is zeroed. A cleared entry encodes to zero bytes.
            if (this.RoleID != 0)
            {
                this.RoleID = 0;
            }
            if (this.Integral != 0)
            {
                this.Integral = 0;
            }
            if (this.Rank != 0)
            {
                this.Rank = 0;
            }
            if (this.Power != 0)
            {
                this.Power = 0;
            }
        }
        public void CopyFrom(ref DBArenaDataOne other)
        {
            this.RoleID = other.RoleID;
            this.Integral = other.Integral;
            this.Rank = other.Rank;
            this.Power = other.Power;
        }
        public void WriteTo(CodedOutputStream output)
        {
            // The write order RoleID, Integral, Rank, Power follows the field numbers 1 to 4,
            // matching the order counted in CalculateSize.
            if (this.RoleID != 0)
            {
                output.WriteTag(8);
                output.WriteInt64(this.RoleID);
            }
            if (this.Integral != 0)
            {
                output.WriteTag(16);
                output.WriteInt32(this.Integral);
            }
            if (this.Rank != 0)
            {
                output.WriteTag(24);
                output.WriteInt32(this.Rank);
            }
            if (this.Power != 0)
            {
                output.WriteTag(32);
                output.WriteInt64(this.Power);
            }
        }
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
                    case 8:
                        this.RoleID = input.ReadInt64();
                        break;
                    case 16:
                        this.Integral = input.ReadInt32();
                        break;
                    case 24:
                        this.Rank = input.ReadInt32();
                        break;
                    case 32:
                        // Power is read as a signed 64-bit varint, matching the WriteInt64 in
                        // WriteTo.
                        this.Power = input.ReadInt64();
                        break;
                }
            }
        }
        public override string ToString()
        {
            MessageFormat _fmt = new MessageFormat();
            _fmt.WriteLine("{");
            _fmt.Indent();
            _fmt.WriteLine("RoleID : " + RoleID.ToString() + ",");
            _fmt.WriteLine("Integral : " + Integral.ToString() + ",");
            _fmt.WriteLine("Rank : " + Rank.ToString() + ",");
            _fmt.WriteLine("Power : " + Power.ToString() + " }");
            _fmt.Outdent();
            return _fmt.ToString();
        }
        public static StructMessageParser<DBArenaDataOne> Parser = new StructMessageParser<DBArenaDataOne>();

    }
}

namespace ProtoCSStruct
{
    /// <summary>
    /// Seven int32 fields numbered 1 to 7 (tags 8 to 56), a repeated container RankListID as field
    /// 8, and RobotNum as field 9 (tag 72).
    /// </summary>
    public struct DBArenaDataAll : IStructMessage<DBArenaDataAll>
    {
        public const int SizeOf = 24040;
        public int RankId;
        public int RealmID;
        public int ArenaGroupId;
        public int GroupId;
        public int TotalNum;
        public int GroupNum;
        public int StartPos;
        public RepeatedDBArenaDataOne_1000 RankListID;
        public int RobotNum;
        public int StructSizeof()
        {
            return SizeOf;
        }
        public string GetName()
        {
            return "DBArenaDataAll";
        }
        public int CalculateSize()
        {
            int __size = 0;
            if (this.RankId != 0)
            {
                __size += 1 + WireFormat.ComputeInt32Size(this.RankId);
            }
            if (this.RealmID != 0)
            {
                __size += 1 + WireFormat.ComputeInt32Size(this.RealmID);
            }
            if (this.ArenaGroupId != 0)
            {
                __size += 1 + WireFormat.ComputeInt32Size(this.ArenaGroupId);
            }
            if (this.GroupId != 0)
            {
                __size += 1 + WireFormat.ComputeInt32Size(this.GroupId);
            }
            if (this.TotalNum != 0)
            {
                __size += 1 + WireFormat.ComputeInt32Size(this.TotalNum);
            }
            if (this.GroupNum != 0)
            {
                __size += 1 + WireFormat.ComputeInt32Size(this.GroupNum);
            }
            if (this.StartPos != 0)
            {
                __size += 1 + WireFormat.ComputeInt32Size(this.StartPos);
            }
            if (this.RankListID.GetCount() != 0)
            {
                // Tag 66 is (8 << 3) | 2, which is field 8 with wire type 2. All the other tags in
                // this struct are varint tags, equal to field << 3.
                __size += this.RankListID.CalculateSize(66);
            }
            if (this.RobotNum != 0)
            {
                __size += 1 + WireFormat.ComputeInt32Size(this.RobotNum);
            }
            return __size;
        }
        public void Clear()
        {
            if (this.RankId != 0)
            {
                this.RankId = 0;
            }
            if (this.RealmID != 0)
            {
                this.RealmID = 0;
            }
            if (this.ArenaGroupId != 0)
            {
                this.ArenaGroupId = 0;
            }
            if (this.GroupId != 0)
            {
                this.GroupId = 0;
            }
            if (this.TotalNum != 0)
            {
                this.TotalNum = 0;
            }
            if (this.GroupNum != 0)
            {
                this.GroupNum = 0;
            }
            if (this.StartPos != 0)
            {
                this.StartPos = 0;
            }
            // The container is reset through its own Clear, in declaration order among the int
            // fields. After Clear, all nine fields are at their defaults and the struct encodes to
            // zero bytes.
            this.RankListID.Clear();
            if (this.RobotNum != 0)
            {
                this.RobotNum = 0;
            }
        }
        public void CopyFrom(ref DBArenaDataAll other)
        {
            this.RankId = other.RankId;
            this.RealmID = other.RealmID;
            this.ArenaGroupId = other.ArenaGroupId;
            this.GroupId = other.GroupId;
            this.TotalNum = other.TotalNum;
            this.GroupNum = other.GroupNum;
            this.StartPos = other.StartPos;
            // The container copies its entries itself, by ref, so the source list is not copied
            // onto the call.
            this.RankListID.CopyFrom(ref other.RankListID);
            this.RobotNum = other.RobotNum;
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (this.RankId != 0)
            {
                output.WriteTag(8);
                output.WriteInt32(this.RankId);
            }
            if (this.RealmID != 0)
            {
                output.WriteTag(16);
                output.WriteInt32(this.RealmID);
            }
            if (this.ArenaGroupId != 0)
            {
                output.WriteTag(24);
                output.WriteInt32(this.ArenaGroupId);
            }
            if (this.GroupId != 0)
            {
                output.WriteTag(32);
                output.WriteInt32(this.GroupId);
            }
            if (this.TotalNum != 0)
            {
                output.WriteTag(40);
                output.WriteInt32(this.TotalNum);
            }
            if (this.GroupNum != 0)
            {
                output.WriteTag(48);
                output.WriteInt32(this.GroupNum);
            }
            if (this.StartPos != 0)
            {
                output.WriteTag(56);
                output.WriteInt32(this.StartPos);
            }
            if (this.RankListID.GetCount() != 0)
            {
                // The list is written between StartPos (tag 56) and RobotNum (tag 72), keeping
                // ascending field order.
                this.RankListID.WriteTo(output, 66);
            }
            if (this.RobotNum != 0)
            {
                output.WriteTag(72);
                output.WriteInt32(this.RobotNum);
            }
        }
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
                    case 8:
                        this.RankId = input.ReadInt32();
                        break;
                    case 16:
                        this.RealmID = input.ReadInt32();
                        break;
                    case 24:
                        this.ArenaGroupId = input.ReadInt32();
                        break;
                    case 32:
                        this.GroupId = input.ReadInt32();
                        break;
                    case 40:
                        this.TotalNum = input.ReadInt32();
                        break;
                    case 48:
                        this.GroupNum = input.ReadInt32();
                        break;
                    case 56:
                        this.StartPos = input.ReadInt32();
                        break;
                    case 66:
                        // This ReadFrom never calls RankListID.Clear, so entries already held by
                        // the struct are not removed here. Clear the struct before reusing it for
                        // parsing.
                        this.RankListID.ReadFrom(input, 66);
                        break;
                    case 72:
                        this.RobotNum = input.ReadInt32();
                        break;
                }
            }
        }
        public override string ToString()
        {
            MessageFormat _fmt = new MessageFormat();
            _fmt.WriteLine("{");
            _fmt.Indent();
            _fmt.WriteLine("RankId : " + RankId.ToString() + ",");
            _fmt.WriteLine("RealmID : " + RealmID.ToString() + ",");
            _fmt.WriteLine("ArenaGroupId : " + ArenaGroupId.ToString() + ",");
            _fmt.WriteLine("GroupId : " + GroupId.ToString() + ",");
            _fmt.WriteLine("TotalNum : " + TotalNum.ToString() + ",");
            _fmt.WriteLine("GroupNum : " + GroupNum.ToString() + ",");
            _fmt.WriteLine("StartPos : " + StartPos.ToString() + ",");
            _fmt.WriteLine("RankListID : " + RankListID.ToString() + ",");
            _fmt.WriteLine("RobotNum : " + RobotNum.ToString() + " }");
            _fmt.Outdent();
            return _fmt.ToString();
        }
        public static StructMessageParser<DBArenaDataAll> Parser = new StructMessageParser<DBArenaDataAll>();

    }
}

namespace ProtoCSStruct
{
    /// <summary>
    /// An int32 RankId (field 1, tag 8), a long AwardTime (field 2, tag 16), a repeated RankList
    /// (field 3, tag 26) and two int32 fields (fields 4 and 5, tags 32 and 40).
    /// </summary>
    public struct DBRankData : IStructMessage<DBRankData>
    {
        public const int SizeOf = 38432;
        public int RankId;
        public long AwardTime;
        public RepeatedDBRankPlayerInfo_200 RankList;
        public int HideRankTime;
        public int CloseRankTime;
        public int StructSizeof()
        {
            return SizeOf;
        }
        public string GetName()
        {
            return "DBRankData";
        }
        public int CalculateSize()
        {
            int __size = 0;
            if (this.RankId != 0)
            {
                __size += 1 + WireFormat.ComputeInt32Size(this.RankId);
            }
            if (this.AwardTime != 0)
            {
                __size += 1 + WireFormat.ComputeInt64Size(this.AwardTime);
            }
            if (this.RankList.GetCount() != 0)
            {
                // Tag 26 is field 3 with wire type 2. The varint fields around it use tags 8, 16,
                // 32 and 40.
                __size += this.RankList.CalculateSize(26);
            }
            if (this.HideRankTime != 0)
            {
                __size += 1 + WireFormat.ComputeInt32Size(this.HideRankTime);
            }
            if (this.CloseRankTime != 0)
            {
                __size += 1 + WireFormat.ComputeInt32Size(this.CloseRankTime);
            }
            return __size;
        }
        public void Clear()
        {
            if (this.RankId != 0)
            {
                this.RankId = 0;
            }
            if (this.AwardTime != 0)
            {
                this.AwardTime = 0;
            }
            // The list is reset through its own Clear. The scalar fields around it are zeroed only
            // when they are non-zero.
            this.RankList.Clear();
            if (this.HideRankTime != 0)
            {
                this.HideRankTime = 0;
            }
            if (this.CloseRankTime != 0)
            {
                this.CloseRankTime = 0;
            }
        }
        public void CopyFrom(ref DBRankData other)
        {
            this.RankId = other.RankId;
            this.AwardTime = other.AwardTime;
            this.RankList.CopyFrom(ref other.RankList);
            this.HideRankTime = other.HideRankTime;
            this.CloseRankTime = other.CloseRankTime;
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (this.RankId != 0)
            {
                output.WriteTag(8);
                output.WriteInt32(this.RankId);
            }
            if (this.AwardTime != 0)
            {
                output.WriteTag(16);
                // AwardTime is written as a signed 64-bit varint, so ReadFrom must read it back
                // with ReadInt64 for the value to round-trip.
                output.WriteInt64(this.AwardTime);
            }
            if (this.RankList.GetCount() != 0)
            {
                this.RankList.WriteTo(output, 26);
            }
            if (this.HideRankTime != 0)
            {
                output.WriteTag(32);
                output.WriteInt32(this.HideRankTime);
            }
            if (this.CloseRankTime != 0)
            {
                output.WriteTag(40);
                output.WriteInt32(this.CloseRankTime);
            }
        }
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
                    case 8:
                        this.RankId = input.ReadInt32();
                        break;
                    case 16:
                        this.AwardTime = input.ReadInt64();
                        break;
                    case 26:
                        // Field 3 entries are handed to the container with tag 26, the same tag
                        // used in CalculateSize and WriteTo.
                        this.RankList.ReadFrom(input, 26);
                        break;
                    case 32:
                        this.HideRankTime = input.ReadInt32();
                        break;
                    case 40:
                        this.CloseRankTime = input.ReadInt32();
                        break;
                }
            }
        }
        public override string ToString()
        {
            MessageFormat _fmt = new MessageFormat();
            _fmt.WriteLine("{");
            _fmt.Indent();
            _fmt.WriteLine("RankId : " + RankId.ToString() + ",");
            _fmt.WriteLine("AwardTime : " + AwardTime.ToString() + ",");
            _fmt.WriteLine("RankList : " + RankList.ToString() + ",");
            _fmt.WriteLine("HideRankTime : " + HideRankTime.ToString() + ",");
            _fmt.WriteLine("CloseRankTime : " + CloseRankTime.ToString() + " }");
            _fmt.Outdent();
            return _fmt.ToString();
        }
        public static StructMessageParser<DBRankData> Parser = new StructMessageParser<DBRankData>();

    }
}

namespace ProtoCSStruct
{
    /// <summary>
    /// A single fixed string field, FirebasePushId (field 1, tag 10).
    /// </summary>
    public struct SSFirebaseidSaveDbReq : IStructMessage<SSFirebaseidSaveDbReq>
    {
        public const int SizeOf = 520;
        public FixedStructString256 FirebasePushId;
        public int StructSizeof()
        {
            return SizeOf;
        }
        public string GetName()
        {
            return "SSFirebaseidSaveDbReq";
        }
        public int CalculateSize()
        {
            int __size = 0;
            if (this.FirebasePushId.Length != 0)
            {
                // If FirebasePushId.CalculateSize() returns 20, the field adds 1 + 20 + 1 = 22
                // bytes, since 20 fits in a one-byte length varint.
                int __field_size = this.FirebasePushId.CalculateSize();
                __size += 1 + __field_size + WireFormat.ComputeLengthSize(__field_size);
            }
            return __size;
        }
        public void Clear()
        {
            this.FirebasePushId.Clear();
        }
        public void CopyFrom(ref SSFirebaseidSaveDbReq other)
        {
            this.FirebasePushId.CopyFrom(ref other.FirebasePushId);
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (this.FirebasePushId.Length != 0)
            {
                output.WriteTag(10);
                // As with the other fixed strings, no WriteLength is issued here, so the string's
                // own WriteTo has to emit the length prefix that CalculateSize counted.
                this.FirebasePushId.WriteTo(output);
            }
        }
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
                    case 10:
                        try
                        {
                            // Errors from the string read are rethrown as
                            // InvalidProtocolBufferException with this field's name and the
                            // original message text.
                            this.FirebasePushId.ReadFrom(input);
                        }
                        catch (System.Exception __ex)
                        {
                            throw new InvalidProtocolBufferException("proto message string field [SSFirebaseidSaveDbReq.FirebasePushId] parse error, " + __ex.Message);
                        }
                        break;
                }
            }
        }
        public override string ToString()
        {
            MessageFormat _fmt = new MessageFormat();
            _fmt.WriteLine("{");
            _fmt.Indent();
            // The value is quoted, and the closing brace shares its line.
            _fmt.WriteLine("FirebasePushId : \"" + FirebasePushId.ToString() + "\" }");
            _fmt.Outdent();
            return _fmt.ToString();
        }
        public static StructMessageParser<SSFirebaseidSaveDbReq> Parser = new StructMessageParser<SSFirebaseidSaveDbReq>();

    }
}
