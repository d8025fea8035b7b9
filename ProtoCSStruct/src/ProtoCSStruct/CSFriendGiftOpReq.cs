/*
 * Carries an int32 operation code and an int64 friend id as protobuf fields 1 and 2, converting
 * them to and from wire format. CalculateSize predicts exactly the bytes WriteTo produces, since
 * both skip zero fields. ReadFrom fills the struct from tags 8 and 16 and skips anything else.
 */
using Google.Protobuf;

namespace ProtoCSStruct
{
    public struct CSFriendGiftOpReq : IStructMessage<CSFriendGiftOpReq>
    {
        public void CopyFrom(ref CSFriendGiftOpReq other)
        {
            OpType = other.OpType;
            FriendUid = other.FriendUid;
        }

        /// <summary>
        /// StructSizeof returns this constant regardless of field values.
        /// </summary>
        public const int SizeOf = 16;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CSFriendGiftOpReq";
        }

        public static StructMessageParser<CSFriendGiftOpReq> Parser = new StructMessageParser<CSFriendGiftOpReq>();

        public int CalculateSize()
        {
            int size = 0;
            if(OpType != 0)
                size += 1 + WireFormat.ComputeInt32Size(OpType);

            // Example: FriendUid = 1 adds 2 bytes (tag plus a one-byte varint), while a negative
            // id is sign-extended and adds 1 + 10 = 11.
            if(FriendUid != 0)
                size += 1 + WireFormat.ComputeInt64Size(FriendUid);

            return size;
        }

        public void Clear()
        {
            if(OpType != 0)
                OpType = 0;

            if(FriendUid != 0)
                FriendUid = 0;

        }

        /// <summary>
        /// Tag 8 is field 1 and tag 16 is field 2, both varints. This order and these tags must
        /// match ReadFrom.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if(OpType != 0)
            {
                output.WriteTag(8);
                output.WriteInt32(OpType);
            }

            if(FriendUid != 0)
            {
                output.WriteTag(16);
                output.WriteInt64(FriendUid);
            }
        }

        /// <summary>
        /// Fields missing from the input keep their prior values, so call Clear before decoding
        /// into a reused struct. Tags other than 8 and 16 are skipped, and a repeated tag leaves
        /// the last value.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while((tag = input.ReadTag()) != 0)
            {
                switch(tag)
                {
                    default:
                        input.SkipLastField();
                        break;
                    case 8:
                        OpType = input.ReadInt32();
                        break;
                    case 16:
                        FriendUid = input.ReadInt64();
                        break;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();
            mf.WriteLine("OpType : " + OpType + ",");
            mf.WriteLine("FriendUid : " + FriendUid + " }");
            mf.Outdent();
            return mf.ToString();
        }

        public int OpType;
        public long FriendUid;
    }
}
