/*
 * Encodes one floor's drop record: a floor number, a drop count and a repeated list of DropDataOne
 * messages. Floor and DropNum are varint fields 1 and 2. The list is field 3 under the
 * length-delimited tag 26, and the list type computes, writes and reads its DropDataOne entries
 * from that tag. TowerMainland's DropInfo field is a repeated container of this type.
 */
namespace ProtoCSStruct
{
    public struct TowerDropOne : IStructMessage<TowerDropOne>
    {
        // struct define
        public const int SizeOf = 784;
        public int Floor;
        /// <summary>
        /// Kept as its own field; nothing here checks it against the number of entries in
        /// DropDataOnes.
        /// </summary>
        public int DropNum;
        public RepeatedDropDataOne_32 DropDataOnes; 

        public int StructSizeof()
        {
            return TowerDropOne.SizeOf;
        }
        public string GetName()
        {
            return "TowerDropOne";
        }
        /// <summary>
        /// Example: Floor = 10, DropNum = 2 and no entries give (1 + 1) + (1 + 1) = 4. With
        /// entries, the list's CalculateSize(26u) supplies the rest, and WriteTo uses the same zero
        /// and empty tests.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (this.Floor != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.Floor);
            }
            if (this.DropNum != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.DropNum);
            }
            if (this.DropDataOnes.GetCount() != 0) {
                size += DropDataOnes.CalculateSize(26u);
            }
            return size;
        }

        /// <summary>
        /// Zeroes both ints and leaves emptying the list to the list's own Clear.
        /// </summary>
        public void Clear()
        {
            if (this.Floor != 0) {
                this.Floor = 0;
            }
            if (this.DropNum != 0) {
                this.DropNum = 0;
            }
            this.DropDataOnes.Clear();
        }
        public void CopyFrom(ref TowerDropOne other)
        {
            this.Floor = other.Floor;
            this.DropNum = other.DropNum;
            this.DropDataOnes.CopyFrom(ref other.DropDataOnes);
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (this.Floor != 0) {
                output.WriteTag(8);
                output.WriteInt32(this.Floor);
            }
            if (this.DropNum != 0) {
                output.WriteTag(16);
                output.WriteInt32(this.DropNum);
            }
            if (this.DropDataOnes.GetCount() != 0) {
                DropDataOnes.WriteTo(output, 26u);
            }
        }
        /// <summary>
        /// Each tag 26 is handed to the list's ReadFrom along with the tag. Unknown tags are
        /// skipped, and Floor or DropNum keep their previous values when their tags are absent.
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
                        this.Floor = input.ReadInt32();
                        break;
                    }
                    case 16: {
                        this.DropNum = input.ReadInt32();
                        break;
                    }
                    case 26: {
                        this.DropDataOnes.ReadFrom(input, 26u);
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
            output.WriteLine("Floor : " + Floor.ToString() + ",");
            output.WriteLine("DropNum : " + DropNum.ToString() + ",");
            output.WriteLine("DropDataOnes : " + DropDataOnes.ToString() + " }");
            output.Outdent();
            return output.ToString();
        }

        public static StructMessageParser<TowerDropOne> Parser = new StructMessageParser<TowerDropOne>();
    }
}
