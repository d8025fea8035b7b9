/*
 * Groups two lists: ActivityList of DBTimeLimitActivityOne entries as length-delimited field 1
 * (tag 10), and ClosedDynamicActivityId of integers as field 2 (tag 18). Each method calls the
 * matching method on both lists in that order and passes the tag so each list handles its own
 * framing. An empty list adds no bytes and no output.
 */
using Welritra;

namespace ProtoCSStruct
{
    public struct DBTimeLimitActivity : IStructMessage<DBTimeLimitActivity>, IStructMessage
    {


        public const int SizeOf = 152;
        public RepeatedDBTimeLimitActivityOne_4 ActivityList;
        /// <summary>
        /// Tagged 18, meaning field 2 with wire type 2 (length-delimited), even though its elements
        /// are integers.
        /// </summary>
        public RepeatedInt_10 ClosedDynamicActivityId;


        public int StructSizeof()
        {
            return SizeOf;
        }


        public string GetName()
        {
            return "DBTimeLimitActivity";
        }


        /// <summary>
        /// Example: with both lists empty the result is 0. Each non-empty list adds what its own
        /// CalculateSize reports for its tag.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if (ActivityList.GetCount() != 0)
            {
                size += ActivityList.CalculateSize(10u);
            }
            if (ClosedDynamicActivityId.GetCount() != 0)
            {
                size += ClosedDynamicActivityId.CalculateSize(18u);
            }
            return size;
        }


        public void Clear()
        {
            ActivityList.Clear();
            ClosedDynamicActivityId.Clear();
        }


        public void CopyFrom(ref DBTimeLimitActivity other)
        {
            ActivityList.CopyFrom(ref other.ActivityList);
            ClosedDynamicActivityId.CopyFrom(ref other.ClosedDynamicActivityId);
        }


        public void WriteTo(CodedOutputStream output)
        {
            if (ActivityList.GetCount() != 0)
            {
                ActivityList.WriteTo(output, 10u);
            }
            if (ClosedDynamicActivityId.GetCount() != 0)
            {
                ClosedDynamicActivityId.WriteTo(output, 18u);
            }
        }


        /// <summary>
        /// Tags 10 and 18 go to their respective lists and all others are skipped. Neither list is
        /// cleared here, so Clear should precede a fresh parse.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while ((tag = input.ReadTag()) != 0u)
            {
                if (tag != 10u)
                {
                    if (tag != 18u)
                    {
                        input.SkipLastField();
                    }
                    else
                    {
                        ClosedDynamicActivityId.ReadFrom(input, 18u);
                    }
                }
                else
                {
                    ActivityList.ReadFrom(input, 10u);
                }
            }
        }


        /// <summary>
        /// ActivityList's line ends with a comma and ClosedDynamicActivityId's line closes the
        /// block.
        /// </summary>
        public override string ToString()
        {
            MessageFormat messageFormat = new MessageFormat();
            messageFormat.WriteLine("{");
            messageFormat.Indent();
            messageFormat.WriteLine("ActivityList : " + ActivityList.ToString() + ",");
            messageFormat.WriteLine("ClosedDynamicActivityId : " + ClosedDynamicActivityId.ToString() + " }");
            messageFormat.Outdent();
            return messageFormat.ToString();
        }


        public static StructMessageParser<DBTimeLimitActivity> Parser = new StructMessageParser<DBTimeLimitActivity>();
    }
}
