/*
 * Defines two value-type shop records that convert to and from the protobuf wire format, plus
 * readable text. Each implements IStructMessage in the same way. CalculateSize and WriteTo visit
 * the fields in the same ascending field order and skip every zero scalar and empty list. ReadFrom
 * dispatches on each incoming tag and skips tags it does not know. Clear and CopyFrom reset or
 * overwrite the fields in place. Repeated fields hand their own sizing, writing, reading and
 * copying to their list types, passing in the tag to use.
 */
using ProtoCSStruct;
namespace ProtoCSStruct
{
    /// <summary>
    /// 商城相关协议
    /// </summary>
    public struct strMarketShopGoodsDesc : IStructMessage<strMarketShopGoodsDesc>
    {       
        /// <summary>
        /// StructSizeof returns this constant; it is not derived from the fields below, so adding
        /// or removing a field leaves it unchanged unless edited by hand.
        /// </summary>
        public const int SizeOf = 160;
        /// <summary>
        /// Field 1, written under wire tag 8. Like every scalar here, a value of 0 is never
        /// written, so it reads back as 0 when absent.
        /// </summary>
        public int ShopId;   //商店ID, 常量为StoreConst
        public int GoodsIndex;     //商品ID
        public int GoodsGroup;     //商品分组
        public int ShopLV_Min;     //商店限制等级
        public int ShopLV_Max;     //商店限制等级
        public int LimitLV_Min;     //商品限制等级
        public int LimitLV_Max;     //商品限制等级
        public int LimitMainland_Min;     //商品限制大陆
        public int LimitMainland_Max;     //商品限制大陆
        public int LimitBoss_sub;     //商品限制副本
        public int LimitBoss_Min;     //商品限制副本
        public int LimitBoss_Max;     //商品限制副本
        public int Goods_Weight;     //商品权重
        public int BuyGoodsType;     //购买商品类型
        public int BuyGoodsId;     //购买商品ID
        public int Goods_WareMinNum;     //购买商品的最小数量
        public int Goods_WareMaxNum;     //购买商品的最大数量
        /// <summary>
        /// The three cost lists are fields 18, 19 and 20, each under a length-delimited tag (146,
        /// 154, 162). They are sized, written, read and cleared independently, and nothing in this
        /// struct keeps their counts equal.
        /// </summary>
        public RepeatedInt_4 CostGoodsType;
        public RepeatedInt_4 CostGoodsId;
        public RepeatedInt_4 CostGoodsNum;
        /// <summary>
        /// Field 21, tag 168 (21 shifted left by 3, wire type 0); the scalars resume here after the
        /// three lists.
        /// </summary>
        public int Goods_pos;     //当前出售价格序号
        public int MaxBuyTimes;     //最大购买次数
        public int IsRareGoods;     //是否为稀有商品
        public int Sale;     //有无打折
        public int IsUnit;     //一口价 0无 1有


        public int StructSizeof()
        {
            return SizeOf;
        }    
       
        public string GetName()
        {
            return @"strMarketShopGoodsDesc";
        }

        /// <summary>
        /// Sums tag bytes plus varint bytes for each nonzero field, under the same conditions and
        /// in the same order as WriteTo, so any change to one must be made in the other. Example:
        /// ShopId = 300 with all else zero gives 1 tag byte + 2 varint bytes = 3; an all-zero
        /// struct with empty lists gives 0.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if(ShopId != 0) {
                // The leading 1 is the tag byte: tags 8 through 120 (fields 1 to 15) are below 128
                // and fit in one varint byte.
                size += 1 + WireFormat.ComputeInt32Size(ShopId);
            }
            if(GoodsIndex != 0) {
                size += 1 + WireFormat.ComputeInt32Size(GoodsIndex);
            }
            if(GoodsGroup != 0) {
                size += 1 + WireFormat.ComputeInt32Size(GoodsGroup);
            }
            if(ShopLV_Min != 0) {
                size += 1 + WireFormat.ComputeInt32Size(ShopLV_Min);
            }
            if(ShopLV_Max != 0) {
                size += 1 + WireFormat.ComputeInt32Size(ShopLV_Max);
            }
            if(LimitLV_Min != 0) {
                size += 1 + WireFormat.ComputeInt32Size(LimitLV_Min);
            }
            if(LimitLV_Max != 0) {
                size += 1 + WireFormat.ComputeInt32Size(LimitLV_Max);
            }
            if(LimitMainland_Min != 0) {
                size += 1 + WireFormat.ComputeInt32Size(LimitMainland_Min);
            }
            if(LimitMainland_Max != 0) {
                size += 1 + WireFormat.ComputeInt32Size(LimitMainland_Max);
            }
            if(LimitBoss_sub != 0) {
                size += 1 + WireFormat.ComputeInt32Size(LimitBoss_sub);
            }
            if(LimitBoss_Min != 0) {
                size += 1 + WireFormat.ComputeInt32Size(LimitBoss_Min);
            }
            if(LimitBoss_Max != 0) {
                size += 1 + WireFormat.ComputeInt32Size(LimitBoss_Max);
            }
            if(Goods_Weight != 0) {
                size += 1 + WireFormat.ComputeInt32Size(Goods_Weight);
            }
            if(BuyGoodsType != 0) {
                size += 1 + WireFormat.ComputeInt32Size(BuyGoodsType);
            }
            if(BuyGoodsId != 0) {
                size += 1 + WireFormat.ComputeInt32Size(BuyGoodsId);
            }
            if(Goods_WareMinNum != 0) {
                // From field 16 on the tag is 128 or more, and 128 as a varint needs two bytes
                // (0x80 0x01), hence 2 instead of 1.
                size += 2 + WireFormat.ComputeInt32Size(Goods_WareMinNum);
            }
            if(Goods_WareMaxNum != 0) {
                size += 2 + WireFormat.ComputeInt32Size(Goods_WareMaxNum);
            }
            if(CostGoodsType.GetCount() != 0) {
                // The list computes its own encoded size, including tags, from the tag it is
                // given; that value must match the tag passed to WriteTo and ReadFrom.
                size += CostGoodsType.CalculateSize(146);
            }
            if(CostGoodsId.GetCount() != 0) {
                size += CostGoodsId.CalculateSize(154);
            }
            if(CostGoodsNum.GetCount() != 0) {
                size += CostGoodsNum.CalculateSize(162);
            }
            if(Goods_pos != 0) {
                size += 2 + WireFormat.ComputeInt32Size(Goods_pos);
            }
            if(MaxBuyTimes != 0) {
                size += 2 + WireFormat.ComputeInt32Size(MaxBuyTimes);
            }
            if(IsRareGoods != 0) {
                size += 2 + WireFormat.ComputeInt32Size(IsRareGoods);
            }
            if(Sale != 0) {
                size += 2 + WireFormat.ComputeInt32Size(Sale);
            }
            if(IsUnit != 0) {
                size += 2 + WireFormat.ComputeInt32Size(IsUnit);
            }
            return size;
        }

        /// <summary>
        /// Leaves every scalar at 0 and calls Clear on each list. The guards around the assignments
        /// do not change the outcome; zeroing unconditionally gives the same state.
        /// </summary>
        public void Clear()
        {
            if (ShopId != 0) {
                ShopId = 0;
            }
            if (GoodsIndex != 0) {
                GoodsIndex = 0;
            }
            if (GoodsGroup != 0) {
                GoodsGroup = 0;
            }
            if (ShopLV_Min != 0) {
                ShopLV_Min = 0;
            }
            if (ShopLV_Max != 0) {
                ShopLV_Max = 0;
            }
            if (LimitLV_Min != 0) {
                LimitLV_Min = 0;
            }
            if (LimitLV_Max != 0) {
                LimitLV_Max = 0;
            }
            if (LimitMainland_Min != 0) {
                LimitMainland_Min = 0;
            }
            if (LimitMainland_Max != 0) {
                LimitMainland_Max = 0;
            }
            if (LimitBoss_sub != 0) {
                LimitBoss_sub = 0;
            }
            if (LimitBoss_Min != 0) {
                LimitBoss_Min = 0;
            }
            if (LimitBoss_Max != 0) {
                LimitBoss_Max = 0;
            }
            if (Goods_Weight != 0) {
                Goods_Weight = 0;
            }
            if (BuyGoodsType != 0) {
                BuyGoodsType = 0;
            }
            if (BuyGoodsId != 0) {
                BuyGoodsId = 0;
            }
            if (Goods_WareMinNum != 0) {
                Goods_WareMinNum = 0;
            }
            if (Goods_WareMaxNum != 0) {
                Goods_WareMaxNum = 0;
            }
            // The lists are cleared without a count check, unlike the guarded scalars above.
            CostGoodsType.Clear();
            CostGoodsId.Clear();
            CostGoodsNum.Clear();
            if (Goods_pos != 0) {
                Goods_pos = 0;
            }
            if (MaxBuyTimes != 0) {
                MaxBuyTimes = 0;
            }
            if (IsRareGoods != 0) {
                IsRareGoods = 0;
            }
            if (Sale != 0) {
                Sale = 0;
            }
            if (IsUnit != 0) {
                IsUnit = 0;
            }
        }

        /// <summary>
        /// Overwrites every field from other. Passing other by ref avoids copying this struct. The
        /// lists copy through their own CopyFrom rather than by plain assignment.
        /// </summary>
        public void CopyFrom(ref strMarketShopGoodsDesc other)
        {
            ShopId = other.ShopId;
            GoodsIndex = other.GoodsIndex;
            GoodsGroup = other.GoodsGroup;
            ShopLV_Min = other.ShopLV_Min;
            ShopLV_Max = other.ShopLV_Max;
            LimitLV_Min = other.LimitLV_Min;
            LimitLV_Max = other.LimitLV_Max;
            LimitMainland_Min = other.LimitMainland_Min;
            LimitMainland_Max = other.LimitMainland_Max;
            LimitBoss_sub = other.LimitBoss_sub;
            LimitBoss_Min = other.LimitBoss_Min;
            LimitBoss_Max = other.LimitBoss_Max;
            Goods_Weight = other.Goods_Weight;
            BuyGoodsType = other.BuyGoodsType;
            BuyGoodsId = other.BuyGoodsId;
            Goods_WareMinNum = other.Goods_WareMinNum;
            Goods_WareMaxNum = other.Goods_WareMaxNum;
            CostGoodsType.CopyFrom(ref other.CostGoodsType);
            CostGoodsId.CopyFrom(ref other.CostGoodsId);
            CostGoodsNum.CopyFrom(ref other.CostGoodsNum);
            Goods_pos = other.Goods_pos;
            MaxBuyTimes = other.MaxBuyTimes;
            IsRareGoods = other.IsRareGoods;
            Sale = other.Sale;
            IsUnit = other.IsUnit;
        }

        /// <summary>
        /// Writes each nonzero field as its tag and then its varint value, in ascending field
        /// order. Each tag is the field number shifted left by 3, OR-ed with the wire type: field 1
        /// varint gives 8, and field 17 gives 136.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if(ShopId != 0) {
                output.WriteTag(8);
                output.WriteInt32(ShopId);
            }
            if(GoodsIndex != 0) {
                output.WriteTag(16);
                output.WriteInt32(GoodsIndex);
            }
            if(GoodsGroup != 0) {
                output.WriteTag(24);
                output.WriteInt32(GoodsGroup);
            }
            if(ShopLV_Min != 0) {
                output.WriteTag(32);
                output.WriteInt32(ShopLV_Min);
            }
            if(ShopLV_Max != 0) {
                output.WriteTag(40);
                output.WriteInt32(ShopLV_Max);
            }
            if(LimitLV_Min != 0) {
                output.WriteTag(48);
                output.WriteInt32(LimitLV_Min);
            }
            if(LimitLV_Max != 0) {
                output.WriteTag(56);
                output.WriteInt32(LimitLV_Max);
            }
            if(LimitMainland_Min != 0) {
                output.WriteTag(64);
                output.WriteInt32(LimitMainland_Min);
            }
            if(LimitMainland_Max != 0) {
                output.WriteTag(72);
                output.WriteInt32(LimitMainland_Max);
            }
            if(LimitBoss_sub != 0) {
                output.WriteTag(80);
                output.WriteInt32(LimitBoss_sub);
            }
            if(LimitBoss_Min != 0) {
                output.WriteTag(88);
                output.WriteInt32(LimitBoss_Min);
            }
            if(LimitBoss_Max != 0) {
                output.WriteTag(96);
                output.WriteInt32(LimitBoss_Max);
            }
            if(Goods_Weight != 0) {
                output.WriteTag(104);
                output.WriteInt32(Goods_Weight);
            }
            if(BuyGoodsType != 0) {
                output.WriteTag(112);
                output.WriteInt32(BuyGoodsType);
            }
            if(BuyGoodsId != 0) {
                output.WriteTag(120);
                output.WriteInt32(BuyGoodsId);
            }
            if(Goods_WareMinNum != 0) {
                output.WriteTag(128);
                output.WriteInt32(Goods_WareMinNum);
            }
            if(Goods_WareMaxNum != 0) {
                output.WriteTag(136);
                output.WriteInt32(Goods_WareMaxNum);
            }
            // List tags carry wire type 2: field 18 gives 18 × 8 + 2 = 146. Writing is handed to
            // the list itself.
            if(CostGoodsType.GetCount() != 0) {
                CostGoodsType.WriteTo(output, 146);
            }
            if(CostGoodsId.GetCount() != 0) {
                CostGoodsId.WriteTo(output, 154);
            }
            if(CostGoodsNum.GetCount() != 0) {
                CostGoodsNum.WriteTo(output, 162);
            }
            if(Goods_pos != 0) {
                output.WriteTag(168);
                output.WriteInt32(Goods_pos);
            }
            if(MaxBuyTimes != 0) {
                output.WriteTag(176);
                output.WriteInt32(MaxBuyTimes);
            }
            if(IsRareGoods != 0) {
                output.WriteTag(184);
                output.WriteInt32(IsRareGoods);
            }
            if(Sale != 0) {
                output.WriteTag(192);
                output.WriteInt32(Sale);
            }
            if(IsUnit != 0) {
                output.WriteTag(200);
                output.WriteInt32(IsUnit);
            }
        }

        /// <summary>
        /// Reads tags until ReadTag returns 0 and assigns each known field. Unknown tags are
        /// skipped with SkipLastField. Nothing is cleared first, so fields absent from the input
        /// keep their earlier values; call Clear before reusing an instance. A scalar tag seen
        /// twice ends with the later value.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while((tag = input.ReadTag()) != 0) {
            switch(tag) {
                // The default arm comes first, but C# picks the case by value, so its position
                // does not affect dispatch.
                default: {
                    input.SkipLastField();
                    break;
                }
                case 8: {
                    ShopId = input.ReadInt32();
                    break;
                }
                case 16: {
                    GoodsIndex = input.ReadInt32();
                    break;
                }
                case 24: {
                    GoodsGroup = input.ReadInt32();
                    break;
                }
                case 32: {
                    ShopLV_Min = input.ReadInt32();
                    break;
                }
                case 40: {
                    ShopLV_Max = input.ReadInt32();
                    break;
                }
                case 48: {
                    LimitLV_Min = input.ReadInt32();
                    break;
                }
                case 56: {
                    LimitLV_Max = input.ReadInt32();
                    break;
                }
                case 64: {
                    LimitMainland_Min = input.ReadInt32();
                    break;
                }
                case 72: {
                    LimitMainland_Max = input.ReadInt32();
                    break;
                }
                case 80: {
                    LimitBoss_sub = input.ReadInt32();
                    break;
                }
                case 88: {
                    LimitBoss_Min = input.ReadInt32();
                    break;
                }
                case 96: {
                    LimitBoss_Max = input.ReadInt32();
                    break;
                }
                case 104: {
                    Goods_Weight = input.ReadInt32();
                    break;
                }
                case 112: {
                    BuyGoodsType = input.ReadInt32();
                    break;
                }
                case 120: {
                    BuyGoodsId = input.ReadInt32();
                    break;
                }
                case 128: {
                    Goods_WareMinNum = input.ReadInt32();
                    break;
                }
                case 136: {
                    Goods_WareMaxNum = input.ReadInt32();
                    break;
                }
                // Only tag 146 (wire type 2) reaches this list. Field 18 arriving with wire type 0
                // would be tag 144, which goes to default and is skipped.
                case 146: {
                    CostGoodsType.ReadFrom(input, 146);
                    break;
                }
                case 154: {
                    CostGoodsId.ReadFrom(input, 154);
                    break;
                }
                case 162: {
                    CostGoodsNum.ReadFrom(input, 162);
                    break;
                }
                // Tags 168 to 200 step by 8 because fields 21 to 25 are consecutive varints.
                case 168: {
                    Goods_pos = input.ReadInt32();
                    break;
                }
                case 176: {
                    MaxBuyTimes = input.ReadInt32();
                    break;
                }
                case 184: {
                    IsRareGoods = input.ReadInt32();
                    break;
                }
                case 192: {
                    Sale = input.ReadInt32();
                    break;
                }
                case 200: {
                    IsUnit = input.ReadInt32();
                    break;
                }
              }
            }
            return;
        }

        /// <summary>
        /// Builds indented text inside braces, one "name : value," line per field; the last line
        /// closes with " }". Zero values are printed here even though WriteTo omits them. The lists
        /// render through their own ToString.
        /// </summary>
        public override string ToString()
        {       
            MessageFormat format = new MessageFormat();
            format.WriteLine(@"{");
            format.Indent();
            format.WriteLine(@"ShopId : " + ShopId.ToString() + @",");
            format.WriteLine(@"GoodsIndex : " + GoodsIndex.ToString() + @",");
            format.WriteLine(@"GoodsGroup : " + GoodsGroup.ToString() + @",");
            format.WriteLine(@"ShopLV_Min : " + ShopLV_Min.ToString() + @",");
            format.WriteLine(@"ShopLV_Max : " + ShopLV_Max.ToString() + @",");
            format.WriteLine(@"LimitLV_Min : " + LimitLV_Min.ToString() + @",");
            format.WriteLine(@"LimitLV_Max : " + LimitLV_Max.ToString() + @",");
            format.WriteLine(@"LimitMainland_Min : " + LimitMainland_Min.ToString() + @",");
            format.WriteLine(@"LimitMainland_Max : " + LimitMainland_Max.ToString() + @",");
            format.WriteLine(@"LimitBoss_sub : " + LimitBoss_sub.ToString() + @",");
            format.WriteLine(@"LimitBoss_Min : " + LimitBoss_Min.ToString() + @",");
            format.WriteLine(@"LimitBoss_Max : " + LimitBoss_Max.ToString() + @",");
            format.WriteLine(@"Goods_Weight : " + Goods_Weight.ToString() + @",");
            format.WriteLine(@"BuyGoodsType : " + BuyGoodsType.ToString() + @",");
            format.WriteLine(@"BuyGoodsId : " + BuyGoodsId.ToString() + @",");
            format.WriteLine(@"Goods_WareMinNum : " + Goods_WareMinNum.ToString() + @",");
            format.WriteLine(@"Goods_WareMaxNum : " + Goods_WareMaxNum.ToString() + @",");
            format.WriteLine(@"CostGoodsType : " + CostGoodsType.ToString() + @",");
            format.WriteLine(@"CostGoodsId : " + CostGoodsId.ToString() + @",");
            format.WriteLine(@"CostGoodsNum : " + CostGoodsNum.ToString() + @",");
            format.WriteLine(@"Goods_pos : " + Goods_pos.ToString() + @",");
            format.WriteLine(@"MaxBuyTimes : " + MaxBuyTimes.ToString() + @",");
            format.WriteLine(@"IsRareGoods : " + IsRareGoods.ToString() + @",");
            format.WriteLine(@"Sale : " + Sale.ToString() + @",");
            format.WriteLine(@"IsUnit : " + IsUnit.ToString() + @" }");
            format.Outdent();
            return format.ToString();
        }

        /// <summary>
        /// One shared parser instance per struct type; it is a plain static field, not readonly, so
        /// it can be reassigned.
        /// </summary>
        public static StructMessageParser<strMarketShopGoodsDesc> Parser = new StructMessageParser<strMarketShopGoodsDesc>();

    }

    /// <summary>
    /// Monthly-card record with two int fields (1 and 2, tags 8 and 16) and one repeated list as
    /// field 3 under length-delimited tag 26 (3 × 8 + 2). It follows the same pattern as the struct
    /// above.
    /// </summary>
    public struct StrMonthlyCardDesc : IStructMessage<StrMonthlyCardDesc>
    {       
        /// <summary>
        /// StructSizeof returns this constant; it is not derived from the fields.
        /// </summary>
        public const int SizeOf = 80;
        public int CardType;
        public int VipLevel;
        public RepeatedTypeIDValue32_4 VipCardDailyReward;

        public int StructSizeof()
        {
            return SizeOf;
        }    
       
        public string GetName()
        {
            return @"StrMonthlyCardDesc";
        }

        /// <summary>
        /// Same rule as the shop struct: nonzero fields and non-empty lists only. Example: CardType
        /// = 1, VipLevel = 0 and an empty list give 1 + 1 = 2.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if(CardType != 0) {
                size += 1 + WireFormat.ComputeInt32Size(CardType);
            }
            if(VipLevel != 0) {
                size += 1 + WireFormat.ComputeInt32Size(VipLevel);
            }
            if(VipCardDailyReward.GetCount() != 0) {
                size += VipCardDailyReward.CalculateSize(26);
            }
            return size;
        }

        /// <summary>
        /// Zeroes both ints and calls Clear on the reward list.
        /// </summary>
        public void Clear()
        {
            if (CardType != 0) {
                CardType = 0;
            }
            if (VipLevel != 0) {
                VipLevel = 0;
            }
            VipCardDailyReward.Clear();
        }

        /// <summary>
        /// Copies both ints and copies the list through its own CopyFrom.
        /// </summary>
        public void CopyFrom(ref StrMonthlyCardDesc other)
        {
            CardType = other.CardType;
            VipLevel = other.VipLevel;
            VipCardDailyReward.CopyFrom(ref other.VipCardDailyReward);
        }

        /// <summary>
        /// Writes in field order 1, 2, 3, matching CalculateSize.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if(CardType != 0) {
                output.WriteTag(8);
                output.WriteInt32(CardType);
            }
            if(VipLevel != 0) {
                output.WriteTag(16);
                output.WriteInt32(VipLevel);
            }
            if(VipCardDailyReward.GetCount() != 0) {
                VipCardDailyReward.WriteTo(output, 26);
            }
        }

        /// <summary>
        /// Does not clear first; absent fields keep their prior values, and unknown tags are
        /// skipped.
        /// </summary>
        public void ReadFrom(CodedInputStream input)
        {
            uint tag;
            while((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default: {
                    input.SkipLastField();
                    break;
                }
                case 8: {
                    CardType = input.ReadInt32();
                    break;
                }
                case 16: {
                    VipLevel = input.ReadInt32();
                    break;
                }
                case 26: {
                    // The list reads its own entry, given tag 26.
                    VipCardDailyReward.ReadFrom(input, 26);
                    break;
                }
              }
            }
            return;
        }

        /// <summary>
        /// Prints all three fields, including zeros; the list renders through its own ToString.
        /// </summary>
        public override string ToString()
        {       
            MessageFormat format = new MessageFormat();
            format.WriteLine(@"{");
            format.Indent();
            format.WriteLine(@"CardType : " + CardType.ToString() + @",");
            format.WriteLine(@"VipLevel : " + VipLevel.ToString() + @",");
            format.WriteLine(@"VipCardDailyReward : " + VipCardDailyReward.ToString() + @" }");
            format.Outdent();
            return format.ToString();
        }

        /// <summary>
        /// Shared static parser for this struct type.
        /// </summary>
        public static StructMessageParser<StrMonthlyCardDesc> Parser = new StructMessageParser<StrMonthlyCardDesc>();

    }
}
