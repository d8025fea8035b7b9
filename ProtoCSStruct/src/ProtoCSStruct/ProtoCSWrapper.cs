/*
 * Defines chat messages as value types that encode to and decode from the protobuf wire format
 * through CodedOutputStream and CodedInputStream. The structs share one pattern. CalculateSize
 * predicts the bytes WriteTo will produce. WriteTo emits each nonzero or nonempty field as a
 * one-byte tag and its value, in ascending field number. ReadFrom loops over incoming tags,
 * assigning fields that match and skipping the rest. Text fields and chat collections delegate
 * sizing, writing, reading, clearing and copying to their own methods. Each struct also exposes
 * one static Parser, created when the type is initialized.
 */
using Welritra;
using System;

namespace ProtoCSStruct
{
    /// <summary>
    /// Two-field response with Uid as field 1 and Ret as field 2, both varints. A zero field is
    /// left off the wire, so a decoder starting from a cleared struct reads zero for it.
    /// </summary>
    public struct CSChatLoginRes : IStructMessage<CSChatLoginRes>
    {
        /// <summary>
        /// Fixed value returned by StructSizeof whatever the fields hold; it is separate from
        /// CalculateSize, which measures encoded bytes.
        /// </summary>
        public const int SizeOf = 16;
        public Int64 Uid;
        public CSErrCode Ret;

        public int StructSizeof()
        {
            return CSChatLoginRes.SizeOf;
        }

        public string GetName()
        {
            return "CSChatLoginRes";
        }

        /// <summary>
        /// Must apply the same presence tests as WriteTo, or a buffer sized from this result will
        /// not match what WriteTo emits. Each present field costs one tag byte plus its varint.
        /// Every tag here is below 128, so it fits in one byte. For example, Uid = 300 encodes as
        /// two varint bytes, so that field adds 3.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (0L != Uid)
            {
                size += 1 + WireFormat.ComputeInt64Size(Uid);
            }

            if (0 != (int)Ret)
            {
                // Enums are sized as int32 varints. A negative Ret takes ten bytes because
                // protobuf sign-extends it to 64 bits, while small positive codes take one, giving
                // 2 in total.
                size += 1 + WireFormat.ComputeEnumSize(((int)Ret));
            }

            return size;
        }

        /// <summary>
        /// Resets Uid to 0 and Ret to CSErrCode.None, assigning only when the current value is
        /// nonzero. ReadFrom never resets fields, so call this before decoding into a reused
        /// instance.
        /// </summary>
        public void Clear()
        {
            if (0L != Uid)
            {
                Uid = 0L;
            }

            if (0 != (int)Ret)
            {
                Ret = CSErrCode.None;
            }
        }

        /// <summary>
        /// The source comes by ref, so the argument struct is not copied for the call. Both fields
        /// are plain values, so afterwards the two instances share no state.
        /// </summary>
        public void CopyFrom(ref CSChatLoginRes other)
        {
            Uid = other.Uid;
            Ret = other.Ret;
        }

        /// <summary>
        /// Tag 8 is field 1 with varint wire type (1 &lt;&lt; 3 | 0), and tag 16 is field 2, also
        /// varint. A zero field writes neither tag nor value.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (0L != Uid)
            {
                output.WriteTag(8u);
                output.WriteInt64(Uid);
            }

            if (0 != (int)Ret)
            {
                output.WriteTag(16u);
                output.WriteEnum((int)Ret);
            }
        }

        /// <summary>
        /// ReadTag returns 0 once the input is exhausted, which ends the loop. A repeated tag
        /// overwrites the earlier value, and a field absent from the input keeps whatever the
        /// struct already held.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag = 0;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    // Any tag not listed is skipped so decoding continues. That includes a known
                    // field number with an unexpected wire type, such as 9 (field 1 as fixed64).
                    // Placing default first does not change which case matches.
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
                            // The decoded int is cast without a range check. A code CSErrCode does
                            // not define is stored as is, and ToString then prints it as a number.
                            Ret = (CSErrCode)input.ReadEnum();
                            break;
                        }

                }
            }
        }

        /// <summary>
        /// Builds an indented brace block for logging. The enum appears as its name followed by its
        /// numeric value in parentheses, and the last field line carries the closing brace before
        /// Outdent.
        /// </summary>
        public override String ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("Uid : " + Uid.ToString() + ",");
            format.WriteLine("Ret : " + Ret.ToString() + "(" + ((int)Ret).ToString() + ") }");
            format.Outdent();
            return format.ToString();
        }

        /// <summary>
        /// One parser instance per message type, created during type initialization and shared by
        /// every caller.
        /// </summary>
        public static StructMessageParser<CSChatLoginRes> Parser = new StructMessageParser<CSChatLoginRes>();
    }

    /// <summary>
    /// Chat send request with ten fields numbered 1 to 10. Message (field 3) and Lang (field 7) are
    /// FixedStructString fields encoded length-delimited; all others are varints.
    /// </summary>
    public struct CSChatReq : IStructMessage<CSChatReq>
    {
        public const int SizeOf = 648;
        public Int64 Uid;
        public Int32 Type;
        public FixedStructString256 Message;
        public Int64 TargetUid;
        public ChatChannelType ChatChannelType;
        public Int32 VipCardId;
        public FixedStructString32 Lang;
        public Int64 CheckToken;
        public Int64 LocalChatSeq;
        public Int64 ChannelParam;

        public int StructSizeof()
        {
            return CSChatReq.SizeOf;
        }

        public string GetName()
        {
            return "CSChatReq";
        }

        /// <summary>
        /// Sums a tag byte plus value size for each field WriteTo would emit, using the same tests.
        /// For example, Uid = 5 and Type = 1 with everything else empty gives (1 + 1) + (1 + 1) =
        /// 4.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (0L != Uid)
            {
                size += 1 + WireFormat.ComputeInt64Size(Uid);
            }

            if (0 != Type)
            {
                size += 1 + WireFormat.ComputeInt32Size(Type);
            }

            // A text field counts only when its Length is nonzero. It costs the tag byte, a varint
            // length prefix and msg_size bytes. A 10-byte text adds 1 + 1 + 10 = 12; a 200-byte
            // text needs a two-byte prefix and adds 1 + 2 + 200 = 203.
            if (0 != Message.Length)
            {
                int msg_size = Message.CalculateSize();
                size += 1 + msg_size + WireFormat.ComputeLengthSize(msg_size);
            }

            if (0L != TargetUid)
            {
                size += 1 + WireFormat.ComputeInt64Size(TargetUid);
            }

            if (0 != (int)ChatChannelType)
            {
                size += 1 + WireFormat.ComputeEnumSize(((int)ChatChannelType));
            }

            if (0 != VipCardId)
            {
                size += 1 + WireFormat.ComputeInt32Size(VipCardId);
            }

            if (0 != Lang.Length)
            {
                int msg_size = Lang.CalculateSize();
                size += 1 + msg_size + WireFormat.ComputeLengthSize(msg_size);
            }

            if (0L != CheckToken)
            {
                size += 1 + WireFormat.ComputeInt64Size(CheckToken);
            }

            if (0L != LocalChatSeq)
            {
                size += 1 + WireFormat.ComputeInt64Size(LocalChatSeq);
            }

            if (0L != ChannelParam)
            {
                size += 1 + WireFormat.ComputeInt64Size(ChannelParam);
            }

            return size;
        }

        /// <summary>
        /// Sets scalars to zero and ChatChannelType to None, each only when nonzero. Message.Clear
        /// and Lang.Clear run unconditionally, so the text buffers are reset by their own logic.
        /// </summary>
        public void Clear()
        {
            if (0L != Uid)
            {
                Uid = 0L;
            }

            if (0 != Type)
            {
                Type = 0;
            }

            Message.Clear();
            if (0L != TargetUid)
            {
                TargetUid = 0L;
            }

            if (0 != (int)ChatChannelType)
            {
                ChatChannelType = ChatChannelType.None;
            }

            if (0 != VipCardId)
            {
                VipCardId = 0;
            }

            Lang.Clear();
            if (0L != CheckToken)
            {
                CheckToken = 0L;
            }

            if (0L != LocalChatSeq)
            {
                LocalChatSeq = 0L;
            }

            if (0L != ChannelParam)
            {
                ChannelParam = 0L;
            }
        }

        /// <summary>
        /// Scalars are assigned directly, while the two text fields copy through their own CopyFrom
        /// into this instance's fields. As a struct method it mutates the variable it is called on,
        /// so calling it on a copy, such as a value read from a property, leaves the original
        /// unchanged.
        /// </summary>
        public void CopyFrom(ref CSChatReq other)
        {
            Uid = other.Uid;
            Type = other.Type;
            Message.CopyFrom(ref other.Message);
            TargetUid = other.TargetUid;
            ChatChannelType = other.ChatChannelType;
            VipCardId = other.VipCardId;
            Lang.CopyFrom(ref other.Lang);
            CheckToken = other.CheckToken;
            LocalChatSeq = other.LocalChatSeq;
            ChannelParam = other.ChannelParam;
        }

        /// <summary>
        /// Fields go out in ascending field number. Tags 26 and 58 use wire type 2
        /// (length-delimited) for fields 3 and 7. The other tags use wire type 0, for example 80 =
        /// 10 &lt;&lt; 3 for ChannelParam.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (0L != Uid)
            {
                output.WriteTag(8u);
                output.WriteInt64(Uid);
            }

            if (0 != Type)
            {
                output.WriteTag(16u);
                output.WriteInt32(Type);
            }

            if (0 != Message.Length)
            {
                // Only the tag is written here. CalculateSize counts a length prefix and the text
                // bytes after it, so Message.WriteTo and Message.CalculateSize must agree for the
                // sizes to match.
                output.WriteTag(26u);
                Message.WriteTo(output);
            }

            if (0L != TargetUid)
            {
                output.WriteTag(32u);
                output.WriteInt64(TargetUid);
            }

            if (0 != (int)ChatChannelType)
            {
                output.WriteTag(40u);
                output.WriteEnum((int)ChatChannelType);
            }

            if (0 != VipCardId)
            {
                output.WriteTag(48u);
                output.WriteInt32(VipCardId);
            }

            if (0 != Lang.Length)
            {
                output.WriteTag(58u);
                Lang.WriteTo(output);
            }

            if (0L != CheckToken)
            {
                output.WriteTag(64u);
                output.WriteInt64(CheckToken);
            }

            if (0L != LocalChatSeq)
            {
                output.WriteTag(72u);
                output.WriteInt64(LocalChatSeq);
            }

            if (0L != ChannelParam)
            {
                output.WriteTag(80u);
                output.WriteInt64(ChannelParam);
            }
        }

        /// <summary>
        /// Fills fields in whatever order tags arrive and skips unknown ones. A field missing from
        /// the input keeps its prior value, so decode into a struct that was just cleared.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag = 0;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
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
                            Type = input.ReadInt32();
                            break;
                        }

                    // Any exception from Message.ReadFrom is rethrown as
                    // InvalidProtocolBufferException naming CSChatReq.Message. Only the original
                    // exception's message text is carried into the new one.
                    case 26:
                        {
                            try
                            {
                                Message.ReadFrom(input);
                            }
                            catch (Exception ex)
                            {
                                throw new InvalidProtocolBufferException("proto message string field [CSChatReq.Message] parse error, " + ex.Message);
                            }

                            break;
                        }

                    case 32:
                        {
                            TargetUid = input.ReadInt64();
                            break;
                        }

                    case 40:
                        {
                            // Same unchecked cast as for enums elsewhere in this file: any int on
                            // the wire is kept, even if ChatChannelType defines no such value.
                            ChatChannelType = (ChatChannelType)input.ReadEnum();
                            break;
                        }

                    case 48:
                        {
                            VipCardId = input.ReadInt32();
                            break;
                        }

                    // Lang arrives as field 7, length-delimited. Failures are wrapped the same way
                    // and name CSChatReq.Lang, so the log shows which text field broke.
                    case 58:
                        {
                            try
                            {
                                Lang.ReadFrom(input);
                            }
                            catch (Exception ex)
                            {
                                throw new InvalidProtocolBufferException("proto message string field [CSChatReq.Lang] parse error, " + ex.Message);
                            }

                            break;
                        }

                    case 64:
                        {
                            CheckToken = input.ReadInt64();
                            break;
                        }

                    case 72:
                        {
                            LocalChatSeq = input.ReadInt64();
                            break;
                        }

                    case 80:
                        {
                            ChannelParam = input.ReadInt64();
                            break;
                        }

                }
            }
        }

        /// <summary>
        /// Text fields are shown between double quotes, and ChatChannelType shows its name plus its
        /// number in parentheses. The final ChannelParam line closes the brace.
        /// </summary>
        public override String ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("Uid : " + Uid.ToString() + ",");
            format.WriteLine("Type : " + Type.ToString() + ",");
            format.WriteLine("Message : \"" + Message.ToString() + "\",");
            format.WriteLine("TargetUid : " + TargetUid.ToString() + ",");
            format.WriteLine("ChatChannelType : " + ChatChannelType.ToString() + "(" + ((int)ChatChannelType).ToString() + "),");
            format.WriteLine("VipCardId : " + VipCardId.ToString() + ",");
            format.WriteLine("Lang : \"" + Lang.ToString() + "\",");
            format.WriteLine("CheckToken : " + CheckToken.ToString() + ",");
            format.WriteLine("LocalChatSeq : " + LocalChatSeq.ToString() + ",");
            format.WriteLine("ChannelParam : " + ChannelParam.ToString() + " }");
            format.Outdent();
            return format.ToString();
        }

        /// <summary>
        /// Shared per-type parser, like the one on CSChatLoginRes.
        /// </summary>
        public static StructMessageParser<CSChatReq> Parser = new StructMessageParser<CSChatReq>();
    }

    /// <summary>
    /// Chat delivery record with fourteen fields. Its numbering differs from CSChatReq: Message is
    /// field 5 (tag 42) here but field 3 (tag 26) there. Bytes from one therefore do not decode
    /// into the other's fields, even where names match.
    /// </summary>
    public struct CSChatRes : IStructMessage<CSChatRes>
    {
        public const int SizeOf = 736;
        public Int64 Uid;
        public FixedStructString32 Nick;
        public FixedStructString32 Icon;
        public Int32 Gender;
        public FixedStructString256 Message;
        public Int64 TargetUid;
        /// <summary>
        /// A plain Int32, unlike the CSErrCode enum in CSChatLoginRes. Both encode as varints, but
        /// ToString prints only the number here.
        /// </summary>
        public Int32 Ret;
        public ChatChannelType ChatChannelType;
        public Int64 SendTime;
        public Int64 ChatSeq;
        public Int64 ClientQuerySeq;
        public Int64 ChannelParam;
        public Int32 IconFrameId;
        public Int32 RealmId;

        public int StructSizeof()
        {
            return CSChatRes.SizeOf;
        }

        public string GetName()
        {
            return "CSChatRes";
        }

        /// <summary>
        /// Three text fields (Nick, Icon, Message) each add a tag byte, a length prefix and their
        /// bytes; scalars add a tag byte plus a varint. Example: Uid = 1, a 4-byte Nick and
        /// SendTime = 1 give 2 + 6 + 2 = 10.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (0L != Uid)
            {
                size += 1 + WireFormat.ComputeInt64Size(Uid);
            }

            if (0 != Nick.Length)
            {
                int msg_size = Nick.CalculateSize();
                size += 1 + msg_size + WireFormat.ComputeLengthSize(msg_size);
            }

            if (0 != Icon.Length)
            {
                int msg_size = Icon.CalculateSize();
                size += 1 + msg_size + WireFormat.ComputeLengthSize(msg_size);
            }

            if (0 != Gender)
            {
                size += 1 + WireFormat.ComputeInt32Size(Gender);
            }

            if (0 != Message.Length)
            {
                int msg_size = Message.CalculateSize();
                size += 1 + msg_size + WireFormat.ComputeLengthSize(msg_size);
            }

            if (0L != TargetUid)
            {
                size += 1 + WireFormat.ComputeInt64Size(TargetUid);
            }

            // A negative Ret costs 1 + 10 bytes, because int32 varints are sign-extended to 64
            // bits; the same holds for Gender, IconFrameId and RealmId.
            if (0 != Ret)
            {
                size += 1 + WireFormat.ComputeInt32Size(Ret);
            }

            if (0 != (int)ChatChannelType)
            {
                size += 1 + WireFormat.ComputeEnumSize(((int)ChatChannelType));
            }

            if (0L != SendTime)
            {
                size += 1 + WireFormat.ComputeInt64Size(SendTime);
            }

            if (0L != ChatSeq)
            {
                size += 1 + WireFormat.ComputeInt64Size(ChatSeq);
            }

            if (0L != ClientQuerySeq)
            {
                size += 1 + WireFormat.ComputeInt64Size(ClientQuerySeq);
            }

            if (0L != ChannelParam)
            {
                size += 1 + WireFormat.ComputeInt64Size(ChannelParam);
            }

            if (0 != IconFrameId)
            {
                size += 1 + WireFormat.ComputeInt32Size(IconFrameId);
            }

            if (0 != RealmId)
            {
                size += 1 + WireFormat.ComputeInt32Size(RealmId);
            }

            return size;
        }

        /// <summary>
        /// Resets every field. Nick, Icon and Message are cleared unconditionally through their own
        /// Clear; the scalars are assigned only when nonzero.
        /// </summary>
        public void Clear()
        {
            if (0L != Uid)
            {
                Uid = 0L;
            }

            Nick.Clear();
            Icon.Clear();
            if (0 != Gender)
            {
                Gender = 0;
            }

            Message.Clear();
            if (0L != TargetUid)
            {
                TargetUid = 0L;
            }

            if (0 != Ret)
            {
                Ret = 0;
            }

            if (0 != (int)ChatChannelType)
            {
                ChatChannelType = ChatChannelType.None;
            }

            if (0L != SendTime)
            {
                SendTime = 0L;
            }

            if (0L != ChatSeq)
            {
                ChatSeq = 0L;
            }

            if (0L != ClientQuerySeq)
            {
                ClientQuerySeq = 0L;
            }

            if (0L != ChannelParam)
            {
                ChannelParam = 0L;
            }

            if (0 != IconFrameId)
            {
                IconFrameId = 0;
            }

            if (0 != RealmId)
            {
                RealmId = 0;
            }
        }

        /// <summary>
        /// Copies all fourteen fields. The three text fields go through their own CopyFrom with the
        /// source passed by ref, so neither struct is copied for those calls.
        /// </summary>
        public void CopyFrom(ref CSChatRes other)
        {
            Uid = other.Uid;
            Nick.CopyFrom(ref other.Nick);
            Icon.CopyFrom(ref other.Icon);
            Gender = other.Gender;
            Message.CopyFrom(ref other.Message);
            TargetUid = other.TargetUid;
            Ret = other.Ret;
            ChatChannelType = other.ChatChannelType;
            SendTime = other.SendTime;
            ChatSeq = other.ChatSeq;
            ClientQuerySeq = other.ClientQuerySeq;
            ChannelParam = other.ChannelParam;
            IconFrameId = other.IconFrameId;
            RealmId = other.RealmId;
        }

        /// <summary>
        /// Tags 18, 26 and 42 are the length-delimited text fields 2, 3 and 5. The rest are varints
        /// for fields 1, 4 and 6 through 14, up to 112 = 14 &lt;&lt; 3. Order and presence tests
        /// mirror CalculateSize, and the two must change together.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (0L != Uid)
            {
                output.WriteTag(8u);
                output.WriteInt64(Uid);
            }

            if (0 != Nick.Length)
            {
                output.WriteTag(18u);
                Nick.WriteTo(output);
            }

            if (0 != Icon.Length)
            {
                output.WriteTag(26u);
                Icon.WriteTo(output);
            }

            if (0 != Gender)
            {
                output.WriteTag(32u);
                output.WriteInt32(Gender);
            }

            if (0 != Message.Length)
            {
                output.WriteTag(42u);
                Message.WriteTo(output);
            }

            if (0L != TargetUid)
            {
                output.WriteTag(48u);
                output.WriteInt64(TargetUid);
            }

            if (0 != Ret)
            {
                output.WriteTag(56u);
                output.WriteInt32(Ret);
            }

            if (0 != (int)ChatChannelType)
            {
                output.WriteTag(64u);
                output.WriteEnum((int)ChatChannelType);
            }

            if (0L != SendTime)
            {
                output.WriteTag(72u);
                output.WriteInt64(SendTime);
            }

            if (0L != ChatSeq)
            {
                output.WriteTag(80u);
                output.WriteInt64(ChatSeq);
            }

            if (0L != ClientQuerySeq)
            {
                output.WriteTag(88u);
                output.WriteInt64(ClientQuerySeq);
            }

            if (0L != ChannelParam)
            {
                output.WriteTag(96u);
                output.WriteInt64(ChannelParam);
            }

            if (0 != IconFrameId)
            {
                output.WriteTag(104u);
                output.WriteInt32(IconFrameId);
            }

            if (0 != RealmId)
            {
                output.WriteTag(112u);
                output.WriteInt32(RealmId);
            }
        }

        /// <summary>
        /// Same decode loop as the other messages. Text fields wrap their failures with the field
        /// name, scalars overwrite on repeats, and unknown tags are skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag = 0;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        {
                            Uid = input.ReadInt64();
                            break;
                        }

                    // Nick is field 2, length-delimited. An exception from Nick.ReadFrom becomes
                    // InvalidProtocolBufferException with CSChatRes.Nick in its text.
                    case 18:
                        {
                            try
                            {
                                Nick.ReadFrom(input);
                            }
                            catch (Exception ex)
                            {
                                throw new InvalidProtocolBufferException("proto message string field [CSChatRes.Nick] parse error, " + ex.Message);
                            }

                            break;
                        }

                    case 26:
                        {
                            try
                            {
                                Icon.ReadFrom(input);
                            }
                            catch (Exception ex)
                            {
                                throw new InvalidProtocolBufferException("proto message string field [CSChatRes.Icon] parse error, " + ex.Message);
                            }

                            break;
                        }

                    case 32:
                        {
                            Gender = input.ReadInt32();
                            break;
                        }

                    case 42:
                        {
                            try
                            {
                                Message.ReadFrom(input);
                            }
                            catch (Exception ex)
                            {
                                throw new InvalidProtocolBufferException("proto message string field [CSChatRes.Message] parse error, " + ex.Message);
                            }

                            break;
                        }

                    case 48:
                        {
                            TargetUid = input.ReadInt64();
                            break;
                        }

                    // Ret is read as a raw Int32, so any value on the wire is accepted.
                    case 56:
                        {
                            Ret = input.ReadInt32();
                            break;
                        }

                    case 64:
                        {
                            ChatChannelType = (ChatChannelType)input.ReadEnum();
                            break;
                        }

                    case 72:
                        {
                            SendTime = input.ReadInt64();
                            break;
                        }

                    case 80:
                        {
                            ChatSeq = input.ReadInt64();
                            break;
                        }

                    case 88:
                        {
                            ClientQuerySeq = input.ReadInt64();
                            break;
                        }

                    case 96:
                        {
                            ChannelParam = input.ReadInt64();
                            break;
                        }

                    case 104:
                        {
                            IconFrameId = input.ReadInt32();
                            break;
                        }

                    case 112:
                        {
                            RealmId = input.ReadInt32();
                            break;
                        }

                }
            }
        }

        /// <summary>
        /// Prints all fourteen fields in field order, with text in quotes and the channel type as
        /// name(number); RealmId's line closes the brace.
        /// </summary>
        public override String ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("Uid : " + Uid.ToString() + ",");
            format.WriteLine("Nick : \"" + Nick.ToString() + "\",");
            format.WriteLine("Icon : \"" + Icon.ToString() + "\",");
            format.WriteLine("Gender : " + Gender.ToString() + ",");
            format.WriteLine("Message : \"" + Message.ToString() + "\",");
            format.WriteLine("TargetUid : " + TargetUid.ToString() + ",");
            format.WriteLine("Ret : " + Ret.ToString() + ",");
            format.WriteLine("ChatChannelType : " + ChatChannelType.ToString() + "(" + ((int)ChatChannelType).ToString() + "),");
            format.WriteLine("SendTime : " + SendTime.ToString() + ",");
            format.WriteLine("ChatSeq : " + ChatSeq.ToString() + ",");
            format.WriteLine("ClientQuerySeq : " + ClientQuerySeq.ToString() + ",");
            format.WriteLine("ChannelParam : " + ChannelParam.ToString() + ",");
            format.WriteLine("IconFrameId : " + IconFrameId.ToString() + ",");
            format.WriteLine("RealmId : " + RealmId.ToString() + " }");
            format.Outdent();
            return format.ToString();
        }

        public static StructMessageParser<CSChatRes> Parser = new StructMessageParser<CSChatRes>();
    }

    /// <summary>
    /// Three varint fields: Seq (field 1), ChatChannelType (field 2) and ChannelParam (field 3, tag
    /// 24 = 3 &lt;&lt; 3).
    /// </summary>
    public struct CSChannelCacheDataReq : IStructMessage<CSChannelCacheDataReq>
    {
        public const int SizeOf = 24;
        public Int64 Seq;
        public ChatChannelType ChatChannelType;
        public Int64 ChannelParam;

        public int StructSizeof()
        {
            return CSChannelCacheDataReq.SizeOf;
        }

        public string GetName()
        {
            return "CSChannelCacheDataReq";
        }

        /// <summary>
        /// Example: Seq = 1, a ChatChannelType whose number is 2 and ChannelParam = 0 give 2 + 2 =
        /// 4, because the zero ChannelParam is omitted.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (0L != Seq)
            {
                size += 1 + WireFormat.ComputeInt64Size(Seq);
            }

            if (0 != (int)ChatChannelType)
            {
                size += 1 + WireFormat.ComputeEnumSize(((int)ChatChannelType));
            }

            if (0L != ChannelParam)
            {
                size += 1 + WireFormat.ComputeInt64Size(ChannelParam);
            }

            return size;
        }

        public void Clear()
        {
            if (0L != Seq)
            {
                Seq = 0L;
            }

            if (0 != (int)ChatChannelType)
            {
                ChatChannelType = ChatChannelType.None;
            }

            if (0L != ChannelParam)
            {
                ChannelParam = 0L;
            }
        }

        public void CopyFrom(ref CSChannelCacheDataReq other)
        {
            Seq = other.Seq;
            ChatChannelType = other.ChatChannelType;
            ChannelParam = other.ChannelParam;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (0L != Seq)
            {
                output.WriteTag(8u);
                output.WriteInt64(Seq);
            }

            if (0 != (int)ChatChannelType)
            {
                output.WriteTag(16u);
                output.WriteEnum((int)ChatChannelType);
            }

            if (0L != ChannelParam)
            {
                output.WriteTag(24u);
                output.WriteInt64(ChannelParam);
            }
        }

        /// <summary>
        /// Decodes up to three varints; anything else, including length-delimited data under tag
        /// 26, goes to SkipLastField.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag = 0;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        {
                            Seq = input.ReadInt64();
                            break;
                        }

                    case 16:
                        {
                            ChatChannelType = (ChatChannelType)input.ReadEnum();
                            break;
                        }

                    case 24:
                        {
                            ChannelParam = input.ReadInt64();
                            break;
                        }

                }
            }
        }

        public override String ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("Seq : " + Seq.ToString() + ",");
            format.WriteLine("ChatChannelType : " + ChatChannelType.ToString() + "(" + ((int)ChatChannelType).ToString() + "),");
            format.WriteLine("ChannelParam : " + ChannelParam.ToString() + " }");
            format.Outdent();
            return format.ToString();
        }

        public static StructMessageParser<CSChannelCacheDataReq> Parser = new StructMessageParser<CSChannelCacheDataReq>();
    }

    /// <summary>
    /// Pairs the channel fields with the ChatCache collection, which travels as field 3 (tag 26,
    /// length-delimited). The fixed SizeOf reported for this struct is much larger than for the
    /// others.
    /// </summary>
    public struct CSChannelCacheDataRes : IStructMessage<CSChannelCacheDataRes>
    {
        public const int SizeOf = 47128;
        public ChatChannelType ChatChannelType;
        public Int64 ChannelParam;
        public RepeatedCSChatRes_64 ChatCache;

        public int StructSizeof()
        {
            return CSChannelCacheDataRes.SizeOf;
        }

        public string GetName()
        {
            return "CSChannelCacheDataRes";
        }

        /// <summary>
        /// No tag byte is added for ChatCache here. The tag value 26 is handed to
        /// ChatCache.CalculateSize instead, so per-entry tag bytes are the collection's to count.
        /// WriteTo hands over the same tag, which keeps the two in step.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (0 != (int)ChatChannelType)
            {
                size += 1 + WireFormat.ComputeEnumSize(((int)ChatChannelType));
            }

            if (0L != ChannelParam)
            {
                size += 1 + WireFormat.ComputeInt64Size(ChannelParam);
            }

            // The collection is left out entirely when GetCount returns 0, matching the test in
            // WriteTo.
            if (0 != ChatCache.GetCount())
            {
                size += ChatCache.CalculateSize(26u);
            }

            return size;
        }

        public void Clear()
        {
            if (0 != (int)ChatChannelType)
            {
                ChatChannelType = ChatChannelType.None;
            }

            if (0L != ChannelParam)
            {
                ChannelParam = 0L;
            }

            // ChatCache.Clear runs every time, unlike the guarded scalar resets above.
            ChatCache.Clear();
        }

        /// <summary>
        /// The scalars are assigned and ChatCache copies through its own CopyFrom, with the source
        /// passed by ref so the collection is not copied for the call.
        /// </summary>
        public void CopyFrom(ref CSChannelCacheDataRes other)
        {
            ChatChannelType = other.ChatChannelType;
            ChannelParam = other.ChannelParam;
            ChatCache.CopyFrom(ref other.ChatCache);
        }

        /// <summary>
        /// Channel fields go out as varints under tags 8 and 16. The collection then writes itself
        /// with tag 26, so entries follow the two scalars.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (0 != (int)ChatChannelType)
            {
                output.WriteTag(8u);
                output.WriteEnum((int)ChatChannelType);
            }

            if (0L != ChannelParam)
            {
                output.WriteTag(16u);
                output.WriteInt64(ChannelParam);
            }

            if (0 != ChatCache.GetCount())
            {
                ChatCache.WriteTo(output, 26u);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag = 0;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        {
                            ChatChannelType = (ChatChannelType)input.ReadEnum();
                            break;
                        }

                    case 16:
                        {
                            ChannelParam = input.ReadInt64();
                            break;
                        }

                    // Every occurrence of tag 26 on the wire is routed here, and
                    // ChatCache.ReadFrom consumes it using that same tag value.
                    case 26:
                        {
                            ChatCache.ReadFrom(input, 26u);
                            break;
                        }

                }
            }
        }

        /// <summary>
        /// ChatCache is printed through its own ToString, embedded after the label without quotes.
        /// </summary>
        public override String ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("ChatChannelType : " + ChatChannelType.ToString() + "(" + ((int)ChatChannelType).ToString() + "),");
            format.WriteLine("ChannelParam : " + ChannelParam.ToString() + ",");
            format.WriteLine("ChatCache : " + ChatCache.ToString() + " }");
            format.Outdent();
            return format.ToString();
        }

        public static StructMessageParser<CSChannelCacheDataRes> Parser = new StructMessageParser<CSChannelCacheDataRes>();
    }

    /// <summary>
    /// Request holding only Seq as field 1; an instance with Seq = 0 encodes to zero bytes.
    /// </summary>
    public struct CSQueryChatDataReq : IStructMessage<CSQueryChatDataReq>
    {
        public const int SizeOf = 8;
        public Int64 Seq;

        public int StructSizeof()
        {
            return CSQueryChatDataReq.SizeOf;
        }

        public string GetName()
        {
            return "CSQueryChatDataReq";
        }

        /// <summary>
        /// Returns 0 when Seq is zero, otherwise 1 tag byte plus the varint. Seq = 1000 needs two
        /// varint bytes, giving 3.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (0L != Seq)
            {
                size += 1 + WireFormat.ComputeInt64Size(Seq);
            }

            return size;
        }

        public void Clear()
        {
            if (0L != Seq)
            {
                Seq = 0L;
            }
        }

        public void CopyFrom(ref CSQueryChatDataReq other)
        {
            Seq = other.Seq;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (0L != Seq)
            {
                output.WriteTag(8u);
                output.WriteInt64(Seq);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag = 0;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        {
                            Seq = input.ReadInt64();
                            break;
                        }

                }
            }
        }

        public override String ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("Seq : " + Seq.ToString() + " }");
            format.Outdent();
            return format.ToString();
        }

        public static StructMessageParser<CSQueryChatDataReq> Parser = new StructMessageParser<CSQueryChatDataReq>();
    }

    /// <summary>
    /// Uid plus the ChatList collection. ChatList is field 2 (tag 18), whereas ChatCache in
    /// CSChannelCacheDataRes is field 3 (tag 26), so the two responses lay out their lists
    /// differently.
    /// </summary>
    public struct CSQueryChatDataRes : IStructMessage<CSQueryChatDataRes>
    {
        public const int SizeOf = 47120;
        public Int64 Uid;
        public RepeatedCSChatRes_64 ChatList;

        public int StructSizeof()
        {
            return CSQueryChatDataRes.SizeOf;
        }

        public string GetName()
        {
            return "CSQueryChatDataRes";
        }

        /// <summary>
        /// As in CSChannelCacheDataRes, the collection gets tag 18 passed in and adds no tag byte
        /// here; an empty ChatList contributes nothing.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (0L != Uid)
            {
                size += 1 + WireFormat.ComputeInt64Size(Uid);
            }

            if (0 != ChatList.GetCount())
            {
                size += ChatList.CalculateSize(18u);
            }

            return size;
        }

        public void Clear()
        {
            if (0L != Uid)
            {
                Uid = 0L;
            }

            ChatList.Clear();
        }

        public void CopyFrom(ref CSQueryChatDataRes other)
        {
            Uid = other.Uid;
            ChatList.CopyFrom(ref other.ChatList);
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (0L != Uid)
            {
                output.WriteTag(8u);
                output.WriteInt64(Uid);
            }

            if (0 != ChatList.GetCount())
            {
                ChatList.WriteTo(output, 18u);
            }
        }

        /// <summary>
        /// Tag 18 hands the current entry to ChatList.ReadFrom, and every other tag except 8 is
        /// skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag = 0;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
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
                            ChatList.ReadFrom(input, 18u);
                            break;
                        }

                }
            }
        }

        public override String ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();
            format.WriteLine("Uid : " + Uid.ToString() + ",");
            format.WriteLine("ChatList : " + ChatList.ToString() + " }");
            format.Outdent();
            return format.ToString();
        }

        public static StructMessageParser<CSQueryChatDataRes> Parser = new StructMessageParser<CSQueryChatDataRes>();
    }

    /// <summary>
    /// Has no fields. CalculateSize returns 0 and WriteTo emits nothing, so an instance carries no
    /// data beyond its type.
    /// </summary>
    public struct CSRecvPrivateChatNotify : IStructMessage<CSRecvPrivateChatNotify>
    {
        public const int SizeOf = 8;

        public int StructSizeof()
        {
            return CSRecvPrivateChatNotify.SizeOf;
        }

        public string GetName()
        {
            return "CSRecvPrivateChatNotify";
        }

        public int CalculateSize()
        {
            int size = 0;
            return size;
        }

        public void Clear()
        {
        }

        public void CopyFrom(ref CSRecvPrivateChatNotify other)
        {
        }

        public void WriteTo(CodedOutputStream output)
        {
        }

        /// <summary>
        /// Still walks the whole input, skipping each field it finds, so any fields a sender
        /// includes are consumed rather than left in the stream.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag = 0;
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

        /// <summary>
        /// Writes a fixed "{ }" without Indent or Outdent, since there are no field lines to nest.
        /// </summary>
        public override String ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{ }");
            return format.ToString();
        }

        public static StructMessageParser<CSRecvPrivateChatNotify> Parser = new StructMessageParser<CSRecvPrivateChatNotify>();
    }
}
