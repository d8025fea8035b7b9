/*
 * Carries three int32 fields and a repeated list of CSFriendGiftData entries as protobuf fields 1
 * to 4. Sizing and writing skip zero scalars and an empty list. The list sizes, writes and reads
 * its own entries given tag 34, the same tag ReadFrom dispatches to it. CopyFrom and Clear pass
 * the list to its own CopyFrom and Clear.
 */
using Google.Protobuf;

namespace ProtoCSStruct
{
    public struct CSGetFriendGiftDataRes : IStructMessage<CSGetFriendGiftDataRes>
    {
        public void CopyFrom(ref CSGetFriendGiftDataRes other)
        {
            TodaySelfSendGift = other.TodaySelfSendGift;
            TodaySelfRecvGift = other.TodaySelfRecvGift;
            LastResetGiftDataTime = other.LastResetGiftDataTime;
            GiftData.CopyFrom(ref other.GiftData);
        }

        public const int SizeOf = 792;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CSGetFriendGiftDataRes";
        }

        public static StructMessageParser<CSGetFriendGiftDataRes> Parser = new StructMessageParser<CSGetFriendGiftDataRes>();

        public int CalculateSize()
        {
            int size = 0;
            // Each nonzero scalar costs a tag byte plus its varint. For example, TodaySelfSendGift
            // 3 adds 2 bytes and a negative value adds 11.
            if(TodaySelfSendGift != 0)
                size += 1 + WireFormat.ComputeInt32Size(TodaySelfSendGift);

            if(TodaySelfRecvGift != 0)
                size += 1 + WireFormat.ComputeInt32Size(TodaySelfRecvGift);

            if(LastResetGiftDataTime != 0)
                size += 1 + WireFormat.ComputeInt32Size(LastResetGiftDataTime);

            // Tag 34 is field 4 with wire type 2 (length-delimited). The list is sized only when
            // GetCount is nonzero.
            if(GiftData.GetCount() != 0)
                size += GiftData.CalculateSize(34);

            return size;
        }

        public void Clear()
        {
            if(TodaySelfSendGift != 0)
                TodaySelfSendGift = 0;

            if(TodaySelfRecvGift != 0)
                TodaySelfRecvGift = 0;

            if(LastResetGiftDataTime != 0)
                LastResetGiftDataTime = 0;

            GiftData.Clear();
        }

        /// <summary>
        /// Scalars go out first with tags 8, 16 and 24, then the list under tag 34, matching
        /// field-number order and CalculateSize.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if(TodaySelfSendGift != 0)
            {
                output.WriteTag(8);
                output.WriteInt32(TodaySelfSendGift);
            }

            if(TodaySelfRecvGift != 0)
            {
                output.WriteTag(16);
                output.WriteInt32(TodaySelfRecvGift);
            }

            if(LastResetGiftDataTime != 0)
            {
                output.WriteTag(24);
                output.WriteInt32(LastResetGiftDataTime);
            }

            if(GiftData.GetCount() != 0)
            {
                GiftData.WriteTo(output, 34);
            }
        }

        /// <summary>
        /// Scalars absent from the input keep their earlier values, so call Clear before decoding
        /// into a reused struct. Unknown tags are skipped.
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
                        TodaySelfSendGift = input.ReadInt32();
                        break;
                    case 16:
                        TodaySelfRecvGift = input.ReadInt32();
                        break;
                    case 24:
                        LastResetGiftDataTime = input.ReadInt32();
                        break;
                    case 34:
                        // The list reads the entry for this tag from the current position; the tag
                        // value must match the one used in WriteTo and CalculateSize.
                        GiftData.ReadFrom(input, 34);
                        break;
                }
            }
        }

        /// <summary>
        /// Builds an indented listing inside braces; the GiftData line embeds the list's own text
        /// and closes the brace.
        /// </summary>
        public override string ToString()
        {
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();
            mf.WriteLine("TodaySelfSendGift : " + TodaySelfSendGift + ",");
            mf.WriteLine("TodaySelfRecvGift : " + TodaySelfRecvGift + ",");
            mf.WriteLine("LastResetGiftDataTime : " + LastResetGiftDataTime + ",");
            mf.WriteLine("GiftData : " + GiftData.ToString() + " }");
            mf.Outdent();
            return mf.ToString();
        }

        public int TodaySelfSendGift;
        public int TodaySelfRecvGift;
        public int LastResetGiftDataTime;
        public RepeatedCSFriendGiftData_32 GiftData;
    }
}
