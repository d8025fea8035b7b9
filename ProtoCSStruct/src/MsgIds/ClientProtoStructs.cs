/*
 * These message structs encode themselves in protobuf wire format through CodedInputStream and
 * CodedOutputStream. CalculateSize predicts exactly what WriteTo emits. Both skip zero numbers,
 * empty strings and nested messages whose own size is 0. ReadFrom dispatches tags until 0 and
 * skips unknown ones. A tag is the field number shifted left three bits plus the wire type: 8, 16,
 * 24, 32 and 40 are varint fields 1 to 5, and 10, 18, 26 and 34 are length-delimited fields 1 to
 * 4. ReadFrom never clears first, so callers reusing a struct should call Clear beforehand.
 */
using System;

namespace ProtoCSStruct
{
    /// <summary>
    /// Client BDC log line plus its event identifier, forwarded as is to the bill log server; the same
    /// fields as SSBDCLogReq.
    /// </summary>
    public struct CsLogClientBDCReq: IStructMessage<CsLogClientBDCReq>
        , IStructMessage
    {
        /// <summary>
        /// Returns the fixed SizeOf constant, not an encoded length; CalculateSize computes that
        /// from the current values.
        /// </summary>
        public int StructSizeof()
        {
            return SizeOf;
        }

        public const int SizeOf = 33040;

        /// <summary>
        /// Two fixed-capacity strings sent as fields 1 and 2. A Length of 0 counts as unset, and
        /// nothing is written for it.
        /// </summary>
        public FixedStructString16384 LogMsg;
        public FixedStructString128 Event_uuid;

        public string GetName()
        {
            return "CsLogClientBDCReq";
        }

        /// <summary>
        /// Each non-empty string costs one tag byte, its varint length prefix and its bytes. For
        /// example, a 200-byte LogMsg adds 1 + 2 + 200 = 203, because 200 needs a two-byte length.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (LogMsg.Length != 0)
            {
                int len = LogMsg.CalculateSize();
                size += 1 + len + WireFormat.ComputeLengthSize(len);
            }
            if (Event_uuid.Length != 0)
            {
                int len = Event_uuid.CalculateSize();
                size += 1 + len + WireFormat.ComputeLengthSize(len);
            }

            return size;
        }

        /// <summary>
        /// After clearing, both strings have Length 0, so CalculateSize returns 0 and WriteTo emits
        /// nothing.
        /// </summary>
        public void Clear()
        {
            LogMsg.Clear();
            Event_uuid.Clear();
        }

        /// <summary>
        /// Taking other by ref avoids passing this large struct by value; each string copies
        /// through its own CopyFrom.
        /// </summary>
        public void CopyFrom(ref CsLogClientBDCReq other)
        {
            LogMsg.CopyFrom(ref other.LogMsg);
            Event_uuid.CopyFrom(ref other.Event_uuid);
        }

        /// <summary>
        /// Tag 10 is field 1, length-delimited; the string then writes its own length and bytes.
        /// The field order and skips mirror CalculateSize, so the predicted size matches the
        /// output.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (LogMsg.Length != 0)
            {
                output.WriteTag(10);
                LogMsg.WriteTo(output);
            }
            if (Event_uuid.Length != 0)
            {
                output.WriteTag(18);
                Event_uuid.WriteTo(output);
            }
        }

        /// <summary>
        /// Stops when ReadTag returns 0, at the end of input or of an enclosing limit. A tag seen
        /// twice overwrites the earlier value. Unknown tags are skipped, so senders with extra
        /// fields still parse.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
            switch(tag)
                {
                    case 10:
                        {
                            try
                            {
                                LogMsg.ReadFrom(input);
                            }
                            catch (Exception e)
                            {
                                // A failure inside the string read is rethrown as a protocol error
                                // naming the field. Only the original message text is kept, not
                                // the original exception object.
                                throw new InvalidProtocolBufferException("proto message string field [CsLogClientBDCReq.LogMsg] parse error, " + e.Message);
                            }
                            break;
                        }
                    case 18:
                        {
                            try
                            {
                                Event_uuid.ReadFrom(input);
                            }
                            catch (Exception e)
                            {
                                throw new InvalidProtocolBufferException("proto message string field [CsLogClientBDCReq.Event_uuid] parse error, " + e.Message);
                            }
                            break;
                        }
                    default:
                        {
                            // Covers unknown field numbers and also known numbers sent with
                            // another wire type. For example, field 1 sent as a varint arrives as
                            // tag 8 and is skipped rather than read into LogMsg.
                            input.SkipLastField();
                            break;
                        }
                }
            }
        }

        public static StructMessageParser<CsLogClientBDCReq> Parser = new StructMessageParser<CsLogClientBDCReq>();

        /// <summary>
        /// Builds an indented, JSON-like dump through MessageFormat. String values are quoted, and
        /// the last field's line also closes the brace before Outdent.
        /// </summary>
        public override string ToString()
        {
            MessageFormat __mf = new MessageFormat();
            __mf.WriteLine("{");
            __mf.Indent();
            __mf.WriteLine("LogMsg : \"" + LogMsg.ToString() + "\",");
            __mf.WriteLine("Event_uuid : \"" + Event_uuid.ToString() + "\" }");
            __mf.Outdent();
            return __mf.ToString();
        }
    }
    /// <summary>
    /// Reply to a client BDC log request.
    /// </summary>
    public struct CsLogClientBDCRes: IStructMessage<CsLogClientBDCRes>
        , IStructMessage
    {
        public int StructSizeof()
        {
            return SizeOf;
        }

        public const int SizeOf = 4;

        public int Ret;

        public string GetName()
        {
            return "CsLogClientBDCRes";
        }

        /// <summary>
        /// A Ret of 0 costs nothing. Ret 5 costs one tag byte plus one varint byte, 2 in all, and a
        /// negative Ret takes more varint bytes.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Ret != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Ret);
            }

            return size;
        }

        /// <summary>
        /// Zeroing Ret leaves nothing to write, so CalculateSize returns 0 afterwards.
        /// </summary>
        public void Clear()
        {
            if (Ret != 0)
            {
                Ret = 0;
            }
        }

        public void CopyFrom(ref CsLogClientBDCRes other)
        {
            Ret = other.Ret;
        }

        public void WriteTo(CodedOutputStream output)
        {
            // The zero check keeps WriteTo in step with CalculateSize, which counts nothing for a
            // zero Ret.
            if (Ret != 0)
            {
                output.WriteTag(8);
                output.WriteInt32(Ret);
            }
        }

        /// <summary>
        /// Only tag 8, field 1 as a varint, sets Ret; if it arrives more than once, the last value
        /// wins.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
            switch(tag)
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

        public static StructMessageParser<CsLogClientBDCRes> Parser = new StructMessageParser<CsLogClientBDCRes>();

        public override string ToString()
        {
            MessageFormat __mf = new MessageFormat();
            __mf.WriteLine("{");
            __mf.Indent();
            __mf.WriteLine("Ret : " + Ret.ToString() + " }");
            __mf.Outdent();
            return __mf.ToString();
        }
    }
    /// <summary>
    /// Client TA log line, forwarded as is to the bill log server; the same field as SSTALogReq.
    /// </summary>
    public struct CsLogClientTAReq: IStructMessage<CsLogClientTAReq>
        , IStructMessage
    {
        public int StructSizeof()
        {
            return SizeOf;
        }

        public const int SizeOf = 32776;

        public FixedStructString16384 LogMsg;

        public string GetName()
        {
            return "CsLogClientTAReq";
        }

        /// <summary>
        /// Same layout as field 1 of CsLogClientBDCReq: tag 10 with a length-prefixed string,
        /// absent when empty.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (LogMsg.Length != 0)
            {
                int len = LogMsg.CalculateSize();
                size += 1 + len + WireFormat.ComputeLengthSize(len);
            }

            return size;
        }

        public void Clear()
        {
            LogMsg.Clear();
        }

        public void CopyFrom(ref CsLogClientTAReq other)
        {
            LogMsg.CopyFrom(ref other.LogMsg);
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (LogMsg.Length != 0)
            {
                output.WriteTag(10);
                LogMsg.WriteTo(output);
            }
        }

        /// <summary>
        /// The catch below turns any string read failure into a protocol error tagged with this
        /// struct and field name.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
            switch(tag)
                {
                    case 10:
                        {
                            try
                            {
                                LogMsg.ReadFrom(input);
                            }
                            catch (Exception e)
                            {
                                throw new InvalidProtocolBufferException("proto message string field [CsLogClientTAReq.LogMsg] parse error, " + e.Message);
                            }
                            break;
                        }
                    // A tag 18 here, which is the BDC request's Event_uuid, is skipped, so a BDC
                    // payload parsed as this struct keeps only LogMsg.
                    default:
                        {
                            input.SkipLastField();
                            break;
                        }
                }
            }
        }

        public static StructMessageParser<CsLogClientTAReq> Parser = new StructMessageParser<CsLogClientTAReq>();

        public override string ToString()
        {
            MessageFormat __mf = new MessageFormat();
            __mf.WriteLine("{");
            __mf.Indent();
            __mf.WriteLine("LogMsg : \"" + LogMsg.ToString() + "\" }");
            __mf.Outdent();
            return __mf.ToString();
        }
    }
    /// <summary>
    /// Reply to a client TA log request.
    /// </summary>
    public struct CsLogClientTARes: IStructMessage<CsLogClientTARes>
        , IStructMessage
    {
        public int StructSizeof()
        {
            return SizeOf;
        }

        public const int SizeOf = 4;

        public int Ret;

        public string GetName()
        {
            return "CsLogClientTARes";
        }

        public int CalculateSize()
        {
            int size = 0;
            if (Ret != 0)
            {
                // Same rule as CsLogClientBDCRes: 2 bytes for a small positive Ret, nothing for 0.
                size += 1 + WireFormat.ComputeInt32Size(Ret);
            }

            return size;
        }

        public void Clear()
        {
            if (Ret != 0)
            {
                Ret = 0;
            }
        }

        public void CopyFrom(ref CsLogClientTARes other)
        {
            Ret = other.Ret;
        }

        /// <summary>
        /// Tag 8 carries Ret as a varint in field 1, written only when Ret is non-zero.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Ret != 0)
            {
                output.WriteTag(8);
                output.WriteInt32(Ret);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
            switch(tag)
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

        public static StructMessageParser<CsLogClientTARes> Parser = new StructMessageParser<CsLogClientTARes>();

        public override string ToString()
        {
            MessageFormat __mf = new MessageFormat();
            __mf.WriteLine("{");
            __mf.Indent();
            __mf.WriteLine("Ret : " + Ret.ToString() + " }");
            __mf.Outdent();
            return __mf.ToString();
        }
    }
    /// <summary>
    /// Dungeon event choice: the event in field 1 and the chosen option in field 2
    /// (CsCampaignEventChooseReq adds ChessEventId as field 3).
    /// </summary>
    public struct CsDungeonEventChooseReq: IStructMessage<CsDungeonEventChooseReq>
        , IStructMessage
    {
        public int StructSizeof()
        {
            return SizeOf;
        }

        public const int SizeOf = 36;

        public DungeonEventOneBaseInfo One;
        public int ChoosenIndex;

        public string GetName()
        {
            return "CsDungeonEventChooseReq";
        }

        /// <summary>
        /// A nested message counts only when its own size is positive, so an all-default One is
        /// left out entirely. When present it costs tag, length prefix and payload: a 12-byte One
        /// adds 1 + 1 + 12 = 14.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (One.CalculateSize() > 0)
            {
                int len = One.CalculateSize();
                size += 1 + len + WireFormat.ComputeLengthSize(len);
            }
            if (ChoosenIndex != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(ChoosenIndex);
            }

            return size;
        }

        public void Clear()
        {
            One.Clear();
            if (ChoosenIndex != 0)
            {
                ChoosenIndex = 0;
            }
        }

        /// <summary>
        /// The nested struct copies through its own CopyFrom; ChoosenIndex is a plain assignment.
        /// </summary>
        public void CopyFrom(ref CsDungeonEventChooseReq other)
        {
            One.CopyFrom(ref other.One);
            ChoosenIndex = other.ChoosenIndex;
        }

        /// <summary>
        /// The length written must equal the bytes One.WriteTo then emits, so One's CalculateSize
        /// and WriteTo have to agree. The size is computed again here rather than reused from the
        /// condition.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (One.CalculateSize() > 0)
            {
                output.WriteTag(10);
                int __size = One.CalculateSize();
                output.WriteLength(__size);
                One.WriteTo(output);
            }
            if (ChoosenIndex != 0)
            {
                output.WriteTag(16);
                output.WriteInt32(ChoosenIndex);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
            switch(tag)
                {
                    case 10:
                        {
                            int __length = input.ReadLength();
                            // Limits the stream to the nested length so One's own ReadFrom loop
                            // stops at the end of its bytes instead of consuming the outer fields.
                            int __oldLimit = input.PushLimit(__length);
                            One.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            // The limit not being reached means One stopped before using all its
                            // declared bytes, and parsing fails with TruncatedMessage.
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            // Restores the enclosing limit; without it the outer loop would end at
                            // the nested message's boundary.
                            input.PopLimit(__oldLimit);
                            break;
                        }
                    case 16:
                        {
                            ChoosenIndex = input.ReadInt32();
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

        public static StructMessageParser<CsDungeonEventChooseReq> Parser = new StructMessageParser<CsDungeonEventChooseReq>();

        public override string ToString()
        {
            MessageFormat __mf = new MessageFormat();
            __mf.WriteLine("{");
            __mf.Indent();
            // One's ToString brings its own braces, so this line gets no trailing comma.
            __mf.WriteLine("One : " + One.ToString());
            __mf.WriteLine("ChoosenIndex : " + ChoosenIndex.ToString() + " }");
            __mf.Outdent();
            return __mf.ToString();
        }
    }
    /// <summary>
    /// Dungeon event choice result; the same fields as CsCampaignEventChooseRes.
    /// </summary>
    public struct CsDungeonEventChooseRes: IStructMessage<CsDungeonEventChooseRes>
        , IStructMessage
    {
        public int StructSizeof()
        {
            return SizeOf;
        }

        public const int SizeOf = 440;

        public DungeonEventOneBaseInfo One;
        public int ChoosenIndex;
        public int Ret;
        /// <summary>
        /// Repeated drops in field 4. The container is handed tag 34 and handles the per-element
        /// tags and lengths itself.
        /// </summary>
        public RepeatedDropDataOne_16 Drops;
        public int GetEnegy;

        public string GetName()
        {
            return "CsDungeonEventChooseRes";
        }

        /// <summary>
        /// For example, ChoosenIndex 2 and GetEnegy 1, with every other field at its default, give
        /// 2 + 2 = 4 bytes; an empty One and an empty Drops add nothing.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (One.CalculateSize() > 0)
            {
                int len = One.CalculateSize();
                size += 1 + len + WireFormat.ComputeLengthSize(len);
            }
            if (ChoosenIndex != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(ChoosenIndex);
            }
            if (Ret != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Ret);
            }
            // No separate tag byte is added here, unlike the scalar fields, because the container
            // is given tag 34 and its result is taken as the whole cost.
            if (Drops.GetCount() != 0)
            {
                size += Drops.CalculateSize(34);
            }
            if (GetEnegy != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(GetEnegy);
            }

            return size;
        }

        public void Clear()
        {
            One.Clear();
            if (ChoosenIndex != 0)
            {
                ChoosenIndex = 0;
            }
            if (Ret != 0)
            {
                Ret = 0;
            }
            // Every field is reset, including the drop list, so a reused struct starts empty
            // before the next ReadFrom.
            Drops.Clear();
            if (GetEnegy != 0)
            {
                GetEnegy = 0;
            }
        }

        public void CopyFrom(ref CsDungeonEventChooseRes other)
        {
            One.CopyFrom(ref other.One);
            ChoosenIndex = other.ChoosenIndex;
            Ret = other.Ret;
            Drops.CopyFrom(ref other.Drops);
            GetEnegy = other.GetEnegy;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (One.CalculateSize() > 0)
            {
                output.WriteTag(10);
                int __size = One.CalculateSize();
                output.WriteLength(__size);
                One.WriteTo(output);
            }
            if (ChoosenIndex != 0)
            {
                output.WriteTag(16);
                output.WriteInt32(ChoosenIndex);
            }
            if (Ret != 0)
            {
                output.WriteTag(24);
                output.WriteInt32(Ret);
            }
            // Written only when the list has elements, so an empty list produces no tag at all.
            if (Drops.GetCount() != 0)
            {
                Drops.WriteTo(output, 34);
            }
            if (GetEnegy != 0)
            {
                output.WriteTag(40);
                output.WriteInt32(GetEnegy);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
            switch(tag)
                {
                    case 10:
                        {
                            int __length = input.ReadLength();
                            int __oldLimit = input.PushLimit(__length);
                            One.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(__oldLimit);
                            break;
                        }
                    case 16:
                        {
                            ChoosenIndex = input.ReadInt32();
                            break;
                        }
                    case 24:
                        {
                            Ret = input.ReadInt32();
                            break;
                        }
                    case 34:
                        {
                            // Each tag 34 occurrence is passed to the container along with the
                            // same tag number.
                            Drops.ReadFrom(input, 34);
                            break;
                        }
                    case 40:
                        {
                            // GetEnegy is field 5 as a varint, tag 40.
                            GetEnegy = input.ReadInt32();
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

        public static StructMessageParser<CsDungeonEventChooseRes> Parser = new StructMessageParser<CsDungeonEventChooseRes>();

        public override string ToString()
        {
            MessageFormat __mf = new MessageFormat();
            __mf.WriteLine("{");
            __mf.Indent();
            __mf.WriteLine("One : " + One.ToString());
            __mf.WriteLine("ChoosenIndex : " + ChoosenIndex.ToString() + ",");
            __mf.WriteLine("Ret : " + Ret.ToString() + ",");
            __mf.WriteLine("Drops : " + Drops.ToString() + ",");
            __mf.WriteLine("GetEnegy : " + GetEnegy.ToString() + " }");
            __mf.Outdent();
            return __mf.ToString();
        }
    }
    /// <summary>
    /// Dungeon event trigger: the event in field 1, Stat and Param as varint fields 2 and 3
    /// (CsCampaignEventTriggerReq adds ChessEventId and Param1 as fields 4 and 5).
    /// </summary>
    public struct CsDungeonEventTriggerReq: IStructMessage<CsDungeonEventTriggerReq>
        , IStructMessage
    {
        public int StructSizeof()
        {
            return SizeOf;
        }

        public const int SizeOf = 40;

        public DungeonEventOneBaseInfo One;
        public int Stat;
        public int Param;

        public string GetName()
        {
            return "CsDungeonEventTriggerReq";
        }

        /// <summary>
        /// Stat and Param are each omitted at zero. Stat 1 and Param 300 cost (1 + 1) + (1 + 2) = 5
        /// bytes, because 300 needs two varint bytes.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (One.CalculateSize() > 0)
            {
                int len = One.CalculateSize();
                size += 1 + len + WireFormat.ComputeLengthSize(len);
            }
            if (Stat != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Stat);
            }
            if (Param != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Param);
            }

            return size;
        }

        public void Clear()
        {
            // After Clear, One, Stat and Param are all defaults, so WriteTo emits nothing.
            One.Clear();
            if (Stat != 0)
            {
                Stat = 0;
            }
            if (Param != 0)
            {
                Param = 0;
            }
        }

        public void CopyFrom(ref CsDungeonEventTriggerReq other)
        {
            One.CopyFrom(ref other.One);
            Stat = other.Stat;
            Param = other.Param;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (One.CalculateSize() > 0)
            {
                output.WriteTag(10);
                int __size = One.CalculateSize();
                output.WriteLength(__size);
                One.WriteTo(output);
            }
            if (Stat != 0)
            {
                output.WriteTag(16);
                output.WriteInt32(Stat);
            }
            if (Param != 0)
            {
                output.WriteTag(24);
                output.WriteInt32(Param);
            }
        }

        /// <summary>
        /// Because zero is never written, a Stat or Param of 0 sent explicitly reads the same as
        /// one left absent.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
            switch(tag)
                {
                    case 10:
                        {
                            int __length = input.ReadLength();
                            int __oldLimit = input.PushLimit(__length);
                            One.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(__oldLimit);
                            break;
                        }
                    case 16:
                        {
                            Stat = input.ReadInt32();
                            break;
                        }
                    case 24:
                        {
                            Param = input.ReadInt32();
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

        public static StructMessageParser<CsDungeonEventTriggerReq> Parser = new StructMessageParser<CsDungeonEventTriggerReq>();

        public override string ToString()
        {
            MessageFormat __mf = new MessageFormat();
            __mf.WriteLine("{");
            __mf.Indent();
            __mf.WriteLine("One : " + One.ToString());
            __mf.WriteLine("Stat : " + Stat.ToString() + ",");
            __mf.WriteLine("Param : " + Param.ToString() + " }");
            __mf.Outdent();
            return __mf.ToString();
        }
    }
    /// <summary>
    /// Dungeon event trigger result: the event in field 1 and a varint Ret in field 2.
    /// </summary>
    public struct CsDungeonEventTriggerRes: IStructMessage<CsDungeonEventTriggerRes>
        , IStructMessage
    {
        public int StructSizeof()
        {
            return SizeOf;
        }

        public const int SizeOf = 40;

        public DungeonEventOneBaseInfo One;
        public int Ret;

        public string GetName()
        {
            return "CsDungeonEventTriggerRes";
        }

        /// <summary>
        /// Field 1 has the same layout as in the trigger request; Ret takes field 2, where the
        /// request has Stat.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (One.CalculateSize() > 0)
            {
                int len = One.CalculateSize();
                size += 1 + len + WireFormat.ComputeLengthSize(len);
            }
            if (Ret != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Ret);
            }

            return size;
        }

        public void Clear()
        {
            One.Clear();
            if (Ret != 0)
            {
                Ret = 0;
            }
        }

        public void CopyFrom(ref CsDungeonEventTriggerRes other)
        {
            One.CopyFrom(ref other.One);
            Ret = other.Ret;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (One.CalculateSize() > 0)
            {
                output.WriteTag(10);
                int __size = One.CalculateSize();
                output.WriteLength(__size);
                One.WriteTo(output);
            }
            if (Ret != 0)
            {
                output.WriteTag(16);
                output.WriteInt32(Ret);
            }
        }

        /// <summary>
        /// One is read inside its own length limit, then the outer limit is restored, exactly as in
        /// the trigger request.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
            switch(tag)
                {
                    case 10:
                        {
                            int __length = input.ReadLength();
                            int __oldLimit = input.PushLimit(__length);
                            One.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(__oldLimit);
                            break;
                        }
                    case 16:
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

        public static StructMessageParser<CsDungeonEventTriggerRes> Parser = new StructMessageParser<CsDungeonEventTriggerRes>();

        public override string ToString()
        {
            MessageFormat __mf = new MessageFormat();
            __mf.WriteLine("{");
            __mf.Indent();
            __mf.WriteLine("One : " + One.ToString());
            // The last field's line also closes the opening brace.
            __mf.WriteLine("Ret : " + Ret.ToString() + " }");
            __mf.Outdent();
            return __mf.ToString();
        }
    }
    /// <summary>
    /// Dungeon move request: the fields of CsDungeonMoveRes without Ret (CsCampaignMoveReq leaves
    /// fields 1 and 2 free and starts at Pos).
    /// </summary>
    public struct CsDungeonMoveReq: IStructMessage<CsDungeonMoveReq>
        , IStructMessage
    {
        public int StructSizeof()
        {
            return SizeOf;
        }

        public const int SizeOf = 20;

        public int LayerId;
        public int RoomId;
        /// <summary>
        /// Pos is a nested message in field 3, tag 26, between the varint fields 2 and 4.
        /// </summary>
        public Postion Pos;
        public int Direction;

        public string GetName()
        {
            return "CsDungeonMoveReq";
        }

        /// <summary>
        /// For example, LayerId 1, RoomId 2, Direction 3 and an all-default Pos cost 2 + 2 + 2 = 6
        /// bytes, with Pos left out entirely.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (LayerId != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(LayerId);
            }
            if (RoomId != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(RoomId);
            }
            if (Pos.CalculateSize() > 0)
            {
                int len = Pos.CalculateSize();
                size += 1 + len + WireFormat.ComputeLengthSize(len);
            }
            if (Direction != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Direction);
            }

            return size;
        }

        public void Clear()
        {
            if (LayerId != 0)
            {
                LayerId = 0;
            }
            if (RoomId != 0)
            {
                RoomId = 0;
            }
            // Pos is cleared through its own Clear; the int fields are zeroed, so nothing is
            // written afterwards.
            Pos.Clear();
            if (Direction != 0)
            {
                Direction = 0;
            }
        }

        public void CopyFrom(ref CsDungeonMoveReq other)
        {
            LayerId = other.LayerId;
            RoomId = other.RoomId;
            Pos.CopyFrom(ref other.Pos);
            Direction = other.Direction;
        }

        /// <summary>
        /// Fields are written in number order from 1 to 4. ReadFrom's switch accepts them in any
        /// order.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (LayerId != 0)
            {
                output.WriteTag(8);
                output.WriteInt32(LayerId);
            }
            if (RoomId != 0)
            {
                output.WriteTag(16);
                output.WriteInt32(RoomId);
            }
            if (Pos.CalculateSize() > 0)
            {
                output.WriteTag(26);
                int __size = Pos.CalculateSize();
                output.WriteLength(__size);
                Pos.WriteTo(output);
            }
            if (Direction != 0)
            {
                output.WriteTag(32);
                output.WriteInt32(Direction);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
            switch(tag)
                {
                    case 8:
                        {
                            LayerId = input.ReadInt32();
                            break;
                        }
                    case 16:
                        {
                            RoomId = input.ReadInt32();
                            break;
                        }
                    case 26:
                        {
                            // Pos is parsed inside its own length limit, like One in the event
                            // messages, and a short read throws TruncatedMessage.
                            int __length = input.ReadLength();
                            int __oldLimit = input.PushLimit(__length);
                            Pos.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(__oldLimit);
                            break;
                        }
                    case 32:
                        {
                            Direction = input.ReadInt32();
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

        public static StructMessageParser<CsDungeonMoveReq> Parser = new StructMessageParser<CsDungeonMoveReq>();

        public override string ToString()
        {
            MessageFormat __mf = new MessageFormat();
            __mf.WriteLine("{");
            __mf.Indent();
            __mf.WriteLine("LayerId : " + LayerId.ToString() + ",");
            __mf.WriteLine("RoomId : " + RoomId.ToString() + ",");
            __mf.WriteLine("Pos : " + Pos.ToString());
            __mf.WriteLine("Direction : " + Direction.ToString() + " }");
            __mf.Outdent();
            return __mf.ToString();
        }
    }
    /// <summary>
    /// Formation change reply: Ret is field 1, the field CsAdjustFormationReq leaves free, then its
    /// Formation and OpType as fields 2 and 3.
    /// </summary>
    public struct CsAdjustFormationRes: IStructMessage<CsAdjustFormationRes>
        , IStructMessage
    {
        public int StructSizeof()
        {
            return SizeOf;
        }

        public const int SizeOf = 168;

        public int Ret;
        public DBFormationOne Formation;
        /// <summary>
        /// Enum in field 3. Its zero value is never written, and Clear sets it to
        /// FormationOpType.None.
        /// </summary>
        public FormationOpType OpType;

        public string GetName()
        {
            return "CsAdjustFormationRes";
        }

        public int CalculateSize()
        {
            int size = 0;
            if (Ret != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Ret);
            }
            if (Formation.CalculateSize() > 0)
            {
                int len = Formation.CalculateSize();
                size += 1 + len + WireFormat.ComputeLengthSize(len);
            }
            // The enum costs tag plus varint of its integer value; a value of 2 gives 1 + 1 = 2
            // bytes.
            if (OpType != 0)
            {
                size += 1 + WireFormat.ComputeEnumSize((int)OpType);
            }

            return size;
        }

        public void Clear()
        {
            if (Ret != 0)
            {
                Ret = 0;
            }
            // The nested formation clears through its own Clear; the two scalar fields are set
            // back to zero.
            Formation.Clear();
            if (OpType != 0)
            {
                OpType = FormationOpType.None;
            }
        }

        public void CopyFrom(ref CsAdjustFormationRes other)
        {
            Ret = other.Ret;
            Formation.CopyFrom(ref other.Formation);
            OpType = other.OpType;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Ret != 0)
            {
                output.WriteTag(8);
                output.WriteInt32(Ret);
            }
            // Formation goes out as tag 18 (field 2, length-delimited) with its size as the
            // prefix, and only when that size is positive.
            if (Formation.CalculateSize() > 0)
            {
                output.WriteTag(18);
                int __size = Formation.CalculateSize();
                output.WriteLength(__size);
                Formation.WriteTo(output);
            }
            if (OpType != 0)
            {
                output.WriteTag(24);
                output.WriteEnum((int)OpType);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
            switch(tag)
                {
                    case 8:
                        {
                            Ret = input.ReadInt32();
                            break;
                        }
                    case 18:
                        {
                            int __length = input.ReadLength();
                            int __oldLimit = input.PushLimit(__length);
                            Formation.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(__oldLimit);
                            break;
                        }
                    case 24:
                        {
                            // The raw integer is cast without a range check, so a number with no
                            // FormationOpType member is kept as it arrived.
                            OpType = (FormationOpType)input.ReadEnum();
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

        public static StructMessageParser<CsAdjustFormationRes> Parser = new StructMessageParser<CsAdjustFormationRes>();

        public override string ToString()
        {
            MessageFormat __mf = new MessageFormat();
            __mf.WriteLine("{");
            __mf.Indent();
            __mf.WriteLine("Ret : " + Ret.ToString() + ",");
            __mf.WriteLine("Formation : " + Formation.ToString());
            // Prints the enum name and its number; for a number with no member, C# enum ToString
            // yields digits, so both parts show the number.
            __mf.WriteLine("OpType : " + OpType + "(" + (int)OpType + ") }");
            __mf.Outdent();
            return __mf.ToString();
        }
    }
}
