/*
 * Defines dungeon request, response and notification messages as value-type structs that encode
 * and decode themselves in the protobuf wire format through the Welritra CodedOutputStream and
 * CodedInputStream. Every struct runs the same cycle: CalculateSize predicts the encoded byte
 * count, WriteTo emits fields in ascending field-number order and leaves out zero scalars and
 * empty children, and ReadFrom loops over tags until ReadTag returns 0, dispatching known tags and
 * skipping the rest. Nested messages are written with a length prefix taken from the child's
 * CalculateSize, so that value must match what the child's WriteTo produces, and reading a child
 * pushes a byte limit around it. Repeated fields hand tagging, sizing and encoding to container
 * types that receive the field's tag. Clear resets to the all-default state that encodes to zero
 * bytes, CopyFrom assigns from another instance field by field, and ToString renders an indented
 * text form.
 */
using Welritra;
using System;

namespace ProtoCSStruct
{
    /// <summary>
    /// Carries an int32 at field 1 and a repeated drop list at field 2.
    /// </summary>
    public struct CsDungeonMainlandDropNotify: IStructMessage<CsDungeonMainlandDropNotify>
        , IStructMessage
    {
        /// <summary>
        /// Returns the fixed constant SizeOf, not the encoded length; CalculateSize gives the wire
        /// size, which varies with the field values.
        /// </summary>
        public int StructSizeof()
        {
            return SizeOf;
        }

        /// <summary>
        /// Fixed constant returned by StructSizeof; it does not change with field contents, unlike
        /// CalculateSize.
        /// </summary>
        public const int SizeOf = 400;

        /// <summary>
        /// Field 1, varint (tag 8 = 1 &lt;&lt; 3 | 0). Zero counts as unset and is never written.
        /// </summary>
        public int EventId;
        /// <summary>
        /// Field 2, length-delimited (tag 18 = 2 &lt;&lt; 3 | 2); the container owns element
        /// storage, sizing and encoding.
        /// </summary>
        public RepeatedDropDataOne_16 Drops;

        public string GetName()
        {
            return "CsDungeonMainlandDropNotify";
        }

        /// <summary>
        /// Adds tag and payload bytes for each field WriteTo would emit, so both methods must test
        /// the same conditions. Example: EventId = 300 takes 1 tag byte plus a 2-byte varint,
        /// giving 3; EventId = -1 gives 1 + 10 = 11, because negative int32 values are
        /// sign-extended to 10 varint bytes.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (EventId != 0)
            {
                // The 1 is the single tag byte; every tag in this file is below 128, so each fits
                // in one varint byte.
                size += 1 + WireFormat.ComputeInt32Size(EventId);
            }
            if (Drops.GetCount() > 0)
            {
                // The tag is passed in so the container counts each element's tag and length
                // itself; an empty list adds nothing because the field is left out.
                size += Drops.CalculateSize(18);
            }

            return size;
        }

        /// <summary>
        /// Leaves the struct in the state that encodes to zero bytes; the guard before zeroing
        /// gives the same result as an unconditional assignment.
        /// </summary>
        public void Clear()
        {
            if (EventId != 0)
            {
                EventId = 0;
            }
            Drops.Clear();
        }

        /// <summary>
        /// Scalars are assigned directly and the repeated field goes through its own CopyFrom;
        /// other is taken by ref so the struct is not copied on the call.
        /// </summary>
        public void CopyFrom(ref CsDungeonMainlandDropNotify other)
        {
            EventId = other.EventId;
            Drops.CopyFrom(ref other.Drops);
        }

        /// <summary>
        /// Emits fields in ascending field-number order, matching CalculateSize; with EventId 0 and
        /// no drops nothing is written at all.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (EventId != 0)
            {
                // The tag goes first because the reader uses it to choose both the field and how
                // to decode the bytes that follow.
                output.WriteTag(8);
                output.WriteInt32(EventId);
            }
            if (Drops.GetCount() > 0)
            {
                // The container writes its own tags, so no WriteTag call comes before it here.
                Drops.WriteTo(output, 18);
            }
        }

        /// <summary>
        /// Merges from the stream: fields that do not appear in the input keep their current
        /// values, so call Clear first when a fresh message is wanted.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            // The next tag is read on each pass; field number 0 is not valid in protobuf, so a tag
            // of 0 serves as the stop signal.
            while ((tag = input.ReadTag()) != 0)
            {
            switch(tag)
                {
                    case 8:
                        {
                            // If tag 8 appears more than once, each read overwrites the previous
                            // one and the last value wins.
                            EventId = input.ReadInt32();
                            break;
                        }
                    case 18:
                        {
                            // The container receives the tag so it can decode the entry under it;
                            // each further occurrence of tag 18 reaches this case again.
                            Drops.ReadFrom(input, 18);
                            break;
                        }
                    default:
                        {
                            // Unknown field numbers, and known numbers arriving with an unexpected
                            // wire type, land here and are skipped, so extra fields from a newer
                            // sender do not stop parsing.
                            input.SkipLastField();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// One static parser instance shared by all uses of this message type.
        /// </summary>
        public static StructMessageParser<CsDungeonMainlandDropNotify> Parser = new StructMessageParser<CsDungeonMainlandDropNotify>();


        /// <summary>
        /// Builds a brace-wrapped text form for logs; Indent before the field lines and Outdent
        /// after them bracket one nesting level, and the closing brace is appended to the last
        /// field line.
        /// </summary>
        public override string ToString()
        {
            MessageFormat __mf = new MessageFormat();
            __mf.WriteLine("{");
            __mf.Indent();
            __mf.WriteLine("EventId : " + EventId.ToString() + ",");
            __mf.WriteLine("Drops : " + Drops.ToString() + " }");
            __mf.Outdent();
            return __mf.ToString();
        }
    }
    /// <summary>
    /// Wraps one nested enemy record at field 1.
    /// </summary>
    public struct CsDungeonEnemyChangeNotify: IStructMessage<CsDungeonEnemyChangeNotify>
        , IStructMessage
    {
        public int StructSizeof()
        {
            return SizeOf;
        }

        public const int SizeOf = 208;

        /// <summary>
        /// Field 1, embedded message (tag 10 = 1 &lt;&lt; 3 | 2), written behind a length prefix.
        /// </summary>
        public DungeonEnemyInfo Info;

        public string GetName()
        {
            return "CsDungeonEnemyChangeNotify";
        }

        /// <summary>
        /// An embedded message costs tag byte, length varint and body. Example: a 150-byte body
        /// needs a 2-byte length prefix, so size = 1 + 150 + 2 = 153. A body of 0 bytes is left
        /// out, so a default child is never sent.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Info.CalculateSize() > 0)
            {
                int len = Info.CalculateSize();
                size += 1 + len + WireFormat.ComputeLengthSize(len);
            }

            return size;
        }

        public void Clear()
        {
            // Delegates to the child so its own fields and containers return to defaults.
            Info.Clear();
        }

        public void CopyFrom(ref CsDungeonEnemyChangeNotify other)
        {
            Info.CopyFrom(ref other.Info);
        }

        /// <summary>
        /// The length written must equal the bytes Info.WriteTo then produces, because the reader
        /// uses it to bound the child; Info must not change between the size call and the write.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Info.CalculateSize() > 0)
            {
                output.WriteTag(10);
                int __size = Info.CalculateSize();
                output.WriteLength(__size);
                Info.WriteTo(output);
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
                            // The length prefix comes first and gives the size of the child's
                            // body.
                            int __length = input.ReadLength();
                            // PushLimit confines the child's ReadFrom to __length bytes and
                            // returns the previous limit, which PopLimit restores afterwards so
                            // the outer loop can read past the child.
                            int __oldLimit = input.PushLimit(__length);
                            // The child merges into the existing Info instead of replacing it, so
                            // a second tag 10 combines with what the first one set.
                            Info.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            // Check that we've read exactly as much data as expected.
                            if (!input.ReachedLimit)
                            {
                                // Thrown when the child's loop ended before all __length bytes
                                // were consumed, meaning the body and its prefix disagree.
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            // Restores the outer limit saved by PushLimit so following outer
                            // fields are readable.
                            input.PopLimit(__oldLimit);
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
        /// Shared static parser for this message type.
        /// </summary>
        public static StructMessageParser<CsDungeonEnemyChangeNotify> Parser = new StructMessageParser<CsDungeonEnemyChangeNotify>();


        public override string ToString()
        {
            MessageFormat __mf = new MessageFormat();
            __mf.WriteLine("{");
            __mf.Indent();
            __mf.WriteLine("Info : " + Info.ToString());
            __mf.Outdent();
            return __mf.ToString();
        }
    }
    /// <summary>
    /// Request holding one int32 at field 1.
    /// </summary>
    public struct CsDungeonTreasureRewardReq: IStructMessage<CsDungeonTreasureRewardReq>
        , IStructMessage
    {
        public int StructSizeof()
        {
            return SizeOf;
        }

        public const int SizeOf = 8;

        /// <summary>
        /// Field 1, varint; zero is not written, so a request with Type 0 encodes to zero bytes and
        /// the receiver keeps its default.
        /// </summary>
        public int Type;

        public string GetName()
        {
            return "CsDungeonTreasureRewardReq";
        }

        /// <summary>
        /// Example: Type = 5 gives 1 + 1 = 2 bytes; Type = 0 gives 0.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Type != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Type);
            }

            return size;
        }

        public void Clear()
        {
            if (Type != 0)
            {
                Type = 0;
            }
        }

        public void CopyFrom(ref CsDungeonTreasureRewardReq other)
        {
            Type = other.Type;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Type != 0)
            {
                output.WriteTag(8);
                output.WriteInt32(Type);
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
                            Type = input.ReadInt32();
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

        public static StructMessageParser<CsDungeonTreasureRewardReq> Parser = new StructMessageParser<CsDungeonTreasureRewardReq>();


        public override string ToString()
        {
            MessageFormat __mf = new MessageFormat();
            __mf.WriteLine("{");
            __mf.Indent();
            __mf.WriteLine("Type : " + Type.ToString() + " }");
            __mf.Outdent();
            return __mf.ToString();
        }
    }
    /// <summary>
    /// Response with int32 fields at numbers 1, 2, 3, 5 and 6 and a repeated drop list at field 4.
    /// </summary>
    public struct CsDungeonTreasureRewardRes: IStructMessage<CsDungeonTreasureRewardRes>
        , IStructMessage
    {
        public int StructSizeof()
        {
            return SizeOf;
        }

        public const int SizeOf = 416;

        public int Type;
        public int NewType;
        public int NowTreasureEnegy;
        /// <summary>
        /// Field 4, length-delimited (tag 34 = 4 &lt;&lt; 3 | 2); it sits between the scalars, so
        /// WriteTo places it fourth to keep field-number order.
        /// </summary>
        public RepeatedDropDataOne_16 Drops;
        public int Ret;
        public int TreasureIndex;

        public string GetName()
        {
            return "CsDungeonTreasureRewardRes";
        }

        /// <summary>
        /// Example: Type = 1, TreasureIndex = 2, Ret = 0 and no drops gives (1 + 1) + (1 + 1) = 4
        /// bytes; the zero Ret and the empty list add nothing.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Type != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Type);
            }
            if (NewType != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(NewType);
            }
            if (NowTreasureEnegy != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(NowTreasureEnegy);
            }
            if (Drops.GetCount() > 0)
            {
                size += Drops.CalculateSize(34);
            }
            if (Ret != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Ret);
            }
            if (TreasureIndex != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(TreasureIndex);
            }

            return size;
        }

        public void Clear()
        {
            if (Type != 0)
            {
                Type = 0;
            }
            if (NewType != 0)
            {
                NewType = 0;
            }
            if (NowTreasureEnegy != 0)
            {
                NowTreasureEnegy = 0;
            }
            Drops.Clear();
            if (Ret != 0)
            {
                Ret = 0;
            }
            if (TreasureIndex != 0)
            {
                TreasureIndex = 0;
            }
        }

        public void CopyFrom(ref CsDungeonTreasureRewardRes other)
        {
            Type = other.Type;
            NewType = other.NewType;
            NowTreasureEnegy = other.NowTreasureEnegy;
            Drops.CopyFrom(ref other.Drops);
            Ret = other.Ret;
            TreasureIndex = other.TreasureIndex;
        }

        /// <summary>
        /// Fields go out in numeric order 1 to 6, so equal values always produce the same bytes.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Type != 0)
            {
                output.WriteTag(8);
                output.WriteInt32(Type);
            }
            if (NewType != 0)
            {
                output.WriteTag(16);
                output.WriteInt32(NewType);
            }
            if (NowTreasureEnegy != 0)
            {
                output.WriteTag(24);
                output.WriteInt32(NowTreasureEnegy);
            }
            if (Drops.GetCount() > 0)
            {
                Drops.WriteTo(output, 34);
            }
            if (Ret != 0)
            {
                output.WriteTag(40);
                output.WriteInt32(Ret);
            }
            if (TreasureIndex != 0)
            {
                // Tag 48 = field 6 << 3 | varint.
                output.WriteTag(48);
                output.WriteInt32(TreasureIndex);
            }
        }

        /// <summary>
        /// Unlike WriteTo, reading accepts fields in any order, since each tag is dispatched on its
        /// own.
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
                            Type = input.ReadInt32();
                            break;
                        }
                    case 16:
                        {
                            NewType = input.ReadInt32();
                            break;
                        }
                    case 24:
                        {
                            NowTreasureEnegy = input.ReadInt32();
                            break;
                        }
                    case 34:
                        {
                            Drops.ReadFrom(input, 34);
                            break;
                        }
                    case 40:
                        {
                            Ret = input.ReadInt32();
                            break;
                        }
                    case 48:
                        {
                            TreasureIndex = input.ReadInt32();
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

        public static StructMessageParser<CsDungeonTreasureRewardRes> Parser = new StructMessageParser<CsDungeonTreasureRewardRes>();


        public override string ToString()
        {
            MessageFormat __mf = new MessageFormat();
            __mf.WriteLine("{");
            __mf.Indent();
            __mf.WriteLine("Type : " + Type.ToString() + ",");
            __mf.WriteLine("NewType : " + NewType.ToString() + ",");
            __mf.WriteLine("NowTreasureEnegy : " + NowTreasureEnegy.ToString() + ",");
            __mf.WriteLine("Drops : " + Drops.ToString() + ",");
            __mf.WriteLine("Ret : " + Ret.ToString() + ",");
            __mf.WriteLine("TreasureIndex : " + TreasureIndex.ToString() + " }");
            __mf.Outdent();
            return __mf.ToString();
        }
    }
    /// <summary>
    /// Request wrapping one nested event record at field 1.
    /// </summary>
    public struct CsDungeonSneakAttackReq: IStructMessage<CsDungeonSneakAttackReq>
        , IStructMessage
    {
        public int StructSizeof()
        {
            return SizeOf;
        }

        public const int SizeOf = 32;

        public DungeonEventOneBaseInfo One;

        public string GetName()
        {
            return "CsDungeonSneakAttackReq";
        }

        /// <summary>
        /// The child's size decides both whether the field appears and the length prefix; a child
        /// reporting 0 is omitted.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (One.CalculateSize() > 0)
            {
                int len = One.CalculateSize();
                size += 1 + len + WireFormat.ComputeLengthSize(len);
            }

            return size;
        }

        public void Clear()
        {
            One.Clear();
        }

        public void CopyFrom(ref CsDungeonSneakAttackReq other)
        {
            One.CopyFrom(ref other.One);
        }

        /// <summary>
        /// Same sequence as every embedded field here: tag 10, then the child's byte length, then
        /// the child's own encoding.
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
        }

        /// <summary>
        /// Reads the child length-bounded: push a limit, read the child, confirm the limit was
        /// reached, then pop it.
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
                            // Check that we've read exactly as much data as expected.
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(__oldLimit);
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

        public static StructMessageParser<CsDungeonSneakAttackReq> Parser = new StructMessageParser<CsDungeonSneakAttackReq>();


        public override string ToString()
        {
            MessageFormat __mf = new MessageFormat();
            __mf.WriteLine("{");
            __mf.Indent();
            __mf.WriteLine("One : " + One.ToString());
            __mf.Outdent();
            return __mf.ToString();
        }
    }
    /// <summary>
    /// Response with a nested event record at field 1 and an int32 at field 2 (tag 16).
    /// </summary>
    public struct CsDungeonSneakAttackRes: IStructMessage<CsDungeonSneakAttackRes>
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
            return "CsDungeonSneakAttackRes";
        }

        /// <summary>
        /// Example: a 10-byte child and Ret = 3 gives (1 + 10 + 1) + (1 + 1) = 14.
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

        public void CopyFrom(ref CsDungeonSneakAttackRes other)
        {
            One.CopyFrom(ref other.One);
            Ret = other.Ret;
        }

        /// <summary>
        /// The child goes first because its field number is lower.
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
            if (Ret != 0)
            {
                output.WriteTag(16);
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
                    case 10:
                        {
                            int __length = input.ReadLength();
                            int __oldLimit = input.PushLimit(__length);
                            One.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            // Check that we've read exactly as much data as expected.
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(__oldLimit);
                            break;
                        }
                    case 16:
                        {
                            // Ret can be read after the child because case 10 restored the outer
                            // limit before breaking.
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

        public static StructMessageParser<CsDungeonSneakAttackRes> Parser = new StructMessageParser<CsDungeonSneakAttackRes>();


        public override string ToString()
        {
            MessageFormat __mf = new MessageFormat();
            __mf.WriteLine("{");
            __mf.Indent();
            __mf.WriteLine("One : " + One.ToString());
            __mf.WriteLine("Ret : " + Ret.ToString() + " }");
            __mf.Outdent();
            return __mf.ToString();
        }
    }
    /// <summary>
    /// Notification wrapping one nested layer record at field 1.
    /// </summary>
    public struct CsDungeonChoosenLayerUpdateNotify: IStructMessage<CsDungeonChoosenLayerUpdateNotify>
        , IStructMessage
    {
        public int StructSizeof()
        {
            return SizeOf;
        }

        public const int SizeOf = 176;

        public DBDungeonNextChoosenLayer Chooselayer;

        public string GetName()
        {
            return "CsDungeonChoosenLayerUpdateNotify";
        }

        public int CalculateSize()
        {
            int size = 0;
            if (Chooselayer.CalculateSize() > 0)
            {
                int len = Chooselayer.CalculateSize();
                size += 1 + len + WireFormat.ComputeLengthSize(len);
            }

            return size;
        }

        public void Clear()
        {
            Chooselayer.Clear();
        }

        public void CopyFrom(ref CsDungeonChoosenLayerUpdateNotify other)
        {
            Chooselayer.CopyFrom(ref other.Chooselayer);
        }

        /// <summary>
        /// A Chooselayer whose CalculateSize is 0 is not written, so on the wire it looks the same
        /// as a message without the field.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Chooselayer.CalculateSize() > 0)
            {
                output.WriteTag(10);
                int __size = Chooselayer.CalculateSize();
                output.WriteLength(__size);
                Chooselayer.WriteTo(output);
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
                            // Merges into the current Chooselayer; state from an earlier read
                            // stays unless Clear ran first.
                            Chooselayer.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            // Check that we've read exactly as much data as expected.
                            if (!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(__oldLimit);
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

        public static StructMessageParser<CsDungeonChoosenLayerUpdateNotify> Parser = new StructMessageParser<CsDungeonChoosenLayerUpdateNotify>();


        public override string ToString()
        {
            MessageFormat __mf = new MessageFormat();
            __mf.WriteLine("{");
            __mf.Indent();
            __mf.WriteLine("Chooselayer : " + Chooselayer.ToString());
            __mf.Outdent();
            return __mf.ToString();
        }
    }
    /// <summary>
    /// Five int32 fields numbered 1 to 5; their tags run 8 to 40 in steps of 8 because each is a
    /// varint field.
    /// </summary>
    public struct CsDungeonSpecialDataNotify: IStructMessage<CsDungeonSpecialDataNotify>
        , IStructMessage
    {
        public int StructSizeof()
        {
            return SizeOf;
        }

        public const int SizeOf = 24;

        public int TodayMainline;
        public int TodayLayer;
        public int CurDungeonId;
        public int DungeonEnterDays;
        public int DungeonRewardAddRate;

        public string GetName()
        {
            return "CsDungeonSpecialDataNotify";
        }

        /// <summary>
        /// Size is the sum over non-zero fields of 1 tag byte plus the varint length. Example:
        /// TodayMainline = 1, CurDungeonId = 1000, others 0 gives (1 + 1) + (1 + 2) = 5.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (TodayMainline != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(TodayMainline);
            }
            if (TodayLayer != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(TodayLayer);
            }
            if (CurDungeonId != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(CurDungeonId);
            }
            if (DungeonEnterDays != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(DungeonEnterDays);
            }
            if (DungeonRewardAddRate != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(DungeonRewardAddRate);
            }

            return size;
        }

        public void Clear()
        {
            if (TodayMainline != 0)
            {
                TodayMainline = 0;
            }
            if (TodayLayer != 0)
            {
                TodayLayer = 0;
            }
            if (CurDungeonId != 0)
            {
                CurDungeonId = 0;
            }
            if (DungeonEnterDays != 0)
            {
                DungeonEnterDays = 0;
            }
            if (DungeonRewardAddRate != 0)
            {
                DungeonRewardAddRate = 0;
            }
        }

        public void CopyFrom(ref CsDungeonSpecialDataNotify other)
        {
            TodayMainline = other.TodayMainline;
            TodayLayer = other.TodayLayer;
            CurDungeonId = other.CurDungeonId;
            DungeonEnterDays = other.DungeonEnterDays;
            DungeonRewardAddRate = other.DungeonRewardAddRate;
        }

        /// <summary>
        /// Tags 8, 16, 24, 32 and 40 are field numbers 1 to 5 shifted left by 3 with wire type 0.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (TodayMainline != 0)
            {
                output.WriteTag(8);
                output.WriteInt32(TodayMainline);
            }
            if (TodayLayer != 0)
            {
                output.WriteTag(16);
                output.WriteInt32(TodayLayer);
            }
            if (CurDungeonId != 0)
            {
                output.WriteTag(24);
                output.WriteInt32(CurDungeonId);
            }
            if (DungeonEnterDays != 0)
            {
                output.WriteTag(32);
                output.WriteInt32(DungeonEnterDays);
            }
            if (DungeonRewardAddRate != 0)
            {
                output.WriteTag(40);
                output.WriteInt32(DungeonRewardAddRate);
            }
        }

        /// <summary>
        /// Each case mirrors one tag from WriteTo; a field that never arrives keeps its prior
        /// value.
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
                            TodayMainline = input.ReadInt32();
                            break;
                        }
                    case 16:
                        {
                            TodayLayer = input.ReadInt32();
                            break;
                        }
                    case 24:
                        {
                            CurDungeonId = input.ReadInt32();
                            break;
                        }
                    case 32:
                        {
                            DungeonEnterDays = input.ReadInt32();
                            break;
                        }
                    case 40:
                        {
                            DungeonRewardAddRate = input.ReadInt32();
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

        public static StructMessageParser<CsDungeonSpecialDataNotify> Parser = new StructMessageParser<CsDungeonSpecialDataNotify>();


        public override string ToString()
        {
            MessageFormat __mf = new MessageFormat();
            __mf.WriteLine("{");
            __mf.Indent();
            __mf.WriteLine("TodayMainline : " + TodayMainline.ToString() + ",");
            __mf.WriteLine("TodayLayer : " + TodayLayer.ToString() + ",");
            __mf.WriteLine("CurDungeonId : " + CurDungeonId.ToString() + ",");
            __mf.WriteLine("DungeonEnterDays : " + DungeonEnterDays.ToString() + ",");
            __mf.WriteLine("DungeonRewardAddRate : " + DungeonRewardAddRate.ToString() + " }");
            __mf.Outdent();
            return __mf.ToString();
        }
    }
    /// <summary>
    /// Request holding one int32 at field 1.
    /// </summary>
    public struct CsDungeonRenownUpgradeReq: IStructMessage<CsDungeonRenownUpgradeReq>
        , IStructMessage
    {
        public int StructSizeof()
        {
            return SizeOf;
        }

        public const int SizeOf = 8;

        public int Count;

        public string GetName()
        {
            return "CsDungeonRenownUpgradeReq";
        }

        /// <summary>
        /// Example: Count = 127 fits in one varint byte, total 2; Count = 128 needs two, total 3.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Count != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Count);
            }

            return size;
        }

        public void Clear()
        {
            if (Count != 0)
            {
                Count = 0;
            }
        }

        public void CopyFrom(ref CsDungeonRenownUpgradeReq other)
        {
            Count = other.Count;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Count != 0)
            {
                output.WriteTag(8);
                output.WriteInt32(Count);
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
                            Count = input.ReadInt32();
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

        public static StructMessageParser<CsDungeonRenownUpgradeReq> Parser = new StructMessageParser<CsDungeonRenownUpgradeReq>();


        public override string ToString()
        {
            MessageFormat __mf = new MessageFormat();
            __mf.WriteLine("{");
            __mf.Indent();
            __mf.WriteLine("Count : " + Count.ToString() + " }");
            __mf.Outdent();
            return __mf.ToString();
        }
    }
    /// <summary>
    /// Response with four int32 fields at numbers 1 to 4.
    /// </summary>
    public struct CsDungeonRenownUpgradeRes: IStructMessage<CsDungeonRenownUpgradeRes>
        , IStructMessage
    {
        public int StructSizeof()
        {
            return SizeOf;
        }

        public const int SizeOf = 16;

        public int Ret;
        public int RenownLv;
        public int RenownExp;
        public int AddExp;

        public string GetName()
        {
            return "CsDungeonRenownUpgradeRes";
        }

        public int CalculateSize()
        {
            int size = 0;
            if (Ret != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Ret);
            }
            if (RenownLv != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(RenownLv);
            }
            if (RenownExp != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(RenownExp);
            }
            if (AddExp != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(AddExp);
            }

            return size;
        }

        /// <summary>
        /// Afterwards CalculateSize returns 0 and WriteTo emits nothing.
        /// </summary>
        public void Clear()
        {
            if (Ret != 0)
            {
                Ret = 0;
            }
            if (RenownLv != 0)
            {
                RenownLv = 0;
            }
            if (RenownExp != 0)
            {
                RenownExp = 0;
            }
            if (AddExp != 0)
            {
                AddExp = 0;
            }
        }

        public void CopyFrom(ref CsDungeonRenownUpgradeRes other)
        {
            Ret = other.Ret;
            RenownLv = other.RenownLv;
            RenownExp = other.RenownExp;
            AddExp = other.AddExp;
        }

        /// <summary>
        /// Each field is written only when non-zero, so a response with only Ret set costs just 2
        /// bytes when Ret is below 128.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Ret != 0)
            {
                output.WriteTag(8);
                output.WriteInt32(Ret);
            }
            if (RenownLv != 0)
            {
                output.WriteTag(16);
                output.WriteInt32(RenownLv);
            }
            if (RenownExp != 0)
            {
                output.WriteTag(24);
                output.WriteInt32(RenownExp);
            }
            if (AddExp != 0)
            {
                output.WriteTag(32);
                output.WriteInt32(AddExp);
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
                    case 16:
                        {
                            RenownLv = input.ReadInt32();
                            break;
                        }
                    case 24:
                        {
                            RenownExp = input.ReadInt32();
                            break;
                        }
                    case 32:
                        {
                            AddExp = input.ReadInt32();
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

        public static StructMessageParser<CsDungeonRenownUpgradeRes> Parser = new StructMessageParser<CsDungeonRenownUpgradeRes>();


        public override string ToString()
        {
            MessageFormat __mf = new MessageFormat();
            __mf.WriteLine("{");
            __mf.Indent();
            __mf.WriteLine("Ret : " + Ret.ToString() + ",");
            __mf.WriteLine("RenownLv : " + RenownLv.ToString() + ",");
            __mf.WriteLine("RenownExp : " + RenownExp.ToString() + ",");
            __mf.WriteLine("AddExp : " + AddExp.ToString() + " }");
            __mf.Outdent();
            return __mf.ToString();
        }
    }
    /// <summary>
    /// Request with a repeated int field at 1 and an int32 at field 2.
    /// </summary>
    public struct CsDungeonDrillHeroReq: IStructMessage<CsDungeonDrillHeroReq>
        , IStructMessage
    {
        public int StructSizeof()
        {
            return SizeOf;
        }

        public const int SizeOf = 48;

        /// <summary>
        /// Field 1 uses tag 10, the length-delimited wire type, so the ints travel in packed form:
        /// one tag and byte length, then the varints back to back.
        /// </summary>
        public RepeatedInt_8 Heros;
        public int Type;

        public string GetName()
        {
            return "CsDungeonDrillHeroReq";
        }

        /// <summary>
        /// The container computes the packed size, including its tag; an empty list is skipped, so
        /// no zero-length field is written.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Heros.GetCount() > 0)
            {
                size += Heros.CalculateSize(10);
            }
            if (Type != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Type);
            }

            return size;
        }

        public void Clear()
        {
            Heros.Clear();
            if (Type != 0)
            {
                Type = 0;
            }
        }

        /// <summary>
        /// The container copies its elements through its own CopyFrom; Type is a plain value
        /// assignment.
        /// </summary>
        public void CopyFrom(ref CsDungeonDrillHeroReq other)
        {
            Heros.CopyFrom(ref other.Heros);
            Type = other.Type;
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Heros.GetCount() > 0)
            {
                Heros.WriteTo(output, 10);
            }
            if (Type != 0)
            {
                output.WriteTag(16);
                output.WriteInt32(Type);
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
                            // Only tag 10 is dispatched for Heros; the same field sent as separate
                            // varints under tag 8 falls to the default case and is skipped.
                            Heros.ReadFrom(input, 10);
                            break;
                        }
                    case 16:
                        {
                            Type = input.ReadInt32();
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

        public static StructMessageParser<CsDungeonDrillHeroReq> Parser = new StructMessageParser<CsDungeonDrillHeroReq>();


        public override string ToString()
        {
            MessageFormat __mf = new MessageFormat();
            __mf.WriteLine("{");
            __mf.Indent();
            __mf.WriteLine("Heros : " + Heros.ToString() + ",");
            __mf.WriteLine("Type : " + Type.ToString() + " }");
            __mf.Outdent();
            return __mf.ToString();
        }
    }
    /// <summary>
    /// Same layout as the drill request plus an int32 at field 3 (tag 24).
    /// </summary>
    public struct CsDungeonDrillHeroRes: IStructMessage<CsDungeonDrillHeroRes>
        , IStructMessage
    {
        public int StructSizeof()
        {
            return SizeOf;
        }

        public const int SizeOf = 48;

        public RepeatedInt_8 Heros;
        public int Type;
        public int Ret;

        public string GetName()
        {
            return "CsDungeonDrillHeroRes";
        }

        public int CalculateSize()
        {
            int size = 0;
            if (Heros.GetCount() > 0)
            {
                size += Heros.CalculateSize(10);
            }
            if (Type != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Type);
            }
            if (Ret != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Ret);
            }

            return size;
        }

        public void Clear()
        {
            Heros.Clear();
            if (Type != 0)
            {
                Type = 0;
            }
            if (Ret != 0)
            {
                Ret = 0;
            }
        }

        public void CopyFrom(ref CsDungeonDrillHeroRes other)
        {
            Heros.CopyFrom(ref other.Heros);
            Type = other.Type;
            Ret = other.Ret;
        }

        /// <summary>
        /// Order is packed Heros, then Type, then Ret, matching CalculateSize.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Heros.GetCount() > 0)
            {
                Heros.WriteTo(output, 10);
            }
            if (Type != 0)
            {
                output.WriteTag(16);
                output.WriteInt32(Type);
            }
            if (Ret != 0)
            {
                output.WriteTag(24);
                output.WriteInt32(Ret);
            }
        }

        /// <summary>
        /// Tags 16 and 24 are varint fields 2 and 3; tag 10 is the packed list at field 1.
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
                            Heros.ReadFrom(input, 10);
                            break;
                        }
                    case 16:
                        {
                            Type = input.ReadInt32();
                            break;
                        }
                    case 24:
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

        public static StructMessageParser<CsDungeonDrillHeroRes> Parser = new StructMessageParser<CsDungeonDrillHeroRes>();


        public override string ToString()
        {
            MessageFormat __mf = new MessageFormat();
            __mf.WriteLine("{");
            __mf.Indent();
            __mf.WriteLine("Heros : " + Heros.ToString() + ",");
            __mf.WriteLine("Type : " + Type.ToString() + ",");
            __mf.WriteLine("Ret : " + Ret.ToString() + " }");
            __mf.Outdent();
            return __mf.ToString();
        }
    }
    /// <summary>
    /// Request holding one int32 at field 1.
    /// </summary>
    public struct CsDungeonGuidanceReq: IStructMessage<CsDungeonGuidanceReq>
        , IStructMessage
    {
        public int StructSizeof()
        {
            return SizeOf;
        }

        public const int SizeOf = 8;

        public int Seq;

        public string GetName()
        {
            return "CsDungeonGuidanceReq";
        }

        /// <summary>
        /// Seq = 0 encodes as an empty message, size 0.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Seq != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Seq);
            }

            return size;
        }

        public void Clear()
        {
            if (Seq != 0)
            {
                Seq = 0;
            }
        }

        public void CopyFrom(ref CsDungeonGuidanceReq other)
        {
            Seq = other.Seq;
        }

        /// <summary>
        /// Writes tag 8 and then Seq as a varint; a negative Seq takes 1 + 10 = 11 bytes.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Seq != 0)
            {
                output.WriteTag(8);
                output.WriteInt32(Seq);
            }
        }

        /// <summary>
        /// On empty input the loop exits at the first ReadTag, which returns 0, so Seq stays
        /// unchanged.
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
                            Seq = input.ReadInt32();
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

        public static StructMessageParser<CsDungeonGuidanceReq> Parser = new StructMessageParser<CsDungeonGuidanceReq>();


        public override string ToString()
        {
            MessageFormat __mf = new MessageFormat();
            __mf.WriteLine("{");
            __mf.Indent();
            __mf.WriteLine("Seq : " + Seq.ToString() + " }");
            __mf.Outdent();
            return __mf.ToString();
        }
    }
}
