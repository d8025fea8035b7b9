/*
 * Wraps a single DBFriendSelf record as field 1 of a protobuf message and converts it to and from
 * the wire format. The record is written with tag 10 and a length prefix only when its encoded
 * size is non-zero. It is read back within a pushed limit that must be consumed exactly.
 */
using Google.Protobuf.Collections;
using Google.Protobuf;
using ProtoCSStruct;
namespace ProtoCSStruct
{
    public struct SSFriendSelfChgNotify : IStructMessage<SSFriendSelfChgNotify>
    {
        /// <summary>
        /// StructSizeof returns this declared constant, not a measured size.
        /// </summary>
        public const int SizeOf = 2072;

        public int StructSizeof() { return SizeOf; }

        public DBFriendSelf Self;

        public string GetName() { return "SSFriendSelfChgNotify"; }

        /// <summary>
        /// Size is 0 for an empty Self; otherwise it is one tag byte plus the length varint plus
        /// the body, e.g. 1 + 2 + 300 = 303 for a 300-byte record.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
			if (this.Self.CalculateSize() != 0) {
                var messageSize = this.Self.CalculateSize();
                size += 1 + messageSize + WireFormat.ComputeLengthSize(messageSize);
            }
			return size;
        }

        public void Clear()
        {
			this.Self.Clear();
        }

        public void CopyFrom(ref SSFriendSelfChgNotify other)
        {
            this.Self.CopyFrom(ref other.Self);
		
        }

        public void WriteTo(CodedOutputStream output)
        {
			if (this.Self.CalculateSize() != 0) {
                output.WriteTag(10);
                int msgSize = this.Self.CalculateSize();
                output.WriteLength(msgSize);
                this.Self.WriteTo(output);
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
						int oldLimit = input.PushLimit(length);
						// Reads into the existing Self without clearing it first.
						this.Self.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						// Throws when the nested read ended before the declared length was
						// consumed.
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
            sb.WriteLine("Self : " + this.Self);
            sb.Outdent();
            return sb.ToString();
        }

        public static StructMessageParser<SSFriendSelfChgNotify> Parser = new StructMessageParser<SSFriendSelfChgNotify>();
    }
}
