/*
 * Holds a currency type and a 64-bit count and converts them to and from the protobuf wire format.
 * CalculateSize, WriteTo and ReadFrom agree on two fields: tag 8 (field 1, varint) for the enum
 * and tag 16 (field 2, varint) for the count. Each is skipped when zero, so a cleared struct
 * encodes to nothing. ReadFrom merges into the current values rather than resetting them, so call
 * Clear first to parse a fresh message.
 */
using System.Collections.Generic; namespace ProtoCSStruct {

    public struct CsCurrencyCountRes : IStructMessage<CsCurrencyCountRes>
    {
        public const int SizeOf = 16;

        public CurrencyType CurrencyType;

        public long Count;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName() {
            return "CsCurrencyCountRes";
        }

        /// <summary>
        /// Sums one tag byte plus the varint length for each nonzero field. For example, Count =
        /// 300 takes two varint bytes, so that field adds 3, and the total is 3 when CurrencyType
        /// is zero.
        /// </summary>
        public int CalculateSize()
        {
            var size = 0;
            if (this.CurrencyType != default(CurrencyType))
            {
                size += 1 + WireFormat.ComputeEnumSize((int)this.CurrencyType);
            }
            if (Count != default(long))
            {
                size += 1 + WireFormat.ComputeInt64Size(Count);
            }
            return size;
        }

        public void Clear()
        {
            if (this.CurrencyType != default(CurrencyType))
            {
                this.CurrencyType = 0;
            }
            if (Count != default(long))
            {
                Count = 0L;
            }
        }

        public void CopyFrom(ref CsCurrencyCountRes other)
        {
            this.CurrencyType = other.CurrencyType;
            Count = other.Count;
        }

        /// <summary>
        /// Serialize a member to a CodedOutputStream.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (this.CurrencyType != default(CurrencyType))
            {
                output.WriteTag(8);
                output.WriteEnum((int)this.CurrencyType);
            }
            if (Count != default(long))
            {
                output.WriteTag(16);
                output.WriteInt64(Count);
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
                    // The cast does not check the value against the enum's members, so an unknown
                    // number read from the wire is kept as is.
                    this.CurrencyType = (CurrencyType)input.ReadEnum();
                    break;
                }
                case 16:
                {
                    Count = input.ReadInt64();
                    break;
                }
            }
            }
        }

        /// <summary>
        /// Prints the enum both by name and by its numeric value in parentheses.
        /// </summary>
        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
    		format.WriteLine("{");
    		format.Indent();
    		format.WriteLine("CurrencyType : "+this.CurrencyType.ToString()+"("+((int)this.CurrencyType).ToString()+"),");
    		format.WriteLine("Count : "+Count.ToString()+" }");
    		format.Outdent();
    		return format.ToString();
        }
        public static StructMessageParser<CsCurrencyCountRes> Parser = new StructMessageParser<CsCurrencyCountRes>();
    }
}
