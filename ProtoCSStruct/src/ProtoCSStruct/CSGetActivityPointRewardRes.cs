/*
 * Carries four scalar fields and a RepeatedTypeIDValue32_4 list named GetItems, encoded with
 * protocol buffer tags. Ret, Id and ItemSeq are signed varints under tags 8, 16 and 24. ItemStatus
 * is an unsigned varint under tag 32. GetItems is handed tag 42 (field 5, wire type 2) for sizing,
 * writing and reading. CalculateSize, WriteTo and ReadFrom must pass the same tag for the list to
 * round-trip. Zero scalars and an empty list are left out.
 */
using Welritra;

namespace ProtoCSStruct {
	public struct CSGetActivityPointRewardRes : IStructMessage<CSGetActivityPointRewardRes>, IStructMessage {
		public const int SizeOf = 88;
		public int Ret;
		public int Id;
		public int ItemSeq;
		public uint ItemStatus;
		public RepeatedTypeIDValue32_4 GetItems;

		public int StructSizeof() {
            return CSGetActivityPointRewardRes.SizeOf;
        }

        public string GetName() {
            return "CSGetActivityPointRewardRes";
        }

		/// <summary>
		/// Each non-zero scalar adds one tag byte plus its varint length. For example, Ret = 0, Id
		/// = 4, ItemSeq = 1 and ItemStatus = 3 give 0 + 2 + 2 + 2 = 6 before the list. The list's
		/// bytes, tags included, come from its own CalculateSize(42).
		/// </summary>
		public int CalculateSize() {
			var size = 0;
			if (this.Ret != 0) {
				size += 1 + WireFormat.ComputeInt32Size(this.Ret);
			}
			if (this.Id != 0) {
				size += 1 + WireFormat.ComputeInt32Size(this.Id);
			}
			if (this.ItemSeq != 0) {
				size += 1 + WireFormat.ComputeInt32Size(this.ItemSeq);
			}
			// ItemStatus is unsigned, so it is sized with the UInt32 routine and written with
			// WriteUInt32, keeping its encoding in step with ReadUInt32 below.
			if (this.ItemStatus != 0) {
				size += 1 + WireFormat.ComputeUInt32Size(this.ItemStatus);
			}
			if (this.GetItems.GetCount() != 0) {
				size += this.GetItems.CalculateSize(42);
			}
			return size;
		}

		/// <summary>
		/// The list is emptied through its own Clear, while the scalars are zeroed in place.
		/// </summary>
		public void Clear() {
			if (this.Ret != 0) {
				this.Ret = 0;
			}
			if (this.Id != 0) {
				this.Id = 0;
			}
			if (this.ItemSeq != 0) {
				this.ItemSeq = 0;
			}
			if (this.ItemStatus != 0) {
				this.ItemStatus = 0;
			}
			this.GetItems.Clear();
		}

		public void CopyFrom(ref CSGetActivityPointRewardRes other) {
			this.Ret = other.Ret;
			this.Id = other.Id;
			this.ItemSeq = other.ItemSeq;
			this.ItemStatus = other.ItemStatus;
			this.GetItems.CopyFrom(ref other.GetItems);
		}

        public static StructMessageParser<CSGetActivityPointRewardRes> Parser = new StructMessageParser<CSGetActivityPointRewardRes>();
		public void WriteTo(CodedOutputStream output) {
			if (this.Ret != 0) {
				output.WriteTag(8);
				output.WriteInt32(this.Ret);
			}
			if (this.Id != 0) {
				output.WriteTag(16);
				output.WriteInt32(this.Id);
			}
			if (this.ItemSeq != 0) {
				output.WriteTag(24);
				output.WriteInt32(this.ItemSeq);
			}
			if (this.ItemStatus != 0) {
				output.WriteTag(32);
				output.WriteUInt32(this.ItemStatus);
			}
			// The list is written only when GetCount is non-zero, matching the check in
			// CalculateSize so the two byte counts agree.
			if (this.GetItems.GetCount() != 0) {
				this.GetItems.WriteTo(output, 42);
			}
		}

		/// <summary>
		/// Scalars not present keep their previous values. Unknown tags are skipped, and ReadTag
		/// returning 0 ends the loop.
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
					this.ItemSeq = input.ReadInt32();
					break;
				}
				case 32: {
					this.ItemStatus = input.ReadUInt32();
					break;
				}
				// The list reads its own entries for tag 42, so several tag-42 entries in the
				// input are each handed to the same container.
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
			output.WriteLine("ItemSeq : " + this.ItemSeq + ",");
			output.WriteLine("ItemStatus : " + this.ItemStatus + ",");
			output.WriteLine("GetItems : " + this.GetItems.ToString() + " }");
			output.Outdent();
			return output.ToString();
		}
	}

}
