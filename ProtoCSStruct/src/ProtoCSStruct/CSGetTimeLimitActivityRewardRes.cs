/*
 * Carries Ret, Id and GetDay ints, an unsigned ItemStatus and a RepeatedTypeIDValue32_4 list named
 * GetItems, encoded with protocol buffer tags. The ints go under tags 8, 16 and 24, ItemStatus
 * under tag 32 as an unsigned varint, and the list under tag 42 (field 5, wire type 2). Sizing,
 * writing and reading all skip zero scalars and an empty list and use the same tags. A value
 * reused for parsing should be cleared first because ReadFrom assigns only tags present.
 */
using Welritra;

namespace ProtoCSStruct {
	public struct CSGetTimeLimitActivityRewardRes : IStructMessage<CSGetTimeLimitActivityRewardRes>, IStructMessage {
		public const int SizeOf = 88;
		public int Ret;
		public int Id;
		public int GetDay;
		public uint ItemStatus;
		public RepeatedTypeIDValue32_4 GetItems;

		public int StructSizeof() {
            return CSGetTimeLimitActivityRewardRes.SizeOf;
        }

        public string GetName() {
            return "CSGetTimeLimitActivityRewardRes";
        }

		/// <summary>
		/// The result is the sum over present fields of one tag byte plus the payload. For example,
		/// Ret = 0, Id = 5, GetDay = 3 and ItemStatus = 200 give 0 + 2 + 2 + 3 = 7. The list adds
		/// its own total from CalculateSize(42).
		/// </summary>
		public int CalculateSize() {
			var size = 0;
			if (this.Ret != 0) {
				size += 1 + WireFormat.ComputeInt32Size(this.Ret);
			}
			if (this.Id != 0) {
				size += 1 + WireFormat.ComputeInt32Size(this.Id);
			}
			if (this.GetDay != 0) {
				size += 1 + WireFormat.ComputeInt32Size(this.GetDay);
			}
			if (this.ItemStatus != 0) {
				size += 1 + WireFormat.ComputeUInt32Size(this.ItemStatus);
			}
			// The list reports its own encoded bytes for tag 42, so no extra tag or length is
			// added here.
			if (this.GetItems.GetCount() != 0) {
				size += this.GetItems.CalculateSize(42);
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
			if (this.GetDay != 0) {
				this.GetDay = 0;
			}
			if (this.ItemStatus != 0) {
				this.ItemStatus = 0;
			}
			this.GetItems.Clear();
		}

		public void CopyFrom(ref CSGetTimeLimitActivityRewardRes other) {
			this.Ret = other.Ret;
			this.Id = other.Id;
			this.GetDay = other.GetDay;
			this.ItemStatus = other.ItemStatus;
			this.GetItems.CopyFrom(ref other.GetItems);
		}

        public static StructMessageParser<CSGetTimeLimitActivityRewardRes> Parser = new StructMessageParser<CSGetTimeLimitActivityRewardRes>();
		public void WriteTo(CodedOutputStream output) {
			if (this.Ret != 0) {
				output.WriteTag(8);
				output.WriteInt32(this.Ret);
			}
			if (this.Id != 0) {
				output.WriteTag(16);
				output.WriteInt32(this.Id);
			}
			if (this.GetDay != 0) {
				output.WriteTag(24);
				output.WriteInt32(this.GetDay);
			}
			if (this.ItemStatus != 0) {
				output.WriteTag(32);
				output.WriteUInt32(this.ItemStatus);
			}
			// WriteTo follows the same order and conditions as CalculateSize, so the written byte
			// count equals the computed size.
			if (this.GetItems.GetCount() != 0) {
				this.GetItems.WriteTo(output, 42);
			}
		}

		/// <summary>
		/// Loops until ReadTag returns 0. Scalars overwrite any earlier value, unknown tags are
		/// skipped, and fields missing from the input keep what they held.
		/// </summary>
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
				case 24: {
					this.GetDay = input.ReadInt32();
					break;
				}
				case 32: {
					this.ItemStatus = input.ReadUInt32();
					break;
				}
				// Entries under tag 42 go to the list's own reader, which receives the tag so it
				// reads what WriteTo produced under it.
				case 42: {
					this.GetItems.ReadFrom(input, 42);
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
			output.WriteLine("GetDay : " + this.GetDay + ",");
			output.WriteLine("ItemStatus : " + this.ItemStatus + ",");
			output.WriteLine("GetItems : " + this.GetItems.ToString() + " }");
			output.Outdent();
			return output.ToString();
		}
	}

}
