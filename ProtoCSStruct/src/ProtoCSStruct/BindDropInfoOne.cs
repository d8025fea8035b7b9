/*
 * Wraps a single int32 field, Index, as a protobuf message. It is emitted as field 1 under tag 8
 * only when non-zero, so a zero Index encodes to zero bytes and decodes back to zero.
 */
namespace ProtoCSStruct
{
    public struct BindDropInfoOne : IStructMessage<BindDropInfoOne>
    {
        // struct define
        public const int SizeOf = 8;
        public int Index;

        public int StructSizeof()
        {
            return BindDropInfoOne.SizeOf;
        }
        public string GetName()
        {
            return "BindDropInfoOne";
        }
        /// <summary>
        /// Example: Index = 300 needs two varint bytes, so the result is 1 + 2 = 3. This must stay
        /// in step with WriteTo, which skips the same zero case.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (this.Index != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.Index);
            }
            return size;
        }

        public void Clear()
        {
            if (this.Index != 0) {
                this.Index = 0;
            }
        }
        public void CopyFrom(ref BindDropInfoOne other)
        {
            this.Index = other.Index;
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (this.Index != 0) {
                output.WriteTag(8);
                output.WriteInt32(this.Index);
            }
        }
        /// <summary>
        /// If tag 8 occurs more than once, the last value wins. Any other tag is skipped, and
        /// without a tag 8 the old Index is kept.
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
                        this.Index = input.ReadInt32();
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
            output.WriteLine("Index : " + Index.ToString() + " }");
            output.Outdent();
            return output.ToString();
        }
        public static StructMessageParser<BindDropInfoOne> Parser = new StructMessageParser<BindDropInfoOne>();
    }
}
