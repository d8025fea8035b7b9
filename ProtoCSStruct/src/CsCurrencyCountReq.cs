/*
 * Carries one currency enum and maps its numeric value to protobuf field 1, a varint with tag 8.
 * The enum is omitted when it equals its default, so an empty payload decodes to the zero value.
 */
using System.Collections.Generic; namespace ProtoCSStruct {

    public struct CsCurrencyCountReq : IStructMessage<CsCurrencyCountReq>
    {
        public const int SizeOf = 8;

        public CurrencyType CurrencyType;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName() {
            return "CsCurrencyCountReq";
        }

        /// <summary>
        /// Returns 0, or else one tag byte plus the varint size of the enum's integer value, so a
        /// value of 2 gives 1 + 1 = 2.
        /// </summary>
        public int CalculateSize()
        {
            var size = 0;
            if (this.CurrencyType != default(CurrencyType))
            {
                size += 1 + WireFormat.ComputeEnumSize((int)this.CurrencyType);
            }
            return size;
        }

        public void Clear()
        {
            if (this.CurrencyType != default(CurrencyType))
            {
                this.CurrencyType = 0;
            }
        }

        public void CopyFrom(ref CsCurrencyCountReq other)
        {
            this.CurrencyType = other.CurrencyType;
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
                    // The cast accepts any integer, so numbers with no matching enum member are
                    // stored unchanged.
                    this.CurrencyType = (CurrencyType)input.ReadEnum();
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
    		// Shows the enum name followed by its integer in parentheses. For an undefined value,
    		// the enum's ToString prints the number itself.
    		format.WriteLine("CurrencyType : "+this.CurrencyType.ToString()+"("+((int)this.CurrencyType).ToString()+") }");
    		format.Outdent();
    		return format.ToString();
        }
        public static StructMessageParser<CsCurrencyCountReq> Parser = new StructMessageParser<CsCurrencyCountReq>();
    }
}
