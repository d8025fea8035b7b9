/*
 * Wraps a single CSChatRes as field 1 of a protobuf message and converts it to and from the wire
 * format. CalculateSize, WriteTo and ReadFrom follow the same nested-message pattern: tag 10, a
 * varint length, then the chat body. The field is left out entirely when the chat encodes to zero
 * bytes.
 */
using Google.Protobuf.Collections;
using Google.Protobuf;
using ProtoCSStruct;
namespace ProtoCSStruct
{
    public struct SSPrivateChatNotify : IStructMessage<SSPrivateChatNotify>
    {
        public const int SizeOf = 736;

        public int StructSizeof() { return SizeOf; }

        public CSChatRes Chat;

        public string GetName() { return "SSPrivateChatNotify"; }

        public int CalculateSize()
        {
            int size = 0;
			// For a 100-byte chat body the total is 1 + 1 + 100 = 102; 127 is the largest body
			// that keeps a one-byte length prefix.
			if (this.Chat.CalculateSize() != 0) {
                var messageSize = this.Chat.CalculateSize();
                size += 1 + messageSize + WireFormat.ComputeLengthSize(messageSize);
            }
			return size;
        }

        public void Clear()
        {
			this.Chat.Clear();
        }

        public void CopyFrom(ref SSPrivateChatNotify other)
        {
            this.Chat.CopyFrom(ref other.Chat);
		
        }

        public void WriteTo(CodedOutputStream output)
        {
			if (this.Chat.CalculateSize() != 0) {
                output.WriteTag(10);
                int msgSize = this.Chat.CalculateSize();
                output.WriteLength(msgSize);
                this.Chat.WriteTo(output);
            }
        }

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while((tag = input.ReadTag()) != 0)
			{
				switch (tag) {
				default: 
					input.SkipLastField();
					break;
				case 10:
					{
						int length = input.ReadLength();
						// The limit keeps Chat.ReadFrom from reading past its own bytes, and
						// PopLimit afterwards restores the outer bound.
						int oldLimit = input.PushLimit(length);
						this.Chat.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						// Rejects input whose chat body ended before its declared length.
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit);
						break;
					}
				}
			}

        }

        public override string ToString()
        {
            MessageFormat sb = new MessageFormat();
            sb.WriteLine("{");
            sb.Indent();
            sb.WriteLine("Chat : " + this.Chat);
            sb.Outdent();
            return sb.ToString();
        }

        public static StructMessageParser<SSPrivateChatNotify> Parser = new StructMessageParser<SSPrivateChatNotify>();
    }
}
