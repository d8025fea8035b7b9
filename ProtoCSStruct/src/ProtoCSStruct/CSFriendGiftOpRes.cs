/*
 * Encodes and decodes a result code, an operation code, one embedded CSFriendGiftData message and
 * three more int32 fields in protobuf wire format. The embedded message is written as tag 26, a
 * length prefix and its own bytes. On reading, it is parsed inside a pushed length limit so its
 * parser cannot run into the outer fields. CalculateSize and WriteTo share the same skip rules, so
 * the predicted size matches the output. CopyFrom and Clear hand the embedded message to its own
 * CopyFrom and Clear.
 */
using Google.Protobuf;

namespace ProtoCSStruct
{
    public struct CSFriendGiftOpRes : IStructMessage<CSFriendGiftOpRes>
    {
        public void CopyFrom(ref CSFriendGiftOpRes other)
        {
            Ret = other.Ret;
            OpType = other.OpType;
            GiftData.CopyFrom(ref other.GiftData);
            TodaySelfSendGift = other.TodaySelfSendGift;
            TodaySelfRecvGift = other.TodaySelfRecvGift;
            LastResetGiftDataTime = other.LastResetGiftDataTime;
        }

        public const int SizeOf = 48;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CSFriendGiftOpRes";
        }

        public static StructMessageParser<CSFriendGiftOpRes> Parser = new StructMessageParser<CSFriendGiftOpRes>();

        public int CalculateSize()
        {
            int sizeTemp = 0;
            if(Ret != 0)
                sizeTemp += 1 + WireFormat.ComputeInt32Size(Ret);

            if(OpType != 0)
                sizeTemp += 1 + WireFormat.ComputeInt32Size(OpType);

            // An embedded message whose own size is 0 (all defaults) is omitted entirely.
            // Otherwise it costs one tag byte, a length varint and the body. A 5-byte body adds 1
            // + 1 + 5 = 7, and a 200-byte body adds 1 + 2 + 200 = 203.
            if(GiftData.CalculateSize() != 0)
                {
                    int size = GiftData.CalculateSize();
                    sizeTemp += 1 + size + WireFormat.ComputeLengthSize(size);
                }

            if(TodaySelfSendGift != 0)
                sizeTemp += 1 + WireFormat.ComputeInt32Size(TodaySelfSendGift);

            if(TodaySelfRecvGift != 0)
                sizeTemp += 1 + WireFormat.ComputeInt32Size(TodaySelfRecvGift);

            if(LastResetGiftDataTime != 0)
                sizeTemp += 1 + WireFormat.ComputeInt32Size(LastResetGiftDataTime);

            return sizeTemp;
        }

        public void Clear()
        {
            if(Ret != 0)
                Ret = 0;

            if(OpType != 0)
                OpType = 0;

            // The embedded message is reset through its own Clear, so it is also emitted nothing
            // for by WriteTo afterwards.
            GiftData.Clear();
            if(TodaySelfSendGift != 0)
                TodaySelfSendGift = 0;

            if(TodaySelfRecvGift != 0)
                TodaySelfRecvGift = 0;

            if(LastResetGiftDataTime != 0)
                LastResetGiftDataTime = 0;

        }

        public void WriteTo(CodedOutputStream output)
        {
            if(Ret != 0)
            {
                output.WriteTag(8);
                output.WriteInt32(Ret);
            }

            if(OpType != 0)
            {
                output.WriteTag(16);
                output.WriteInt32(OpType);
            }

            // The length must precede the body so a reader can bound it. The value passed to
            // WriteLength has to equal the number of bytes GiftData.WriteTo then emits.
            if(GiftData.CalculateSize() != 0)
            {
                output.WriteTag(26);
                output.WriteLength(GiftData.CalculateSize());
                GiftData.WriteTo(output);
            }

            if(TodaySelfSendGift != 0)
            {
                output.WriteTag(32);
                output.WriteInt32(TodaySelfSendGift);
            }

            if(TodaySelfRecvGift != 0)
            {
                output.WriteTag(40);
                output.WriteInt32(TodaySelfRecvGift);
            }

            if(LastResetGiftDataTime != 0)
            {
                output.WriteTag(48);
                output.WriteInt32(LastResetGiftDataTime);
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
                    case 16:
                        OpType = input.ReadInt32();
                        break;
                    case 26:
                        {
                            // ReadLength gets the body size, and PushLimit makes the stream report
                            // end of input after that many bytes. This stops GiftData.ReadFrom's
                            // tag loop at the body boundary instead of letting it consume the
                            // outer fields.
                            int length = input.ReadLength();
                            int oldLimit = input.PushLimit(length);
                            GiftData.ReadFrom(input);
                            input.CheckReadEndOfStreamTag();
                            // If the inner parse stopped short of the limit, the body is malformed
                            // and decoding throws. PopLimit runs only after this check and
                            // restores the enclosing bound for the remaining outer fields.
                            if(!input.ReachedLimit)
                            {
                                throw InvalidProtocolBufferException.TruncatedMessage();
                            }
                            input.PopLimit(oldLimit);
                        }
                        break;
                    case 32:
                        TodaySelfSendGift = input.ReadInt32();
                        break;
                    case 40:
                        TodaySelfRecvGift = input.ReadInt32();
                        break;
                    case 48:
                        LastResetGiftDataTime = input.ReadInt32();
                        break;
                }
            }
        }

        /// <summary>
        /// Builds an indented listing inside braces. The GiftData line embeds the nested message's
        /// own text, and the last field line closes the brace.
        /// </summary>
        public override string ToString()
        {
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();
            mf.WriteLine("Ret : " + Ret + ",");
            mf.WriteLine("OpType : " + OpType + ",");
            mf.WriteLine("GiftData : " + GiftData.ToString());
            mf.WriteLine("TodaySelfSendGift : " + TodaySelfSendGift + ",");
            mf.WriteLine("TodaySelfRecvGift : " + TodaySelfRecvGift + ",");
            mf.WriteLine("LastResetGiftDataTime : " + LastResetGiftDataTime + " }");
            mf.Outdent();
            return mf.ToString();
        }

        public int Ret;
        public int OpType;
        public CSFriendGiftData GiftData;
        public int TodaySelfSendGift;
        public int TodaySelfRecvGift;
        public int LastResetGiftDataTime;
    }
}
