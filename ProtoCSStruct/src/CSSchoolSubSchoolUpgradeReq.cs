/*
 * Holds three integers and maps them to protobuf fields 1, 2 and 3, varints with tags 8, 16 and
 * 24. The same tag numbers appear in CalculateSize, WriteTo and ReadFrom, so changing a field
 * number means editing all three. Zero values are never encoded, and ReadFrom merges into the
 * current values rather than resetting them.
 */
using System.Collections.Generic; namespace ProtoCSStruct {

    public struct CSSchoolSubSchoolUpgradeReq : IStructMessage<CSSchoolSubSchoolUpgradeReq>
    {
        /// <summary>
        /// A constant returned by StructSizeof, independent of the field values.
        /// </summary>
        public const int SizeOf = 16;

        public int SchoolType;

        public int Diffculty;

        public int SubSchoolIndex;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName() {
            return "CSSchoolSubSchoolUpgradeReq";
        }

        /// <summary>
        /// Adds one tag byte plus the varint length for each nonzero field. SchoolType = 1,
        /// Diffculty = 2 and SubSchoolIndex = 130 give 2 + 2 + 3 = 7.
        /// </summary>
        public int CalculateSize()
        {
            var size = 0;
            if (this.SchoolType != default(int))
            {
                size += 1 + WireFormat.ComputeInt32Size(this.SchoolType);
            }
            if (Diffculty != default(int))
            {
                size += 1 + WireFormat.ComputeInt32Size(Diffculty);
            }
            if (SubSchoolIndex != default(int))
            {
                size += 1 + WireFormat.ComputeInt32Size(SubSchoolIndex);
            }
            return size;
        }

        /// <summary>
        /// Zeroes all three fields, after which the struct encodes to zero bytes.
        /// </summary>
        public void Clear()
        {
            if (this.SchoolType != default(int))
            {
                this.SchoolType = 0;
            }
            if (Diffculty != default(int))
            {
                Diffculty = 0;
            }
            if (SubSchoolIndex != default(int))
            {
                SubSchoolIndex = 0;
            }
        }

        /// <summary>
        /// A plain field-by-field copy; the source is passed by ref but not modified.
        /// </summary>
        public void CopyFrom(ref CSSchoolSubSchoolUpgradeReq other)
        {
            this.SchoolType = other.SchoolType;
            Diffculty = other.Diffculty;
            SubSchoolIndex = other.SubSchoolIndex;
        }

        /// <summary>
        /// Serialize a member to a CodedOutputStream.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            // Writes each nonzero field as its tag followed by the varint value, in field-number
            // order.
            if (this.SchoolType != default(int))
            {
                output.WriteTag(8);
                output.WriteInt32(this.SchoolType);
            }
            if (Diffculty != default(int))
            {
                output.WriteTag(16);
                output.WriteInt32(Diffculty);
            }
            if (SubSchoolIndex != default(int))
            {
                output.WriteTag(24);
                output.WriteInt32(SubSchoolIndex);
            }
        }

        /// <summary>
        /// Merge data from input coded stream.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            // Consumes tags until ReadTag returns 0. Unknown tags are skipped with SkipLastField,
            // which reads past that field's value using the wire type in the tag.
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
                case 16:
                {
                    Diffculty = input.ReadInt32();
                    break;
                }
                case 24:
                {
                    SubSchoolIndex = input.ReadInt32();
                    break;
                }
            }
            }
        }

        /// <summary>
        /// Prints each field on its own indented line inside braces.
        /// </summary>
        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
    		format.WriteLine("{");
    		format.Indent();
    		format.WriteLine("SchoolType : "+this.SchoolType.ToString()+",");
    		format.WriteLine("Diffculty : "+Diffculty.ToString()+",");
    		format.WriteLine("SubSchoolIndex : "+SubSchoolIndex.ToString()+" }");
    		format.Outdent();
    		return format.ToString();
        }
        public static StructMessageParser<CSSchoolSubSchoolUpgradeReq> Parser = new StructMessageParser<CSSchoolSubSchoolUpgradeReq>();
    }
}
