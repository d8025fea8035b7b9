/*
 * Holds a sender id and a send time, both int64, as protobuf fields 1 and 2, converting them to
 * and from wire format. Zero values are omitted by both CalculateSize and WriteTo, so the two
 * agree byte for byte.
 */
using Google.Protobuf;

namespace ProtoCSStruct
{
    public struct CSFriendSendGiftNotify : IStructMessage<CSFriendSendGiftNotify>
    {
        public void CopyFrom(ref CSFriendSendGiftNotify other)
        {
            SendUid = other.SendUid;
            SendTime = other.SendTime;
        }

        public const int SizeOf = 16;

        public int StructSizeof()
        {
            return SizeOf;
        }

        public string GetName()
        {
            return "CSFriendSendGiftNotify";
        }

        public static StructMessageParser<CSFriendSendGiftNotify> Parser = new StructMessageParser<CSFriendSendGiftNotify>();

        public int CalculateSize()
        {
            int size = 0;
            // Example: SendUid 5 adds 2 bytes. A SendTime of 1,000,000,000 needs a 5-byte varint
            // and adds 6, and any negative value adds 11.
            if(SendUid != 0)
                size += 1 + WireFormat.ComputeInt64Size(SendUid);

            if(SendTime != 0)
                size += 1 + WireFormat.ComputeInt64Size(SendTime);

            return size;
        }

        /// <summary>
        /// Both fields end at zero, so WriteTo afterwards emits nothing.
        /// </summary>
        public void Clear()
        {
            if(SendUid != 0)
                SendUid = 0;

            if(SendTime != 0)
                SendTime = 0;

        }

        /// <summary>
        /// Tag 8 is field 1 and tag 16 is field 2, both written as int64 varints.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if(SendUid != 0)
            {
                output.WriteTag(8);
                output.WriteInt64(SendUid);
            }

            if(SendTime != 0)
            {
                output.WriteTag(16);
                output.WriteInt64(SendTime);
            }
        }

        /// <summary>
        /// Reads until ReadTag returns 0. Unknown tags are skipped, and a field absent from the
        /// input keeps its previous value.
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
                        SendUid = input.ReadInt64();
                        break;
                    case 16:
                        SendTime = input.ReadInt64();
                        break;
                }
            }
        }

        /// <summary>
        /// Builds an indented listing inside braces; the SendTime line closes the brace.
        /// </summary>
        public override string ToString()
        {
            MessageFormat mf = new MessageFormat();
            mf.WriteLine("{");
            mf.Indent();
            mf.WriteLine("SendUid : " + SendUid + ",");
            mf.WriteLine("SendTime : " + SendTime + " }");
            mf.Outdent();
            return mf.ToString();
        }

        public long SendUid;
        public long SendTime;
    }
}
