/*
 * Defines value-type messages that encode to and from a protobuf-style wire format: a request
 * carrying three nested role sub-messages, a flat scalar reply, several messages holding one or
 * two fixed-capacity strings, one holding a repeated string, and a payment request and response.
 * Every struct follows the same cycle. CalculateSize adds up the tag, length and value bytes for
 * each non-default field. WriteTo emits those same fields in ascending field-number order.
 * ReadFrom loops over incoming tags, assigning the known fields and skipping the rest. Nested
 * bodies are read inside a pushed limit so they cannot run past their length prefix, and each type
 * keeps one static Parser.
 */
using System;



namespace ProtoCSStruct
{
    /// <summary>
    /// Holds a sequence number, three nested sub-messages, a flag and a server id. The nested
    /// structs are embedded by value, so assigning or passing this struct by value copies all three
    /// of them with it.
    /// </summary>
    public struct SSSaveRoleReq : IStructMessage<SSSaveRoleReq>
    {
        /// <summary>
        /// StructSizeof returns this constant unchanged. Nothing in the struct derives it from the
        /// fields, so editing the field list leaves it as it is.
        /// </summary>
        public const int SizeOf = 654488;
        public uint DataSeq;
        public DBRoleBase RoleBase;
        public DBRoleData RoleData;
        public DBRoleUnimportanceData UnimportanceData;
        public bool Logout;
        public uint GameServerID;
        public int StructSizeof() { return SizeOf; }
        /// <summary>
        /// Returns a fixed literal rather than the runtime type name, so renaming the struct does
        /// not change it.
        /// </summary>
        public string GetName() { return "SSSaveRoleReq"; }
        /// <summary>
        /// Must agree byte for byte with WriteTo. Each present field costs one tag byte, since
        /// field numbers 1 to 6 fit in a single tag byte, plus its encoded value. For example,
        /// DataSeq = 300 needs a two-byte varint and adds 1 + 2 = 3.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
           if (DataSeq != 0)
           {
               size += 1 + WireFormat.ComputeUInt32Size(DataSeq);
           }
           // A nested message whose own size is 0 (all of its fields default) is left out
           // entirely, matching the same test in WriteTo. The size is computed again on the next
           // line, so each check walks the whole sub-message twice.
           if (RoleBase.CalculateSize() != 0)
           {
               int subSize = RoleBase.CalculateSize();
               // The encoding is tag byte, then length prefix, then body. A 200-byte RoleBase
               // gives 1 + 200 + 2 = 203, because 200 needs a two-byte varint length.
               size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
           }
           if (RoleData.CalculateSize() != 0)
           {
               int subSize = RoleData.CalculateSize();
               size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
           }
           if (UnimportanceData.CalculateSize() != 0)
           {
               int subSize = UnimportanceData.CalculateSize();
               size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
           }
           // A bool is only counted and written when true, so false and absent look the same on
           // the wire.
           if (Logout != default)
           {
               size += 1 + WireFormat.ComputeBoolSize(Logout);
           }
           if (GameServerID != 0)
           {
               size += 1 + WireFormat.ComputeUInt32Size(GameServerID);
           }
            return size;
        }

        /// <summary>
        /// Resets every field to its default. The if tests only skip assignments that would change
        /// nothing. Nested messages are reset through their own Clear, so their embedded storage is
        /// reused rather than replaced.
        /// </summary>
        public void Clear()
        {
           if (DataSeq != 0) { DataSeq = default; }
           RoleBase.Clear();
           RoleData.Clear();
           UnimportanceData.Clear();
           if (Logout != default) { Logout = default; }
           if (GameServerID != 0) { GameServerID = default; }
        }

        /// <summary>
        /// Copies field by field into this instance's storage. Nested messages go through their own
        /// CopyFrom by ref, so the large argument structs are not copied to make the call.
        /// </summary>
        public void CopyFrom(ref SSSaveRoleReq other)
        {
           this.DataSeq = other.DataSeq;
           this.RoleBase.CopyFrom(ref other.RoleBase);
           this.RoleData.CopyFrom(ref other.RoleData);
           this.UnimportanceData.CopyFrom(ref other.UnimportanceData);
           this.Logout = other.Logout;
           this.GameServerID = other.GameServerID;
        }

        /// <summary>
        /// Uses the same skip conditions as CalculateSize, so a buffer sized from CalculateSize
        /// fits the output exactly. Each tag is the field number shifted left three bits, ORed with
        /// the wire type (0 for varints, 2 for length-delimited data), so field 2 gives 2 &lt;&lt;
        /// 3 | 2 = 18.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
           if (DataSeq != default)
           {
               output.WriteTag(1 << 3 | 0);
               output.WriteUInt32(DataSeq);
           }
           if (RoleBase.CalculateSize() != 0)
           {
               // The length has to precede the body so that a reader can bound the nested message.
               // It is recomputed here instead of reusing the value from the condition above.
               output.WriteTag(2 << 3 | 2);
               int size = RoleBase.CalculateSize();
               output.WriteLength(size);
               RoleBase.WriteTo(output);
           }
           if (RoleData.CalculateSize() != 0)
           {
               output.WriteTag(3 << 3 | 2);
               int size = RoleData.CalculateSize();
               output.WriteLength(size);
               RoleData.WriteTo(output);
           }
           if (UnimportanceData.CalculateSize() != 0)
           {
               output.WriteTag(4 << 3 | 2);
               int size = UnimportanceData.CalculateSize();
               output.WriteLength(size);
               UnimportanceData.WriteTo(output);
           }
           if (Logout != default)
           {
               output.WriteTag(5 << 3 | 0);
               output.WriteBool(Logout);
           }
           if (GameServerID != default)
           {
               output.WriteTag(6 << 3 | 0);
               output.WriteUInt32(GameServerID);
           }
        }

        /// <summary>
        /// Fields are assigned as they arrive, so a scalar tag seen twice keeps the last value.
        /// Nothing is cleared first: fields absent from the input keep whatever this struct already
        /// held, so a reused instance should be cleared before reading into it.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
           uint tag;
           // ReadTag returns 0 at the end of input or at a pushed limit, which ends the loop. The
           // switch is the loop's single body statement, so each break leaves only the switch and
           // the loop goes on to the next tag.
           while ((tag = input.ReadTag()) != 0)
           switch(tag)
           {
           // The switch matches on the full tag. A known field number arriving with another wire
           // type therefore also lands here and is skipped. SkipLastField relies on the tag just
           // read, so it must run directly after ReadTag, and the skipped bytes are not kept
           // anywhere.
           default:
               input.SkipLastField();
               break;
                case 1 << 3 | 0:
                {
                   DataSeq = input.ReadUInt32();
                   break;
                }
                case 2 << 3 | 2:
                {
                   // PushLimit confines the body to its length prefix by making ReadTag return 0
                   // once those bytes are used, which stops the nested ReadFrom loop there. It
                   // returns the outer limit so that limit can be restored afterwards.
                   int length = input.ReadLength();
                   int oldLimit = input.PushLimit(length);
                   RoleBase.ReadFrom(input);
                   // After the nested loop ends, this verifies that the loop stopped on the
                   // end-of-stream tag. The ReachedLimit test below then throws if bytes inside
                   // the declared length were left unread.
                   input.CheckReadEndOfStreamTag();
                   // Check that we've read exactly as much data as expected.
                   if (!input.ReachedLimit)
                   {
                       throw InvalidProtocolBufferException.TruncatedMessage();
                   }
                   // This must come after the checks. If the outer limit were restored before
                   // them, ReachedLimit would test the wrong boundary. If it were skipped, the
                   // outer loop would stop at the end of the nested message and drop every later
                   // field.
                   input.PopLimit(oldLimit);
                   break;
                }
                case 3 << 3 | 2:
                {
                   // The same bounded read as field 2, applied to RoleData, and it follows the
                   // same rules for push, checks and pop order.
                   int length = input.ReadLength();
                   int oldLimit = input.PushLimit(length);
                   RoleData.ReadFrom(input);
                   input.CheckReadEndOfStreamTag();
                   // Check that we've read exactly as much data as expected.
                   if (!input.ReachedLimit)
                   {
                       throw InvalidProtocolBufferException.TruncatedMessage();
                   }
                   input.PopLimit(oldLimit);
                   break;
                }
                case 4 << 3 | 2:
                {
                   // The same bounded read again for UnimportanceData. A length of zero pushes an
                   // empty limit, so the nested loop ends at once and its fields keep their
                   // previous values.
                   int length = input.ReadLength();
                   int oldLimit = input.PushLimit(length);
                   UnimportanceData.ReadFrom(input);
                   input.CheckReadEndOfStreamTag();
                   // Check that we've read exactly as much data as expected.
                   if (!input.ReachedLimit)
                   {
                       throw InvalidProtocolBufferException.TruncatedMessage();
                   }
                   input.PopLimit(oldLimit);
                   break;
                }
                case 5 << 3 | 0:
                {
                   Logout = input.ReadBool();
                   break;
                }
                case 6 << 3 | 0:
                {
                   GameServerID = input.ReadUInt32();
                   break;
                }
           }
        }

        /// <summary>
        /// Builds an indented, brace-delimited dump. The doubled brace in the last interpolated
        /// line is an escaped literal, so the output ends with " }". Nested messages are inserted
        /// as their own ToString text with no trailing comma after them.
        /// </summary>
        public override string ToString()
        {
            MessageFormat messageFormat = new MessageFormat();
            messageFormat.WriteLine("{");
                messageFormat.Indent();
            messageFormat.WriteLine($"DataSeq : {DataSeq.ToString()},");
            messageFormat.WriteLine($"RoleBase : {RoleBase.ToString()}");
            messageFormat.WriteLine($"RoleData : {RoleData.ToString()}");
            messageFormat.WriteLine($"UnimportanceData : {UnimportanceData.ToString()}");
            messageFormat.WriteLine($"Logout : {Logout.ToString()},");
            messageFormat.WriteLine($"GameServerID : {GameServerID.ToString()} }}");
                messageFormat.Outdent();
            return messageFormat.ToString();
        }

        /// <summary>
        /// One parser instance exists per message type. It is created when the type is first
        /// initialized and is shared by every caller that uses this type.
        /// </summary>
        public static StructMessageParser<SSSaveRoleReq> Parser = new StructMessageParser<SSSaveRoleReq>();
    }

    /// <summary>
    /// A flat reply with only scalar fields: every member is a varint after a one-byte tag, and
    /// there is no nested storage to clear or copy. Its field numbers differ from the request's
    /// (DataSeq is 2 here and 1 there), so the two types are not interchangeable on the wire.
    /// </summary>
    public struct SSSaveRoleRes : IStructMessage<SSSaveRoleRes>
    {
        public const int SizeOf = 24;
        public int Ret;
        public uint DataSeq;
        public long Uid;
        public bool Logout;
        public uint GameServerID;
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "SSSaveRoleRes"; }
        public int CalculateSize()
        {
            int size = 0;
           if (Ret != 0)
           {
               // Under protobuf varint rules a negative int32 is sign-extended to 64 bits. Ret =
               // -1 therefore adds 1 + 10 = 11, while Ret = 1 adds only 2.
               size += 1 + WireFormat.ComputeInt32Size(Ret);
           }
           if (DataSeq != 0)
           {
               size += 1 + WireFormat.ComputeUInt32Size(DataSeq);
           }
           if (Uid != 0)
           {
               // Uid is a plain int64 varint, not zigzag, so a negative id also costs ten value
               // bytes.
               size += 1 + WireFormat.ComputeInt64Size(Uid);
           }
           if (Logout != default)
           {
               size += 1 + WireFormat.ComputeBoolSize(Logout);
           }
           if (GameServerID != 0)
           {
               size += 1 + WireFormat.ComputeUInt32Size(GameServerID);
           }
            return size;
        }

        public void Clear()
        {
           if (Ret != 0) { Ret = default; }
           if (DataSeq != 0) { DataSeq = default; }
           if (Uid != 0) { Uid = default; }
           if (Logout != default) { Logout = default; }
           if (GameServerID != 0) { GameServerID = default; }
        }

        public void CopyFrom(ref SSSaveRoleRes other)
        {
           this.Ret = other.Ret;
           this.DataSeq = other.DataSeq;
           this.Uid = other.Uid;
           this.Logout = other.Logout;
           this.GameServerID = other.GameServerID;
        }

        /// <summary>
        /// The tags 1 to 5 here follow declaration order, and ReadFrom below must use exactly the
        /// same number and wire-type pairs.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
           if (Ret != default)
           {
               output.WriteTag(1 << 3 | 0);
               output.WriteInt32(Ret);
           }
           if (DataSeq != default)
           {
               output.WriteTag(2 << 3 | 0);
               output.WriteUInt32(DataSeq);
           }
           if (Uid != default)
           {
               output.WriteTag(3 << 3 | 0);
               output.WriteInt64(Uid);
           }
           if (Logout != default)
           {
               output.WriteTag(4 << 3 | 0);
               output.WriteBool(Logout);
           }
           if (GameServerID != default)
           {
               output.WriteTag(5 << 3 | 0);
               output.WriteUInt32(GameServerID);
           }
        }

        /// <summary>
        /// Every case is a varint. A length-delimited field sent under one of these numbers is
        /// skipped by the default branch rather than rejected.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
           uint tag;
           while ((tag = input.ReadTag()) != 0)
           switch(tag)
           {
           default:
               input.SkipLastField();
               break;
                case 1 << 3 | 0:
                {
                   Ret = input.ReadInt32();
                   break;
                }
                case 2 << 3 | 0:
                {
                   DataSeq = input.ReadUInt32();
                   break;
                }
                case 3 << 3 | 0:
                {
                   Uid = input.ReadInt64();
                   break;
                }
                case 4 << 3 | 0:
                {
                   Logout = input.ReadBool();
                   break;
                }
                case 5 << 3 | 0:
                {
                   GameServerID = input.ReadUInt32();
                   break;
                }
           }
        }

        public override string ToString()
        {
            MessageFormat messageFormat = new MessageFormat();
            messageFormat.WriteLine("{");
                messageFormat.Indent();
            messageFormat.WriteLine($"Ret : {Ret.ToString()},");
            messageFormat.WriteLine($"DataSeq : {DataSeq.ToString()},");
            messageFormat.WriteLine($"Uid : {Uid.ToString()},");
            messageFormat.WriteLine($"Logout : {Logout.ToString()},");
            messageFormat.WriteLine($"GameServerID : {GameServerID.ToString()} }}");
                messageFormat.Outdent();
            return messageFormat.ToString();
        }

        public static StructMessageParser<SSSaveRoleRes> Parser = new StructMessageParser<SSSaveRoleRes>();
    }

    /// <summary>
    /// Wraps a single fixed-capacity string. Only a non-empty string is encoded, so a cleared
    /// message serializes to zero bytes and parses back as empty.
    /// </summary>
    public struct SSBillLogReq : IStructMessage<SSBillLogReq>
    {
        public const int SizeOf = 32776;
        public FixedStructString16384 StrLogMessage;
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "SSBillLogReq"; }
        public int CalculateSize()
        {
            int size = 0;
           // Emptiness is tested with Length, while the byte count comes from the string's own
           // CalculateSize. The length-prefix size is added here on top of that count.
           if (StrLogMessage.Length != 0)
           {
               int subSize = StrLogMessage.CalculateSize();
               size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
           }
            return size;
        }

        public void Clear()
        {
           StrLogMessage.Clear();
        }

        public void CopyFrom(ref SSBillLogReq other)
        {
           this.StrLogMessage.CopyFrom(ref other.StrLogMessage);
        }

        public void WriteTo(CodedOutputStream output)
        {
           // Only the tag is written here. CalculateSize counts a length prefix in addition to the
           // string's own size, so the string's WriteTo is what has to emit that prefix for the
           // two totals to agree.
           if (StrLogMessage.Length != default)
           {
               output.WriteTag(1 << 3 | 2);
               StrLogMessage.WriteTo(output);
           }
        }

        public void ReadFrom(CodedInputStream input)
        {
           uint tag;
           while ((tag = input.ReadTag()) != 0)
           switch(tag)
           {
           default:
               input.SkipLastField();
               break;
                case 1 << 3 | 2:
                {
                   // The string reads its own length and bytes from the stream. Any exception it
                   // raises is rethrown as InvalidProtocolBufferException naming the struct and
                   // field, and only the original message text is carried over.
                   try
                   {
                       StrLogMessage.ReadFrom(input);
                   }
                   catch (Exception e)
                   {
                       throw new InvalidProtocolBufferException("proto message string field [SSBillLogReq.StrLogMessage] parse error, " + e.Message);
                   }
                   break;
                }
           }
        }

        public override string ToString()
        {
            MessageFormat messageFormat = new MessageFormat();
            messageFormat.WriteLine("{");
                messageFormat.Indent();
            // The value is put between quotes exactly as stored. Quotes or line breaks inside it
            // are not escaped in this output.
            messageFormat.WriteLine($"StrLogMessage : \"{StrLogMessage.ToString()}\" }}");
                messageFormat.Outdent();
            return messageFormat.ToString();
        }

        public static StructMessageParser<SSBillLogReq> Parser = new StructMessageParser<SSBillLogReq>();
    }

    /// <summary>
    /// Two independent string fields, each omitted when empty and each read under its own
    /// field-named error, so a parse failure reports which of the two was bad.
    /// </summary>
    public struct SSBDCLogReq : IStructMessage<SSBDCLogReq>
    {
        public const int SizeOf = 33040;
        public FixedStructString16384 LogMsg;
        public FixedStructString128 Event_uuid;
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "SSBDCLogReq"; }
        public int CalculateSize()
        {
            int size = 0;
           if (LogMsg.Length != 0)
           {
               int subSize = LogMsg.CalculateSize();
               size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
           }
           // Event_uuid is counted after LogMsg, matching the order in WriteTo. ReadFrom still
           // accepts the two in any order because it dispatches on each tag.
           if (Event_uuid.Length != 0)
           {
               int subSize = Event_uuid.CalculateSize();
               size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
           }
            return size;
        }

        public void Clear()
        {
           LogMsg.Clear();
           Event_uuid.Clear();
        }

        public void CopyFrom(ref SSBDCLogReq other)
        {
           this.LogMsg.CopyFrom(ref other.LogMsg);
           this.Event_uuid.CopyFrom(ref other.Event_uuid);
        }

        public void WriteTo(CodedOutputStream output)
        {
           if (LogMsg.Length != default)
           {
               output.WriteTag(1 << 3 | 2);
               LogMsg.WriteTo(output);
           }
           if (Event_uuid.Length != default)
           {
               output.WriteTag(2 << 3 | 2);
               Event_uuid.WriteTo(output);
           }
        }

        public void ReadFrom(CodedInputStream input)
        {
           uint tag;
           while ((tag = input.ReadTag()) != 0)
           switch(tag)
           {
           default:
               input.SkipLastField();
               break;
                case 1 << 3 | 2:
                {
                   try
                   {
                       LogMsg.ReadFrom(input);
                   }
                   catch (Exception e)
                   {
                       throw new InvalidProtocolBufferException("proto message string field [SSBDCLogReq.LogMsg] parse error, " + e.Message);
                   }
                   break;
                }
                // Field 2 is read into its own fixed string. If LogMsg fails first, the exception
                // ends the whole read, so Event_uuid keeps its earlier value.
                case 2 << 3 | 2:
                {
                   try
                   {
                       Event_uuid.ReadFrom(input);
                   }
                   catch (Exception e)
                   {
                       throw new InvalidProtocolBufferException("proto message string field [SSBDCLogReq.Event_uuid] parse error, " + e.Message);
                   }
                   break;
                }
           }
        }

        public override string ToString()
        {
            MessageFormat messageFormat = new MessageFormat();
            messageFormat.WriteLine("{");
                messageFormat.Indent();
            messageFormat.WriteLine($"LogMsg : \"{LogMsg.ToString()}\",");
            messageFormat.WriteLine($"Event_uuid : \"{Event_uuid.ToString()}\" }}");
                messageFormat.Outdent();
            return messageFormat.ToString();
        }

        public static StructMessageParser<SSBDCLogReq> Parser = new StructMessageParser<SSBDCLogReq>();
    }

    /// <summary>
    /// Uses the same single-string layout and the same field tag as SSBillLogReq, so the encoded
    /// bytes alone do not show which of the two types wrote them.
    /// </summary>
    public struct SSTALogReq : IStructMessage<SSTALogReq>
    {
        public const int SizeOf = 32776;
        public FixedStructString16384 LogMsg;
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "SSTALogReq"; }
        public int CalculateSize()
        {
            int size = 0;
           if (LogMsg.Length != 0)
           {
               int subSize = LogMsg.CalculateSize();
               size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
           }
            return size;
        }

        public void Clear()
        {
           LogMsg.Clear();
        }

        public void CopyFrom(ref SSTALogReq other)
        {
           this.LogMsg.CopyFrom(ref other.LogMsg);
        }

        public void WriteTo(CodedOutputStream output)
        {
           if (LogMsg.Length != default)
           {
               output.WriteTag(1 << 3 | 2);
               LogMsg.WriteTo(output);
           }
        }

        public void ReadFrom(CodedInputStream input)
        {
           uint tag;
           while ((tag = input.ReadTag()) != 0)
           switch(tag)
           {
           default:
               input.SkipLastField();
               break;
                case 1 << 3 | 2:
                {
                   try
                   {
                       LogMsg.ReadFrom(input);
                   }
                   catch (Exception e)
                   {
                       throw new InvalidProtocolBufferException("proto message string field [SSTALogReq.LogMsg] parse error, " + e.Message);
                   }
                   break;
                }
           }
        }

        public override string ToString()
        {
            MessageFormat messageFormat = new MessageFormat();
            messageFormat.WriteLine("{");
                messageFormat.Indent();
            messageFormat.WriteLine($"LogMsg : \"{LogMsg.ToString()}\" }}");
                messageFormat.Outdent();
            return messageFormat.ToString();
        }

        public static StructMessageParser<SSTALogReq> Parser = new StructMessageParser<SSTALogReq>();
    }

    /// <summary>
    /// Holds a repeated string collection. Here the field tag is handed to the collection instead
    /// of being written by this struct, so the collection itself counts, writes and reads the tag
    /// bytes.
    /// </summary>
    public struct SSGmCmd : IStructMessage<SSGmCmd>
    {
        public const int SizeOf = 2120;
        public RepeatedFixedStructString128_8 CmdStr;
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "SSGmCmd"; }
        public int CalculateSize()
        {
            int size = 0;
           // An empty collection contributes nothing and is not written; WriteTo below uses the
           // same GetCount test.
           if (CmdStr.GetCount() != 0)
           {
               size += CmdStr.CalculateSize(1 << 3 | 2);
           }
            return size;
        }

        public void Clear()
        {
           CmdStr.Clear();
        }

        public void CopyFrom(ref SSGmCmd other)
        {
           this.CmdStr.CopyFrom(ref other.CmdStr);
        }

        public void WriteTo(CodedOutputStream output)
        {
           if (CmdStr.GetCount() != 0)
           {
               // The struct writes no tag or length of its own here, unlike the single-string
               // fields; the tag value 1 << 3 | 2 = 10 is only passed through.
               CmdStr.WriteTo(output, 1 << 3 | 2);
           }
        }

        public void ReadFrom(CodedInputStream input)
        {
           uint tag;
           while ((tag = input.ReadTag()) != 0)
           switch(tag)
           {
           default:
               input.SkipLastField();
               break;
                // Each occurrence of tag 10 hands the stream to the collection along with the tag
                // it came under. Any failure is rewrapped with the field name, the same as for the
                // single-string fields.
                case 1 << 3 | 2:
                {
                   try
                   {
                       CmdStr.ReadFrom(input, 1 << 3 | 2);
                   }
                   catch (Exception e)
                   {
                       throw new InvalidProtocolBufferException("proto message string field [SSGmCmd.CmdStr] parse error, " + e.Message);
                   }
                   break;
                }
           }
        }

        public override string ToString()
        {
            MessageFormat messageFormat = new MessageFormat();
            messageFormat.WriteLine("{");
                messageFormat.Indent();
            messageFormat.WriteLine($"CmdStr : {CmdStr.ToString()} }}");
                messageFormat.Outdent();
            return messageFormat.ToString();
        }

        public static StructMessageParser<SSGmCmd> Parser = new StructMessageParser<SSGmCmd>();
    }

    /// <summary>
    /// Mixes varint scalars with two fixed-capacity strings, numbered 1 to 7 in declaration order.
    /// Each field is omitted when it is zero, false or empty.
    /// </summary>
    public struct SSPayGoogleReq : IStructMessage<SSPayGoogleReq>
    {
        public const int SizeOf = 232;
        public long Uid;
        public FixedStructString32 ItemID;
        public uint Money;
        public uint Diamond;
        public FixedStructString64 OrderId;
        public uint PayType;
        public bool GmTestPay;
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "SSPayGoogleReq"; }
        public int CalculateSize()
        {
            int size = 0;
           if (Uid != 0)
           {
               size += 1 + WireFormat.ComputeInt64Size(Uid);
           }
           if (ItemID.Length != 0)
           {
               int subSize = ItemID.CalculateSize();
               size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
           }
           // Money and Diamond are unsigned, so any value up to 4294967295 encodes as a varint of
           // at most five bytes, and 0 is not sent at all.
           if (Money != 0)
           {
               size += 1 + WireFormat.ComputeUInt32Size(Money);
           }
           if (Diamond != 0)
           {
               size += 1 + WireFormat.ComputeUInt32Size(Diamond);
           }
           if (OrderId.Length != 0)
           {
               int subSize = OrderId.CalculateSize();
               size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
           }
           if (PayType != 0)
           {
               size += 1 + WireFormat.ComputeUInt32Size(PayType);
           }
           // GmTestPay is counted only when true, so a receiver that reads false cannot
           // distinguish it from a field that was never sent.
           if (GmTestPay != default)
           {
               size += 1 + WireFormat.ComputeBoolSize(GmTestPay);
           }
            return size;
        }

        public void Clear()
        {
           if (Uid != 0) { Uid = default; }
           ItemID.Clear();
           if (Money != 0) { Money = default; }
           if (Diamond != 0) { Diamond = default; }
           OrderId.Clear();
           if (PayType != 0) { PayType = default; }
           if (GmTestPay != default) { GmTestPay = default; }
        }

        public void CopyFrom(ref SSPayGoogleReq other)
        {
           this.Uid = other.Uid;
           this.ItemID.CopyFrom(ref other.ItemID);
           this.Money = other.Money;
           this.Diamond = other.Diamond;
           this.OrderId.CopyFrom(ref other.OrderId);
           this.PayType = other.PayType;
           this.GmTestPay = other.GmTestPay;
        }

        public void WriteTo(CodedOutputStream output)
        {
           if (Uid != default)
           {
               output.WriteTag(1 << 3 | 0);
               output.WriteInt64(Uid);
           }
           if (ItemID.Length != default)
           {
               output.WriteTag(2 << 3 | 2);
               ItemID.WriteTo(output);
           }
           if (Money != default)
           {
               output.WriteTag(3 << 3 | 0);
               output.WriteUInt32(Money);
           }
           if (Diamond != default)
           {
               output.WriteTag(4 << 3 | 0);
               output.WriteUInt32(Diamond);
           }
           if (OrderId.Length != default)
           {
               output.WriteTag(5 << 3 | 2);
               OrderId.WriteTo(output);
           }
           if (PayType != default)
           {
               output.WriteTag(6 << 3 | 0);
               output.WriteUInt32(PayType);
           }
           if (GmTestPay != default)
           {
               output.WriteTag(7 << 3 | 0);
               output.WriteBool(GmTestPay);
           }
        }

        /// <summary>
        /// Tags can arrive in any order and can repeat. A scalar seen twice keeps the last value,
        /// and a string seen twice is read again into the same fixed field.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
           uint tag;
           while ((tag = input.ReadTag()) != 0)
           switch(tag)
           {
           default:
               input.SkipLastField();
               break;
                case 1 << 3 | 0:
                {
                   Uid = input.ReadInt64();
                   break;
                }
                case 2 << 3 | 2:
                {
                   try
                   {
                       ItemID.ReadFrom(input);
                   }
                   catch (Exception e)
                   {
                       throw new InvalidProtocolBufferException("proto message string field [SSPayGoogleReq.ItemID] parse error, " + e.Message);
                   }
                   break;
                }
                case 3 << 3 | 0:
                {
                   Money = input.ReadUInt32();
                   break;
                }
                case 4 << 3 | 0:
                {
                   Diamond = input.ReadUInt32();
                   break;
                }
                // OrderId uses the same rewrap-and-rethrow handling as ItemID. The exception text
                // names SSPayGoogleReq.OrderId, so a failure on either string identifies its
                // field.
                case 5 << 3 | 2:
                {
                   try
                   {
                       OrderId.ReadFrom(input);
                   }
                   catch (Exception e)
                   {
                       throw new InvalidProtocolBufferException("proto message string field [SSPayGoogleReq.OrderId] parse error, " + e.Message);
                   }
                   break;
                }
                case 6 << 3 | 0:
                {
                   PayType = input.ReadUInt32();
                   break;
                }
                case 7 << 3 | 0:
                {
                   GmTestPay = input.ReadBool();
                   break;
                }
           }
        }

        public override string ToString()
        {
            MessageFormat messageFormat = new MessageFormat();
            messageFormat.WriteLine("{");
                messageFormat.Indent();
            messageFormat.WriteLine($"Uid : {Uid.ToString()},");
            messageFormat.WriteLine($"ItemID : \"{ItemID.ToString()}\",");
            messageFormat.WriteLine($"Money : {Money.ToString()},");
            messageFormat.WriteLine($"Diamond : {Diamond.ToString()},");
            messageFormat.WriteLine($"OrderId : \"{OrderId.ToString()}\",");
            messageFormat.WriteLine($"PayType : {PayType.ToString()},");
            messageFormat.WriteLine($"GmTestPay : {GmTestPay.ToString()} }}");
                messageFormat.Outdent();
            return messageFormat.ToString();
        }

        public static StructMessageParser<SSPayGoogleReq> Parser = new StructMessageParser<SSPayGoogleReq>();
    }

    /// <summary>
    /// Field numbers do not line up with the request: ItemID is 3 here and 2 there, OrderId is 4
    /// versus 5, and Money is 5 versus 3. Request bytes parsed as this type therefore land in the
    /// wrong fields or are skipped as wire-type mismatches.
    /// </summary>
    public struct SSPayGoogleRes : IStructMessage<SSPayGoogleRes>
    {
        public const int SizeOf = 240;
        public int Ret;
        public long Uid;
        public FixedStructString32 ItemID;
        public FixedStructString64 OrderId;
        public uint Money;
        public uint Diamond;
        public uint PayType;
        public bool GmTestPay;
        public int StructSizeof() { return SizeOf; }
        public string GetName() { return "SSPayGoogleRes"; }
        public int CalculateSize()
        {
            int size = 0;
           // Ret is field 1 here, so it always comes first in the encoding when nonzero. The rest
           // of the fields follow in the order of the tags in WriteTo.
           if (Ret != 0)
           {
               size += 1 + WireFormat.ComputeInt32Size(Ret);
           }
           if (Uid != 0)
           {
               size += 1 + WireFormat.ComputeInt64Size(Uid);
           }
           if (ItemID.Length != 0)
           {
               int subSize = ItemID.CalculateSize();
               size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
           }
           if (OrderId.Length != 0)
           {
               int subSize = OrderId.CalculateSize();
               size += 1 + subSize + WireFormat.ComputeLengthSize(subSize);
           }
           if (Money != 0)
           {
               size += 1 + WireFormat.ComputeUInt32Size(Money);
           }
           if (Diamond != 0)
           {
               size += 1 + WireFormat.ComputeUInt32Size(Diamond);
           }
           if (PayType != 0)
           {
               size += 1 + WireFormat.ComputeUInt32Size(PayType);
           }
           if (GmTestPay != default)
           {
               size += 1 + WireFormat.ComputeBoolSize(GmTestPay);
           }
            return size;
        }

        public void Clear()
        {
           if (Ret != 0) { Ret = default; }
           if (Uid != 0) { Uid = default; }
           ItemID.Clear();
           OrderId.Clear();
           if (Money != 0) { Money = default; }
           if (Diamond != 0) { Diamond = default; }
           if (PayType != 0) { PayType = default; }
           if (GmTestPay != default) { GmTestPay = default; }
        }

        public void CopyFrom(ref SSPayGoogleRes other)
        {
           this.Ret = other.Ret;
           this.Uid = other.Uid;
           this.ItemID.CopyFrom(ref other.ItemID);
           this.OrderId.CopyFrom(ref other.OrderId);
           this.Money = other.Money;
           this.Diamond = other.Diamond;
           this.PayType = other.PayType;
           this.GmTestPay = other.GmTestPay;
        }

        /// <summary>
        /// Writes fields 1 to 8 in declaration order with the same skip tests as CalculateSize. The
        /// strings again rely on their own WriteTo for the length prefix.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
           if (Ret != default)
           {
               output.WriteTag(1 << 3 | 0);
               output.WriteInt32(Ret);
           }
           if (Uid != default)
           {
               output.WriteTag(2 << 3 | 0);
               output.WriteInt64(Uid);
           }
           if (ItemID.Length != default)
           {
               output.WriteTag(3 << 3 | 2);
               ItemID.WriteTo(output);
           }
           if (OrderId.Length != default)
           {
               output.WriteTag(4 << 3 | 2);
               OrderId.WriteTo(output);
           }
           if (Money != default)
           {
               output.WriteTag(5 << 3 | 0);
               output.WriteUInt32(Money);
           }
           if (Diamond != default)
           {
               output.WriteTag(6 << 3 | 0);
               output.WriteUInt32(Diamond);
           }
           if (PayType != default)
           {
               output.WriteTag(7 << 3 | 0);
               output.WriteUInt32(PayType);
           }
           if (GmTestPay != default)
           {
               output.WriteTag(8 << 3 | 0);
               output.WriteBool(GmTestPay);
           }
        }

        /// <summary>
        /// The cases mirror WriteTo's number and wire-type pairs exactly. Changing a tag in one
        /// place without the other makes that field silently fall into the skip branch.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
           uint tag;
           while ((tag = input.ReadTag()) != 0)
           switch(tag)
           {
           default:
               input.SkipLastField();
               break;
                case 1 << 3 | 0:
                {
                   Ret = input.ReadInt32();
                   break;
                }
                case 2 << 3 | 0:
                {
                   Uid = input.ReadInt64();
                   break;
                }
                case 3 << 3 | 2:
                {
                   try
                   {
                       ItemID.ReadFrom(input);
                   }
                   catch (Exception e)
                   {
                       throw new InvalidProtocolBufferException("proto message string field [SSPayGoogleRes.ItemID] parse error, " + e.Message);
                   }
                   break;
                }
                case 4 << 3 | 2:
                {
                   try
                   {
                       OrderId.ReadFrom(input);
                   }
                   catch (Exception e)
                   {
                       throw new InvalidProtocolBufferException("proto message string field [SSPayGoogleRes.OrderId] parse error, " + e.Message);
                   }
                   break;
                }
                case 5 << 3 | 0:
                {
                   Money = input.ReadUInt32();
                   break;
                }
                case 6 << 3 | 0:
                {
                   Diamond = input.ReadUInt32();
                   break;
                }
                case 7 << 3 | 0:
                {
                   PayType = input.ReadUInt32();
                   break;
                }
                case 8 << 3 | 0:
                {
                   GmTestPay = input.ReadBool();
                   break;
                }
           }
        }

        /// <summary>
        /// Field lines follow declaration order, which here matches field numbers. String values
        /// are quoted, and the last line closes the brace.
        /// </summary>
        public override string ToString()
        {
            MessageFormat messageFormat = new MessageFormat();
            messageFormat.WriteLine("{");
                messageFormat.Indent();
            messageFormat.WriteLine($"Ret : {Ret.ToString()},");
            messageFormat.WriteLine($"Uid : {Uid.ToString()},");
            messageFormat.WriteLine($"ItemID : \"{ItemID.ToString()}\",");
            messageFormat.WriteLine($"OrderId : \"{OrderId.ToString()}\",");
            messageFormat.WriteLine($"Money : {Money.ToString()},");
            messageFormat.WriteLine($"Diamond : {Diamond.ToString()},");
            messageFormat.WriteLine($"PayType : {PayType.ToString()},");
            messageFormat.WriteLine($"GmTestPay : {GmTestPay.ToString()} }}");
                messageFormat.Outdent();
            return messageFormat.ToString();
        }

        /// <summary>
        /// Shared per type, like the parsers of the other messages in this namespace.
        /// </summary>
        public static StructMessageParser<SSPayGoogleRes> Parser = new StructMessageParser<SSPayGoogleRes>();
    }
}
