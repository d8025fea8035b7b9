/*
 * Holds two repeated 64-bit-integer lists and four int32 values, and converts them to and from
 * protobuf wire format. CalculateSize and WriteTo visit the fields in the same order with the same
 * skip rules: an empty list or a zero scalar emits nothing. That keeps the predicted byte count
 * equal to what is written. ReadFrom dispatches on the same tag values, and the list tags 10 and
 * 26 must stay identical across sizing, writing and reading. CopyFrom and Clear touch every field,
 * so one struct can be reused in place.
 */
using Google.Protobuf;

namespace ProtoCSStruct
{
    public struct CSFriendGiftAutoOpRes : IStructMessage<CSFriendGiftAutoOpRes>
    {
        /// <summary>
        /// Scalars are assigned directly, while each list is copied through its own CopyFrom with
        /// the source passed by ref.
        /// </summary>
        public void CopyFrom(ref CSFriendGiftAutoOpRes other)
        {
            SendList.CopyFrom(ref other.SendList);
            LastSendGiftTime = other.LastSendGiftTime;
            RecvList.CopyFrom(ref other.RecvList);
            TodaySelfSendGift = other.TodaySelfSendGift;
            TodaySelfRecvGift = other.TodaySelfRecvGift;
            LastResetGiftDataTime = other.LastResetGiftDataTime;
        }

        /// <summary>
        /// StructSizeof returns this fixed constant no matter how many list entries are filled.
        /// </summary>
        public const int SizeOf = 552;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CSFriendGiftAutoOpRes";
        }

        public static StructMessageParser<CSFriendGiftAutoOpRes> Parser = new StructMessageParser<CSFriendGiftAutoOpRes>();

        public int CalculateSize()
        {
            int size = 0;
            // Tag 10 is field 1 with wire type 2 (length-delimited). The list sizes itself for
            // that tag, and an empty list adds nothing.
            if(SendList.GetCount() != 0)
                size += SendList.CalculateSize(10);

            // Each nonzero scalar costs one tag byte plus its varint. For example,
            // LastSendGiftTime = 300 needs a 2-byte varint and adds 3. A negative int32 is
            // sign-extended to a 10-byte varint and adds 11. Zero is the wire default and is left
            // out.
            if(LastSendGiftTime != 0)
                size += 1 + WireFormat.ComputeInt32Size(LastSendGiftTime);

            if(RecvList.GetCount() != 0)
                size += RecvList.CalculateSize(26);

            if(TodaySelfSendGift != 0)
                size += 1 + WireFormat.ComputeInt32Size(TodaySelfSendGift);

            if(TodaySelfRecvGift != 0)
                size += 1 + WireFormat.ComputeInt32Size(TodaySelfRecvGift);

            if(LastResetGiftDataTime != 0)
                size += 1 + WireFormat.ComputeInt32Size(LastResetGiftDataTime);

            return size;
        }

        /// <summary>
        /// Lists are reset through their own Clear and each scalar ends at zero, so afterwards none
        /// of the scalars is emitted by WriteTo.
        /// </summary>
        public void Clear()
        {
            SendList.Clear();
            if(LastSendGiftTime != 0)
                LastSendGiftTime = 0;

            RecvList.Clear();
            if(TodaySelfSendGift != 0)
                TodaySelfSendGift = 0;

            if(TodaySelfRecvGift != 0)
                TodaySelfRecvGift = 0;

            if(LastResetGiftDataTime != 0)
                LastResetGiftDataTime = 0;

        }

        /// <summary>
        /// Fields go out in ascending field number. Each scalar is a tag of field &lt;&lt; 3 with
        /// wire type 0 (16, 32, 40, 48) followed by its varint value.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if(SendList.GetCount() != 0)
            {
                SendList.WriteTo(output, 10);
            }

            if(LastSendGiftTime != 0)
            {
                output.WriteTag(16);
                output.WriteInt32(LastSendGiftTime);
            }

            if(RecvList.GetCount() != 0)
            {
                RecvList.WriteTo(output, 26);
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

        /// <summary>
        /// Nothing is cleared first, so scalars absent from the input keep their current values,
        /// and a repeated scalar tag leaves the last value read. Unknown tags fall to default and
        /// are skipped; this includes a known field number sent with another wire type.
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
                    case 10:
                        // Each list receives the tag it was matched on; 10 routes to SendList and
                        // 26 to RecvList.
                        SendList.ReadFrom(input, 10);
                        break;
                    case 16:
                        LastSendGiftTime = input.ReadInt32();
                        break;
                    case 26:
                        RecvList.ReadFrom(input, 26);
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
        /// Builds an indented listing inside braces with one "Name : value" line per field; the
        /// final line closes the brace.
        /// </summary>
        public override string ToString()
        {
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();
            mf.WriteLine("SendList : " + SendList.ToString() + ",");
            mf.WriteLine("LastSendGiftTime : " + LastSendGiftTime + ",");
            mf.WriteLine("RecvList : " + RecvList.ToString() + ",");
            mf.WriteLine("TodaySelfSendGift : " + TodaySelfSendGift + ",");
            mf.WriteLine("TodaySelfRecvGift : " + TodaySelfRecvGift + ",");
            mf.WriteLine("LastResetGiftDataTime : " + LastResetGiftDataTime + " }");
            mf.Outdent();
            return mf.ToString();
        }

        public RepeatedLong_32 SendList;
        public int LastSendGiftTime;
        public RepeatedLong_32 RecvList;
        public int TodaySelfSendGift;
        public int TodaySelfRecvGift;
        public int LastResetGiftDataTime;
    }
}
