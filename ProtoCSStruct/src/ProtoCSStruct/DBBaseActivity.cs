/*
 * Wraps a list of BaseActivityOne records, ActivityList, as length-delimited field 1 (tag 10).
 * Every size, clear, copy, write and read step is forwarded to that list. An empty list has size 0
 * and writes nothing.
 */
using Welritra;

namespace ProtoCSStruct
{
    public struct DBBaseActivity : IStructMessage<DBBaseActivity>, IStructMessage
    {

        /// <summary>
        /// Returned unchanged by StructSizeof. It is not computed from the list's count.
        /// </summary>
        public const int SizeOf = 2184;
        public RepeatedBaseActivityOne_4 ActivityList;


        public int StructSizeof()
        {
            return SizeOf;
        }


        public string GetName()
        {
            return "DBBaseActivity";
        }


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


        public void CopyFrom(ref DBBaseActivity other)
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
        /// Tag 10 goes to the list and all other tags are skipped. The list is not emptied first,
        /// so Clear should come before a fresh parse.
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
        /// Embeds the list's own text between this message's braces.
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


        public static StructMessageParser<DBBaseActivity> Parser = new StructMessageParser<DBBaseActivity>();


    }

}
