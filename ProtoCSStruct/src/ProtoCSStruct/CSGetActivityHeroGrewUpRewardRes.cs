/*
 * Carries a Ret int, an Id int and a nested TypeIDValue32 Reward, and encodes them with protocol
 * buffer framing. Ret and Id are varints under tags 8 and 16. Reward is length-prefixed under tag
 * 26 (field 3, wire type 2). CalculateSize and WriteTo skip zero ints, and skip Reward when its
 * own encoded size is 0, so both agree on the byte count. ReadFrom fills in only the fields that
 * appear.
 */
using Welritra;

namespace ProtoCSStruct {
	public struct CSGetActivityHeroGrewUpRewardRes : IStructMessage<CSGetActivityHeroGrewUpRewardRes>, IStructMessage {
		public const int SizeOf = 24;
		public int Ret;
		public int Id;
		public TypeIDValue32 Reward;

		public int StructSizeof() {
            return CSGetActivityHeroGrewUpRewardRes.SizeOf;
        }

        public string GetName() {
            return "CSGetActivityHeroGrewUpRewardRes";
        }

		/// <summary>
		/// For example, Ret = 1, Id = 2 and a 4-byte Reward give 2 + 2 + (1 + 1 + 4) = 10. The
		/// final group is the tag byte, the one-byte length prefix and the body.
		/// </summary>
		public int CalculateSize() {
			var size = 0;
			if (this.Ret != 0) {
				size += 1 + WireFormat.ComputeInt32Size(this.Ret);
			}
			if (this.Id != 0) {
				size += 1 + WireFormat.ComputeInt32Size(this.Id);
			}
			if (this.Reward.CalculateSize() != 0) {
				var MessageSize = this.Reward.CalculateSize();
				size += 1 + MessageSize + WireFormat.ComputeLengthSize(MessageSize);
			}
			return size;
		}

		public void Clear() {
			if (this.Ret != 0) {
				this.Ret = 0;
			}
			if (this.Id != 0) {
				this.Id = 0;
			}
			this.Reward.Clear();
		}

		/// <summary>
		/// Reward is copied through its own CopyFrom rather than by plain assignment, and the
		/// source is passed by ref.
		/// </summary>
		public void CopyFrom(ref CSGetActivityHeroGrewUpRewardRes other) {
			this.Ret = other.Ret;
			this.Id = other.Id;
			this.Reward.CopyFrom(ref other.Reward);
		}

        public static StructMessageParser<CSGetActivityHeroGrewUpRewardRes> Parser = new StructMessageParser<CSGetActivityHeroGrewUpRewardRes>();
		public void WriteTo(CodedOutputStream output) {
			if (this.Ret != 0) {
				output.WriteTag(8);
				output.WriteInt32(this.Ret);
			}
			if (this.Id != 0) {
				output.WriteTag(16);
				output.WriteInt32(this.Id);
			}
			// The length must be written before Reward's bytes so a reader can bound the nested
			// read. The length comes from the same CalculateSize call that decided the field is
			// present.
			if (this.Reward.CalculateSize() != 0) {
				var MessageSize = this.Reward.CalculateSize();
				output.WriteTag(26);
				output.WriteLength(MessageSize);
				this.Reward.WriteTo(output);
			}
		}

		public void ReadFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
				default:
					input.SkipLastField();
					break;
				case 8: {
					this.Ret = input.ReadInt32();
					break;
				}
				case 16: {
					this.Id = input.ReadInt32();
					break;
				}
				// The nested read is fenced by PushLimit to MessageSize bytes. If Reward's reader
				// stops short of that fence, a truncated-message exception is thrown. PopLimit
				// puts back the outer bound so the loop continues on this message's remaining
				// bytes.
				case 26: {
					var MessageSize = input.ReadLength();
					var oldLimit = input.PushLimit(MessageSize);
					this.Reward.ReadFrom(input);
					input.CheckReadEndOfStreamTag();
					if (!input.ReachedLimit) {
						throw InvalidProtocolBufferException.TruncatedMessage();
					}
					input.PopLimit(oldLimit);
					break;
				}

				}
			}
		}

		public override string ToString() {
			var output = new MessageFormat();
			output.WriteLine("{");
			output.Indent();
			output.WriteLine("Ret : " + this.Ret + ",");
			output.WriteLine("Id : " + this.Id + ",");
			output.WriteLine("Reward : " + this.Reward.ToString());
			output.Outdent();
			return output.ToString();
		}
	}

}
