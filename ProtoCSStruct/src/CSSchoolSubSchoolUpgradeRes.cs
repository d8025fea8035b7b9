/*
 * Holds seven integers, starting with Ret, and converts them to and from protobuf fields 1 to 7,
 * each a varint. Field n uses tag n × 8, so Ret is tag 8 and SchoolExp is tag 56, and this table
 * is repeated in CalculateSize, WriteTo and ReadFrom. Zero fields are omitted everywhere, which
 * makes zero and absent equivalent. Parsing merges into the existing values, so reusing the struct
 * requires Clear between messages.
 */
using System.Collections.Generic; namespace ProtoCSStruct {

    public struct CSSchoolSubSchoolUpgradeRes : IStructMessage<CSSchoolSubSchoolUpgradeRes>
    {
        /// <summary>
        /// A fixed value returned by StructSizeof; it is unrelated to the encoded length from
        /// CalculateSize.
        /// </summary>
        public const int SizeOf = 32;

        public int Ret;

        public int SchoolType;

        public int Diffculty;

        public int SubSchoolIndex;

        /// <summary>
        /// This is field 5 with tag 40; the lowercase l also appears in the ToString label.
        /// </summary>
        public int SubSchoollevel;

        public int SchoolLevel;

        public int SchoolExp;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName() {
            return "CSSchoolSubSchoolUpgradeRes";
        }

        /// <summary>
        /// Adds one tag byte plus the varint length for each nonzero field. Tags stay one byte
        /// because the largest, 56, is below 128. For example, Ret = 0, SchoolLevel = 5 and
        /// SchoolExp = 1000 give 0 + 2 + 3 = 5.
        /// </summary>
        public int CalculateSize()
        {
            var size = 0;
            if (Ret != default(int))
            {
                size += 1 + WireFormat.ComputeInt32Size(Ret);
            }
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
            if (SubSchoollevel != default(int))
            {
                size += 1 + WireFormat.ComputeInt32Size(SubSchoollevel);
            }
            if (SchoolLevel != default(int))
            {
                size += 1 + WireFormat.ComputeInt32Size(SchoolLevel);
            }
            if (SchoolExp != default(int))
            {
                size += 1 + WireFormat.ComputeInt32Size(SchoolExp);
            }
            return size;
        }

        /// <summary>
        /// Resets all seven fields to zero, so a reused struct neither carries over values nor
        /// encodes any bytes.
        /// </summary>
        public void Clear()
        {
            if (Ret != default(int))
            {
                Ret = 0;
            }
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
            if (SubSchoollevel != default(int))
            {
                SubSchoollevel = 0;
            }
            if (SchoolLevel != default(int))
            {
                SchoolLevel = 0;
            }
            if (SchoolExp != default(int))
            {
                SchoolExp = 0;
            }
        }

        /// <summary>
        /// Copies all seven fields by value from the source passed by ref.
        /// </summary>
        public void CopyFrom(ref CSSchoolSubSchoolUpgradeRes other)
        {
            Ret = other.Ret;
            this.SchoolType = other.SchoolType;
            Diffculty = other.Diffculty;
            SubSchoolIndex = other.SubSchoolIndex;
            SubSchoollevel = other.SubSchoollevel;
            SchoolLevel = other.SchoolLevel;
            SchoolExp = other.SchoolExp;
        }

        /// <summary>
        /// Serialize a member to a CodedOutputStream.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            // Emits only nonzero fields, each as a tag and then the value, in ascending field
            // number.
            if (Ret != default(int))
            {
                output.WriteTag(8);
                output.WriteInt32(Ret);
            }
            if (this.SchoolType != default(int))
            {
                output.WriteTag(16);
                output.WriteInt32(this.SchoolType);
            }
            if (Diffculty != default(int))
            {
                output.WriteTag(24);
                output.WriteInt32(Diffculty);
            }
            if (SubSchoolIndex != default(int))
            {
                output.WriteTag(32);
                output.WriteInt32(SubSchoolIndex);
            }
            if (SubSchoollevel != default(int))
            {
                output.WriteTag(40);
                output.WriteInt32(SubSchoollevel);
            }
            if (SchoolLevel != default(int))
            {
                output.WriteTag(48);
                output.WriteInt32(SchoolLevel);
            }
            if (SchoolExp != default(int))
            {
                output.WriteTag(56);
                output.WriteInt32(SchoolExp);
            }
        }

        /// <summary>
        /// Merge data from input coded stream.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            // Reads until ReadTag returns 0. Tags 8 to 56 in steps of 8 select fields 1 to 7. Any
            // other tag, including these field numbers sent with a non-varint wire type, falls to
            // the default case and is skipped.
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
                    Ret = input.ReadInt32();
                    break;
                }
                case 16:
                {
                    this.SchoolType = input.ReadInt32();
                    break;
                }
                case 24:
                {
                    Diffculty = input.ReadInt32();
                    break;
                }
                case 32:
                {
                    SubSchoolIndex = input.ReadInt32();
                    break;
                }
                case 40:
                {
                    SubSchoollevel = input.ReadInt32();
                    break;
                }
                // Tag 48 is field 6, SchoolLevel, which is distinct from SubSchoollevel at tag 40.
                case 48:
                {
                    SchoolLevel = input.ReadInt32();
                    break;
                }
                case 56:
                {
                    SchoolExp = input.ReadInt32();
                    break;
                }
            }
            }
        }

        /// <summary>
        /// Lists the fields in declaration order, one per indented line, with the closing brace
        /// appended to the last.
        /// </summary>
        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
    		format.WriteLine("{");
    		format.Indent();
    		format.WriteLine("Ret : "+Ret.ToString()+",");
    		format.WriteLine("SchoolType : "+this.SchoolType.ToString()+",");
    		format.WriteLine("Diffculty : "+Diffculty.ToString()+",");
    		format.WriteLine("SubSchoolIndex : "+SubSchoolIndex.ToString()+",");
    		format.WriteLine("SubSchoollevel : "+SubSchoollevel.ToString()+",");
    		format.WriteLine("SchoolLevel : "+SchoolLevel.ToString()+",");
    		format.WriteLine("SchoolExp : "+SchoolExp.ToString()+" }");
    		format.Outdent();
    		return format.ToString();
        }
        /// <summary>
        /// Shared parser instance for this struct type.
        /// </summary>
        public static StructMessageParser<CSSchoolSubSchoolUpgradeRes> Parser = new StructMessageParser<CSSchoolSubSchoolUpgradeRes>();
    }
}
