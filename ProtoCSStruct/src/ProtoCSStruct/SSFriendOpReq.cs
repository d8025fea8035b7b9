/*
 * Carries a friend-operation request: scalar fields plus an embedded DBFriendOne submitter record
 * and a repeated hero collection, converted to and from protobuf wire format. Scalars are varints
 * and are skipped when zero. SubmitInfo is written as a length-prefixed nested message (tag 18)
 * only when its own encoded size is non-zero. SubmitMainlineHeros is sized, written and read by
 * its collection type using tag 42. Clear and CopyFrom delegate to the nested members' own Clear
 * and CopyFrom.
 */
using Google.Protobuf.Collections;
using Google.Protobuf;
using ProtoCSStruct;
namespace ProtoCSStruct
{
    public struct SSFriendOpReq : IStructMessage<SSFriendOpReq>
    {
        public const int SizeOf = 536;

        public int StructSizeof() { return SizeOf; }

        public int OpType;
        public DBFriendOne SubmitInfo;
        public long TargetUid;
        public int OpSeq;
        public RepeatedDBFriendHeroOne_8 SubmitMainlineHeros;

        public string GetName() { return "SSFriendOpReq"; }

        public int CalculateSize()
        {
            int size = 0;
			if (OpType != 0) {
                size += 1 + WireFormat.ComputeInt32Size(OpType);
            }
			// A nested message costs one tag byte, a varint length prefix and its body, so a
			// 130-byte SubmitInfo adds 1 + 2 + 130 = 133. An all-default SubmitInfo counts nothing
			// and is therefore left out of the output.
			if (this.SubmitInfo.CalculateSize() != 0) {
                var messageSize = this.SubmitInfo.CalculateSize();
                size += 1 + messageSize + WireFormat.ComputeLengthSize(messageSize);
            }
			if (TargetUid != 0L) {
                size += 1 + WireFormat.ComputeInt64Size(TargetUid);
            }
			if (OpSeq != 0) {
                size += 1 + WireFormat.ComputeInt32Size(OpSeq);
            }
			// The collection receives the tag and returns its encoded size, which is added as is,
			// with no separate tag byte as scalars get.
			if (this.SubmitMainlineHeros.GetCount() != 0) {
                size += this.SubmitMainlineHeros.CalculateSize(42); 
            }
			return size;
        }

        public void Clear()
        {
			if (OpType != 0) {
                this.OpType = 0;
            }
			this.SubmitInfo.Clear();
			if (TargetUid != 0L) {
                this.TargetUid = 0L;
            }
			if (OpSeq != 0) {
                this.OpSeq = 0;
            }
			this.SubmitMainlineHeros.Clear();
        }

        public void CopyFrom(ref SSFriendOpReq other)
        {
            this.OpType = other.OpType;
			this.SubmitInfo.CopyFrom(ref other.SubmitInfo);
			this.TargetUid = other.TargetUid;
			this.OpSeq = other.OpSeq;
			this.SubmitMainlineHeros.CopyFrom(ref other.SubmitMainlineHeros);
		
        }

        public void WriteTo(CodedOutputStream output)
        {
			if (this.OpType != 0) {
                output.WriteTag(8);
                output.WriteInt32(this.OpType);
            }
			// The length prefix must precede the body, so the nested size is computed before
			// SubmitInfo writes itself; it is computed twice, once for the check and once for the
			// prefix.
			if (this.SubmitInfo.CalculateSize() != 0) {
                output.WriteTag(18);
                int msgSize = this.SubmitInfo.CalculateSize();
                output.WriteLength(msgSize);
                this.SubmitInfo.WriteTo(output);
            }
			if (this.TargetUid != 0L) {
                output.WriteTag(24);
                output.WriteInt64(this.TargetUid);
            }
			if (this.OpSeq != 0) {
                output.WriteTag(32);
                output.WriteInt32(this.OpSeq);
            }
			if (this.SubmitMainlineHeros.GetCount() != 0) {
                this.SubmitMainlineHeros.WriteTo(output, 42);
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
						this.OpType = input.ReadInt32();
						break;
					}
				case 18:
					{
						int length = input.ReadLength();
						// PushLimit bounds the nested read to the declared length, so
						// SubmitInfo.ReadFrom sees a tag of 0 at the end of its bytes and returns.
						int oldLimit = input.PushLimit(length);
						this.SubmitInfo.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						// Input is rejected as truncated when the nested read stops before
						// consuming all the declared bytes.
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						// Restores the enclosing limit only after the nested read is checked, so
						// the fields after SubmitInfo are read against the outer bounds.
						input.PopLimit(oldLimit);
						break;
					}
				case 24:
					{
						this.TargetUid = input.ReadInt64();
						break;
					}
				case 32:
					{
						this.OpSeq = input.ReadInt32();
						break;
					}
				case 42:
					{
						// Each occurrence of tag 42 is handed to the collection together with the
						// tag.
						this.SubmitMainlineHeros.ReadFrom(input, 42);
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
            sb.WriteLine("OpType : " + this.OpType + ",");
            sb.WriteLine("SubmitInfo : " + this.SubmitInfo);
            sb.WriteLine("TargetUid : " + this.TargetUid + ",");
            sb.WriteLine("OpSeq : " + this.OpSeq + ",");
            sb.WriteLine("SubmitMainlineHeros : " + this.SubmitMainlineHeros + " }");
            sb.Outdent();
            return sb.ToString();
        }

        public static StructMessageParser<SSFriendOpReq> Parser = new StructMessageParser<SSFriendOpReq>();
    }
}
