/*
 * A message struct with no fields. It encodes to zero bytes, prints as "{ }", and on reading
 * consumes and discards any fields found in the input.
 */
using Google.Protobuf;

namespace ProtoCSStruct
{
    public struct CSGiveFriendEnergyDailyTimeResetNotify : IStructMessage<CSGiveFriendEnergyDailyTimeResetNotify>
    {
        public void CopyFrom(ref CSGiveFriendEnergyDailyTimeResetNotify other)
        {
        }

        public const int SizeOf = 8;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CSGiveFriendEnergyDailyTimeResetNotify";
        }

        public static StructMessageParser<CSGiveFriendEnergyDailyTimeResetNotify> Parser = new StructMessageParser<CSGiveFriendEnergyDailyTimeResetNotify>();

        public int CalculateSize()
        {
            int size = 0;
            return size;
        }

        public void Clear()
        {
        }

        public void WriteTo(CodedOutputStream output)
        {
        }

        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            // ReadTag returns 0 at end of input or of a pushed limit, ending the loop. Every tag
            // takes the default branch, and SkipLastField steps over its value so parsing stays
            // aligned.
            while((tag = input.ReadTag()) != 0)
            {
                switch(tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{ }");
            return mf.ToString();
        }

    }
}
