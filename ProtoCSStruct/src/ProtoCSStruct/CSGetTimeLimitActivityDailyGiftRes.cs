/*
 * Carries a Ret int, an Id int and a RepeatedTypeIDValue32_2 list named GetItems, encoded with
 * protocol buffer tags. Ret and Id are varints under tags 8 and 16. The list is sized, written and
 * read under tag 26 (field 3, wire type 2) through its own methods. Zero ints and an empty list
 * are not written, and ReadFrom updates only what it meets in the input.
 */
using Welritra;

namespace ProtoCSStruct {
	public struct CSGetTimeLimitActivityDailyGiftRes : IStructMessage<CSGetTimeLimitActivityDailyGiftRes>, IStructMessage {
		public const int SizeOf = 48;
		public int Ret;
		public int Id;
		public RepeatedTypeIDValue32_2 GetItems;

		public int StructSizeof() {
            return CSGetTimeLimitActivityDailyGiftRes.SizeOf;
        }

        public string GetName() {
            return "CSGetTimeLimitActivityDailyGiftRes";
        }

		/// <summary>
		/// For example, Ret = 0 and Id = 7 with an empty list give 0 + 2 + 0 = 2 bytes. A non-empty
		/// list adds whatever GetItems.CalculateSize(26) reports.
		/// </summary>
		public int CalculateSize() {
			var size = 0;
			if (this.Ret != 0) {
				size += 1 + WireFormat.ComputeInt32Size(this.Ret);
			}
			if (this.Id != 0) {
				size += 1 + WireFormat.ComputeInt32Size(this.Id);
			}
			if (this.GetItems.GetCount() != 0) {
				size += this.GetItems.CalculateSize(26);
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
			// The list is reset through its own Clear rather than by zeroing, so its count goes
			// back to empty along with its entries.
			this.GetItems.Clear();
		}

		public void CopyFrom(ref CSGetTimeLimitActivityDailyGiftRes other) {
			this.Ret = other.Ret;
			this.Id = other.Id;
			this.GetItems.CopyFrom(ref other.GetItems);
		}

        public static StructMessageParser<CSGetTimeLimitActivityDailyGiftRes> Parser = new StructMessageParser<CSGetTimeLimitActivityDailyGiftRes>();
		public void WriteTo(CodedOutputStream output) {
			if (this.Ret != 0) {
				output.WriteTag(8);
				output.WriteInt32(this.Ret);
			}
			if (this.Id != 0) {
				output.WriteTag(16);
				output.WriteInt32(this.Id);
			}
			// The same GetCount check as in CalculateSize decides whether the list is written,
			// which keeps the size and the output consistent.
			if (this.GetItems.GetCount() != 0) {
				this.GetItems.WriteTo(output, 26);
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
				// Tag 26 here must match the tag used when writing. If it were changed on one side
				// only, list entries would fall into the default branch and be skipped.
				case 26: {
					this.GetItems.ReadFrom(input, 26);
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
			output.WriteLine("GetItems : " + this.GetItems.ToString() + " }");
			output.Outdent();
			return output.ToString();
		}
	}

}
