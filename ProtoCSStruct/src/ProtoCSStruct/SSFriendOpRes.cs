/*
 * Carries the reply to a friend operation and converts it to and from protobuf wire format. It
 * holds scalar fields, an embedded DBFriendOne for the target and a repeated target hero
 * collection. The layout resembles SSFriendOpReq with the fields shifted: TargetInfo is field 3
 * (tag 26), OpResult is field 4, OpSeq is field 5 and TargetMainlineHeros is field 6 (tag 50).
 * CalculateSize and WriteTo apply the same skip rules, so the size computed first matches the
 * bytes written.
 */
using Google.Protobuf.Collections;
using Google.Protobuf;
using ProtoCSStruct;
namespace ProtoCSStruct
{
    public struct SSFriendOpRes : IStructMessage<SSFriendOpRes>
    {
        public const int SizeOf = 536;

        public int StructSizeof() { return SizeOf; }

        public int OpType;
        public long SubmitUid;
        public DBFriendOne TargetInfo;
        public int OpResult;
        public int OpSeq;
        public RepeatedDBFriendHeroOne_8 TargetMainlineHeros;

        public string GetName() { return "SSFriendOpRes"; }

        public int CalculateSize()
        {
            int size = 0;
			if (OpType != 0) {
                size += 1 + WireFormat.ComputeInt32Size(OpType);
            }
			if (SubmitUid != 0L) {
                size += 1 + WireFormat.ComputeInt64Size(SubmitUid);
            }
			// TargetInfo is counted, and later written, only when its encoded size is non-zero; a
			// 40-byte TargetInfo adds 1 + 1 + 40 = 42 bytes.
			if (this.TargetInfo.CalculateSize() != 0) {
                var messageSize = this.TargetInfo.CalculateSize();
                size += 1 + messageSize + WireFormat.ComputeLengthSize(messageSize);
            }
			if (OpResult != 0) {
                size += 1 + WireFormat.ComputeInt32Size(OpResult);
            }
			if (OpSeq != 0) {
                size += 1 + WireFormat.ComputeInt32Size(OpSeq);
            }
			// An empty collection adds nothing; otherwise its own CalculateSize, given tag 50,
			// supplies the whole amount.
			if (this.TargetMainlineHeros.GetCount() != 0) {
                size += this.TargetMainlineHeros.CalculateSize(50); 
            }
			return size;
        }

        public void Clear()
        {
			if (OpType != 0) {
                this.OpType = 0;
            }
			if (SubmitUid != 0L) {
                this.SubmitUid = 0L;
            }
			// The nested record and the collection are reset by their own Clear methods rather
			// than by the zero checks used for scalars.
			this.TargetInfo.Clear();
			if (OpResult != 0) {
                this.OpResult = 0;
            }
			if (OpSeq != 0) {
                this.OpSeq = 0;
            }
			this.TargetMainlineHeros.Clear();
        }

        public void CopyFrom(ref SSFriendOpRes other)
        {
            this.OpType = other.OpType;
			this.SubmitUid = other.SubmitUid;
			this.TargetInfo.CopyFrom(ref other.TargetInfo);
			this.OpResult = other.OpResult;
			this.OpSeq = other.OpSeq;
			this.TargetMainlineHeros.CopyFrom(ref other.TargetMainlineHeros);
		
        }

        public void WriteTo(CodedOutputStream output)
        {
			if (this.OpType != 0) {
                output.WriteTag(8);
                output.WriteInt32(this.OpType);
            }
			if (this.SubmitUid != 0L) {
                output.WriteTag(16);
                output.WriteInt64(this.SubmitUid);
            }
			// Writes the tag, then the length from CalculateSize, then the body; the prefix must
			// match the body exactly or readers will misframe every later field.
			if (this.TargetInfo.CalculateSize() != 0) {
                output.WriteTag(26);
                int msgSize = this.TargetInfo.CalculateSize();
                output.WriteLength(msgSize);
                this.TargetInfo.WriteTo(output);
            }
			if (this.OpResult != 0) {
                output.WriteTag(32);
                output.WriteInt32(this.OpResult);
            }
			if (this.OpSeq != 0) {
                output.WriteTag(40);
                output.WriteInt32(this.OpSeq);
            }
			if (this.TargetMainlineHeros.GetCount() != 0) {
                this.TargetMainlineHeros.WriteTo(output, 50);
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
				case 16:
					{
						this.SubmitUid = input.ReadInt64();
						break;
					}
				// Tag 26 is field 3 with wire type 2; the length read next says how many bytes
				// belong to TargetInfo.
				case 26:
					{
						int length = input.ReadLength();
						// Limits TargetInfo.ReadFrom to its declared bytes so its loop ends there
						// instead of consuming OpResult and later fields.
						int oldLimit = input.PushLimit(length);
						this.TargetInfo.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						// Throws when the nested reader stopped short of the declared length.
						if (!input.ReachedLimit) {
							throw InvalidProtocolBufferException.TruncatedMessage();
						}
						// Puts back the outer limit saved by PushLimit.
						input.PopLimit(oldLimit);
						break;
					}
				case 32:
					{
						this.OpResult = input.ReadInt32();
						break;
					}
				case 40:
					{
						this.OpSeq = input.ReadInt32();
						break;
					}
				// Tag 50 is field 6 with wire type 2 and is passed, with the tag, to the
				// collection's ReadFrom.
				case 50:
					{
						this.TargetMainlineHeros.ReadFrom(input, 50);
						break;
					}
				}
			}

        }

        /// <summary>
        /// Nested members are printed through their own ToString by string concatenation.
        /// </summary>
        public override string ToString()
        {
            MessageFormat sb = new MessageFormat();
            sb.WriteLine("{");
            sb.Indent();
            sb.WriteLine("OpType : " + this.OpType + ",");
            sb.WriteLine("SubmitUid : " + this.SubmitUid + ",");
            sb.WriteLine("TargetInfo : " + this.TargetInfo);
            sb.WriteLine("OpResult : " + this.OpResult + ",");
            sb.WriteLine("OpSeq : " + this.OpSeq + ",");
            sb.WriteLine("TargetMainlineHeros : " + this.TargetMainlineHeros + " }");
            sb.Outdent();
            return sb.ToString();
        }

        public static StructMessageParser<SSFriendOpRes> Parser = new StructMessageParser<SSFriendOpRes>();
    }
}
