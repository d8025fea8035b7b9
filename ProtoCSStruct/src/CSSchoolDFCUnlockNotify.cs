/*
 * Carries an integer and a repeated integer list and encodes them as protobuf field 1 (varint, tag
 * 8) and field 2 (length-delimited, tag 18). The list handles its own framing: CalculateSize,
 * WriteTo and ReadFrom pass it tag 18 and delegate to it. Each field is skipped when it is zero or
 * empty.
 */
using System.Collections.Generic; namespace ProtoCSStruct {

    public struct CSSchoolDFCUnlockNotify : IStructMessage<CSSchoolDFCUnlockNotify>
    {
        public const int SizeOf = 32;

        public int SchoolType;

        /// <summary>
        /// Its item count from GetCount decides whether field 2 is counted and written at all.
        /// </summary>
        public RepeatedInt_4 Diffculty;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName() {
            return "CSSchoolDFCUnlockNotify";
        }

        /// <summary>
        /// With SchoolType = 3 and an empty list the result is 1 + 1 = 2. A non-empty list adds
        /// what its CalculateSize reports for tag 18.
        /// </summary>
        public int CalculateSize()
        {
            var size = 0;
            if (this.SchoolType != default(int))
            {
                size += 1 + WireFormat.ComputeInt32Size(this.SchoolType);
            }
            if (Diffculty.GetCount() != 0)
            {
                size += this.Diffculty.CalculateSize(18);
            }
            return size;
        }

        public void Clear()
        {
            if (this.SchoolType != default(int))
            {
                this.SchoolType = 0;
            }
            this.Diffculty.Clear();
        }

        /// <summary>
        /// The list is copied through its own CopyFrom, given a ref to the source's list.
        /// </summary>
        public void CopyFrom(ref CSSchoolDFCUnlockNotify other)
        {
            this.SchoolType = other.SchoolType;
            this.Diffculty.CopyFrom(ref other.Diffculty);
        }

        /// <summary>
        /// Serialize a member to a CodedOutputStream.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (this.SchoolType != default(int))
            {
                output.WriteTag(8);
                output.WriteInt32(this.SchoolType);
            }
            if (Diffculty.GetCount() != 0)
            {
                this.Diffculty.WriteTo(output, 18);
            }
        }

        /// <summary>
        /// Merge data from input coded stream.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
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
                    this.SchoolType = input.ReadInt32();
                    break;
                }
                // Tag 18 is field 2 in length-delimited form, and the list reads the payload
                // itself.
                case 18:
                {
                    this.Diffculty.ReadFrom(input, 18);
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
    		format.WriteLine("SchoolType : "+this.SchoolType.ToString()+",");
    		format.WriteLine("Diffculty : "+this.Diffculty.ToString()+" }");
    		format.Outdent();
    		return format.ToString();
        }
        public static StructMessageParser<CSSchoolDFCUnlockNotify> Parser = new StructMessageParser<CSSchoolDFCUnlockNotify>();
    }
}
