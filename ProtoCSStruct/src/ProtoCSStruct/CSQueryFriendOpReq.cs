/*
 * A message struct with no fields. It has zero encoded size, writes nothing, prints as "{ }", and
 * when read skips every field in the input.
 */
using Google.Protobuf;

namespace ProtoCSStruct
{
    public struct CSQueryFriendOpReq : IStructMessage<CSQueryFriendOpReq>
    {
        public void CopyFrom(ref CSQueryFriendOpReq other)
        {
        }

        public const int SizeOf = 8;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CSQueryFriendOpReq";
        }

        public static StructMessageParser<CSQueryFriendOpReq> Parser = new StructMessageParser<CSQueryFriendOpReq>();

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
            // The loop stops once ReadTag returns 0. Each tag is unknown here, so SkipLastField
            // discards its value to keep the next tag aligned.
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
