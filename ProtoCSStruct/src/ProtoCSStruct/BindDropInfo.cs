/*
 * Holds a message made of a count field and a repeated BindDropInfoOne field in a value-type
 * struct, and encodes it to and decodes it from the protobuf wire format. CalculateSize and
 * WriteTo use the same rules for which fields to emit, so a size written as a length prefix
 * matches the bytes WriteTo then produces. ReadFrom merges decoded fields into the values already
 * held.
 */
namespace ProtoCSStruct
{
    public struct BindDropInfo : IStructMessage<BindDropInfo>
    {
        // struct define
        public const int SizeOf = 80;
        /// <summary>
        /// Field 1, written as a varint under tag 8 only when non-zero. Nothing here ties it to the
        /// number of entries in BindDropOne.
        /// </summary>
        public int Num;
        public RepeatedBindDropInfoOne_8 BindDropOne;   // 8

        /// <summary>
        /// Returns the literal SizeOf rather than measuring the fields, so changing the field
        /// layout does not update it.
        /// </summary>
        public int StructSizeof()
        {
            return BindDropInfo.SizeOf;
        }
        public string GetName()
        {
            return "BindDropInfo";
        }
        public int CalculateSize()
        {
            // Example: Num = 5 adds one tag byte plus one varint byte, giving 2. The repeated
            // field's bytes come from its own CalculateSize, given tag 18 (field 2,
            // length-delimited).
            int size = 0;
            if (this.Num != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.Num);
            }
            if (this.BindDropOne.GetCount() != 0) {
                size += this.BindDropOne.CalculateSize(18u);
            }
            return size;
        }

        public void Clear()
        {
            if (this.Num != 0) {
                this.Num = 0;
            }
            this.BindDropOne.Clear();  
        }
        public void CopyFrom(ref BindDropInfo other)
        {
            this.Num = other.Num;
            this.BindDropOne.CopyFrom(ref other.BindDropOne);
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (this.Num != 0) {
                output.WriteTag(8);
                output.WriteInt32(this.Num);
            }
            if (this.BindDropOne.GetCount() != 0) {
                this.BindDropOne.WriteTo(output, 18u);
            }
        }
        /// <summary>
        /// Reads until ReadTag returns 0 at the end of the input or of a pushed limit. Unknown tags
        /// are skipped, and fields absent from the input keep their current values, so call Clear
        /// first for a fresh decode.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u) {
                switch (tag) {
                    default: {
                        input.SkipLastField();
                        break;
                    }
                    case 8: {
                        this.Num = input.ReadInt32();
                        break;
                    }
                    case 18: {
                        this.BindDropOne.ReadFrom(input, 18u);
                        break;
                    }
                }
            }
        }
        public override string ToString()
        {
            MessageFormat output = new MessageFormat();
            output.WriteLine("{");
            output.Indent();
            output.WriteLine("Num : " + Num.ToString() + ",");
            output.WriteLine("BindDropOne : " + BindDropOne.ToString() + " }");
            output.Outdent();
            return output.ToString();
        }
        public static StructMessageParser<BindDropInfo> Parser = new StructMessageParser<BindDropInfo>();
    }
}
