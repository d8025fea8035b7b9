/*
 * Holds one nested DBTimeLimitActivityOne and an IsDelete int, and converts them to and from
 * protocol buffer wire bytes. Activity is written length-prefixed under tag 10 (field 1, wire type
 * 2) only when its own encoded size is non-zero. IsDelete is written as a varint under tag 16
 * (field 2) only when non-zero. CalculateSize mirrors those checks so the caller's size matches
 * WriteTo. ReadFrom sets only the fields that appear in the input.
 */
using Welritra;

namespace ProtoCSStruct {
	public struct CSTimeLimitActivityDataChgNotify : IStructMessage<CSTimeLimitActivityDataChgNotify>, IStructMessage {
		public const int SizeOf = 32;
		public DBTimeLimitActivityOne Activity;
		public int IsDelete;

		public int StructSizeof() {
            return CSTimeLimitActivityDataChgNotify.SizeOf;
        }

        public string GetName() {
            return "CSTimeLimitActivityDataChgNotify";
        }

		/// <summary>
		/// For example, a 9-byte Activity and IsDelete = 1 give (1 + 1 + 9) + (1 + 1) = 13. The
		/// first group is the tag byte, the one-byte length prefix and the body.
		/// </summary>
		public int CalculateSize() {
			var size = 0;
			if (this.Activity.CalculateSize() != 0) {
				var MessageSize = this.Activity.CalculateSize();
				size += 1 + MessageSize + WireFormat.ComputeLengthSize(MessageSize);
			}
			if (this.IsDelete != 0) {
				size += 1 + WireFormat.ComputeInt32Size(this.IsDelete);
			}
			return size;
		}

		public void Clear() {
			this.Activity.Clear();
			if (this.IsDelete != 0) {
				this.IsDelete = 0;
			}
		}

		public void CopyFrom(ref CSTimeLimitActivityDataChgNotify other) {
			this.Activity.CopyFrom(ref other.Activity);
			this.IsDelete = other.IsDelete;
		}

        public static StructMessageParser<CSTimeLimitActivityDataChgNotify> Parser = new StructMessageParser<CSTimeLimitActivityDataChgNotify>();
		/// <summary>
		/// The length is taken from the same CalculateSize that gated the field, and it is written
		/// before Activity's bytes so a reader can bound the nested read.
		/// </summary>
		public void WriteTo(CodedOutputStream output) {
			if (this.Activity.CalculateSize() != 0) {
				var MessageSize = this.Activity.CalculateSize();
				output.WriteTag(10);
				output.WriteLength(MessageSize);
				this.Activity.WriteTo(output);
			}
			if (this.IsDelete != 0) {
				output.WriteTag(16);
				output.WriteInt32(this.IsDelete);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
				default:
					input.SkipLastField();
					break;
				// PushLimit confines Activity.ReadFrom to MessageSize bytes, so the nested loop
				// ends at the message boundary instead of reading into IsDelete.
				case 10: {
					var MessageSize = input.ReadLength();
					var oldLimit = input.PushLimit(MessageSize);
					this.Activity.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
					// Stopping before the limit means the nested data did not fill its declared
					// length, and the read fails as truncated. PopLimit must run afterwards to
					// restore the outer limit for the remaining tags.
					if (!input.ReachedLimit) {
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					input.PopLimit(oldLimit);
					break;
				}
				case 16: {
					this.IsDelete = input.ReadInt32();
					break;
				}

				}
			}
		}

		public override string ToString() {
			var output = new MessageFormat();
			output.WriteLine("{");
			output.Indent();
			output.WriteLine("Activity : " + this.Activity.ToString());
			output.WriteLine("IsDelete : " + this.IsDelete + " }");
			output.Outdent();
			return output.ToString();
		}
	}

}
