/*
 * Carries an int32 result code and one embedded DBFriendOpData message as protobuf fields 1 and 2.
 * The embedded message is written length-prefixed under tag 18 only when its own size is nonzero.
 * It is read back inside a pushed limit of that length so its parser stops at its own bytes.
 * CopyFrom and Clear delegate the embedded message to its own methods.
 */
using Google.Protobuf;

namespace ProtoCSStruct
{
    public struct CSQueryFriendOpRes : IStructMessage<CSQueryFriendOpRes>
    {
        public void CopyFrom(ref CSQueryFriendOpRes other)
        {
            Ret = other.Ret;
            OpData.CopyFrom(ref other.OpData);
        }

        /// <summary>
        /// StructSizeof returns this fixed constant whatever OpData holds.
        /// </summary>
        public const int SizeOf = 66344;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CSQueryFriendOpRes";
        }

        public static StructMessageParser<CSQueryFriendOpRes> Parser = new StructMessageParser<CSQueryFriendOpRes>();

        public int CalculateSize()
        {
            int sizeTemp = 0;
            if(Ret != 0)
                sizeTemp += 1 + WireFormat.ComputeInt32Size(Ret);

            // Example: Ret = 0 and a 1000-byte OpData body give 0 + 1 + 2 + 1000 = 1003, because a
            // length of 1000 needs a 2-byte varint.
            if(OpData.CalculateSize() != 0)
                {
                    int size = OpData.CalculateSize();
                    sizeTemp += 1 + size + WireFormat.ComputeLengthSize(size);
                }

            return sizeTemp;
        }

        public void Clear()
        {
            if(Ret != 0)
                Ret = 0;

            OpData.Clear();
        }

        public void WriteTo(CodedOutputStream output)
        {
            if(Ret != 0)
            {
                output.WriteTag(8);
                output.WriteInt32(Ret);
            }

            // OpData.CalculateSize serves as the length prefix, so it must equal the bytes
            // OpData.WriteTo then writes; an empty OpData is not written at all.
            if(OpData.CalculateSize() != 0)
            {
                output.WriteTag(18);
                output.WriteLength(OpData.CalculateSize());
                OpData.WriteTo(output);
            }
        }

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
                        Ret = input.ReadInt32();
                        break;
                    case 18:
                        {
                            int length = input.ReadLength();
                            // PushLimit bounds OpData.ReadFrom to the declared length, so its tag
                            // loop ends at the body boundary instead of reading outer fields.
                            int oldLimit = input.PushLimit(length);
                            OpData.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            // An inner parse that ends before the limit means a malformed body and
                            // throws. PopLimit restores the outer bound only after this check
                            // passes.
                            if(!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(oldLimit);
                        }
                        break;
                }
            }
        }

        public override string ToString()
        {
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();
            mf.WriteLine("Ret : " + Ret + ",");
            mf.WriteLine("OpData : " + OpData.ToString());
            mf.Outdent();
            return mf.ToString();
        }

        public int Ret;
        public DBFriendOpData OpData;
    }
}
