/*
 * Holds one nested DBActivityPointOne and an IsDelete int, and converts them to and from protocol
 * buffer wire bytes. CalculateSize and WriteTo follow the same skip rules: a zero IsDelete is left
 * out, and so is an Activity whose own encoded size is 0. That way the size a caller reserves
 * matches what WriteTo emits. Activity goes out length-prefixed under tag 10 (field 1, wire type
 * 2) and IsDelete as a varint under tag 16 (field 2). ReadFrom assigns only the fields whose tags
 * arrive, so a reused value should be cleared first.
 */
using Welritra;

namespace ProtoCSStruct {
	public struct CSActivityPointDataChgNotify : IStructMessage<CSActivityPointDataChgNotify>, IStructMessage {
		public const int SizeOf = 56;
		public DBActivityPointOne Activity;
		public int IsDelete;

		public int StructSizeof() {
            return CSActivityPointDataChgNotify.SizeOf;
        }

        public string GetName() {
            return "CSActivityPointDataChgNotify";
        }

		/// <summary>
		/// Each present field costs one tag byte plus its payload. For Activity the payload is its
		/// own size plus a varint length prefix. For example, a 20-byte Activity adds 1 + 1 + 20 =
		/// 22, and IsDelete = 1 adds 1 + 1 = 2, for a total of 24.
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

		public void CopyFrom(ref CSActivityPointDataChgNotify other) {
			this.Activity.CopyFrom(ref other.Activity);
			this.IsDelete = other.IsDelete;
		}

        public static StructMessageParser<CSActivityPointDataChgNotify> Parser = new StructMessageParser<CSActivityPointDataChgNotify>();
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

		/// <summary>
		/// The loop ends when ReadTag returns 0 at the end of the input or at the current limit.
		/// Unknown tags are skipped, so bytes carrying extra fields still parse.
		/// </summary>
		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
				default:
					input.SkipLastField();
					break;
				// PushLimit caps the nested read at the declared length so Activity.ReadFrom
				// cannot consume the outer message's bytes. If the nested reader stops before that
				// limit, the data is rejected as truncated. PopLimit then restores the outer
				// bound; without it, the rest of this message would be read under the nested cap.
				case 10: {
					var MessageSize = input.ReadLength();
					var oldLimit = input.PushLimit(MessageSize);
					this.Activity.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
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
