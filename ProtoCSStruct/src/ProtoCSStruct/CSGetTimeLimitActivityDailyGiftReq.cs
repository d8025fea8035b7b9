/*
 * Carries a single Id int, encoded as a protocol buffer varint under tag 8 (field 1, wire type 0).
 * It is omitted entirely when the value is zero, so a zero Id encodes to an empty message.
 */
using Welritra;

namespace ProtoCSStruct {
	public struct CSGetTimeLimitActivityDailyGiftReq : IStructMessage<CSGetTimeLimitActivityDailyGiftReq>, IStructMessage {
		public const int SizeOf = 8;
		public int Id;

		public int StructSizeof() {
            return CSGetTimeLimitActivityDailyGiftReq.SizeOf;
        }

        public string GetName() {
            return "CSGetTimeLimitActivityDailyGiftReq";
        }

		/// <summary>
		/// For example, Id = 1 gives 1 + 1 = 2 bytes, Id = 300 gives 1 + 2 = 3 bytes, and Id = 0
		/// gives 0.
		/// </summary>
		public int CalculateSize() {
			var size = 0;
			if (this.Id != 0) {
				size += 1 + WireFormat.ComputeInt32Size(this.Id);
			}
			return size;
		}

		public void Clear() {
			if (this.Id != 0) {
				this.Id = 0;
			}
		}

		public void CopyFrom(ref CSGetTimeLimitActivityDailyGiftReq other) {
			this.Id = other.Id;
		}

        public static StructMessageParser<CSGetTimeLimitActivityDailyGiftReq> Parser = new StructMessageParser<CSGetTimeLimitActivityDailyGiftReq>();
		public void WriteTo(CodedOutputStream output) {
			if (this.Id != 0) {
				output.WriteTag(8);
				output.WriteInt32(this.Id);
			}
		}

		/// <summary>
		/// Only tag 8 sets Id. Any other tag is skipped, and input with no tag 8 leaves Id at its
		/// previous value.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
				default:
					input.SkipLastField();
					break;
				case 8: {
					this.Id = input.ReadInt32();
					break;
				}

				}
			}
		}

		public override string ToString() {
			var output = new MessageFormat();
			output.WriteLine("{");
			output.Indent();
			output.WriteLine("Id : " + this.Id + " }");
			output.Outdent();
			return output.ToString();
		}
	}

}
