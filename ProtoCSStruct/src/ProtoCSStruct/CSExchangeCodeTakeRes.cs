/*
 * Encodes a reply made of an integer result, Ret, and a list of DropDataOne entries, RewardList.
 * Ret is varint field 1 (tag 8) and RewardList is length-delimited field 2 (tag 18).
 * CalculateSize, WriteTo and ReadFrom share these tags. A zero Ret and an empty RewardList are
 * left out entirely. Tags other than 8 and 18 are skipped during reading rather than causing an
 * error.
 */
using Welritra;

namespace ProtoCSStruct
{
    public struct CSExchangeCodeTakeRes : IStructMessage<CSExchangeCodeTakeRes>, IStructMessage
    {


        /// <summary>
        /// Constant returned by StructSizeof. It is not derived from the list's current count.
        /// </summary>
        public const int SizeOf = 400;
        public int Ret;
        public RepeatedDropDataOne_16 RewardList;

        public int StructSizeof()
        {
            return SizeOf;
        }


        public string GetName()
        {
            return "CSExchangeCodeTakeRes";
        }


        /// <summary>
        /// Example: Ret = 1 with no rewards gives 1 + 1 = 2 bytes. A non-empty list adds whatever
        /// its CalculateSize reports for tag 18.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (Ret != 0)
            {
                size += 1 + WireFormat.ComputeInt32Size(Ret);
            }
            if (RewardList.GetCount() != 0)
            {
                size += RewardList.CalculateSize(18u);
            }
            return size;
        }


        public void Clear()
        {
            if (Ret != 0)
            {
                Ret = 0;
            }
            RewardList.Clear();
        }


        public void CopyFrom(ref CSExchangeCodeTakeRes other)
        {
            Ret = other.Ret;
            RewardList.CopyFrom(ref other.RewardList);
        }


        /// <summary>
        /// Writes Ret before RewardList, in ascending field order.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if (Ret != 0)
            {
                output.WriteTag(8u);
                output.WriteInt32(Ret);
            }
            if (RewardList.GetCount() != 0)
            {
                RewardList.WriteTo(output, 18u);
            }
        }


        /// <summary>
        /// Each tag 8 overwrites Ret, and every occurrence of tag 18 goes to RewardList.ReadFrom.
        /// The list is not cleared here, so Clear should precede a fresh parse.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u)
            {
                if (tag != 8u)
                {
                    if (tag != 18u)
                    {
                        input.SkipLastField();
                    }
                    else
                    {
                        RewardList.ReadFrom(input, 18u);
                    }
                }
                else
                {
                    Ret = input.ReadInt32();
                }
            }
        }


        public override string ToString()
        {
            MessageFormat messageFormat = new MessageFormat();
            messageFormat.WriteLine("{");
            messageFormat.Indent();
            messageFormat.WriteLine("Ret : " + Ret.ToString() + ",");
            messageFormat.WriteLine("RewardList : " + RewardList.ToString() + " }");
            messageFormat.Outdent();
            return messageFormat.ToString();
        }


        /// <summary>
        /// Shared parser instance for this message type.
        /// </summary>
        public static StructMessageParser<CSExchangeCodeTakeRes> Parser = new StructMessageParser<CSExchangeCodeTakeRes>();
    }
}
