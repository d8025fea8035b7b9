/*
 * Carries two ints, Id and ItemSeq, as protocol buffer varints under tag 8 (field 1) and tag 16
 * (field 2). A zero value is left off the wire. Because ReadFrom assigns only the tags it reads, a
 * parsed value keeps any old field the input omits unless it was cleared first.
 */
using Welritra;

namespace ProtoCSStruct {
	public struct CSGetActivityPointRewardReq : IStructMessage<CSGetActivityPointRewardReq>, IStructMessage {
		public const int SizeOf = 8;
		public int Id;
		public int ItemSeq;

		public int StructSizeof() {
            return CSGetActivityPointRewardReq.SizeOf;
        }

        public string GetName() {
            return "CSGetActivityPointRewardReq";
        }

		/// <summary>
		/// For example, Id = 10 and ItemSeq = 200 give (1 + 1) + (1 + 2) = 5 bytes, because 200
		/// needs a two-byte varint.
		/// </summary>
		public int CalculateSize() {
			var size = 0;
			if (this.Id != 0) {
				size += 1 + WireFormat.ComputeInt32Size(this.Id);
			}
			if (this.ItemSeq != 0) {
				size += 1 + WireFormat.ComputeInt32Size(this.ItemSeq);
			}
			return size;
		}

		public void Clear() {
			if (this.Id != 0) {
				this.Id = 0;
			}
			if (this.ItemSeq != 0) {
				this.ItemSeq = 0;
			}
		}

		public void CopyFrom(ref CSGetActivityPointRewardReq other) {
			this.Id = other.Id;
			this.ItemSeq = other.ItemSeq;
		}

        public static StructMessageParser<CSGetActivityPointRewardReq> Parser = new StructMessageParser<CSGetActivityPointRewardReq>();
		public void WriteTo(CodedOutputStream output) {
			if (this.Id != 0) {
				output.WriteTag(8);
				output.WriteInt32(this.Id);
			}
			if (this.ItemSeq != 0) {
				output.WriteTag(16);
				output.WriteInt32(this.ItemSeq);
			}
		}

		/// <summary>
		/// Reads until ReadTag returns 0. Unrecognised tags are consumed with SkipLastField, and a
		/// repeated tag overwrites the earlier value.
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
				case 16: {
					this.ItemSeq = input.ReadInt32();
					break;
				}

				}
			}
		}

		public override string ToString() {
			var output = new MessageFormat();
			output.WriteLine("{");
			output.Indent();
			output.WriteLine("Id : " + this.Id + ",");
			output.WriteLine("ItemSeq : " + this.ItemSeq + " }");
			output.Outdent();
			return output.ToString();
		}
	}

}
