/*
 * Holds a return code and three repeated collections and converts them to and from the protobuf
 * wire format. Ret is handled inline as field 1, a varint under tag 8. Each collection is given
 * its tag (18, 26 or 34, which are fields 2 to 4 as length-delimited) and uses it to count, write
 * and read its own data. An empty collection, judged by GetCount, adds no bytes and is not
 * written.
 */
using Welritra;

namespace ProtoCSStruct
{
    public struct SSArenaPeakQueryFinalRes : IStructMessage<SSArenaPeakQueryFinalRes>
    {
        public const int SizeOf = 62112;
        public int Ret;
        public RepeatedLong_32 MatchSlots;
        public RepeatedRecordBaseInfo_16 Records;
        public RepeatedSimpleArenaDefenceData_16 RankList;

        public static StructMessageParser<SSArenaPeakQueryFinalRes> Parser = new StructMessageParser<SSArenaPeakQueryFinalRes>();

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "SSArenaPeakQueryFinalRes";
        }

        public int CalculateSize()
        {
            int size = 0;
            if (Ret != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Ret);
            }
            if (this.MatchSlots.GetCount() != 0)
            {
                // Unlike Ret, no separate tag byte is added here, so the value the container
                // returns for this tag stands for the whole field.
                size += this.MatchSlots.CalculateSize(18);
            }
            if (this.Records.GetCount() != 0)
            {
                size += this.Records.CalculateSize(26);
            }
            if (this.RankList.GetCount() != 0)
            {
                size += this.RankList.CalculateSize(34);
            }
            return size;
        }

        public void Clear()
        {
            if (Ret != 0)
            {
                Ret = 0;
            }
            // Each collection resets through its own Clear, while Ret is set to zero.
            this.MatchSlots.Clear();
            this.Records.Clear();
            this.RankList.Clear();
        }

        /// <summary>
        /// Copies Ret directly and lets each collection copy itself from the matching collection of
        /// other.
        /// </summary>
        public void CopyFrom(ref SSArenaPeakQueryFinalRes other)
        {
            Ret = other.Ret;
            this.MatchSlots.CopyFrom(ref other.MatchSlots);
            this.Records.CopyFrom(ref other.Records);
            this.RankList.CopyFrom(ref other.RankList);
        }

        public void WriteTo(CodedOutputStream output)
        {
            if (Ret != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(Ret);
            }
            if (this.MatchSlots.GetCount() != 0)
            {
                this.MatchSlots.WriteTo(output, 18);
            }
            if (this.Records.GetCount() != 0)
            {
                this.Records.WriteTo(output, 26);
            }
            if (this.RankList.GetCount() != 0)
            {
                this.RankList.WriteTo(output, 34);
            }
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0)
            {
                switch (tag)
                {
                    case 8: // Ret
                        Ret = input.ReadInt32();
                        break;
                    // The same tag the writer used is handed back to the container, which reads
                    // the field from the stream.
                    case 18: // MatchSlots
                        this.MatchSlots.ReadFrom(input, 18);
                        break;
                    case 26: // Records
                        this.Records.ReadFrom(input, 26);
                        break;
                    case 34: // RankList
                        this.RankList.ReadFrom(input, 34);
                        break;
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }

        /// <summary>
        /// Each collection prints through its own ToString; every line ends with a comma except the
        /// last, which closes the brace.
        /// </summary>
        public override string ToString()
        {
            MessageFormat format = new MessageFormat();
            format.WriteLine("{");
            format.Indent();

            format.WriteLine("Ret : " + Ret + ",");
            format.WriteLine("MatchSlots : " + this.MatchSlots.ToString() + ",");
            format.WriteLine("Records : " + this.Records.ToString() + ",");
            format.WriteLine("RankList : " + this.RankList.ToString() + " }");
            format.Outdent();

            return format.ToString();
        }
    }
}
