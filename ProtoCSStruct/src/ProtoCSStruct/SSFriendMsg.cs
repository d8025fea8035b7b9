/*
 * Defines the server-to-server friend and chat messages as mutable structs that encode to and
 * decode from the protobuf wire format by hand. Every struct follows one pattern. CalculateSize
 * sums the tag, length and value bytes of each field that is not at its default. WriteTo emits
 * those same fields in ascending field-number order. ReadFrom loops over tags, switches on the
 * full tag value and skips any tag it does not list. Nested structs are written as
 * length-delimited sub-messages whose length WriteTo takes from CalculateSize just before writing
 * the body, so the two methods must agree byte for byte.
 */
using System;
using System.Collections.Generic;

namespace ProtoCSStruct
{
    /// <summary>
    /// Holds two ids, a reason enum, five nested structs and a sequence number, using field numbers
    /// 1 to 7, 9 and 10; no case handles field 8, so any field 8 in the input goes to the default
    /// branch and is skipped.
    /// </summary>
    public struct SSQueryFriendInfoCacheRes : IStructMessage<SSQueryFriendInfoCacheRes>
    {
        /// <summary>
        /// A single static parser instance shared by all code that parses this message type through
        /// this field.
        /// </summary>
        public static StructMessageParser<SSQueryFriendInfoCacheRes> Parser = new StructMessageParser<SSQueryFriendInfoCacheRes>();

        /// <summary>
        /// Constant returned by StructSizeof; it does not depend on field values, unlike
        /// CalculateSize, which returns the encoded byte count for the current values.
        /// </summary>
        public const int SizeOf = 109152;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public long Uid;
        public long FromUid;
        public QueryFriendInfoCacheReason Reason;
        public FriendOpReq OpCallback;
        public DBFriendSelf Self;
        public DBFriendList List;
        public DBFriendOpData OpData;
        public CSChatRes ChatRes;
        public long ChatSeq;

        public string GetName()
        {
            return "SSQueryFriendInfoCacheRes";
        }

        /// <summary>
        /// Returns the byte count WriteTo will emit for the current values. Each scalar adds one
        /// tag byte, because field numbers below 16 fit in a one-byte tag, plus its varint. For
        /// example, Uid = 300 adds 1 + 2 = 3 bytes, while any negative Uid takes a 10-byte varint
        /// and so adds 11.
        /// </summary>
        public int CalculateSize()
        {
            var size = 0;
            if (Uid != 0L)
            {
                size += 1 + WireFormat.ComputeInt64Size(Uid);
            }
            if (FromUid != 0L)
            {
                size += 1 + WireFormat.ComputeInt64Size(FromUid);
            }
            // An enum equal to its zero value counts as unset and adds nothing, which follows the
            // proto3 rule of omitting defaults; WriteTo uses the same test.
            if (Reason != default(QueryFriendInfoCacheReason))
            {
                size += 1 + WireFormat.ComputeEnumSize((int) Reason);
            }
            {
                // Each nested struct is measured first, and one whose size is 0 is left out
                // entirely. Otherwise it adds a tag byte, a length varint and its body: subSize
                // 200 gives 1 + 2 + 200 = 203, because 200 needs a two-byte length.
                var subSize = OpCallback.CalculateSize();
                if (subSize != 0)
                {
                    size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
                }
            }
            {
                var subSize = Self.CalculateSize();
                if (subSize != 0)
                {
                    size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
                }
            }
            {
                var subSize = List.CalculateSize();
                if (subSize != 0)
                {
                    size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
                }
            }
            {
                var subSize = OpData.CalculateSize();
                if (subSize != 0)
                {
                    size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
                }
            }
            {
                var subSize = ChatRes.CalculateSize();
                if (subSize != 0)
                {
                    size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
                }
            }
            // Field 10's tag is 80, still below 128, so the leading 1 is still correct; a field
            // numbered 16 or more would need two tag bytes.
            if (ChatSeq != 0L)
            {
                size += 1 + WireFormat.ComputeInt64Size(ChatSeq);
            }
            return size;
        }

        /// <summary>
        /// Sets every scalar to zero and calls Clear on each nested struct; the guards only skip
        /// assigning values that are already zero, so the result is the same as with plain
        /// assignments.
        /// </summary>
        public void Clear()
        {
            if (Uid != 0L)
            {
                Uid = 0L;
            }
            if (FromUid != 0L)
            {
                FromUid = 0L;
            }
            if (Reason != default(QueryFriendInfoCacheReason))
            {
                Reason = default(QueryFriendInfoCacheReason);
            }
            OpCallback.Clear();
            Self.Clear();
            List.Clear();
            OpData.Clear();
            ChatRes.Clear();
            if (ChatSeq != 0L)
            {
                ChatSeq = 0L;
            }
        }

        /// <summary>
        /// Overwrites every field from other, including zero ones, and copies each nested struct
        /// through its own CopyFrom. Passing other by ref means the large struct is not copied for
        /// the call.
        /// </summary>
        public void CopyFrom(ref SSQueryFriendInfoCacheRes other)
        {
            Uid = other.Uid;
            FromUid = other.FromUid;
            Reason = other.Reason;
            OpCallback.CopyFrom(ref other.OpCallback);
            Self.CopyFrom(ref other.Self);
            List.CopyFrom(ref other.List);
            OpData.CopyFrom(ref other.OpData);
            ChatRes.CopyFrom(ref other.ChatRes);
            ChatSeq = other.ChatSeq;
        }

        /// <summary>
        /// Writes fields in ascending field-number order, using the same zero checks as
        /// CalculateSize. Each nested struct's CalculateSize is called again here to produce its
        /// length prefix, so a caller that sizes a buffer with CalculateSize must not change any
        /// field between the two calls.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Uid != 0L)
            {
                // WriteTag combines field 1 and the varint wire type into the tag value 8, which
                // is the value case 8 in ReadFrom matches.
                output.WriteTag(1, WireFormat.WireType.Varint);
                output.WriteInt64(Uid);
            }
            if (FromUid != 0L)
            {
                output.WriteTag(2, WireFormat.WireType.Varint);
                output.WriteInt64(FromUid);
            }
            if (Reason != default(QueryFriendInfoCacheReason))
            {
                output.WriteTag(3, WireFormat.WireType.Varint);
                output.WriteEnum((int) Reason);
            }
            {
                var subSize = OpCallback.CalculateSize();
                if (subSize != 0)
                {
                    // The order of tag, then length, then body is required; the length written
                    // must equal the bytes the body produces, or the reader's limit check fails on
                    // decode.
                    output.WriteTag(4, WireFormat.WireType.LengthDelimited);
                    output.WriteLength(subSize);
                    OpCallback.WriteTo(output);
                }
            }
            {
                var subSize = Self.CalculateSize();
                if (subSize != 0)
                {
                    output.WriteTag(5, WireFormat.WireType.LengthDelimited);
                    output.WriteLength(subSize);
                    Self.WriteTo(output);
                }
            }
            {
                var subSize = List.CalculateSize();
                if (subSize != 0)
                {
                    output.WriteTag(6, WireFormat.WireType.LengthDelimited);
                    output.WriteLength(subSize);
                    List.WriteTo(output);
                }
            }
            {
                var subSize = OpData.CalculateSize();
                if (subSize != 0)
                {
                    output.WriteTag(7, WireFormat.WireType.LengthDelimited);
                    output.WriteLength(subSize);
                    OpData.WriteTo(output);
                }
            }
            {
                var subSize = ChatRes.CalculateSize();
                if (subSize != 0)
                {
                    // ChatRes goes out as field 9 with tag 74 (9 × 8 + 2).
                    output.WriteTag(9, WireFormat.WireType.LengthDelimited);
                    output.WriteLength(subSize);
                    ChatRes.WriteTo(output);
                }
            }
            if (ChatSeq != 0L)
            {
                output.WriteTag(10, WireFormat.WireType.Varint);
                output.WriteInt64(ChatSeq);
            }
        }

        /// <summary>
        /// Merges input into the current values without clearing first, so any field absent from
        /// the input keeps what it held; Clear beforehand to decode into a fresh state. The loop
        /// ends when ReadTag returns 0, at the end of the input or of a limit pushed by an
        /// enclosing reader.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint fieldType;
            while ((fieldType = input.ReadTag()) != 0)
            {
                switch (fieldType)
                {
                    // Any tag not listed is skipped, including a known field number that arrives
                    // with another wire type. For example, Uid sent as tag 10 (field 1,
                    // length-delimited) is ignored, not rejected.
                    default:
                        input.SkipLastField();
                        break;
                    // Case labels are full tag values, computed as field number × 8 + wire type: 8
                    // is field 1 as a varint, and 34 is field 4 as length-delimited.
                    case 8:
                        {
                            Uid = input.ReadInt64();
                            break;
                        }
                    case 16:
                        {
                            FromUid = input.ReadInt64();
                            break;
                        }
                    case 24:
                        {
                            // The raw int is cast with no range check, so an enum number that has
                            // no named member is stored as it is.
                            Reason = (QueryFriendInfoCacheReason) input.ReadEnum();
                            break;
                        }
                    case 34:
                        {
                            var length = input.ReadLength();
                            // PushLimit confines the nested read to length bytes, so the nested
                            // tag loop stops at the end of the sub-message; oldLimit must be
                            // restored by PopLimit before further outer fields are read.
                            var oldLimit = input.PushLimit(length);
                            // Reads into the existing OpCallback, not a cleared one, so field 4
                            // appearing twice in one input lands on top of the first values.
                            OpCallback.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            // After the nested read the stream must sit exactly at the pushed
                            // limit; stopping short of the declared length is reported as a
                            // truncated message.
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(oldLimit);
                            break;
                        }
                    case 42:
                        {
                            var length = input.ReadLength();
                            var oldLimit = input.PushLimit(length);
                            // Same limit handling as OpCallback: tag 42 is field 5,
                            // length-delimited.
                            Self.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(oldLimit);
                            break;
                        }
                    case 50:
                        {
                            var length = input.ReadLength();
                            var oldLimit = input.PushLimit(length);
                            // Tag 50 is field 6; List is decoded inside its own pushed limit, like
                            // the other nested fields.
                            List.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(oldLimit);
                            break;
                        }
                    case 58:
                        {
                            var length = input.ReadLength();
                            var oldLimit = input.PushLimit(length);
                            OpData.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(oldLimit);
                            break;
                        }
                    case 74:
                        {
                            var length = input.ReadLength();
                            var oldLimit = input.PushLimit(length);
                            // Tag 74 is field 9 as length-delimited, which matches what WriteTo
                            // emits for ChatRes.
                            ChatRes.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(oldLimit);
                            break;
                        }
                    case 80:
                        {
                            // Tag 80 is field 10 as a varint; a repeated occurrence simply
                            // overwrites the earlier value.
                            ChatSeq = input.ReadInt64();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Builds indented multi-line debug text with MessageFormat. Nested structs are appended
        /// through their own ToString, and the enum prints as its name followed by its number in
        /// parentheses, so a value 2 with no named member prints as 2(2).
        /// </summary>
        public override string ToString()
        {
            var format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("Uid : " + Uid + ",");
            format.WriteLine("FromUid : " + FromUid + ",");
            format.WriteLine("Reason : " + Reason + "(" + (int) Reason + "),");
            format.WriteLine("OpCallback : " + OpCallback);
            format.WriteLine("Self : " + Self);
            format.WriteLine("List : " + List);
            format.WriteLine("OpData : " + OpData);
            format.WriteLine("ChatRes : " + ChatRes);
            format.WriteLine("ChatSeq : " + ChatSeq + " }");
            format.Outdent();
            return format.ToString();
        }
    }

    /// <summary>
    /// Request with two int64 ids, FromUid as field 1 and TargetUid as field 2, each omitted from
    /// the encoding when zero.
    /// </summary>
    public struct SSQueryFriendOneReq : IStructMessage<SSQueryFriendOneReq>
    {
        public static StructMessageParser<SSQueryFriendOneReq> Parser = new StructMessageParser<SSQueryFriendOneReq>();

        public const int SizeOf = 16;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public long FromUid;
        public long TargetUid;

        public string GetName()
        {
            return "SSQueryFriendOneReq";
        }

        /// <summary>
        /// With both ids set to small positive values such as 5 and 7, this returns 4: two fields,
        /// each with a one-byte tag and a one-byte varint; with both zero it returns 0.
        /// </summary>
        public int CalculateSize()
        {
            var size = 0;
            if (FromUid != 0L)
            {
                size += 1 + WireFormat.ComputeInt64Size(FromUid);
            }
            if (TargetUid != 0L)
            {
                size += 1 + WireFormat.ComputeInt64Size(TargetUid);
            }
            return size;
        }

        public void Clear()
        {
            if (FromUid != 0L)
            {
                FromUid = 0L;
            }
            if (TargetUid != 0L)
            {
                TargetUid = 0L;
            }
        }

        public void CopyFrom(ref SSQueryFriendOneReq other)
        {
            FromUid = other.FromUid;
            TargetUid = other.TargetUid;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (FromUid != 0L)
            {
                output.WriteTag(1, WireFormat.WireType.Varint);
                output.WriteInt64(FromUid);
            }
            if (TargetUid != 0L)
            {
                output.WriteTag(2, WireFormat.WireType.Varint);
                output.WriteInt64(TargetUid);
            }
        }

        /// <summary>
        /// If an id appears more than once in the input, the last occurrence wins, because each
        /// case just assigns.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint fieldType;
            while ((fieldType = input.ReadTag()) != 0)
            {
                switch (fieldType)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        {
                            FromUid = input.ReadInt64();
                            break;
                        }
                    case 16:
                        {
                            TargetUid = input.ReadInt64();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Prints both ids, the second line closing the brace.
        /// </summary>
        public override string ToString()
        {
            var format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("FromUid : " + FromUid + ",");
            format.WriteLine("TargetUid : " + TargetUid + " }");
            format.Outdent();
            return format.ToString();
        }
    }

    /// <summary>
    /// Response that pairs the requesting id (field 1) with one nested DBFriendOne as field 2.
    /// </summary>
    public struct SSQueryFriendOneRes : IStructMessage<SSQueryFriendOneRes>
    {
        public static StructMessageParser<SSQueryFriendOneRes> Parser = new StructMessageParser<SSQueryFriendOneRes>();

        public const int SizeOf = 320;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public long FromUid;
        public DBFriendOne Target;

        public string GetName()
        {
            return "SSQueryFriendOneRes";
        }

        /// <summary>
        /// Target adds bytes only when its own measured size is nonzero; for example, a Target of
        /// 50 bytes adds 1 + 1 + 50 = 52.
        /// </summary>
        public int CalculateSize()
        {
            var size = 0;
            if (FromUid != 0L)
            {
                size += 1 + WireFormat.ComputeInt64Size(FromUid);
            }
            {
                var subSize = Target.CalculateSize();
                if (subSize != 0)
                {
                    size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
                }
            }
            return size;
        }

        public void Clear()
        {
            if (FromUid != 0L)
            {
                FromUid = 0L;
            }
            Target.Clear();
        }

        public void CopyFrom(ref SSQueryFriendOneRes other)
        {
            FromUid = other.FromUid;
            Target.CopyFrom(ref other.Target);
        }

        /// <summary>
        /// Target is written as tag 18, then its length, then its body; when its size is 0 nothing
        /// is written, so a reader leaves its own Target as it was.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (FromUid != 0L)
            {
                output.WriteTag(1, WireFormat.WireType.Varint);
                output.WriteInt64(FromUid);
            }
            {
                var subSize = Target.CalculateSize();
                if (subSize != 0)
                {
                    output.WriteTag(2, WireFormat.WireType.LengthDelimited);
                    output.WriteLength(subSize);
                    Target.WriteTo(output);
                }
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint fieldType;
            while ((fieldType = input.ReadTag()) != 0)
            {
                switch (fieldType)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        {
                            FromUid = input.ReadInt64();
                            break;
                        }
                    // Tag 18 is field 2, length-delimited; the nested read is bounded by PushLimit
                    // and verified by ReachedLimit before the outer limit is restored.
                    case 18:
                        {
                            var length = input.ReadLength();
                            var oldLimit = input.PushLimit(length);
                            Target.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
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

        /// <summary>
        /// Appends Target through its own ToString after the FromUid line.
        /// </summary>
        public override string ToString()
        {
            var format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("FromUid : " + FromUid + ",");
            format.WriteLine("Target : " + Target);
            format.Outdent();
            return format.ToString();
        }
    }

    /// <summary>
    /// Request holding a Uid, three nested friend-data structs and two scalars, on field numbers 1
    /// to 6; nested structs take fields 2 to 4.
    /// </summary>
    public struct SSSaveFriendListReq : IStructMessage<SSSaveFriendListReq>
    {
        public static StructMessageParser<SSSaveFriendListReq> Parser = new StructMessageParser<SSSaveFriendListReq>();

        public const int SizeOf = 108368;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public long Uid;
        public DBFriendSelf Self;
        public DBFriendList List;
        public DBFriendOpData OpData;
        public bool NewInsert;
        public uint DataSeq;

        public string GetName()
        {
            return "SSSaveFriendListReq";
        }

        public int CalculateSize()
        {
            var size = 0;
            if (Uid != 0L)
            {
                size += 1 + WireFormat.ComputeInt64Size(Uid);
            }
            {
                var subSize = Self.CalculateSize();
                if (subSize != 0)
                {
                    size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
                }
            }
            {
                var subSize = List.CalculateSize();
                if (subSize != 0)
                {
                    size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
                }
            }
            {
                var subSize = OpData.CalculateSize();
                if (subSize != 0)
                {
                    size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
                }
            }
            // NewInsert is counted only when true; a bool is a one-byte varint, so true adds 2
            // bytes.
            if (NewInsert != default)
            {
                size += 1 + WireFormat.ComputeBoolSize(NewInsert);
            }
            // DataSeq is an unsigned 32-bit varint of at most 5 bytes, so 0xFFFFFFFF adds 1 + 5 =
            // 6.
            if (DataSeq != 0U)
            {
                size += 1 + WireFormat.ComputeUInt32Size(DataSeq);
            }
            return size;
        }

        public void Clear()
        {
            if (Uid != 0L)
            {
                Uid = 0L;
            }
            Self.Clear();
            List.Clear();
            OpData.Clear();
            if (NewInsert != default)
            {
                NewInsert = default;
            }
            if (DataSeq != 0U)
            {
                DataSeq = 0U;
            }
        }

        /// <summary>
        /// Every scalar is assigned directly and each nested struct goes through its own CopyFrom,
        /// so all six fields end up taken from other.
        /// </summary>
        public void CopyFrom(ref SSSaveFriendListReq other)
        {
            Uid = other.Uid;
            Self.CopyFrom(ref other.Self);
            List.CopyFrom(ref other.List);
            OpData.CopyFrom(ref other.OpData);
            NewInsert = other.NewInsert;
            DataSeq = other.DataSeq;
        }

        /// <summary>
        /// Emits Uid, Self, List, OpData, NewInsert and DataSeq in that order, as tags 8, 18, 26,
        /// 34, 40 and 48.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Uid != 0L)
            {
                output.WriteTag(1, WireFormat.WireType.Varint);
                output.WriteInt64(Uid);
            }
            {
                var subSize = Self.CalculateSize();
                if (subSize != 0)
                {
                    output.WriteTag(2, WireFormat.WireType.LengthDelimited);
                    output.WriteLength(subSize);
                    Self.WriteTo(output);
                }
            }
            {
                var subSize = List.CalculateSize();
                if (subSize != 0)
                {
                    output.WriteTag(3, WireFormat.WireType.LengthDelimited);
                    output.WriteLength(subSize);
                    List.WriteTo(output);
                }
            }
            {
                var subSize = OpData.CalculateSize();
                if (subSize != 0)
                {
                    output.WriteTag(4, WireFormat.WireType.LengthDelimited);
                    output.WriteLength(subSize);
                    OpData.WriteTo(output);
                }
            }
            if (NewInsert != default)
            {
                output.WriteTag(5, WireFormat.WireType.Varint);
                output.WriteBool(NewInsert);
            }
            if (DataSeq != 0U)
            {
                output.WriteTag(6, WireFormat.WireType.Varint);
                output.WriteUInt32(DataSeq);
            }
        }

        /// <summary>
        /// Tags 40 and 48 are fields 5 and 6 as varints; a nested field repeated in one input is
        /// read onto the existing struct, not a cleared one.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint fieldType;
            while ((fieldType = input.ReadTag()) != 0)
            {
                switch (fieldType)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        {
                            Uid = input.ReadInt64();
                            break;
                        }
                    case 18:
                        {
                            var length = input.ReadLength();
                            var oldLimit = input.PushLimit(length);
                            Self.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(oldLimit);
                            break;
                        }
                    case 26:
                        {
                            var length = input.ReadLength();
                            var oldLimit = input.PushLimit(length);
                            List.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(oldLimit);
                            break;
                        }
                    case 34:
                        {
                            var length = input.ReadLength();
                            var oldLimit = input.PushLimit(length);
                            OpData.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(oldLimit);
                            break;
                        }
                    case 40:
                        {
                            NewInsert = input.ReadBool();
                            break;
                        }
                    case 48:
                        {
                            DataSeq = input.ReadUInt32();
                            break;
                        }
                }
            }
        }

        public override string ToString()
        {
            var format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("Uid : " + Uid + ",");
            format.WriteLine("Self : " + Self);
            format.WriteLine("List : " + List);
            format.WriteLine("OpData : " + OpData);
            format.WriteLine("NewInsert : " + NewInsert + ",");
            format.WriteLine("DataSeq : " + DataSeq + " }");
            format.Outdent();
            return format.ToString();
        }
    }

    /// <summary>
    /// Response holding Uid, NewInsert and DataSeq as fields 1 to 3. The field numbers differ from
    /// those of SSSaveFriendListReq (NewInsert is field 2 here and field 5 there), so the two
    /// structs cannot decode each other's bytes.
    /// </summary>
    public struct SSSaveFriendListRes : IStructMessage<SSSaveFriendListRes>
    {
        public static StructMessageParser<SSSaveFriendListRes> Parser = new StructMessageParser<SSSaveFriendListRes>();

        public const int SizeOf = 16;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public long Uid;
        public bool NewInsert;
        public uint DataSeq;

        public string GetName()
        {
            return "SSSaveFriendListRes";
        }

        /// <summary>
        /// At most three varint fields: with all three set, the size ranges from 6 bytes up to 11 +
        /// 2 + 6 = 19 bytes.
        /// </summary>
        public int CalculateSize()
        {
            var size = 0;
            if (Uid != 0L)
            {
                size += 1 + WireFormat.ComputeInt64Size(Uid);
            }
            if (NewInsert != default)
            {
                size += 1 + WireFormat.ComputeBoolSize(NewInsert);
            }
            if (DataSeq != 0U)
            {
                size += 1 + WireFormat.ComputeUInt32Size(DataSeq);
            }
            return size;
        }

        public void Clear()
        {
            if (Uid != 0L)
            {
                Uid = 0L;
            }
            if (NewInsert != default)
            {
                NewInsert = default;
            }
            if (DataSeq != 0U)
            {
                DataSeq = 0U;
            }
        }

        public void CopyFrom(ref SSSaveFriendListRes other)
        {
            Uid = other.Uid;
            NewInsert = other.NewInsert;
            DataSeq = other.DataSeq;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Uid != 0L)
            {
                output.WriteTag(1, WireFormat.WireType.Varint);
                output.WriteInt64(Uid);
            }
            if (NewInsert != default)
            {
                output.WriteTag(2, WireFormat.WireType.Varint);
                output.WriteBool(NewInsert);
            }
            if (DataSeq != 0U)
            {
                output.WriteTag(3, WireFormat.WireType.Varint);
                output.WriteUInt32(DataSeq);
            }
        }

        /// <summary>
        /// Tags 8, 16 and 24 are fields 1, 2 and 3 as varints; any other tag is skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint fieldType;
            while ((fieldType = input.ReadTag()) != 0)
            {
                switch (fieldType)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        {
                            Uid = input.ReadInt64();
                            break;
                        }
                    case 16:
                        {
                            NewInsert = input.ReadBool();
                            break;
                        }
                    case 24:
                        {
                            DataSeq = input.ReadUInt32();
                            break;
                        }
                }
            }
        }

        public override string ToString()
        {
            var format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("Uid : " + Uid + ",");
            format.WriteLine("NewInsert : " + NewInsert + ",");
            format.WriteLine("DataSeq : " + DataSeq + " }");
            format.Outdent();
            return format.ToString();
        }
    }

    /// <summary>
    /// Notice carrying an int32 Statid and two int64 values, NewValue and Change, as fields 1 to 3.
    /// </summary>
    public struct SSFriendPlayerStatChgNotify : IStructMessage<SSFriendPlayerStatChgNotify>
    {
        public static StructMessageParser<SSFriendPlayerStatChgNotify> Parser =
            new StructMessageParser<SSFriendPlayerStatChgNotify>();

        public const int SizeOf = 24;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public int Statid;
        public long NewValue;
        public long Change;

        public string GetName()
        {
            return "SSFriendPlayerStatChgNotify";
        }

        public int CalculateSize()
        {
            var size = 0;
            // Statid uses int32 encoding, so a negative value is sign-extended to a 10-byte varint
            // and the field takes 11 bytes.
            if (Statid != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Statid);
            }
            if (NewValue != 0L)
            {
                size += 1 + WireFormat.ComputeInt64Size(NewValue);
            }
            // Change is omitted when zero, so a reader cannot tell a zero change from an absent
            // one.
            if (Change != 0L)
            {
                size += 1 + WireFormat.ComputeInt64Size(Change);
            }
            return size;
        }

        public void Clear()
        {
            if (Statid != 0)
            {
                Statid = 0;
            }
            if (NewValue != 0L)
            {
                NewValue = 0L;
            }
            if (Change != 0L)
            {
                Change = 0L;
            }
        }

        public void CopyFrom(ref SSFriendPlayerStatChgNotify other)
        {
            Statid = other.Statid;
            NewValue = other.NewValue;
            Change = other.Change;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Statid != 0)
            {
                output.WriteTag(1, WireFormat.WireType.Varint);
                output.WriteInt32(Statid);
            }
            if (NewValue != 0L)
            {
                output.WriteTag(2, WireFormat.WireType.Varint);
                output.WriteInt64(NewValue);
            }
            if (Change != 0L)
            {
                output.WriteTag(3, WireFormat.WireType.Varint);
                output.WriteInt64(Change);
            }
        }

        /// <summary>
        /// Decodes fields 1 to 3 onto the current values; a field missing from the input keeps its
        /// earlier value.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint fieldType;
            while ((fieldType = input.ReadTag()) != 0)
            {
                switch (fieldType)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        {
                            Statid = input.ReadInt32();
                            break;
                        }
                    case 16:
                        {
                            NewValue = input.ReadInt64();
                            break;
                        }
                    case 24:
                        {
                            Change = input.ReadInt64();
                            break;
                        }
                }
            }
        }

        public override string ToString()
        {
            var format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("Statid : " + Statid + ",");
            format.WriteLine("NewValue : " + NewValue + ",");
            format.WriteLine("Change : " + Change + " }");
            format.Outdent();
            return format.ToString();
        }
    }

    /// <summary>
    /// Chat notice with two int64 ids, an int ChatType and two FixedStructString32 text fields,
    /// Param1 and Param2, as fields 4 and 5.
    /// </summary>
    public struct SSFriendSomeOpNotifyChat : IStructMessage<SSFriendSomeOpNotifyChat>
    {
        public static StructMessageParser<SSFriendSomeOpNotifyChat> Parser =
            new StructMessageParser<SSFriendSomeOpNotifyChat>();

        public const int SizeOf = 168;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public long Uid;
        public long FriendUid;
        public int ChatType;
        public FixedStructString32 Param1;
        public FixedStructString32 Param2;

        public string GetName()
        {
            return "SSFriendSomeOpNotifyChat";
        }

        public int CalculateSize()
        {
            var size = 0;
            if (Uid != 0L)
            {
                size += 1 + WireFormat.ComputeInt64Size(Uid);
            }
            if (FriendUid != 0L)
            {
                size += 1 + WireFormat.ComputeInt64Size(FriendUid);
            }
            // For an int, default is 0, so a zero ChatType is neither counted nor written.
            if (ChatType != default)
            {
                size += 1 + WireFormat.ComputeInt32Size(ChatType);
            }
            // Text fields are tested by Length, not by measuring, and then add the tag, the length
            // varint and the size that Param1.CalculateSize reports; an empty string adds nothing.
            if (Param1.Length != 0)
            {
                var subSize = Param1.CalculateSize();
                size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
            }
            if (Param2.Length != 0)
            {
                var subSize = Param2.CalculateSize();
                size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
            }
            return size;
        }

        public void Clear()
        {
            if (Uid != 0L)
            {
                Uid = 0L;
            }
            if (FriendUid != 0L)
            {
                FriendUid = 0L;
            }
            if (ChatType != default)
            {
                ChatType = default;
            }
            // The text fields are reset through their own Clear, not by assignment.
            Param1.Clear();
            Param2.Clear();
        }

        public void CopyFrom(ref SSFriendSomeOpNotifyChat other)
        {
            Uid = other.Uid;
            FriendUid = other.FriendUid;
            ChatType = other.ChatType;
            Param1.CopyFrom(ref other.Param1);
            Param2.CopyFrom(ref other.Param2);
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Uid != 0L)
            {
                output.WriteTag(1, WireFormat.WireType.Varint);
                output.WriteInt64(Uid);
            }
            if (FriendUid != 0L)
            {
                output.WriteTag(2, WireFormat.WireType.Varint);
                output.WriteInt64(FriendUid);
            }
            if (ChatType != default)
            {
                output.WriteTag(3, WireFormat.WireType.Varint);
                output.WriteInt32(ChatType);
            }
            // Unlike the nested structs above, this method writes no length before Param1.WriteTo,
            // so the length counted in CalculateSize is left to that call.
            if (Param1.Length != 0)
            {
                output.WriteTag(4, WireFormat.WireType.LengthDelimited);
                Param1.WriteTo(output);
            }
            if (Param2.Length != 0)
            {
                output.WriteTag(5, WireFormat.WireType.LengthDelimited);
                Param2.WriteTo(output);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint fieldType;
            while ((fieldType = input.ReadTag()) != 0)
            {
                switch (fieldType)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        {
                            Uid = input.ReadInt64();
                            break;
                        }
                    case 16:
                        {
                            FriendUid = input.ReadInt64();
                            break;
                        }
                    case 24:
                        {
                            ChatType = input.ReadInt32();
                            break;
                        }
                    case 34:
                        {
                            // Any exception raised while reading Param1, whatever its type, is
                            // rethrown as InvalidProtocolBufferException with the field path
                            // SSFriendSomeOpNotifyChat.Param1 in the message; only the original
                            // exception's message text is carried over.
                            try
                            {
                                Param1.ReadFrom(input);
                            }
                            catch (Exception e)
                            {
                                throw new InvalidProtocolBufferException("proto message string field [" +
                                                                         GetName() + ".Param1] parse error, " +
                                                                         e.Message);
                            }
                            break;
                        }
                    case 42:
                        {
                            try
                            {
                                // Same wrapping as Param1, naming Param2 in the error text.
                                Param2.ReadFrom(input);
                            }
                            catch (Exception e)
                            {
                                throw new InvalidProtocolBufferException("proto message string field [" +
                                                                         GetName() + ".Param2] parse error, " +
                                                                         e.Message);
                            }
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// The text fields are printed inside double quotes; any quote characters inside the values
        /// are not escaped.
        /// </summary>
        public override string ToString()
        {
            var format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("Uid : " + Uid + ",");
            format.WriteLine("FriendUid : " + FriendUid + ",");
            format.WriteLine("ChatType : " + ChatType + ",");
            format.WriteLine("Param1 : \"" + Param1 + "\",");
            format.WriteLine("Param2 : \"" + Param2 + "\" }");
            format.Outdent();
            return format.ToString();
        }
    }
}
