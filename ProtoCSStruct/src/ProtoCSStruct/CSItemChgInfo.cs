/*
 * Holds two message structs that describe goods changes. CSItemChgInfo carries six scalar fields
 * numbered 1 to 6, all varints. CSExGoodsChangeInfo mixes int32s, two enums and two repeated lists
 * under fields 3 and 4. Each struct sizes, writes and reads only non-zero scalars and non-empty
 * lists, in field-number order. Its ReadFrom loops over tags until ReadTag returns 0 and skips any
 * tag it does not know.
 */
namespace ProtoCSStruct
{
	#region Messages
	/// <summary>
	/// 物品改变信息
	///</summary>
	public struct CSItemChgInfo : IStructMessage<CSItemChgInfo>{

		public const int SizeOf = 40;
		public int StructSizeof(){
			return SizeOf;
		}

		/// <summary>
		/// Each tag is (field number &lt;&lt; 3) | wire type. UniqueID is field 1 (tag 8), followed
		/// by Id at 16, Count at 24, ChgCount at 32, ExpireTime at 40 and ChangeType at 48, all
		/// varint.
		/// </summary>
		public long UniqueID;
		public uint Id;
		public int Count;
		public int ChgCount;
		public long ExpireTime;
		public GoodsChangeType ChangeType;
		/// <summary>
		/// Adds one tag byte plus the varint length for each non-zero field. Example: Id 5 and
		/// Count -1 give (1+1) + (1+10) = 13, since a negative int32 takes a ten-byte varint.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;
			if (UniqueID != 0) {
				size += 1 + WireFormat.ComputeInt64Size(UniqueID);
			}
			if (Id != 0) {
				size += 1 + WireFormat.ComputeUInt32Size(Id);
			}
			if (Count != 0) {
				size += 1 + WireFormat.ComputeInt32Size(Count);
			}
			if (ChgCount != 0) {
				size += 1 + WireFormat.ComputeInt32Size(ChgCount);
			}
			if (ExpireTime != 0) {
				size += 1 + WireFormat.ComputeInt64Size(ExpireTime);
			}
			if (ChangeType != 0) {
				size += 1 + WireFormat.ComputeEnumSize((int)ChangeType);
			}
			return size;
		}
		public string GetName()
		{
			return "CSItemChgInfo";
		}
		public void Clear()
		{
			// Resets each field to its empty state; the guards only skip assignments to fields
			// that already hold zero.
			if (UniqueID != 0) {
				UniqueID = 0L;
			}
			if (Id != 0) {
				Id = 0;
			}
			if (Count != 0) {
				Count = 0;
			}
			if (ChgCount != 0) {
				ChgCount = 0;
			}
			if (ExpireTime != 0) {
				ExpireTime = 0L;
			}
			if (ChangeType != 0) {
				ChangeType = GoodsChangeType.None;
			}
		}
		/// <summary>
		/// Plain field-by-field copy; passing other by ref avoids copying the whole struct on the
		/// call.
		/// </summary>
		public void CopyFrom(ref CSItemChgInfo other)
		{
			UniqueID = other.UniqueID;
			Id = other.Id;
			Count = other.Count;
			ChgCount = other.ChgCount;
			ExpireTime = other.ExpireTime;
			ChangeType = other.ChangeType;
		}

		/// <summary>
		/// Must emit exactly the fields CalculateSize counts, in the same order. Parent messages in
		/// this set write the CalculateSize result as a length prefix ahead of the nested WriteTo.
		/// </summary>
		public void WriteTo(CodedOutputStream output)
		{
			if (UniqueID != 0) {
				output.WriteTag(8);
				output.WriteInt64(UniqueID);
			}
			if (Id != 0) {
				output.WriteTag(16);
				output.WriteUInt32(Id);
			}
			if (Count != 0) {
				output.WriteTag(24);
				output.WriteInt32(Count);
			}
			if (ChgCount != 0) {
				output.WriteTag(32);
				output.WriteInt32(ChgCount);
			}
			if (ExpireTime != 0) {
				output.WriteTag(40);
				output.WriteInt64(ExpireTime);
			}
			if (ChangeType != 0) {
				output.WriteTag(48);
				output.WriteEnum((int)ChangeType);
			}
		}

		/// <summary>
		/// Each scalar is overwritten on every occurrence of its tag, so the last value on the wire
		/// wins. Fields absent from the input keep whatever the struct held before.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch (tag) {
				case 8:
					{
						UniqueID = input.ReadInt64();
						break;
					}
				case 16:
					Id = input.ReadUInt32();
					break;
				case 24:
					{
						Count = input.ReadInt32();
						break;
					}
				case 32:
					{
						ChgCount = input.ReadInt32();
						break;
					}
				case 40:
					{
						ExpireTime = input.ReadInt64();
						break;
					}
				case 48:
					{
						// The cast keeps any int read, including values that match no
						// GoodsChangeType member.
						ChangeType = (GoodsChangeType)input.ReadEnum();
						break;
					}
				default:
					input.SkipLastField();
					break;
				}
			}
		}

		public static StructMessageParser<CSItemChgInfo> Parser = new StructMessageParser<CSItemChgInfo>();
		public override string ToString() {
			MessageFormat f = new MessageFormat ();
			f.WriteLine ("{");
			f.Indent ();
			f.WriteLine("UniqueID : " + UniqueID.ToString () + ",");
			f.WriteLine("Id : " + Id.ToString () + ",");
			f.WriteLine("Count : " + Count.ToString () + ",");
			f.WriteLine("ChgCount : " + ChgCount.ToString () + ",");
			f.WriteLine("ExpireTime : " + ExpireTime.ToString () + ",");
			f.WriteLine("ChangeType : " + ChangeType.ToString () + "(" +((int)ChangeType).ToString ()+ ") }" );
			f.Outdent ();
			return f.ToString ();

		}
	}
	#endregion
	#region EndMessages
		/// <summary>
		/// 物品改变信息
		///</summary>
		public struct CSExGoodsChangeInfo : IStructMessage<CSExGoodsChangeInfo>{
	
			public const int SizeOf = 1568;
			public int StructSizeof(){
				return SizeOf;
			}
	
			public int SerialNum;
			public int DescId;
			public RepeatedIDValue32_64 AttrTypeValue;
			public RepeatedTypeIDValue32_64 TypeIDValue;
			public GoodsType Goodstype;
			public GoodsChangeType ChangeType;
			/// <summary>
			/// AttrTypeValue and TypeIDValue are length-delimited fields 3 and 4 (tags 26 and 34),
			/// and their tag is passed to the list's own CalculateSize. Goodstype and ChangeType
			/// are varint enums at tags 40 and 48.
			/// </summary>
			public int CalculateSize()
			{
				int size = 0;
				if (SerialNum != 0) {
					size += 1 + WireFormat.ComputeInt32Size(SerialNum);
				}
				if (DescId != 0) {
					size += 1 + WireFormat.ComputeInt32Size(DescId);
				}
				if (AttrTypeValue.GetCount() != 0) {
					size += AttrTypeValue.CalculateSize(26);
				}
				if (TypeIDValue.GetCount() != 0) {
					size += TypeIDValue.CalculateSize(34);
				}
				if (Goodstype != 0) {
					size += 1 + WireFormat.ComputeEnumSize((int)Goodstype);
				}
				if (ChangeType != 0) {
					size += 1 + WireFormat.ComputeEnumSize((int)ChangeType);
				}
				return size;
			}
			public string GetName()
			{
				return "CSExGoodsChangeInfo";
			}
			public void Clear()
			{
				if (SerialNum != 0) {
					SerialNum = 0;
				}
				if (DescId != 0) {
					DescId = 0;
				}
				// Unlike the scalars, the two lists are cleared without a check on their count.
				AttrTypeValue.Clear();
				TypeIDValue.Clear();
				if (Goodstype != 0) {
					Goodstype = GoodsType.None;
				}
				if (ChangeType != 0) {
					ChangeType = GoodsChangeType.None;
				}
			}
			/// <summary>
			/// Scalars and enums are assigned directly; the two lists go through their own CopyFrom
			/// by ref.
			/// </summary>
			public void CopyFrom(ref CSExGoodsChangeInfo other)
			{
				SerialNum = other.SerialNum;
				DescId = other.DescId;
				AttrTypeValue.CopyFrom (ref other.AttrTypeValue);
				TypeIDValue.CopyFrom (ref other.TypeIDValue);
				Goodstype = other.Goodstype;
				ChangeType = other.ChangeType;
			}
	
			public void WriteTo(CodedOutputStream output)
			{
				if (SerialNum != 0) {
					output.WriteTag(8);
					output.WriteInt32(SerialNum);
				}
				if (DescId != 0) {
					output.WriteTag(16);
					output.WriteInt32(DescId);
				}
				if (AttrTypeValue.GetCount() != 0) {
					AttrTypeValue.WriteTo(output, 26);
				}
				if (TypeIDValue.GetCount() != 0) {
					TypeIDValue.WriteTo(output, 34);
				}
				if (Goodstype != 0) {
					output.WriteTag(40);
					output.WriteEnum((int)Goodstype);
				}
				if (ChangeType != 0) {
					output.WriteTag(48);
					output.WriteEnum((int)ChangeType);
				}
			}
	
			/// <summary>
			/// Tags 26 and 34 pass each occurrence, with the tag, to the matching list's ReadFrom.
			/// Numeric and enum fields keep the last occurrence.
			/// </summary>
			public void ReadFrom(CodedInputStream input)
			{
				uint tag;
				while ((tag = input.ReadTag()) != 0) {
					switch (tag) {
					case 8:
						SerialNum = input.ReadInt32();
						break;
					case 16:
						{
							DescId = input.ReadInt32();
							break;
						}
					case 26:
						AttrTypeValue.ReadFrom (input, 26);
						break;
					case 34:
						TypeIDValue.ReadFrom (input, 34);
						break;
					case 40:
						{
							Goodstype = (GoodsType)input.ReadEnum();
							break;
						}
					case 48:
						{
							ChangeType = (GoodsChangeType)input.ReadEnum();
							break;
						}
					default:
						input.SkipLastField();
						break;
					}
				}
			}
	
			public static StructMessageParser<CSExGoodsChangeInfo> Parser = new StructMessageParser<CSExGoodsChangeInfo>();
			/// <summary>
			/// Enums print as the member name followed by the numeric value in parentheses. An int
			/// with no named member prints as the number twice.
			/// </summary>
			public override string ToString() {
				MessageFormat f = new MessageFormat ();
				f.WriteLine ("{");
				f.Indent ();
				f.WriteLine("SerialNum : " + SerialNum.ToString () + ",");
				f.WriteLine("DescId : " + DescId.ToString () + ",");
				f.WriteLine("AttrTypeValue : " + AttrTypeValue.ToString () + ",");
				f.WriteLine("TypeIDValue : " + TypeIDValue.ToString () + ",");
				f.WriteLine("Goodstype : " + Goodstype.ToString () + "(" +((int)Goodstype).ToString ()+ ")," );
				f.WriteLine("ChangeType : " + ChangeType.ToString () + "(" +((int)ChangeType).ToString ()+ ") }" );
				f.Outdent ();
				return f.ToString ();
	
			}
		}
	#endregion
}
