/*
 * Carries three integers and a repeated list of longs and encodes them with the protobuf wire
 * format. The three scalars use varint tags 8, 16 and 24 (fields 1 to 3) and are left out when
 * zero. The list Heros uses tag 34, which is field 4 with the length-delimited wire type, and is
 * written only when it holds at least one item. The list's own CalculateSize, WriteTo and ReadFrom
 * are handed that tag so it frames its items itself. ReadFrom overlays what it reads onto the
 * current values.
 */
using System;
using System.Collections.Generic; namespace ProtoCSStruct {

    public struct CSNormalSchoolTrainReadyReq : IStructMessage<CSNormalSchoolTrainReadyReq>
    {
        public const int SizeOf = 56;

        public int Index;

        public int Diffculty;

        public int Hour;

        /// <summary>
        /// Its count from GetCount, not its storage, decides whether field 4 is counted and
        /// written.
        /// </summary>
        public RepeatedLong_4 Heros;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName() {
            return "CSNormalSchoolTrainReadyReq";
        }

        /// <summary>
        /// Counts one tag byte plus varint bytes per nonzero scalar, and for Heros adds whatever
        /// the list reports for tag 34. For example, Index = 1, Hour = 2 and an empty list give 2 +
        /// 2 = 4.
        /// </summary>
        public int CalculateSize()
        {
            var size = 0;
            if (Index != default(int))
            {
                size += 1 + WireFormat.ComputeInt32Size(Index);
            }
            if (Diffculty != default(int))
            {
                size += 1 + WireFormat.ComputeInt32Size(Diffculty);
            }
            if (Hour != default(int))
            {
                size += 1 + WireFormat.ComputeInt32Size(Hour);
            }
            if (Heros.GetCount() != 0)
            {
                size += this.Heros.CalculateSize(34);
            }
            return size;
        }

        public void Clear()
        {
            if (Index != default(int))
            {
                Index = 0;
            }
            if (Diffculty != default(int))
            {
                Diffculty = 0;
            }
            if (Hour != default(int))
            {
                Hour = 0;
            }
            // The list is reset through its own Clear rather than by assignment.
            this.Heros.Clear();
        }

        public void CopyFrom(ref CSNormalSchoolTrainReadyReq other)
        {
            Index = other.Index;
            Diffculty = other.Diffculty;
            Hour = other.Hour;
            this.Heros.CopyFrom(ref other.Heros);
        }

        /// <summary>
        /// Serialize a member to a CodedOutputStream.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Index != default(int))
            {
                output.WriteTag(8);
                output.WriteInt32(Index);
            }
            if (Diffculty != default(int))
            {
                output.WriteTag(16);
                output.WriteInt32(Diffculty);
            }
            if (Hour != default(int))
            {
                output.WriteTag(24);
                output.WriteInt32(Hour);
            }
            if (Heros.GetCount() != 0)
            {
                this.Heros.WriteTo(output, 34);
            }
        }

        /// <summary>
        /// Merge data from input coded stream.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            // Loops until ReadTag returns 0 at the end of the input. Unknown tags are skipped, and
            // a repeated scalar tag overwrites the earlier value.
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
                    Index = input.ReadInt32();
                    break;
                }
                case 16:
                {
                    Diffculty = input.ReadInt32();
                    break;
                }
                case 24:
                {
                    Hour = input.ReadInt32();
                    break;
                }
                case 34:
                {
                    this.Heros.ReadFrom(input, 34);
                    break;
                }
            }
            }
        }

        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
    		format.WriteLine("{");
    		format.Indent();
    		format.WriteLine("Index : "+Index.ToString()+",");
    		format.WriteLine("Diffculty : "+Diffculty.ToString()+",");
    		format.WriteLine("Hour : "+Hour.ToString()+",");
    		format.WriteLine("Heros : "+this.Heros.ToString()+" }");
    		format.Outdent();
    		return format.ToString();
        }
        public static StructMessageParser<CSNormalSchoolTrainReadyReq> Parser = new StructMessageParser<CSNormalSchoolTrainReadyReq>();
    }
}
