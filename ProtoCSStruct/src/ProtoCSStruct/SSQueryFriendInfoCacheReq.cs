/*
 * Carries a friend-info cache query together with a reason enum, an embedded FriendOpReq, an
 * embedded CSChatRes and a chat sequence number. It converts to and from protobuf wire format.
 * Uid, FromUid, Reason and ChatSeq are varints (tags 8, 16, 24, 48), and the two embedded messages
 * are length-prefixed fields 4 and 5 (tags 34, 42). Fields at their default, including Reason
 * equal to None, are neither counted nor written.
 */
using Google.Protobuf.Collections;
using Google.Protobuf;
using ProtoCSStruct;
namespace ProtoCSStruct
{
    public struct SSQueryFriendInfoCacheReq : IStructMessage<SSQueryFriendInfoCacheReq>
    {
        /// <summary>
        /// StructSizeof returns this declared constant.
        /// </summary>
        public const int SizeOf = 800;
        public int StructSizeof() { return SizeOf; }

        public long Uid;
        public long FromUid;
        public QueryFriendInfoCacheReason Reason;
        public FriendOpReq OpCallback;
        public CSChatRes ChatRes;
        public long ChatSeq;

        public string GetName() { return "SSQueryFriendInfoCacheReq"; }

        public int CalculateSize()
        {
            int size = 0;
			if (Uid != 0L) {
                size += 1 + WireFormat.ComputeInt64Size(Uid);
            }
			if (FromUid != 0L) {
                size += 1 + WireFormat.ComputeInt64Size(FromUid);
            }
			// Reason is left out while it equals None; otherwise it costs one tag byte plus the
			// varint of its integer value.
			if (this.Reason != QueryFriendInfoCacheReason.None) {
                size += 1 + WireFormat.ComputeEnumSize((int) this.Reason);
            }
			// OpCallback is a FriendOpReq, so its size comes from FriendOpReq.CalculateSize. With
			// OpType = 1 and SubmitUid = 1 that is 4, making this field 1 + 1 + 4 = 6 bytes.
			if (this.OpCallback.CalculateSize() != 0) {
                var messageSize = this.OpCallback.CalculateSize();
                size += 1 + messageSize + WireFormat.ComputeLengthSize(messageSize);
            }
			if (this.ChatRes.CalculateSize() != 0) {
                var messageSize = this.ChatRes.CalculateSize();
                size += 1 + messageSize + WireFormat.ComputeLengthSize(messageSize);
            }
			if (ChatSeq != 0L) {
                size += 1 + WireFormat.ComputeInt64Size(ChatSeq);
            }
			return size;
        }

        public void Clear()
        {
			if (Uid != 0L) {
                this.Uid = 0L;
            }
			if (FromUid != 0L) {
                this.FromUid = 0L;
            }
			if (this.Reason != QueryFriendInfoCacheReason.None) {
                this.Reason = QueryFriendInfoCacheReason.None;
            }
			// Nested messages are reset via their own Clear; the scalar checks only avoid
			// rewriting fields already at their default.
			this.OpCallback.Clear();
			this.ChatRes.Clear();
			if (ChatSeq != 0L) {
                this.ChatSeq = 0L;
            }
        }

        public void CopyFrom(ref SSQueryFriendInfoCacheReq other)
        {
            this.Uid = other.Uid;
			this.FromUid = other.FromUid;
			this.Reason = other.Reason;
			this.OpCallback.CopyFrom(ref other.OpCallback);
			this.ChatRes.CopyFrom(ref other.ChatRes);
			this.ChatSeq = other.ChatSeq;
		
        }

        public void WriteTo(CodedOutputStream output)
        {
			if (this.Uid != 0L) {
                output.WriteTag(8);
                output.WriteInt64(this.Uid);
            }
			if (this.FromUid != 0L) {
                output.WriteTag(16);
                output.WriteInt64(this.FromUid);
            }
			// The enum is written as its integer value.
			if (this.Reason != QueryFriendInfoCacheReason.None) {
                output.WriteTag(24);
                output.WriteEnum((int) this.Reason);
            }
			// Writes the tag, then the length, then the body, in the same order ReadFrom expects;
			// an OpCallback of size zero is not written at all.
			if (this.OpCallback.CalculateSize() != 0) {
                output.WriteTag(34);
                int msgSize = this.OpCallback.CalculateSize();
                output.WriteLength(msgSize);
                this.OpCallback.WriteTo(output);
            }
			if (this.ChatRes.CalculateSize() != 0) {
                output.WriteTag(42);
                int msgSize = this.ChatRes.CalculateSize();
                output.WriteLength(msgSize);
                this.ChatRes.WriteTo(output);
            }
			if (this.ChatSeq != 0L) {
                output.WriteTag(48);
                output.WriteInt64(this.ChatSeq);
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
				case 8:
					{
						this.Uid = input.ReadInt64();
						break;
					}
				case 16:
					{
						this.FromUid = input.ReadInt64();
						break;
					}
				case 24:
					{
						// ReadEnum returns an int and the cast accepts any value, so a number with
						// no named member is stored as is, and ToString then shows it as a number.
						this.Reason = (QueryFriendInfoCacheReason) input.ReadEnum();
						break;
					}
				case 34:
					{
						int length = input.ReadLength();
						// Bounds OpCallback's read to its declared length so FriendOpReq.ReadFrom
						// stops at the end of its bytes.
						int oldLimit = input.PushLimit(length);
						this.OpCallback.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						// Throws when the nested read ended before the declared length.
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						// Restores the outer limit before the next tag is read.
						input.PopLimit(oldLimit);
						break;
					}
				case 42:
					{
						int length = input.ReadLength();
						// Same bounded read as for OpCallback, applied to field 5.
						int oldLimit = input.PushLimit(length);
						this.ChatRes.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						input.PopLimit(oldLimit);
						break;
					}
				case 48:
					{
						this.ChatSeq = input.ReadInt64();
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
            sb.WriteLine("Uid : " + this.Uid + ",");
            sb.WriteLine("FromUid : " + this.FromUid + ",");
            // Prints the enum name followed by its integer in parentheses.
            sb.WriteLine("Reason : " + this.Reason + "("+(int)this.Reason+"),");
            sb.WriteLine("OpCallback : " + this.OpCallback);
            sb.WriteLine("ChatRes : " + this.ChatRes);
            sb.WriteLine("ChatSeq : " + this.ChatSeq + " }");
            sb.Outdent();
            return sb.ToString();
        }

        public static StructMessageParser<SSQueryFriendInfoCacheReq> Parser = new StructMessageParser<SSQueryFriendInfoCacheReq>();
    }
}
