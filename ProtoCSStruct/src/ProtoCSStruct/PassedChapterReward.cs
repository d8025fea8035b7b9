/*
 * Encodes a chapter number with a repeated int32 reward list as a protobuf message in a struct.
 * The number is field 1 under varint tag 8. The list is field 2 and is given tag 18, so its
 * container writes and reads it as one length-delimited block. Zero numbers and empty lists are
 * left off the wire, and ReadFrom merges into existing values.
 */
namespace ProtoCSStruct
{
    public struct PassedChapterReward : IStructMessage<PassedChapterReward>
    {
        // struct define
        public const int SizeOf = 40;
        /// <summary>
        /// Nothing in this struct relates ChapterNum to how many entries Reward holds; they are set
        /// and encoded independently.
        /// </summary>
        public int ChapterNum;
        public RepeatedInt_6 Reward;

        public int StructSizeof()
        {
            return PassedChapterReward.SizeOf;
        }
        public string GetName()
        {
            return "PassedChapterReward";
        }
        /// <summary>
        /// Example: ChapterNum = 3 and an empty Reward give 1 + 1 = 2. The result must match what
        /// WriteTo emits, because an enclosing length-delimited field would write it as the prefix.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (this.ChapterNum != 0) {
                size += 1 + WireFormat.ComputeInt32Size(this.ChapterNum);
            }
            if (this.Reward.GetCount() != 0) {
                size += this.Reward.CalculateSize(18u);
            }
            return size;
        }

        public void Clear()
        {
            if (this.ChapterNum != 0) {
                this.ChapterNum = 0;
            }
            this.Reward.Clear();
        }
        public void CopyFrom(ref PassedChapterReward other)
        {
            this.ChapterNum = other.ChapterNum;
            this.Reward.CopyFrom(ref other.Reward);
        }
        public void WriteTo(CodedOutputStream output)
        {
            if (this.ChapterNum != 0) {
                output.WriteTag(8);
                output.WriteInt32(this.ChapterNum);
            }
            if (this.Reward.GetCount() != 0) {
                Reward.WriteTo(output, 18u);
            }
        }
        /// <summary>
        /// A tag 18 block goes to Reward.ReadFrom along with the tag. Other tags are skipped,
        /// including a varint tag 16 for field 2. A missing ChapterNum keeps its old value.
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
                        this.ChapterNum = input.ReadInt32();
                        break; 
                    }
                    case 18: {
                        this.Reward.ReadFrom(input, 18u);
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
            output.WriteLine("ChapterNum : " + ChapterNum.ToString() + ",");
            output.WriteLine("Reward : " + Reward.ToString() + " }");
            output.Outdent();
            return output.ToString();
        }

        public static StructMessageParser<PassedChapterReward> Parser = new StructMessageParser<PassedChapterReward>();
    }
}
