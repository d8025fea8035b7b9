/*
 * Serializes and parses a message holding two repeated lists: item changes as length-delimited
 * field 1 (tag 10) and extra goods changes as field 2 (tag 18). CalculateSize and WriteTo skip a
 * list whose GetCount is 0, so a message with both lists empty encodes to zero bytes. ReadFrom
 * loops until ReadTag yields 0 and skips tags it does not know.
 */
namespace ProtoCSStruct
{
	#region Messages
	/// <summary>
	/// 所有物品改变信息
	///</summary>
	public struct AllGoodsChange : IStructMessage<AllGoodsChange>{

		public const int SizeOf = 205840;
		public int StructSizeof(){
			return SizeOf;
		}

		public RepeatedCSItemChgInfo_128 Items;
		public RepeatedCSExGoodsChangeInfo_128 ExGoods;
		public int CalculateSize()
		{
			int size = 0;
			if (Items.GetCount() != 0) {
				size += Items.CalculateSize(10);
			}
			if (ExGoods.GetCount() != 0) {
				size += ExGoods.CalculateSize(18);
			}
			return size;
		}
		public string GetName()
		{
			return "AllGoodsChange";
		}
		public void Clear()
		{
			Items.Clear();
			ExGoods.Clear();
		}
		public void CopyFrom(ref AllGoodsChange other)
		{
			Items.CopyFrom (ref other.Items);
			ExGoods.CopyFrom (ref other.ExGoods);
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (Items.GetCount() != 0) {
				Items.WriteTo(output, 10);
			}
			if (ExGoods.GetCount() != 0) {
				ExGoods.WriteTo(output, 18);
			}
		}

		/// <summary>
		/// Each occurrence of tag 10 or 18 is handed to that list's ReadFrom, together with the
		/// tag. Nothing is reset first, so a list absent from the input keeps its earlier contents
		/// unless Clear runs before the read.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				case 10:
					Items.ReadFrom (input, 10);
					break;
				case 18:
					ExGoods.ReadFrom (input, 18);
					break;
				default:
					input.SkipLastField();
					break;
				}
			}
		}

		public static StructMessageParser<AllGoodsChange> Parser = new StructMessageParser<AllGoodsChange>();
		public override string ToString() {
			MessageFormat f = new MessageFormat ();
			f.WriteLine ("{");
			f.Indent ();
			f.WriteLine("Items : " + Items.ToString () + ",");
			f.WriteLine("ExGoods : " + ExGoods.ToString () + " }");
			f.Outdent ();
			return f.ToString ();

		}
	}
	#endregion
	#region EndMessages

		#endregion
}
