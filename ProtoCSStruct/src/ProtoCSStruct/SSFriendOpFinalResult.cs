/*
 * Carries the final result of a friend operation as five scalar fields and converts it to and from
 * protobuf wire format. Tags run 8, 16, 24, 32 and 40 for fields 1 to 5, all varints. Zero-valued
 * fields are neither counted nor written, so an all-zero struct encodes to no bytes. ReadFrom
 * overwrites only the fields it meets and leaves the others as they were.
 */
using Google.Protobuf.Collections;
using Google.Protobuf;
using ProtoCSStruct;
namespace ProtoCSStruct
{
    public struct SSFriendOpFinalResult : IStructMessage<SSFriendOpFinalResult>
    {
        /// <summary>
        /// StructSizeof returns this declared constant rather than a value derived from the fields.
        /// </summary>
        public const int SizeOf = 32;

        public int StructSizeof() { return SizeOf; }

        public int OpType;
        public long SubmitterUid;
        public long TargetUid;
        public int FinalResult;
        public int OpSeq;

        public string GetName() { return "SSFriendOpFinalResult"; }

        /// <summary>
        /// Each present field costs one tag byte, which holds while field numbers stay at 15 or
        /// below, plus its varint. SubmitterUid = 10001 and FinalResult = 1 give (1 + 2) + (1 + 1)
        /// = 5.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
			if (OpType != 0) {
                size += 1 + WireFormat.ComputeInt32Size(OpType);
            }
			if (SubmitterUid != 0L) {
                size += 1 + WireFormat.ComputeInt64Size(SubmitterUid);
            }
			if (TargetUid != 0L) {
                size += 1 + WireFormat.ComputeInt64Size(TargetUid);
            }
			if (FinalResult != 0) {
                size += 1 + WireFormat.ComputeInt32Size(FinalResult);
            }
			if (OpSeq != 0) {
                size += 1 + WireFormat.ComputeInt32Size(OpSeq);
            }
			return size;
        }

        /// <summary>
        /// Leaves every field at zero; the checks only skip assignments to fields that are already
        /// zero.
        /// </summary>
        public void Clear()
        {
			if (OpType != 0) {
                this.OpType = 0;
            }
			if (SubmitterUid != 0L) {
                this.SubmitterUid = 0L;
            }
			if (TargetUid != 0L) {
                this.TargetUid = 0L;
            }
			if (FinalResult != 0) {
                this.FinalResult = 0;
            }
			if (OpSeq != 0) {
                this.OpSeq = 0;
            }
        }

        public void CopyFrom(ref SSFriendOpFinalResult other)
        {
            this.OpType = other.OpType;
			this.SubmitterUid = other.SubmitterUid;
			this.TargetUid = other.TargetUid;
			this.FinalResult = other.FinalResult;
			this.OpSeq = other.OpSeq;
        }

        /// <summary>
        /// Field order and zero checks mirror CalculateSize, so a buffer sized from it matches what
        /// is written here.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
			if (this.OpType != 0) {
                output.WriteTag(8);
                output.WriteInt32(this.OpType);
            }
			if (this.SubmitterUid != 0L) {
                output.WriteTag(16);
                output.WriteInt64(this.SubmitterUid);
            }
			if (this.TargetUid != 0L) {
                output.WriteTag(24);
                output.WriteInt64(this.TargetUid);
            }
			if (this.FinalResult != 0) {
                output.WriteTag(32);
                output.WriteInt32(this.FinalResult);
            }
			if (this.OpSeq != 0) {
                output.WriteTag(40);
                output.WriteInt32(this.OpSeq);
            }
        }

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			// The loop ends when ReadTag returns 0 at the end of input; a repeated tag overwrites
			// the earlier value.
			while((tag = input.ReadTag()) != 0)
			{
				switch (tag) {
				default: 
					// Unrecognised tags are consumed and dropped so later fields still parse.
					input.SkipLastField();
					break;
				case 8:
					{
						this.OpType = input.ReadInt32();
						break;
					}
				case 16:
					{
						this.SubmitterUid = input.ReadInt64();
						break;
					}
				case 24:
					{
						this.TargetUid = input.ReadInt64();
						break;
					}
				case 32:
					{
						this.FinalResult = input.ReadInt32();
						break;
					}
				// Tag 40 is field 5 here, whereas OpSeq in FriendOpReq is field 4 (tag 32), so the
				// two messages' tags do not line up.
				case 40:
					{
						this.OpSeq = input.ReadInt32();
						break;
					}
				}
			}

        }

        /// <summary>
        /// Prints one field per line inside braces, and the last line closes the brace.
        /// </summary>
        public override string ToString()
        {
            MessageFormat sb = new MessageFormat();
            sb.WriteLine("{");
            sb.Indent();
            sb.WriteLine("OpType : " + this.OpType + ",");
            sb.WriteLine("SubmitterUid : " + this.SubmitterUid + ",");
            sb.WriteLine("TargetUid : " + this.TargetUid + ",");
            sb.WriteLine("FinalResult : " + this.FinalResult + ",");
            sb.WriteLine("OpSeq : " + this.OpSeq + " }");
            sb.Outdent();
            return sb.ToString();
        }

        public static StructMessageParser<SSFriendOpFinalResult> Parser = new StructMessageParser<SSFriendOpFinalResult>();
    }
}
