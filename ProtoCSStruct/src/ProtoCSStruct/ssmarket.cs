/*
 * Builds the request and response messages for buying goods from a market shop and for fetching a
 * shop's refresh data, each a struct that encodes itself in protobuf wire format. Requests carry
 * only scalar varint fields. Responses add a nested message (OneGridGoods or OneShopData) as field
 * 1 and a CSErrCode result. CalculateSize, WriteTo and ReadFrom must agree on tags and order in
 * every struct. A field at its default value is never written, and ReadFrom assigns only the
 * fields that appear in the input, so callers that reuse a struct need Clear first.
 */
namespace ProtoCSStruct
{
	/// <summary>
	/// Carries five int32 fields numbered 1 to 5, all sent as varints.
	/// </summary>
	public struct CSMarketShopBuyGoodsReq: IStructMessage<CSMarketShopBuyGoodsReq>
	{
		public const int SizeOf = 24;

		public int ShopId;
		public int BuyTimes;
		public int GoodsIndex;
		public int GoodsPos;
		public int UpPoolId;

		public int StructSizeof() { return SizeOf; }

		public string GetName() { return "CSMarketShopBuyGoodsReq"; }

		/// <summary>
		/// Each nonzero field adds a tag byte plus its varint. Example: ShopId 1001 and BuyTimes 1
		/// give (1+2) + (1+1) = 5 bytes. An all-zero request sizes to 0 and encodes as an empty
		/// message.
		/// </summary>
		public int CalculateSize()
		{
			int size = 0;

			if (this.ShopId != 0)
				size += 1 + WireFormat.ComputeInt32Size(this.ShopId);
			if (this.BuyTimes != 0)
				size += 1 + WireFormat.ComputeInt32Size(this.BuyTimes);
			if (this.GoodsIndex != 0)
				size += 1 + WireFormat.ComputeInt32Size(this.GoodsIndex);
			if (this.GoodsPos != 0)
				size += 1 + WireFormat.ComputeInt32Size(this.GoodsPos);
			if (this.UpPoolId != 0)
				size += 1 + WireFormat.ComputeInt32Size(this.UpPoolId);
			return size;
		}

		/// <summary>
		/// Zeroing every field makes the request encode as zero bytes.
		/// </summary>
		public void Clear()
		{
			if (this.ShopId != 0)
				this.ShopId = 0;
			if (this.BuyTimes != 0)
				this.BuyTimes = 0;
			if (this.GoodsIndex != 0)
				this.GoodsIndex = 0;
			if (this.GoodsPos != 0)
				this.GoodsPos = 0;
			if (this.UpPoolId != 0)
				this.UpPoolId = 0;
		}

		public void CopyFrom(ref CSMarketShopBuyGoodsReq other)
		{
			this.ShopId = other.ShopId;
			this.BuyTimes = other.BuyTimes;
			this.GoodsIndex = other.GoodsIndex;
			this.GoodsPos = other.GoodsPos;
			this.UpPoolId = other.UpPoolId;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (this.ShopId != 0)
			{
				output.WriteTag(1, WireFormat.WireType.Varint);
				output.WriteInt32(this.ShopId);
			}
			if (this.BuyTimes != 0)
			{
				output.WriteTag(2, WireFormat.WireType.Varint);
				output.WriteInt32(this.BuyTimes);
			}
			if (this.GoodsIndex != 0)
			{
				output.WriteTag(3, WireFormat.WireType.Varint);
				output.WriteInt32(this.GoodsIndex);
			}
			if (this.GoodsPos != 0)
			{
				output.WriteTag(4, WireFormat.WireType.Varint);
				output.WriteInt32(this.GoodsPos);
			}
			if (this.UpPoolId != 0)
			{
				output.WriteTag(5, WireFormat.WireType.Varint);
				output.WriteInt32(this.UpPoolId);
			}
		}

		/// <summary>
		/// Tags 8, 16, 24, 32 and 40 are fields 1 to 5 with wire type 0 (for example 40 = 5
		/// &lt;&lt; 3). If a tag appears twice, the later value wins.
		/// </summary>
		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					case 8:
						this.ShopId = input.ReadInt32();
						break;
					case 16:
						this.BuyTimes = input.ReadInt32();
						break;
					case 24:
						this.GoodsIndex = input.ReadInt32();
						break;
					case 32:
						this.GoodsPos = input.ReadInt32();
						break;
					case 40:
						this.UpPoolId = input.ReadInt32();
						break;
					// Unrecognised tags are skipped, and the fields they would have set keep their
					// prior values.
					default:
						input.SkipLastField();
						break;
				}
			}
		}

		public override string ToString()
		{
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("ShopId : " + this.ShopId.ToString() + ",");
			format.WriteLine("BuyTimes : " + this.BuyTimes.ToString() + ",");
			format.WriteLine("GoodsIndex : " + this.GoodsIndex.ToString() + ",");
			format.WriteLine("GoodsPos : " + this.GoodsPos.ToString() + ",");
			format.WriteLine("UpPoolId : " + this.UpPoolId.ToString() + " }");
			format.Outdent();
			return format.ToString();
		}

		public static StructMessageParser<CSMarketShopBuyGoodsReq> Parser = new StructMessageParser<CSMarketShopBuyGoodsReq>();
	}

	public struct CSMarketShopBuyGoodsRes: IStructMessage<CSMarketShopBuyGoodsRes>
	{
		public const int SizeOf = 32;

		public OneGridGoods GridGoods;
		/// <summary>
		/// CSErrCode.None is the default and is never put on the wire. A reader that sees no field
		/// 2 therefore leaves Ret as it was before ReadFrom.
		/// </summary>
		public CSErrCode Ret;
		public int ShopId;
		public int BuyTimes;
		public int UpPoolId;

		public int StructSizeof() { return SizeOf; }

		public string GetName() { return "CSMarketShopBuyGoodsRes"; }

		public int CalculateSize()
		{
			int size = 0;

			// GridGoods is omitted when its encoded size is 0, so an all-default grid cannot be
			// told apart from a missing one after a round trip.
			if (this.GridGoods.CalculateSize() != 0)
			{
				int len = this.GridGoods.CalculateSize();
				size += 1 + len + WireFormat.ComputeLengthSize(len);
			}
			if (this.Ret != CSErrCode.None)
				size += 1 + WireFormat.ComputeEnumSize((int)this.Ret);
			if (this.ShopId != 0)
				size += 1 + WireFormat.ComputeInt32Size(this.ShopId);
			if (this.BuyTimes != 0)
				size += 1 + WireFormat.ComputeInt32Size(this.BuyTimes);
			if (this.UpPoolId != 0)
				size += 1 + WireFormat.ComputeInt32Size(this.UpPoolId);
			return size;
		}

		public void Clear()
		{
			this.GridGoods.Clear();
			if (this.Ret != CSErrCode.None)
				this.Ret = CSErrCode.None;
			if (this.ShopId != 0)
				this.ShopId = 0;
			if (this.BuyTimes != 0)
				this.BuyTimes = 0;
			if (this.UpPoolId != 0)
				this.UpPoolId = 0;
		}

		public void CopyFrom(ref CSMarketShopBuyGoodsRes other)
		{
			this.GridGoods.CopyFrom(ref other.GridGoods);
			this.Ret = other.Ret;
			this.ShopId = other.ShopId;
			this.BuyTimes = other.BuyTimes;
			this.UpPoolId = other.UpPoolId;
		}

		public void WriteTo(CodedOutputStream output)
		{
			// The length prefix is written before GridGoods.WriteTo runs, so
			// GridGoods.CalculateSize must match its written bytes exactly.
			if (this.GridGoods.CalculateSize() != 0)
			{
				output.WriteTag(1, WireFormat.WireType.LengthDelimited);
				int len = this.GridGoods.CalculateSize();
				output.WriteLength(len);
				this.GridGoods.WriteTo(output);
			}
			if (this.Ret != CSErrCode.None)
			{
				output.WriteTag(2, WireFormat.WireType.Varint);
				output.WriteEnum((int)this.Ret);
			}
			if (this.ShopId != 0)
			{
				output.WriteTag(3, WireFormat.WireType.Varint);
				output.WriteInt32(this.ShopId);
			}
			if (this.BuyTimes != 0)
			{
				output.WriteTag(4, WireFormat.WireType.Varint);
				output.WriteInt32(this.BuyTimes);
			}
			if (this.UpPoolId != 0)
			{
				output.WriteTag(5, WireFormat.WireType.Varint);
				output.WriteInt32(this.UpPoolId);
			}
		}

		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					// The nested read is bounded by PushLimit. A body that ends before the limit
					// raises TruncatedMessage, and PopLimit restores the outer bound only on
					// success.
					case 10:
					{
						int length = input.ReadLength();
						int oldLimit = input.PushLimit(length);
						this.GridGoods.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit)
							throw InvalidProtocolBufferException.TruncatedMessage ();
						input.PopLimit(oldLimit);
						break;
					}
					case 16:
						// The enum is read as a raw integer and cast, so a number with no named
						// CSErrCode member is kept unchanged.
						this.Ret = (CSErrCode)input.ReadEnum();
						break;
					case 24:
						this.ShopId = input.ReadInt32();
						break;
					case 32:
						this.BuyTimes = input.ReadInt32();
						break;
					case 40:
						this.UpPoolId = input.ReadInt32();
						break;
					default:
						input.SkipLastField();
						break;
				}
			}
		}

		public override string ToString()
		{
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("GridGoods : " + this.GridGoods.ToString());
			// Ret prints as its name followed by its integer value in parentheses.
			format.WriteLine("Ret : " + this.Ret.ToString() + "(" + ((int)this.Ret).ToString() + "),");
			format.WriteLine("ShopId : " + this.ShopId.ToString() + ",");
			format.WriteLine("BuyTimes : " + this.BuyTimes.ToString() + ",");
			format.WriteLine("UpPoolId : " + this.UpPoolId.ToString() + " }");
			format.Outdent();
			return format.ToString();
		}

		public static StructMessageParser<CSMarketShopBuyGoodsRes> Parser = new StructMessageParser<CSMarketShopBuyGoodsRes>();
	}

	/// <summary>
	/// Pairs a shop id with a flag, both encoded as varints.
	/// </summary>
	public struct CSMarketShopGetRefreshReq: IStructMessage<CSMarketShopGetRefreshReq>
	{
		public const int SizeOf = 8;

		public int ShopId;
		public bool IsNeedRefresh;

		public int StructSizeof() { return SizeOf; }

		public string GetName() { return "CSMarketShopGetRefreshReq"; }

		public int CalculateSize()
		{
			int size = 0;

			if (this.ShopId != 0)
				size += 1 + WireFormat.ComputeInt32Size(this.ShopId);
			// True costs a tag byte plus the bool's varint. False is the default and contributes
			// nothing.
			if (this.IsNeedRefresh != false)
				size += 1 + WireFormat.ComputeBoolSize(this.IsNeedRefresh);
			return size;
		}

		public void Clear()
		{
			if (this.ShopId != 0)
				this.ShopId = 0;
			if (this.IsNeedRefresh != false)
				this.IsNeedRefresh = false;
		}

		public void CopyFrom(ref CSMarketShopGetRefreshReq other)
		{
			this.ShopId = other.ShopId;
			this.IsNeedRefresh = other.IsNeedRefresh;
		}

		public void WriteTo(CodedOutputStream output)
		{
			if (this.ShopId != 0)
			{
				output.WriteTag(1, WireFormat.WireType.Varint);
				output.WriteInt32(this.ShopId);
			}
			if (this.IsNeedRefresh != false)
			{
				output.WriteTag(2, WireFormat.WireType.Varint);
				output.WriteBool(this.IsNeedRefresh);
			}
		}

		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					case 8:
						this.ShopId = input.ReadInt32();
						break;
					case 16:
						// A later occurrence of tag 16 overwrites the flag read earlier.
						this.IsNeedRefresh = input.ReadBool();
						break;
					default:
						input.SkipLastField();
						break;
				}
			}
		}

		public override string ToString()
		{
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("ShopId : " + this.ShopId.ToString() + ",");
			format.WriteLine("IsNeedRefresh : " + this.IsNeedRefresh.ToString() + " }");
			format.Outdent();
			return format.ToString();
		}

		public static StructMessageParser<CSMarketShopGetRefreshReq> Parser = new StructMessageParser<CSMarketShopGetRefreshReq>();
	}

	public struct CSMarketShopGetRefreshRes: IStructMessage<CSMarketShopGetRefreshRes>
	{
		public const int SizeOf = 1120;

		public OneShopData ShopData;
		public CSErrCode Ret;

		public int StructSizeof() { return SizeOf; }

		public string GetName() { return "CSMarketShopGetRefreshRes"; }

		public int CalculateSize()
		{
			int size = 0;

			// A nested ShopData with a 100-byte body adds 1 + 1 + 100 = 102, since lengths below
			// 128 fit a one-byte varint. An empty ShopData adds nothing.
			if (this.ShopData.CalculateSize() != 0)
			{
				int len = this.ShopData.CalculateSize();
				size += 1 + len + WireFormat.ComputeLengthSize(len);
			}
			if (this.Ret != CSErrCode.None)
				size += 1 + WireFormat.ComputeEnumSize((int)this.Ret);
			return size;
		}

		public void Clear()
		{
			this.ShopData.Clear();
			if (this.Ret != CSErrCode.None)
				this.Ret = CSErrCode.None;
		}

		public void CopyFrom(ref CSMarketShopGetRefreshRes other)
		{
			this.ShopData.CopyFrom(ref other.ShopData);
			this.Ret = other.Ret;
		}

		public void WriteTo(CodedOutputStream output)
		{
			// As in CalculateSize, the nested message is skipped entirely when its size is 0.
			if (this.ShopData.CalculateSize() != 0)
			{
				output.WriteTag(1, WireFormat.WireType.LengthDelimited);
				int len = this.ShopData.CalculateSize();
				output.WriteLength(len);
				this.ShopData.WriteTo(output);
			}
			if (this.Ret != CSErrCode.None)
			{
				output.WriteTag(2, WireFormat.WireType.Varint);
				output.WriteEnum((int)this.Ret);
			}
		}

		public void ReadFrom(CodedInputStream input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				switch (tag)
				{
					// Tag 10 is field 1, length-delimited. The pushed limit keeps
					// ShopData.ReadFrom from consuming the following Ret field.
					case 10:
					{
						int length = input.ReadLength();
						int oldLimit = input.PushLimit(length);
						this.ShopData.ReadFrom(input);
						input.CheckReadEndOfStreamTag();
						if (!input.ReachedLimit)
							throw InvalidProtocolBufferException.TruncatedMessage ();
						input.PopLimit(oldLimit);
						break;
					}
					case 16:
						this.Ret = (CSErrCode)input.ReadEnum();
						break;
					default:
						input.SkipLastField();
						break;
				}
			}
		}

		public override string ToString()
		{
			MessageFormat format = new MessageFormat();
			format.WriteLine("{");
			format.Indent();
			format.WriteLine("ShopData : " + this.ShopData.ToString());
			// The closing brace follows Ret because it is the last field printed.
			format.WriteLine("Ret : " + this.Ret.ToString() + "(" + ((int)this.Ret).ToString() + ") }");
			format.Outdent();
			return format.ToString();
		}

		public static StructMessageParser<CSMarketShopGetRefreshRes> Parser = new StructMessageParser<CSMarketShopGetRefreshRes>();
	}
}
