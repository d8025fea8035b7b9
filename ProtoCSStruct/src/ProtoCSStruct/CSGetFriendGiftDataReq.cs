/*
 * A message struct with no fields. It encodes to zero bytes and prints as "{ }". On reading, every
 * field in the input is skipped, so any payload is accepted and ignored.
 */
using Google.Protobuf;

namespace ProtoCSStruct
{
    public struct CSGetFriendGiftDataReq : IStructMessage<CSGetFriendGiftDataReq>
    {
        public void CopyFrom(ref CSGetFriendGiftDataReq other)
        {
        }

        public const int SizeOf = 8;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CSGetFriendGiftDataReq";
        }

        public static StructMessageParser<CSGetFriendGiftDataReq> Parser = new StructMessageParser<CSGetFriendGiftDataReq>();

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
            // The loop ends when ReadTag returns 0 at end of input or limit. Each tag falls to
            // default, where SkipLastField discards its value so the next tag lines up.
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
