/*
 * Carries two ints, Id and HeroStar, as protocol buffer varints under tag 8 (field 1) and tag 16
 * (field 2). A zero value is neither counted nor written, and ReadFrom leaves untouched any field
 * whose tag is absent. Clearing a reused value before parsing therefore matters.
 */
using Welritra;

namespace ProtoCSStruct {
	public struct CSGetActivityHeroGrewUpRewardReq : IStructMessage<CSGetActivityHeroGrewUpRewardReq>, IStructMessage {
		public const int SizeOf = 8;
		public int Id;
		public int HeroStar;

		public int StructSizeof() {
            return CSGetActivityHeroGrewUpRewardReq.SizeOf;
        }

        public string GetName() {
            return "CSGetActivityHeroGrewUpRewardReq";
        }

		/// <summary>
		/// For example, Id = 3 and HeroStar = 5 give (1 + 1) + (1 + 1) = 4 bytes. With both fields
		/// zero the size is 0.
		/// </summary>
		public int CalculateSize() {
			var size = 0;
			if (this.Id != 0) {
				size += 1 + WireFormat.ComputeInt32Size(this.Id);
			}
			if (this.HeroStar != 0) {
				size += 1 + WireFormat.ComputeInt32Size(this.HeroStar);
			}
			return size;
		}

		public void Clear() {
			if (this.Id != 0) {
				this.Id = 0;
			}
			if (this.HeroStar != 0) {
				this.HeroStar = 0;
			}
		}

		public void CopyFrom(ref CSGetActivityHeroGrewUpRewardReq other) {
			this.Id = other.Id;
			this.HeroStar = other.HeroStar;
		}

        public static StructMessageParser<CSGetActivityHeroGrewUpRewardReq> Parser = new StructMessageParser<CSGetActivityHeroGrewUpRewardReq>();
		public void WriteTo(CodedOutputStream output) {
			if (this.Id != 0) {
				output.WriteTag(8);
				output.WriteInt32(this.Id);
			}
			if (this.HeroStar != 0) {
				output.WriteTag(16);
				output.WriteInt32(this.HeroStar);
			}
		}

		/// <summary>
		/// Reads tag and value pairs until ReadTag returns 0. Tags other than 8 and 16 are skipped
		/// with SkipLastField.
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
					this.HeroStar = input.ReadInt32();
					break;
				}

				}
			}
		}

		/// <summary>
		/// Formats the two fields on separate indented lines inside braces for display.
		/// </summary>
		public override string ToString() {
			var output = new MessageFormat();
			output.WriteLine("{");
			output.Indent();
			output.WriteLine("Id : " + this.Id + ",");
			output.WriteLine("HeroStar : " + this.HeroStar + " }");
			output.Outdent();
			return output.ToString();
		}
	}

}
