/*
 * A message struct with no fields. It encodes to zero bytes and prints as "{ }". When read, it
 * consumes and discards every field in the input, so any payload is accepted and ignored.
 */
using Google.Protobuf;

namespace ProtoCSStruct
{
    public struct CSFriendGiftAutoOpReq : IStructMessage<CSFriendGiftAutoOpReq>
    {
        public void CopyFrom(ref CSFriendGiftAutoOpReq other)
        {
        }

        public const int SizeOf = 8;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CSFriendGiftAutoOpReq";
        }

        public static StructMessageParser<CSFriendGiftAutoOpReq> Parser = new StructMessageParser<CSFriendGiftAutoOpReq>();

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
            // ReadTag returns 0 at the end of the input or of a pushed limit, which ends the loop.
            // Every tag takes the default branch, where SkipLastField moves past that field's
            // value so the next tag starts in the right place.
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
