/*
 * Wraps a list of DBActivityPointOne records as its only field, encoded as length-delimited field
 * 1 (tag 10). Each method hands the work to the list and passes the tag so the list handles its
 * own framing. An empty list yields size 0 and no output.
 */
using Welritra;

namespace ProtoCSStruct
{
    public struct DBActivityPoint : IStructMessage<DBActivityPoint>, IStructMessage
    {


        public const int SizeOf = 200;
        public RepeatedDBActivityPointOne_4 ActivityList;


        public int StructSizeof()
        {
            return SizeOf;
        }


        public string GetName()
        {
            return "DBActivityPoint";
        }


        /// <summary>
        /// The tag is passed to the list's CalculateSize rather than counted here.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (ActivityList.GetCount() != 0)
            {
                size += ActivityList.CalculateSize(10u);
            }
            return size;
        }


        public void Clear()
        {
            ActivityList.Clear();
        }


        public void CopyFrom(ref DBActivityPoint other)
        {
            ActivityList.CopyFrom(ref other.ActivityList);
        }


        public void WriteTo(CodedOutputStream output)
        {
            if (ActivityList.GetCount() != 0)
            {
                ActivityList.WriteTo(output, 10u);
            }
        }


        /// <summary>
        /// Every tag other than 10 is skipped. The list is not cleared first, so call Clear
        /// beforehand for a fresh parse.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u)
            {
                if (tag != 10u)
                {
                    input.SkipLastField();
                }
                else
                {
                    ActivityList.ReadFrom(input, 10u);
                }
            }
        }


        /// <summary>
        /// Nests the list's own text inside this message's braces.
        /// </summary>
        public override string ToString()
        {
            MessageFormat messageFormat = new MessageFormat();
            messageFormat.WriteLine("{");
            messageFormat.Indent();
            messageFormat.WriteLine("ActivityList : " + ActivityList.ToString() + " }");
            messageFormat.Outdent();
            return messageFormat.ToString();
        }


        public static StructMessageParser<DBActivityPoint> Parser = new StructMessageParser<DBActivityPoint>();
    }
}
