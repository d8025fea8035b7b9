/*
 * Holds five integers and maps them, in declaration order, to protobuf fields 1 to 5 as varints
 * with tags 8, 16, 24, 32 and 40. CalculateSize, WriteTo and ReadFrom share that tag table and the
 * rule that a zero field is never put on the wire, so zero and an absent field read back the same
 * way. ReadFrom only overwrites fields whose tags appear. Parsing into a used struct therefore
 * leaves the other fields untouched unless Clear runs first.
 */
using System.Collections.Generic; namespace ProtoCSStruct {

    public struct CsPassCardUpdateTaskRes : IStructMessage<CsPassCardUpdateTaskRes>
    {
        /// <summary>
        /// A fixed value returned by StructSizeof; it does not change with the field contents or
        /// with CalculateSize.
        /// </summary>
        public const int SizeOf = 24;

        public int CardType;

        public int CardVersion;

        public int OldTaskId;

        public int NewTaskId;

        public int Ret;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName() {
            return "CsPassCardUpdateTaskRes";
        }

        /// <summary>
        /// Sums a tag byte plus the varint length for each nonzero field. With only OldTaskId = 10
        /// and NewTaskId = 200 set, the total is 2 + 3 = 5.
        /// </summary>
        public int CalculateSize()
        {
            var size = 0;
            if (CardType != default(int))
            {
                size += 1 + WireFormat.ComputeInt32Size(CardType);
            }
            if (CardVersion != default(int))
            {
                size += 1 + WireFormat.ComputeInt32Size(CardVersion);
            }
            if (OldTaskId != default(int))
            {
                size += 1 + WireFormat.ComputeInt32Size(OldTaskId);
            }
            if (NewTaskId != default(int))
            {
                size += 1 + WireFormat.ComputeInt32Size(NewTaskId);
            }
            if (Ret != default(int))
            {
                size += 1 + WireFormat.ComputeInt32Size(Ret);
            }
            return size;
        }

        /// <summary>
        /// Leaves every field zero, the state in which CalculateSize returns 0 and WriteTo emits
        /// nothing.
        /// </summary>
        public void Clear()
        {
            if (CardType != default(int))
            {
                CardType = 0;
            }
            if (CardVersion != default(int))
            {
                CardVersion = 0;
            }
            if (OldTaskId != default(int))
            {
                OldTaskId = 0;
            }
            if (NewTaskId != default(int))
            {
                NewTaskId = 0;
            }
            if (Ret != default(int))
            {
                Ret = 0;
            }
        }

        public void CopyFrom(ref CsPassCardUpdateTaskRes other)
        {
            CardType = other.CardType;
            CardVersion = other.CardVersion;
            OldTaskId = other.OldTaskId;
            NewTaskId = other.NewTaskId;
            Ret = other.Ret;
        }

        /// <summary>
        /// Serialize a member to a CodedOutputStream.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            // Fields are written in ascending field number. A reader does not depend on this
            // order, because ReadFrom accepts tags in any order.
            if (CardType != default(int))
            {
                output.WriteTag(8);
                output.WriteInt32(CardType);
            }
            if (CardVersion != default(int))
            {
                output.WriteTag(16);
                output.WriteInt32(CardVersion);
            }
            if (OldTaskId != default(int))
            {
                output.WriteTag(24);
                output.WriteInt32(OldTaskId);
            }
            if (NewTaskId != default(int))
            {
                output.WriteTag(32);
                output.WriteInt32(NewTaskId);
            }
            if (Ret != default(int))
            {
                output.WriteTag(40);
                output.WriteInt32(Ret);
            }
        }

        /// <summary>
        /// Merge data from input coded stream.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            // Each varint field tag is handled by a case. Any other tag, including one of these
            // field numbers sent with another wire type, is skipped.
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
            switch(tag)
            {
                default:
                    input.SkipLastField();
                    break;
                case 8:
                {
                    CardType = input.ReadInt32();
                    break;
                }
                case 16:
                {
                    CardVersion = input.ReadInt32();
                    break;
                }
                case 24:
                {
                    OldTaskId = input.ReadInt32();
                    break;
                }
                case 32:
                {
                    NewTaskId = input.ReadInt32();
                    break;
                }
                case 40:
                {
                    Ret = input.ReadInt32();
                    break;
                }
            }
            }
        }

        /// <summary>
        /// Produces a brace-wrapped, indented listing with one field per line, with the last line
        /// closing the brace.
        /// </summary>
        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
    		format.WriteLine("{");
    		format.Indent();
    		format.WriteLine("CardType : "+CardType.ToString()+",");
    		format.WriteLine("CardVersion : "+CardVersion.ToString()+",");
    		format.WriteLine("OldTaskId : "+OldTaskId.ToString()+",");
    		format.WriteLine("NewTaskId : "+NewTaskId.ToString()+",");
    		format.WriteLine("Ret : "+Ret.ToString()+" }");
    		format.Outdent();
    		return format.ToString();
        }
        public static StructMessageParser<CsPassCardUpdateTaskRes> Parser = new StructMessageParser<CsPassCardUpdateTaskRes>();
    }
}
