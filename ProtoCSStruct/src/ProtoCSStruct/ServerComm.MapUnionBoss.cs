/*
 * Fixed-layout value-type messages that each serialize to and from the protobuf wire format
 * through CodedOutputStream and CodedInputStream. Every struct follows the same cycle.
 * CalculateSize counts only fields that differ from their default, WriteTo emits those same fields
 * in ascending field-number order, and ReadFrom loops over tags, assigning known fields and
 * skipping unknown ones. Nested messages are written with a length prefix taken from their own
 * CalculateSize, and they are read back inside a pushed input limit, while repeated fields are
 * handed to Repeated* helpers with their wire tag. ReadFrom never resets fields first, so a reused
 * struct should be cleared before parsing.
 */
using ProtoCSStruct;
using Welritra;
namespace ProtoCSStruct
{
    /// <summary>
    /// Response holding a result code, a nested destination position and an enter reason. It
    /// encodes as field 1 (varint), field 2 (length-delimited message) and field 3 (varint enum).
    /// </summary>
    public struct SSMapTransMapRes: IStructMessage<SSMapTransMapRes>
    {
        /// <summary>
        /// StructSizeof reports this constant. It is separate from the wire size, which
        /// CalculateSize derives from the current field values.
        /// </summary>
        public const int SizeOf = 64;
        public int Ret; 
        public DBOneMapPosition TransDst; 
        public EnterMapReason Reason; 
        /// <summary>
        /// One parser instance per message type, shared through a static field rather than created
        /// for each message.
        /// </summary>
        public static StructMessageParser<SSMapTransMapRes> Parser = new StructMessageParser<SSMapTransMapRes>(); 
        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "SSMapTransMapRes";
        }

        /// <summary>
        /// Every present field costs one tag byte, because all field numbers here are below 16,
        /// plus the encoded value. For example, Ret = 5 with the other fields at their defaults
        /// gives 1 + 1 = 2 bytes, and an all-default struct gives 0.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Ret != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Ret);
            }
            // A nested message that encodes to zero bytes is omitted entirely, matching the same
            // test in WriteTo.
            if (TransDst.CalculateSize() != 0)
            {
                int subsize = TransDst.CalculateSize();
                // A nested field costs tag + length prefix + body. For example, a 20-byte TransDst
                // adds 1 + 1 + 20 = 22, because a length below 128 needs one varint byte.
                size += 1 + subsize + WireFormat.ComputeLengthSize(subsize);
            }
            // EMRNone is treated as the default and is not counted, which matches its omission in
            // WriteTo.
            if (Reason != EnterMapReason.EMRNone)
            {
                size += 1 + WireFormat.ComputeEnumSize((int)Reason);
            }
            return size;
        }
        
        /// <summary>
        /// Returns every field to its default so that an empty encoding results. The guards only
        /// skip assignments that would not change anything.
        /// </summary>
        public void Clear()
        {
            if (Ret != 0)
            {
                this.Ret = 0;
            }
            // Calling Clear on the struct field mutates TransDst in place, because it is a field
            // of this struct and not a copy.
            TransDst.Clear();
            if (Reason != EnterMapReason.EMRNone)
            {
                this.Reason = EnterMapReason.EMRNone;
            }
        }
        
        /// <summary>
        /// Takes the source by ref so the struct is not copied on the call, and delegates the
        /// nested position to its own CopyFrom.
        /// </summary>
        public void CopyFrom(ref SSMapTransMapRes other)
        {
            this.Ret = other.Ret;
            this.TransDst.CopyFrom(ref other.TransDst);
            this.Reason = other.Reason;
        }

        /// <summary>
        /// The omission tests here must stay identical to those in CalculateSize, or a parent's
        /// length prefix will disagree with the bytes actually written.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Ret != 0)
            {
                // Tag 8 is field 1 with wire type 0 (varint), computed as (1 << 3) | 0.
                output.WriteTag(8);
                output.WriteInt32(this.Ret);
            }
            if (TransDst.CalculateSize() != 0)
            {
                // Tag 18 is field 2 with wire type 2 (length-delimited), computed as (2 << 3) | 2.
                output.WriteTag(18);
                int len = TransDst.CalculateSize();
                // The reader uses this prefix to bound the nested parse, so it must equal the byte
                // count that TransDst.WriteTo produces.
                output.WriteLength(len);
                TransDst.WriteTo(output);
            }
            if (Reason != EnterMapReason.EMRNone)
            {
                output.WriteTag(24);
                output.WriteEnum((int)this.Reason);
            }
        }
        
        /// <summary>
        /// Fields absent from the input keep whatever value they already had. If a field appears
        /// twice, the later occurrence overwrites the earlier one.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            // The loop ends when ReadTag yields 0, which finishes this message's field list.
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8:
                    {
                        this.Ret = input.ReadInt32();
                        break;
                    }
                    case 18:
                    {
                        int length = input.ReadLength();
                        // Restricts the input so that TransDst.ReadFrom cannot consume bytes past
                        // its declared length. The previous limit is saved for restoring later.
                        int oldLimit = input.PushLimit(length);
                        this.TransDst.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        // If the nested parse stopped before using all of its declared bytes, the
                        // input is rejected as a truncated message.
                        if (!input.ReachedLimit)
                        {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        // Restores the outer limit so the remaining fields of this message can
                        // still be read.
                        input.PopLimit(oldLimit);
                        break;
                    }
                    case 24:
                    {
                        // The cast keeps any integer value, including values that are not named
                        // EnterMapReason members.
                        this.Reason = (EnterMapReason)input.ReadEnum();
                        break;
                    }
                    default:
                    {
                        // Unknown tags are skipped, not rejected, so input carrying extra fields
                        // still parses.
                        input.SkipLastField();
                        break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Produces a multi-line, indented text form meant for reading, not for reparsing.
        /// </summary>
        public override string ToString()
        {
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();
            mf.WriteLine("Ret : " + this.Ret.ToString() + ",");
            mf.WriteLine("TransDst : " + this.TransDst.ToString());
            // Prints both the enum name and its integer. For an unnamed value, Enum.ToString
            // returns only the number, so that number appears twice.
            mf.WriteLine("Reason : " + this.Reason.ToString() + "(" + ((int)this.Reason).ToString() + ") }");
            mf.Outdent();
            return mf.ToString();
        }
    }

    /// <summary>
    /// Request with an instance id (field 1, int64) and a leave reason (field 2, enum). LMRNone is
    /// the default that is left out of the encoding.
    /// </summary>
    public struct SSMapLeaveMapReq: IStructMessage<SSMapLeaveMapReq>
    {
        public const int SizeOf = 16;
        public long InstanceId; 
        public LeaveMapReason Reason; 
        public static StructMessageParser<SSMapLeaveMapReq> Parser = new StructMessageParser<SSMapLeaveMapReq>(); 
        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "SSMapLeaveMapReq";
        }

        /// <summary>
        /// For example, InstanceId = 300 needs a two-byte varint, so it costs 1 + 2 = 3 bytes. A
        /// nonzero Reason below 128 adds 1 + 1 = 2, for 5 in total.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (InstanceId != 0)
            {
                size += 1 + WireFormat.ComputeInt64Size(InstanceId);
            }
            if (Reason != LeaveMapReason.LMRNone)
            {
                size += 1 + WireFormat.ComputeEnumSize((int)Reason);
            }
            return size;
        }
        
        /// <summary>
        /// Resets both fields to their defaults, after which CalculateSize returns 0.
        /// </summary>
        public void Clear()
        {
            if (InstanceId != 0)
            {
                this.InstanceId = 0;
            }
            if (Reason != LeaveMapReason.LMRNone)
            {
                this.Reason = LeaveMapReason.LMRNone;
            }
        }
        
        public void CopyFrom(ref SSMapLeaveMapReq other)
        {
            this.InstanceId = other.InstanceId;
            this.Reason = other.Reason;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (InstanceId != 0)
            {
                output.WriteTag(8);
                output.WriteInt64(this.InstanceId);
            }
            if (Reason != LeaveMapReason.LMRNone)
            {
                // Tag 16 is field 2 with wire type 0, computed as (2 << 3) | 0.
                output.WriteTag(16);
                output.WriteEnum((int)this.Reason);
            }
        }
        
        /// <summary>
        /// Each case assigns directly, so partial input leaves the untouched field as it was before
        /// the call.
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
                        this.InstanceId = input.ReadInt64();
                        break;
                    }
                    case 16:
                    {
                        this.Reason = (LeaveMapReason)input.ReadEnum();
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
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();
            mf.WriteLine("InstanceId : " + this.InstanceId.ToString() + ",");
            mf.WriteLine("Reason : " + this.Reason.ToString() + "(" + ((int)this.Reason).ToString() + ") }");
            mf.Outdent();
            return mf.ToString();
        }
    }

    /// <summary>
    /// Single-field response. When InstanceId is 0 the whole message encodes to zero bytes.
    /// </summary>
    public struct SSMapLeaveMapRes: IStructMessage<SSMapLeaveMapRes>
    {
        public const int SizeOf = 8;
        public long InstanceId; 
        public static StructMessageParser<SSMapLeaveMapRes> Parser = new StructMessageParser<SSMapLeaveMapRes>(); 
        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "SSMapLeaveMapRes";
        }

        /// <summary>
        /// The result is either 0 or 1 plus the varint length of InstanceId.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (InstanceId != 0)
            {
                size += 1 + WireFormat.ComputeInt64Size(InstanceId);
            }
            return size;
        }
        
        public void Clear()
        {
            if (InstanceId != 0)
            {
                this.InstanceId = 0;
            }
        }
        
        public void CopyFrom(ref SSMapLeaveMapRes other)
        {
            this.InstanceId = other.InstanceId;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (InstanceId != 0)
            {
                output.WriteTag(8);
                output.WriteInt64(this.InstanceId);
            }
        }
        
        /// <summary>
        /// Reading an empty input leaves InstanceId unchanged, not zeroed.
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
                        this.InstanceId = input.ReadInt64();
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
        /// The closing brace is appended to the last field line, not written on a line of its own.
        /// </summary>
        public override string ToString()
        {
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();
            mf.WriteLine("InstanceId : " + this.InstanceId.ToString() + " }");
            mf.Outdent();
            return mf.ToString();
        }
    }

    /// <summary>
    /// Request carrying a nested position as field 1, followed by two scalar ids. The nested field
    /// comes first in both the encoding and the size count.
    /// </summary>
    public struct SSMapDoEnterInstanceReq: IStructMessage<SSMapDoEnterInstanceReq>
    {
        public const int SizeOf = 72;
        public DBOneMapPosition Pos; 
        public long UserId; 
        public int ClientMod; 
        public static StructMessageParser<SSMapDoEnterInstanceReq> Parser = new StructMessageParser<SSMapDoEnterInstanceReq>(); 
        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "SSMapDoEnterInstanceReq";
        }

        /// <summary>
        /// The nested Pos is sized like any embedded message: tag, length prefix, then body. It is
        /// skipped when its own size is zero.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Pos.CalculateSize() != 0)
            {
                int subsize = Pos.CalculateSize();
                size += 1 + subsize + WireFormat.ComputeLengthSize(subsize);
            }
            if (UserId != 0)
            {
                size += 1 + WireFormat.ComputeInt64Size(UserId);
            }
            if (ClientMod != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(ClientMod);
            }
            return size;
        }
        
        /// <summary>
        /// Pos is cleared in place through its own Clear. The scalar fields are reset to 0.
        /// </summary>
        public void Clear()
        {
            Pos.Clear();
            if (UserId != 0)
            {
                this.UserId = 0;
            }
            if (ClientMod != 0)
            {
                this.ClientMod = 0;
            }
        }
        
        /// <summary>
        /// The source is passed by ref. Pos is copied by its own CopyFrom, and the scalars are
        /// assigned directly.
        /// </summary>
        public void CopyFrom(ref SSMapDoEnterInstanceReq other)
        {
            this.Pos.CopyFrom(ref other.Pos);
            this.UserId = other.UserId;
            this.ClientMod = other.ClientMod;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Pos.CalculateSize() != 0)
            {
                // Tag 10 is field 1 with wire type 2 (length-delimited), computed as (1 << 3) | 2.
                output.WriteTag(10);
                int len = Pos.CalculateSize();
                // The length written here comes from a second Pos.CalculateSize call, so Pos must
                // not change between this call and WriteTo.
                output.WriteLength(len);
                Pos.WriteTo(output);
            }
            if (UserId != 0)
            {
                output.WriteTag(16);
                output.WriteInt64(this.UserId);
            }
            if (ClientMod != 0)
            {
                output.WriteTag(24);
                output.WriteInt32(this.ClientMod);
            }
        }
        
        /// <summary>
        /// Field 1 is read under a pushed limit. The scalars at tags 16 and 24 are read as plain
        /// varints.
        /// </summary>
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
                        // Bounds Pos.ReadFrom to exactly the declared length, so the nested
                        // message's tag loop ends at its own boundary.
                        int oldLimit = input.PushLimit(length);
                        this.Pos.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        // Rejects the input when the nested read ended early. The outer limit is
                        // restored only on success.
                        if (!input.ReachedLimit)
                        {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
                        input.PopLimit(oldLimit);
                        break;
                    }
                    case 16:
                    {
                        this.UserId = input.ReadInt64();
                        break;
                    }
                    case 24:
                    {
                        // ClientMod is read as int32, matching WriteInt32 in WriteTo.
                        this.ClientMod = input.ReadInt32();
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
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();
            mf.WriteLine("Pos : " + this.Pos.ToString());
            mf.WriteLine("UserId : " + this.UserId.ToString() + ",");
            mf.WriteLine("ClientMod : " + this.ClientMod.ToString() + " }");
            mf.Outdent();
            return mf.ToString();
        }
    }

    /// <summary>
    /// Response with a result code and two ids, all varint fields numbered 1 to 3.
    /// </summary>
    public struct SSMapDoEnterInstanceRes: IStructMessage<SSMapDoEnterInstanceRes>
    {
        public const int SizeOf = 24;
        public int Ret; 
        public long InstanceId; 
        public long UserId; 
        public static StructMessageParser<SSMapDoEnterInstanceRes> Parser = new StructMessageParser<SSMapDoEnterInstanceRes>(); 
        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "SSMapDoEnterInstanceRes";
        }

        /// <summary>
        /// For example, Ret = 0, InstanceId = 5 and UserId = 7 give 0 + 2 + 2 = 4 bytes, because
        /// the zero Ret is left out.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Ret != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Ret);
            }
            if (InstanceId != 0)
            {
                size += 1 + WireFormat.ComputeInt64Size(InstanceId);
            }
            if (UserId != 0)
            {
                size += 1 + WireFormat.ComputeInt64Size(UserId);
            }
            return size;
        }
        
        public void Clear()
        {
            if (Ret != 0)
            {
                this.Ret = 0;
            }
            if (InstanceId != 0)
            {
                this.InstanceId = 0;
            }
            if (UserId != 0)
            {
                this.UserId = 0;
            }
        }
        
        public void CopyFrom(ref SSMapDoEnterInstanceRes other)
        {
            this.Ret = other.Ret;
            this.InstanceId = other.InstanceId;
            this.UserId = other.UserId;
        }

        /// <summary>
        /// Fields are written in ascending field number. ReadFrom accepts any order because it
        /// switches on each tag.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Ret != 0)
            {
                output.WriteTag(8);
                output.WriteInt32(this.Ret);
            }
            if (InstanceId != 0)
            {
                output.WriteTag(16);
                output.WriteInt64(this.InstanceId);
            }
            if (UserId != 0)
            {
                output.WriteTag(24);
                output.WriteInt64(this.UserId);
            }
        }
        
        /// <summary>
        /// Parsing does not reset fields, so a reused struct should be cleared first. Otherwise,
        /// values from an earlier message stay in fields that are missing from this input.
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
                        this.Ret = input.ReadInt32();
                        break;
                    }
                    case 16:
                    {
                        this.InstanceId = input.ReadInt64();
                        break;
                    }
                    case 24:
                    {
                        this.UserId = input.ReadInt64();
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
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();
            mf.WriteLine("Ret : " + this.Ret.ToString() + ",");
            mf.WriteLine("InstanceId : " + this.InstanceId.ToString() + ",");
            mf.WriteLine("UserId : " + this.UserId.ToString() + " }");
            mf.Outdent();
            return mf.ToString();
        }
    }

    /// <summary>
    /// Request naming an instance and a user, as int64 fields 1 and 2.
    /// </summary>
    public struct SSMapDoLeaveInstanceReq: IStructMessage<SSMapDoLeaveInstanceReq>
    {
        public const int SizeOf = 16;
        public long InstanceId; 
        public long UserId; 
        public static StructMessageParser<SSMapDoLeaveInstanceReq> Parser = new StructMessageParser<SSMapDoLeaveInstanceReq>(); 
        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "SSMapDoLeaveInstanceReq";
        }

        /// <summary>
        /// Both fields are int64 varints. The sum is therefore 0 when both are zero, and each
        /// present field adds one tag byte plus its varint length.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (InstanceId != 0)
            {
                size += 1 + WireFormat.ComputeInt64Size(InstanceId);
            }
            if (UserId != 0)
            {
                size += 1 + WireFormat.ComputeInt64Size(UserId);
            }
            return size;
        }
        
        public void Clear()
        {
            if (InstanceId != 0)
            {
                this.InstanceId = 0;
            }
            if (UserId != 0)
            {
                this.UserId = 0;
            }
        }
        
        public void CopyFrom(ref SSMapDoLeaveInstanceReq other)
        {
            this.InstanceId = other.InstanceId;
            this.UserId = other.UserId;
        }

        /// <summary>
        /// Zero-valued ids are not written, so a reader sees them as absent and keeps its prior
        /// values.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (InstanceId != 0)
            {
                output.WriteTag(8);
                output.WriteInt64(this.InstanceId);
            }
            if (UserId != 0)
            {
                output.WriteTag(16);
                output.WriteInt64(this.UserId);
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
                        this.InstanceId = input.ReadInt64();
                        break;
                    }
                    case 16:
                    {
                        this.UserId = input.ReadInt64();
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
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();
            mf.WriteLine("InstanceId : " + this.InstanceId.ToString() + ",");
            mf.WriteLine("UserId : " + this.UserId.ToString() + " }");
            mf.Outdent();
            return mf.ToString();
        }
    }

    /// <summary>
    /// Response with the same three-field layout as SSMapDoEnterInstanceRes: an int32 result, then
    /// two int64 ids.
    /// </summary>
    public struct SSMapDoLeaveInstanceRes: IStructMessage<SSMapDoLeaveInstanceRes>
    {
        public const int SizeOf = 24;
        public int Ret; 
        public long InstanceId; 
        public long UserId; 
        public static StructMessageParser<SSMapDoLeaveInstanceRes> Parser = new StructMessageParser<SSMapDoLeaveInstanceRes>(); 
        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "SSMapDoLeaveInstanceRes";
        }

        /// <summary>
        /// Same rule as the other scalar messages: only nonzero fields count, each as one tag byte
        /// plus its varint length.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Ret != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Ret);
            }
            if (InstanceId != 0)
            {
                size += 1 + WireFormat.ComputeInt64Size(InstanceId);
            }
            if (UserId != 0)
            {
                size += 1 + WireFormat.ComputeInt64Size(UserId);
            }
            return size;
        }
        
        public void Clear()
        {
            if (Ret != 0)
            {
                this.Ret = 0;
            }
            if (InstanceId != 0)
            {
                this.InstanceId = 0;
            }
            if (UserId != 0)
            {
                this.UserId = 0;
            }
        }
        
        public void CopyFrom(ref SSMapDoLeaveInstanceRes other)
        {
            this.Ret = other.Ret;
            this.InstanceId = other.InstanceId;
            this.UserId = other.UserId;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Ret != 0)
            {
                output.WriteTag(8);
                output.WriteInt32(this.Ret);
            }
            if (InstanceId != 0)
            {
                output.WriteTag(16);
                output.WriteInt64(this.InstanceId);
            }
            if (UserId != 0)
            {
                output.WriteTag(24);
                output.WriteInt64(this.UserId);
            }
        }
        
        /// <summary>
        /// Tags 8, 16 and 24 map to fields 1, 2 and 3. Anything else is skipped.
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
                        this.Ret = input.ReadInt32();
                        break;
                    }
                    case 16:
                    {
                        this.InstanceId = input.ReadInt64();
                        break;
                    }
                    case 24:
                    {
                        this.UserId = input.ReadInt64();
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
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();
            mf.WriteLine("Ret : " + this.Ret.ToString() + ",");
            mf.WriteLine("InstanceId : " + this.InstanceId.ToString() + ",");
            mf.WriteLine("UserId : " + this.UserId.ToString() + " }");
            mf.Outdent();
            return mf.ToString();
        }
    }

    /// <summary>
    /// Request with an int64 instance id (field 1), an int32 InstanceDescId (field 2) and an int64
    /// CreateTime (field 3).
    /// </summary>
    public struct SSMapDoCreateInstanceReq: IStructMessage<SSMapDoCreateInstanceReq>
    {
        public const int SizeOf = 24;
        public long InstanceId; 
        public int InstanceDescId; 
        public long CreateTime; 
        public static StructMessageParser<SSMapDoCreateInstanceReq> Parser = new StructMessageParser<SSMapDoCreateInstanceReq>(); 
        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "SSMapDoCreateInstanceReq";
        }

        /// <summary>
        /// InstanceDescId is sized as int32 while the other two fields are sized as int64. Each one
        /// matches the writer it is paired with in WriteTo.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (InstanceId != 0)
            {
                size += 1 + WireFormat.ComputeInt64Size(InstanceId);
            }
            if (InstanceDescId != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(InstanceDescId);
            }
            if (CreateTime != 0)
            {
                size += 1 + WireFormat.ComputeInt64Size(CreateTime);
            }
            return size;
        }
        
        public void Clear()
        {
            if (InstanceId != 0)
            {
                this.InstanceId = 0;
            }
            if (InstanceDescId != 0)
            {
                this.InstanceDescId = 0;
            }
            if (CreateTime != 0)
            {
                this.CreateTime = 0;
            }
        }
        
        public void CopyFrom(ref SSMapDoCreateInstanceReq other)
        {
            this.InstanceId = other.InstanceId;
            this.InstanceDescId = other.InstanceDescId;
            this.CreateTime = other.CreateTime;
        }

        /// <summary>
        /// Each field uses the writer matching its declared width. WriteInt32 and WriteInt64 must
        /// agree with the reads in ReadFrom.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (InstanceId != 0)
            {
                output.WriteTag(8);
                output.WriteInt64(this.InstanceId);
            }
            if (InstanceDescId != 0)
            {
                output.WriteTag(16);
                output.WriteInt32(this.InstanceDescId);
            }
            if (CreateTime != 0)
            {
                output.WriteTag(24);
                output.WriteInt64(this.CreateTime);
            }
        }
        
        /// <summary>
        /// Each tag's case must read with the same width that WriteTo used for that field, or
        /// values will not round-trip.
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
                        this.InstanceId = input.ReadInt64();
                        break;
                    }
                    case 16:
                    {
                        this.InstanceDescId = input.ReadInt32();
                        break;
                    }
                    case 24:
                    {
                        this.CreateTime = input.ReadInt64();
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
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();
            mf.WriteLine("InstanceId : " + this.InstanceId.ToString() + ",");
            mf.WriteLine("InstanceDescId : " + this.InstanceDescId.ToString() + ",");
            mf.WriteLine("CreateTime : " + this.CreateTime.ToString() + " }");
            mf.Outdent();
            return mf.ToString();
        }
    }

    /// <summary>
    /// Single int64 field 1. Its encoding is byte-for-byte the same as SSMapCloseInstanceReq, so
    /// only the receiving type tells the two apart.
    /// </summary>
    public struct SSMapDoDestroyInstanceReq: IStructMessage<SSMapDoDestroyInstanceReq>
    {
        public const int SizeOf = 8;
        public long InstanceId; 
        public static StructMessageParser<SSMapDoDestroyInstanceReq> Parser = new StructMessageParser<SSMapDoDestroyInstanceReq>(); 
        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "SSMapDoDestroyInstanceReq";
        }

        /// <summary>
        /// Either 0, when InstanceId is 0, or one tag byte plus the varint length of InstanceId.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (InstanceId != 0)
            {
                size += 1 + WireFormat.ComputeInt64Size(InstanceId);
            }
            return size;
        }
        
        public void Clear()
        {
            if (InstanceId != 0)
            {
                this.InstanceId = 0;
            }
        }
        
        public void CopyFrom(ref SSMapDoDestroyInstanceReq other)
        {
            this.InstanceId = other.InstanceId;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (InstanceId != 0)
            {
                output.WriteTag(8);
                output.WriteInt64(this.InstanceId);
            }
        }
        
        /// <summary>
        /// A zero InstanceId is never written, so reading it back yields whatever value the struct
        /// held before.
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
                        this.InstanceId = input.ReadInt64();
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
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();
            mf.WriteLine("InstanceId : " + this.InstanceId.ToString() + " }");
            mf.Outdent();
            return mf.ToString();
        }
    }

    /// <summary>
    /// Same layout as SSMapDoDestroyInstanceReq: one int64 field with tag 8.
    /// </summary>
    public struct SSMapCloseInstanceReq: IStructMessage<SSMapCloseInstanceReq>
    {
        public const int SizeOf = 8;
        public long InstanceId; 
        public static StructMessageParser<SSMapCloseInstanceReq> Parser = new StructMessageParser<SSMapCloseInstanceReq>(); 
        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "SSMapCloseInstanceReq";
        }

        public int CalculateSize()
        {
            int size = 0;
            if (InstanceId != 0)
            {
                size += 1 + WireFormat.ComputeInt64Size(InstanceId);
            }
            return size;
        }
        
        public void Clear()
        {
            if (InstanceId != 0)
            {
                this.InstanceId = 0;
            }
        }
        
        public void CopyFrom(ref SSMapCloseInstanceReq other)
        {
            this.InstanceId = other.InstanceId;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (InstanceId != 0)
            {
                output.WriteTag(8);
                output.WriteInt64(this.InstanceId);
            }
        }
        
        /// <summary>
        /// Any tag other than 8 is skipped, which includes tags from other message layouts.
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
                        this.InstanceId = input.ReadInt64();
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
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();
            mf.WriteLine("InstanceId : " + this.InstanceId.ToString() + " }");
            mf.Outdent();
            return mf.ToString();
        }
    }

    /// <summary>
    /// Record made of eight fields: timing and identity scalars, a nested fight-data message (field
    /// 5), two repeated fields (6 and 8), and AwardLevel (field 7).
    /// </summary>
    public struct DBUnionBossOne: IStructMessage<DBUnionBossOne>
    {
        /// <summary>
        /// StructSizeof returns this constant. The wire size is computed separately by
        /// CalculateSize.
        /// </summary>
        public const int SizeOf = 21208;
        public long OpenTime; 
        public long EndTime; 
        public UnionBossType BossType; 
        public long BossIndex; 
        public UnionBossFightData MaxDmgRoleInfo; 
        public RepeatedUnionBossFightData_16 RecentFightInfo; 
        public int AwardLevel; 
        public RepeatedLong_128 FightHero; 
        public static StructMessageParser<DBUnionBossOne> Parser = new StructMessageParser<DBUnionBossOne>(); 
        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "DBUnionBossOne";
        }

        /// <summary>
        /// Scalars and the nested message are counted as in the smaller structs. Repeated fields
        /// are sized by their helpers, which receive the wire tag.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (OpenTime != 0)
            {
                size += 1 + WireFormat.ComputeInt64Size(OpenTime);
            }
            if (EndTime != 0)
            {
                size += 1 + WireFormat.ComputeInt64Size(EndTime);
            }
            if (BossType != UnionBossType.None)
            {
                size += 1 + WireFormat.ComputeEnumSize((int)BossType);
            }
            if (BossIndex != 0)
            {
                size += 1 + WireFormat.ComputeInt64Size(BossIndex);
            }
            // MaxDmgRoleInfo is counted as an embedded message, with tag 42, a length prefix and
            // its body, only when its own size is nonzero.
            if (MaxDmgRoleInfo.CalculateSize() != 0)
            {
                int subsize = MaxDmgRoleInfo.CalculateSize();
                size += 1 + subsize + WireFormat.ComputeLengthSize(subsize);
            }
            // No tag byte is added around the helper's result here, and WriteTo likewise writes no
            // tag itself. The helper's count must therefore cover its own tags.
            if (RecentFightInfo.GetCount() != 0)
            {
                size += RecentFightInfo.CalculateSize(50);
            }
            if (AwardLevel != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(AwardLevel);
            }
            // FightHero uses tag 66, field 8 with wire type 2, for both sizing and writing. An
            // empty list contributes nothing.
            if (FightHero.GetCount() != 0)
            {
                size += FightHero.CalculateSize(66);
            }
            return size;
        }
        
        /// <summary>
        /// Scalars return to 0 or UnionBossType.None. The nested and repeated fields are cleared in
        /// place through their own Clear methods.
        /// </summary>
        public void Clear()
        {
            if (OpenTime != 0)
            {
                this.OpenTime = 0;
            }
            if (EndTime != 0)
            {
                this.EndTime = 0;
            }
            if (BossType != UnionBossType.None)
            {
                this.BossType = UnionBossType.None;
            }
            if (BossIndex != 0)
            {
                this.BossIndex = 0;
            }
            MaxDmgRoleInfo.Clear();
            RecentFightInfo.Clear();
            if (AwardLevel != 0)
            {
                this.AwardLevel = 0;
            }
            FightHero.Clear();
        }
        
        /// <summary>
        /// The ref parameter avoids copying this large struct on the call. The nested and repeated
        /// members are copied by their own CopyFrom methods.
        /// </summary>
        public void CopyFrom(ref DBUnionBossOne other)
        {
            this.OpenTime = other.OpenTime;
            this.EndTime = other.EndTime;
            this.BossType = other.BossType;
            this.BossIndex = other.BossIndex;
            this.MaxDmgRoleInfo.CopyFrom(ref other.MaxDmgRoleInfo);
            this.RecentFightInfo.CopyFrom(ref other.RecentFightInfo);
            this.AwardLevel = other.AwardLevel;
            this.FightHero.CopyFrom(ref other.FightHero);
        }

        /// <summary>
        /// Fields are emitted in ascending field number, 1 through 8. The omission tests mirror
        /// CalculateSize so that a parent's length prefix stays correct.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (OpenTime != 0)
            {
                output.WriteTag(8);
                output.WriteInt64(this.OpenTime);
            }
            if (EndTime != 0)
            {
                output.WriteTag(16);
                output.WriteInt64(this.EndTime);
            }
            if (BossType != UnionBossType.None)
            {
                output.WriteTag(24);
                output.WriteEnum((int)this.BossType);
            }
            if (BossIndex != 0)
            {
                // Tag 32 is field 4 with wire type 0, computed as (4 << 3) | 0.
                output.WriteTag(32);
                output.WriteInt64(this.BossIndex);
            }
            if (MaxDmgRoleInfo.CalculateSize() != 0)
            {
                // Tag 42 is field 5 with wire type 2, computed as (5 << 3) | 2.
                output.WriteTag(42);
                int len = MaxDmgRoleInfo.CalculateSize();
                output.WriteLength(len);
                MaxDmgRoleInfo.WriteTo(output);
            }
            if (RecentFightInfo.GetCount() != 0)
            {
                // The helper receives tag 50, which is field 6 with wire type 2, and it writes the
                // list entries itself.
                RecentFightInfo.WriteTo(output, 50);
            }
            if (AwardLevel != 0)
            {
                // Tag 56 is field 7 with wire type 0, computed as (7 << 3) | 0.
                output.WriteTag(56);
                output.WriteInt32(this.AwardLevel);
            }
            if (FightHero.GetCount() != 0)
            {
                FightHero.WriteTo(output, 66);
            }
        }
        
        /// <summary>
        /// Scalars and the nested message are read directly. Repeated fields delegate to their
        /// helpers with the same tag used when writing.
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
                        this.OpenTime = input.ReadInt64();
                        break;
                    }
                    case 16:
                    {
                        this.EndTime = input.ReadInt64();
                        break;
                    }
                    case 24:
                    {
                        this.BossType = (UnionBossType)input.ReadEnum();
                        break;
                    }
                    case 32:
                    {
                        this.BossIndex = input.ReadInt64();
                        break;
                    }
                    case 42:
                    {
                        int length = input.ReadLength();
                        // Limits MaxDmgRoleInfo.ReadFrom to its declared length, then checks that
                        // every declared byte was consumed before the outer limit is restored.
                        int oldLimit = input.PushLimit(length);
                        this.MaxDmgRoleInfo.ReadFrom(input);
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
                        // Each occurrence of tag 50 calls back into the helper. How entries from
                        // repeated occurrences combine is decided by RecentFightInfo.ReadFrom.
                        this.RecentFightInfo.ReadFrom(input, 50);
                        break;
                    }
                    case 56:
                    {
                        this.AwardLevel = input.ReadInt32();
                        break;
                    }
                    case 66:
                    {
                        // FightHero is read by its helper with the same tag 66 that WriteTo and
                        // CalculateSize use.
                        this.FightHero.ReadFrom(input, 66);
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
        /// The enum line shows both the name and the integer. Nested and repeated members are
        /// embedded through their own ToString output.
        /// </summary>
        public override string ToString()
        {
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();
            mf.WriteLine("OpenTime : " + this.OpenTime.ToString() + ",");
            mf.WriteLine("EndTime : " + this.EndTime.ToString() + ",");
            mf.WriteLine("BossType : " + this.BossType.ToString() + "(" + ((int)this.BossType).ToString() + "),");
            mf.WriteLine("BossIndex : " + this.BossIndex.ToString() + ",");
            mf.WriteLine("MaxDmgRoleInfo : " + this.MaxDmgRoleInfo.ToString());
            mf.WriteLine("RecentFightInfo : " + this.RecentFightInfo.ToString() + ",");
            mf.WriteLine("AwardLevel : " + this.AwardLevel.ToString() + ",");
            mf.WriteLine("FightHero : " + this.FightHero.ToString() + " }");
            mf.Outdent();
            return mf.ToString();
        }
    }

    /// <summary>
    /// Container keyed by UnionId, holding two DBUnionBossOne records as nested messages in fields
    /// 2 and 3.
    /// </summary>
    public struct DBUnionBoss: IStructMessage<DBUnionBoss>
    {
        /// <summary>
        /// This constant is 8 plus twice DBUnionBossOne.SizeOf. It is reported by StructSizeof and
        /// plays no part in the wire encoding.
        /// </summary>
        public const int SizeOf = 42424;
        public long UnionId; 
        public DBUnionBossOne CommonBoss; 
        public DBUnionBossOne HurtBoss; 
        public static StructMessageParser<DBUnionBoss> Parser = new StructMessageParser<DBUnionBoss>(); 
        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "DBUnionBoss";
        }

        /// <summary>
        /// Each CalculateSize call on a boss walks that boss's whole record, including its repeated
        /// lists, and the call is made twice per boss here.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (UnionId != 0)
            {
                size += 1 + WireFormat.ComputeInt64Size(UnionId);
            }
            // A boss record whose fields are all defaults encodes to zero bytes and is left out of
            // the message.
            if (CommonBoss.CalculateSize() != 0)
            {
                int subsize = CommonBoss.CalculateSize();
                size += 1 + subsize + WireFormat.ComputeLengthSize(subsize);
            }
            if (HurtBoss.CalculateSize() != 0)
            {
                int subsize = HurtBoss.CalculateSize();
                size += 1 + subsize + WireFormat.ComputeLengthSize(subsize);
            }
            return size;
        }
        
        /// <summary>
        /// UnionId is reset to 0, and both boss records are cleared in place through their own
        /// Clear methods.
        /// </summary>
        public void Clear()
        {
            if (UnionId != 0)
            {
                this.UnionId = 0;
            }
            CommonBoss.Clear();
            HurtBoss.Clear();
        }
        
        /// <summary>
        /// Copies UnionId directly and delegates each boss record to DBUnionBossOne.CopyFrom, with
        /// the source passed by ref.
        /// </summary>
        public void CopyFrom(ref DBUnionBoss other)
        {
            this.UnionId = other.UnionId;
            this.CommonBoss.CopyFrom(ref other.CommonBoss);
            this.HurtBoss.CopyFrom(ref other.HurtBoss);
        }

        /// <summary>
        /// Tags 18 and 26 are fields 2 and 3 with wire type 2. Each is followed by a length taken
        /// from that boss's CalculateSize.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (UnionId != 0)
            {
                output.WriteTag(8);
                output.WriteInt64(this.UnionId);
            }
            if (CommonBoss.CalculateSize() != 0)
            {
                output.WriteTag(18);
                int len = CommonBoss.CalculateSize();
                output.WriteLength(len);
                CommonBoss.WriteTo(output);
            }
            if (HurtBoss.CalculateSize() != 0)
            {
                output.WriteTag(26);
                int len = HurtBoss.CalculateSize();
                output.WriteLength(len);
                HurtBoss.WriteTo(output);
            }
        }
        
        /// <summary>
        /// Both boss records are read under their own pushed limit, so one record's bytes cannot
        /// flow into the other.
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
                        this.UnionId = input.ReadInt64();
                        break;
                    }
                    case 18:
                    {
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        // The nested read ends at the pushed limit. The ReachedLimit check then
                        // rejects a record whose bytes were not fully consumed.
                        this.CommonBoss.ReadFrom(input);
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
                        int length = input.ReadLength();
                        int oldLimit = input.PushLimit(length);
                        // Same bounded read as the CommonBoss branch, but filling HurtBoss from
                        // field 3.
                        this.HurtBoss.ReadFrom(input);
                        input.CheckReadEndOfStreamTag();
                        if (!input.ReachedLimit)
                        {
                            throw InvalidProtocolBufferException.TruncatedMessage();
                        }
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
        
        /// <summary>
        /// Lists UnionId and then each boss record through DBUnionBossOne.ToString, indented one
        /// level.
        /// </summary>
        public override string ToString()
        {
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();
            mf.WriteLine("UnionId : " + this.UnionId.ToString() + ",");
            mf.WriteLine("CommonBoss : " + this.CommonBoss.ToString());
            mf.WriteLine("HurtBoss : " + this.HurtBoss.ToString());
            mf.Outdent();
            return mf.ToString();
        }
    }
}
