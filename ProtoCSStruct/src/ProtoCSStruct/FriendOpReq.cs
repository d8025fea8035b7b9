/*
 * Holds a friend-operation request of two int and two long fields and converts it to and from the
 * protobuf wire format. CalculateSize, WriteTo and ReadFrom use the same tags: 8, 16, 24 and 32
 * for fields 1 to 4, all varints. Each of them skips a field that holds zero. ReadFrom assigns
 * fields in place without clearing first, so a reused struct keeps its values for fields absent
 * from the input unless Clear runs before it.
 */
using Google.Protobuf.Collections;
using Google.Protobuf;
using ProtoCSStruct;
namespace ProtoCSStruct
{
    public struct FriendOpReq : IStructMessage<FriendOpReq>
    {
        /// <summary>
        /// StructSizeof returns this declared constant; it is not computed from the fields.
        /// </summary>
        public const int SizeOf = 32;

        public int StructSizeof() { return SizeOf; }

        public int OpType;
        public long SubmitUid;
        public long TargetUid;
        public int OpSeq;

        public string GetName() { return "FriendOpReq"; }

        /// <summary>
        /// Adds one tag byte plus the varint length for each non-zero field. For example, OpType =
        /// 300 and SubmitUid = 1 give (1 + 2) + (1 + 1) = 5, and an all-zero struct gives 0. A
        /// negative int32 costs ten value bytes because it is sign-extended.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
			if (OpType != 0) {
                size += 1 + WireFormat.ComputeInt32Size(OpType);
            }
			if (SubmitUid != 0L) {
                size += 1 + WireFormat.ComputeInt64Size(SubmitUid);
            }
			if (TargetUid != 0L) {
                size += 1 + WireFormat.ComputeInt64Size(TargetUid);
            }
			if (OpSeq != 0) {
                size += 1 + WireFormat.ComputeInt32Size(OpSeq);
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
			if (TargetUid != 0L) {
                this.TargetUid = 0L;
            }
			if (OpSeq != 0) {
                this.OpSeq = 0;
            }
        }

        public void CopyFrom(ref FriendOpReq other)
        {
            this.OpType = other.OpType;
			this.SubmitUid = other.SubmitUid;
			this.TargetUid = other.TargetUid;
			this.OpSeq = other.OpSeq;
        }

        /// <summary>
        /// Emits exactly the bytes CalculateSize counted, in ascending field order; each tag is the
        /// field number times eight plus wire type 0.
        /// </summary>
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
			if (this.TargetUid != 0L) {
                output.WriteTag(24);
                output.WriteInt64(this.TargetUid);
            }
			if (this.OpSeq != 0) {
                output.WriteTag(32);
                output.WriteInt32(this.OpSeq);
            }
        }

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			// ReadTag returns 0 at the end of the input or of a pushed limit, which ends the loop;
			// a field seen twice keeps its last value.
			while((tag = input.ReadTag()) != 0)
			{
				switch (tag) {
				// Unknown tags are skipped rather than rejected, including a known field number
				// sent with a different wire type.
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
				}
			}

        }

        public override string ToString()
        {
            MessageFormat sb = new MessageFormat();
            sb.WriteLine("{");
            sb.Indent();
            sb.WriteLine("OpType : " + this.OpType + ",");
            sb.WriteLine("SubmitUid : " + this.SubmitUid + ",");
            sb.WriteLine("TargetUid : " + this.TargetUid + ",");
            sb.WriteLine("OpSeq : " + this.OpSeq + " }");
            sb.Outdent();
            return sb.ToString();
        }

        public static StructMessageParser<FriendOpReq> Parser = new StructMessageParser<FriendOpReq>();
    }
}
