/*
 * Wraps one integer as protobuf field 1, a varint under tag 8. It writes nothing when the value is
 * zero, so an empty payload decodes to CreateComplate = 0.
 */
using System.Collections.Generic; namespace ProtoCSStruct {

    public struct CSRoleCreateCompleteNotify : IStructMessage<CSRoleCreateCompleteNotify>
    {
        public const int SizeOf = 8;

        public int CreateComplate;

        /// <summary>
        /// Returns the literal 8, equal to SizeOf.
        /// </summary>
        public int StructSizeof()
        {
            return 8;
        }

        public string GetName() {
            return "CSRoleCreateCompleteNotify";
        }

        /// <summary>
        /// Returns 0 when the field is zero, or else 1 tag byte plus the varint length, for example
        /// 2 for a value of 1.
        /// </summary>
        public int CalculateSize()
        {
            var size = 0;
            if (CreateComplate != default(int))
            {
                size += 1 + WireFormat.ComputeInt32Size(CreateComplate);
            }
            return size;
        }

        public void Clear()
        {
            if (CreateComplate != default(int))
            {
                CreateComplate = 0;
            }
        }

        public void CopyFrom(ref CSRoleCreateCompleteNotify other)
        {
            CreateComplate = other.CreateComplate;
        }

        /// <summary>
        /// Serialize a member to a CodedOutputStream.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (CreateComplate != default(int))
            {
                output.WriteTag(8);
                output.WriteInt32(CreateComplate);
            }
        }

        /// <summary>
        /// Merge data from input coded stream.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            // Reads until ReadTag gives 0. Only tag 8 is kept, with later occurrences replacing
            // earlier ones, and everything else is skipped.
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
                    CreateComplate = input.ReadInt32();
                    break;
                }
            }
            }
        }

        /// <summary>
        /// Writes a single-line field listing wrapped in braces through MessageFormat.
        /// </summary>
        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
    		format.WriteLine("{");
    		format.Indent();
    		format.WriteLine("CreateComplate : "+CreateComplate.ToString()+" }");
    		format.Outdent();
    		return format.ToString();
        }
        /// <summary>
        /// Shared parser instance for this struct type.
        /// </summary>
        public static StructMessageParser<CSRoleCreateCompleteNotify> Parser = new StructMessageParser<CSRoleCreateCompleteNotify>();
    }
}
