/*
 * Carries one DailyRewardID int, encoded as a protocol buffer varint under tag 8 (field 1, wire
 * type 0). It is left out when zero, so the default value encodes to no bytes. ReadFrom sets the
 * field only if tag 8 is present.
 */
using Welritra;

namespace ProtoCSStruct {
	public struct CSShareFacebookSuccessReq : IStructMessage<CSShareFacebookSuccessReq>, IStructMessage {
		public const int SizeOf = 8;
		public int DailyRewardID;

		public int StructSizeof() {
            return CSShareFacebookSuccessReq.SizeOf;
        }

        public string GetName() {
            return "CSShareFacebookSuccessReq";
        }

		/// <summary>
		/// For example, DailyRewardID = 12 gives 1 + 1 = 2 bytes, DailyRewardID = 0 gives 0, and
		/// values from 128 upward need a longer varint.
		/// </summary>
		public int CalculateSize() {
			var size = 0;
			if (this.DailyRewardID != 0) {
				size += 1 + WireFormat.ComputeInt32Size(this.DailyRewardID);
			}
			return size;
		}

		public void Clear() {
			if (this.DailyRewardID != 0) {
				this.DailyRewardID = 0;
			}
		}

		public void CopyFrom(ref CSShareFacebookSuccessReq other) {
			this.DailyRewardID = other.DailyRewardID;
		}

        public static StructMessageParser<CSShareFacebookSuccessReq> Parser = new StructMessageParser<CSShareFacebookSuccessReq>();
		public void WriteTo(CodedOutputStream output) {
			if (this.DailyRewardID != 0) {
				output.WriteTag(8);
				output.WriteInt32(this.DailyRewardID);
			}
		}

		/// <summary>
		/// Other tags are consumed with SkipLastField, so extra fields in the input do not stop the
		/// parse. The loop ends when ReadTag returns 0.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
				default:
					input.SkipLastField();
					break;
				case 8: {
					this.DailyRewardID = input.ReadInt32();
					break;
				}

				}
			}
		}

		public override string ToString() {
			var output = new MessageFormat();
			output.WriteLine("{");
			output.Indent();
			output.WriteLine("DailyRewardID : " + this.DailyRewardID + " }");
			output.Outdent();
			return output.ToString();
		}
	}

}
