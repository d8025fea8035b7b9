/*
 * Carries an int32 flag and one embedded DBFriendOneOp message as protobuf fields 1 and 2. The
 * embedded message is sized and written as tag 18, a length prefix and its body, and it is decoded
 * within a pushed limit of that length. CalculateSize and WriteTo both skip a zero flag and an
 * embedded message whose own size is 0, so their results agree.
 */
using Google.Protobuf;

namespace ProtoCSStruct
{
    public struct CSFriendOpListChgNotify : IStructMessage<CSFriendOpListChgNotify>
    {
        public void CopyFrom(ref CSFriendOpListChgNotify other)
        {
            IsDelete = other.IsDelete;
            ChgOp.CopyFrom(ref other.ChgOp);
        }

        public const int SizeOf = 328;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CSFriendOpListChgNotify";
        }

        public static StructMessageParser<CSFriendOpListChgNotify> Parser = new StructMessageParser<CSFriendOpListChgNotify>();

        public int CalculateSize()
        {
            int sizeTemp = 0;
            // IsDelete is an int32, not a bool, so any nonzero value is written. For example, 1
            // adds 2 bytes: tag 8 plus a one-byte varint.
            if(IsDelete != 0)
                sizeTemp += 1 + WireFormat.ComputeInt32Size(IsDelete);

            if(ChgOp.CalculateSize() != 0)
                {
                    int size = ChgOp.CalculateSize();
                    sizeTemp += 1 + size + WireFormat.ComputeLengthSize(size);
                }

            return sizeTemp;
        }

        public void Clear()
        {
            if(IsDelete != 0)
                IsDelete = 0;

            // ChgOp is reset through its own Clear, after which it is omitted on write if its size
            // becomes 0.
            ChgOp.Clear();
        }

        public void WriteTo(CodedOutputStream output)
        {
            if(IsDelete != 0)
            {
                output.WriteTag(8);
                output.WriteInt32(IsDelete);
            }

            // ChgOp.CalculateSize is used both to decide whether to write and as the length
            // prefix, so it must equal the bytes ChgOp.WriteTo emits.
            if(ChgOp.CalculateSize() != 0)
            {
                output.WriteTag(18);
                output.WriteLength(ChgOp.CalculateSize());
                ChgOp.WriteTo(output);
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
                        IsDelete = input.ReadInt32();
                        break;
                    case 18:
                        {
                            int length = input.ReadLength();
                            // The limit confines ChgOp.ReadFrom to this field's bytes. Stopping
                            // before the limit throws TruncatedMessage, and PopLimit restores the
                            // enclosing limit only after that check.
                            int oldLimit = input.PushLimit(length);
                            ChgOp.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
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
            mf.WriteLine("IsDelete : " + IsDelete + ",");
            // This final line adds no closing brace or comma of its own, unlike the last line in
            // the other structs.
            mf.WriteLine("ChgOp : " + ChgOp.ToString());
            mf.Outdent();
            return mf.ToString();
        }

        public int IsDelete;
        public DBFriendOneOp ChgOp;
    }
}
