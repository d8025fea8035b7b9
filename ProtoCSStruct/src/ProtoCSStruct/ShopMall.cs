/*
 * Defines four more IStructMessage value types following the same wire-format pattern.
 * CsStrShopMallDescReq has no fields, so it encodes to nothing and reading it only skips input.
 * CsStrShopMallDescRes bundles six repeated lists and hands each one's sizing, writing, reading,
 * clearing and copying to its list type with a fixed tag. DBIDValue pairs an int with a long, and
 * DBStatWeekly holds two longs and two ints. Both omit zero fields on the wire.
 */
using ProtoCSStruct;
namespace ProtoCSStruct
{
    /// <summary>
    /// 商城相关协议
    /// </summary>
    public struct CsStrShopMallDescReq : IStructMessage<CsStrShopMallDescReq>
    {       
        /// <summary>
        /// StructSizeof returns this constant even though the struct declares no fields.
        /// </summary>
        public const int SizeOf = 8;

        public int StructSizeof()
        {
            return SizeOf;
        }    
       
        public string GetName()
        {
            return @"CsStrShopMallDescReq";
        }

        /// <summary>
        /// Always 0, since there are no fields to encode.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            return size;
        }

        /// <summary>
        /// No fields, so Clear and CopyFrom have nothing to do.
        /// </summary>
        public void Clear()
        {
        }

        public void CopyFrom(ref CsStrShopMallDescReq other)
        {
        }

        /// <summary>
        /// Writes nothing, so an encoded request is zero bytes long.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
        }

        /// <summary>
        /// Consumes the input by skipping every tag until ReadTag returns 0; no state is kept.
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
              }
            }
            return;
        }

        public override string ToString()
        {       
            MessageFormat format = new MessageFormat();
            // The whole text form is the single line "{ }".
            format.WriteLine(@"{ }");
            return format.ToString();
        }

        /// <summary>
        /// Shared static parser for the empty request type.
        /// </summary>
        public static StructMessageParser<CsStrShopMallDescReq> Parser = new StructMessageParser<CsStrShopMallDescReq>();

    }

    /// <summary>
    /// Response made of six repeated fields, numbered 1 to 6. Each uses a length-delimited tag of
    /// field × 8 + 2: 10, 18, 26, 34, 42, 50.
    /// </summary>
    public struct CsStrShopMallDescRes : IStructMessage<CsStrShopMallDescRes>
    {       
        /// <summary>
        /// StructSizeof returns this constant; it is not computed from the six list fields.
        /// </summary>
        public const int SizeOf = 347696;
        public RepeatedStrPayDiamondDesc_256 PayDiamond;
        public RepeatedStrPassCardDesc_256 PassCard;
        public RepeatedStrVipCfgDesc_16 VipCfg;
        public RepeatedStrPayPrepayItemDesc_32 PayPrepayItem;
        public RepeatedStrMonthlyCardDesc_128 MonthlyCard;
        public RepeatedstrMarketShopGoodsDesc_256 MarketShop;

        public int StructSizeof()
        {
            return SizeOf;
        }    
       
        public string GetName()
        {
            return @"CsStrShopMallDescRes";
        }

        /// <summary>
        /// Each list sizes itself from its tag. Empty lists add nothing, so a response with all six
        /// empty sizes to 0, matching WriteTo writing nothing.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if(PayDiamond.GetCount() != 0) {
                size += PayDiamond.CalculateSize(10);
            }
            if(PassCard.GetCount() != 0) {
                size += PassCard.CalculateSize(18);
            }
            if(VipCfg.GetCount() != 0) {
                size += VipCfg.CalculateSize(26);
            }
            if(PayPrepayItem.GetCount() != 0) {
                size += PayPrepayItem.CalculateSize(34);
            }
            if(MonthlyCard.GetCount() != 0) {
                size += MonthlyCard.CalculateSize(42);
            }
            if(MarketShop.GetCount() != 0) {
                size += MarketShop.CalculateSize(50);
            }
            return size;
        }

        /// <summary>
        /// Calls Clear on all six lists.
        /// </summary>
        public void Clear()
        {
            PayDiamond.Clear();
            PassCard.Clear();
            VipCfg.Clear();
            PayPrepayItem.Clear();
            MonthlyCard.Clear();
            MarketShop.Clear();
        }

        /// <summary>
        /// Copies each list through its own CopyFrom; other is passed by ref so the large struct is
        /// not copied.
        /// </summary>
        public void CopyFrom(ref CsStrShopMallDescRes other)
        {
            PayDiamond.CopyFrom(ref other.PayDiamond);
            PassCard.CopyFrom(ref other.PassCard);
            VipCfg.CopyFrom(ref other.VipCfg);
            PayPrepayItem.CopyFrom(ref other.PayPrepayItem);
            MonthlyCard.CopyFrom(ref other.MonthlyCard);
            MarketShop.CopyFrom(ref other.MarketShop);
        }

        /// <summary>
        /// Writes the non-empty lists in ascending field order, under the same tags and conditions
        /// as CalculateSize.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if(PayDiamond.GetCount() != 0) {
                PayDiamond.WriteTo(output, 10);
            }
            if(PassCard.GetCount() != 0) {
                PassCard.WriteTo(output, 18);
            }
            if(VipCfg.GetCount() != 0) {
                VipCfg.WriteTo(output, 26);
            }
            if(PayPrepayItem.GetCount() != 0) {
                PayPrepayItem.WriteTo(output, 34);
            }
            if(MonthlyCard.GetCount() != 0) {
                MonthlyCard.WriteTo(output, 42);
            }
            if(MarketShop.GetCount() != 0) {
                MarketShop.WriteTo(output, 50);
            }
        }

        /// <summary>
        /// Hands each occurrence of a known tag to its list with that tag and skips unknown tags.
        /// Nothing is cleared first, so call Clear before reusing an instance.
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
                case 10: {
                    PayDiamond.ReadFrom(input, 10);
                    break;
                }
                case 18: {
                    PassCard.ReadFrom(input, 18);
                    break;
                }
                case 26: {
                    VipCfg.ReadFrom(input, 26);
                    break;
                }
                case 34: {
                    PayPrepayItem.ReadFrom(input, 34);
                    break;
                }
                case 42: {
                    MonthlyCard.ReadFrom(input, 42);
                    break;
                }
                case 50: {
                    MarketShop.ReadFrom(input, 50);
                    break;
                }
              }
            }
            return;
        }

        /// <summary>
        /// Prints each list through its own ToString, one line per field; the last line closes with
        /// " }".
        /// </summary>
        public override string ToString()
        {       
            MessageFormat format = new MessageFormat();
            format.WriteLine(@"{");
            format.Indent();
            format.WriteLine(@"PayDiamond : " + PayDiamond.ToString() + @",");
            format.WriteLine(@"PassCard : " + PassCard.ToString() + @",");
            format.WriteLine(@"VipCfg : " + VipCfg.ToString() + @",");
            format.WriteLine(@"PayPrepayItem : " + PayPrepayItem.ToString() + @",");
            format.WriteLine(@"MonthlyCard : " + MonthlyCard.ToString() + @",");
            format.WriteLine(@"MarketShop : " + MarketShop.ToString() + @" }");
            format.Outdent();
            return format.ToString();
        }

        /// <summary>
        /// Shared static parser for the response type.
        /// </summary>
        public static StructMessageParser<CsStrShopMallDescRes> Parser = new StructMessageParser<CsStrShopMallDescRes>();

    }

    /// <summary>
    /// Pairs an int32 Id (field 1, tag 8) with an int64 Value (field 2, tag 16); both are varints.
    /// </summary>
    public struct DBIDValue : IStructMessage<DBIDValue>
    {       
        /// <summary>
        /// StructSizeof returns this constant.
        /// </summary>
        public const int SizeOf = 16;
        public int Id;
        public long Value;

        public int StructSizeof()
        {
            return SizeOf;
        }    
       
        public string GetName()
        {
            return @"DBIDValue";
        }

        /// <summary>
        /// Example: Id = 5 and Value = 1 give (1 + 1) + (1 + 1) = 4. Value is sized with
        /// ComputeInt64Size because it is a long.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if(Id != 0) {
                size += 1 + WireFormat.ComputeInt32Size(Id);
            }
            if(Value != 0) {
                size += 1 + WireFormat.ComputeInt64Size(Value);
            }
            return size;
        }

        /// <summary>
        /// Zeroes both fields; the guards do not change the result.
        /// </summary>
        public void Clear()
        {
            if (Id != 0) {
                Id = 0;
            }
            if (Value != 0) {
                Value = 0;
            }
        }

        public void CopyFrom(ref DBIDValue other)
        {
            Id = other.Id;
            Value = other.Value;
        }

        /// <summary>
        /// Writes Id and then Value, skipping zeros, under the same conditions as CalculateSize.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if(Id != 0) {
                output.WriteTag(8);
                output.WriteInt32(Id);
            }
            if(Value != 0) {
                output.WriteTag(16);
                output.WriteInt64(Value);
            }
        }

        /// <summary>
        /// Reads until ReadTag returns 0. Tag 16 is read as int64, so a 64-bit Value is read back
        /// in full; other tags are skipped.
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
                    Id = input.ReadInt32();
                    break;
                }
                case 16: {
                    Value = input.ReadInt64();
                    break;
                }
              }
            }
            return;
        }

        /// <summary>
        /// Prints both fields, including zeros.
        /// </summary>
        public override string ToString()
        {       
            MessageFormat format = new MessageFormat();
            format.WriteLine(@"{");
            format.Indent();
            format.WriteLine(@"Id : " + Id.ToString() + @",");
            format.WriteLine(@"Value : " + Value.ToString() + @" }");
            format.Outdent();
            return format.ToString();
        }

        /// <summary>
        /// Shared static parser for DBIDValue.
        /// </summary>
        public static StructMessageParser<DBIDValue> Parser = new StructMessageParser<DBIDValue>();

    }

    /// <summary>
    /// 玩家信息 -- 周
    /// </summary>
    public struct DBStatWeekly : IStructMessage<DBStatWeekly>
    {       
        /// <summary>
        /// StructSizeof returns this constant. The fields are numbered 1 to 4 in declaration order,
        /// with tags 8, 16, 24 and 32; the two longs are written as int64 varints and the two ints
        /// as int32 varints.
        /// </summary>
        public const int SizeOf = 24;
        public long LastWeeklyTime;     //上次领周礼包时间
        public long WinChip;     //周赢芯片
        public int ShareFBSignAddDiamond;     //分享Facebook签到翻倍
        public int ReceiveFriendGift;     //好友礼物领取次数

        public int StructSizeof()
        {
            return SizeOf;
        }    
       
        public string GetName()
        {
            return @"DBStatWeekly";
        }

        /// <summary>
        /// Nonzero fields only, each 1 tag byte plus its varint. Example: ReceiveFriendGift = 5
        /// alone gives 1 + 1 = 2.
        /// </summary>
        public int CalculateSize()
        {
            int size = 0;
            if(LastWeeklyTime != 0) {
                size += 1 + WireFormat.ComputeInt64Size(LastWeeklyTime);
            }
            if(WinChip != 0) {
                size += 1 + WireFormat.ComputeInt64Size(WinChip);
            }
            if(ShareFBSignAddDiamond != 0) {
                size += 1 + WireFormat.ComputeInt32Size(ShareFBSignAddDiamond);
            }
            if(ReceiveFriendGift != 0) {
                size += 1 + WireFormat.ComputeInt32Size(ReceiveFriendGift);
            }
            return size;
        }

        /// <summary>
        /// Zeroes all four fields.
        /// </summary>
        public void Clear()
        {
            if (LastWeeklyTime != 0) {
                LastWeeklyTime = 0;
            }
            if (WinChip != 0) {
                WinChip = 0;
            }
            if (ShareFBSignAddDiamond != 0) {
                ShareFBSignAddDiamond = 0;
            }
            if (ReceiveFriendGift != 0) {
                ReceiveFriendGift = 0;
            }
        }

        /// <summary>
        /// Copies all four fields.
        /// </summary>
        public void CopyFrom(ref DBStatWeekly other)
        {
            LastWeeklyTime = other.LastWeeklyTime;
            WinChip = other.WinChip;
            ShareFBSignAddDiamond = other.ShareFBSignAddDiamond;
            ReceiveFriendGift = other.ReceiveFriendGift;
        }

        /// <summary>
        /// Writes the two longs and then the two ints, in field order, skipping zeros.
        /// </summary>
        public void WriteTo(CodedOutputStream output)
        {
            if(LastWeeklyTime != 0) {
                output.WriteTag(8);
                output.WriteInt64(LastWeeklyTime);
            }
            if(WinChip != 0) {
                output.WriteTag(16);
                output.WriteInt64(WinChip);
            }
            if(ShareFBSignAddDiamond != 0) {
                output.WriteTag(24);
                output.WriteInt32(ShareFBSignAddDiamond);
            }
            if(ReceiveFriendGift != 0) {
                output.WriteTag(32);
                output.WriteInt32(ReceiveFriendGift);
            }
        }

        /// <summary>
        /// Dispatches tags 8 and 16 to ReadInt64 and tags 24 and 32 to ReadInt32, matching how
        /// WriteTo wrote them. Absent fields keep their prior values.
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
                    LastWeeklyTime = input.ReadInt64();
                    break;
                }
                case 16: {
                    WinChip = input.ReadInt64();
                    break;
                }
                case 24: {
                    ShareFBSignAddDiamond = input.ReadInt32();
                    break;
                }
                case 32: {
                    ReceiveFriendGift = input.ReadInt32();
                    break;
                }
              }
            }
            return;
        }

        /// <summary>
        /// Prints all four fields, including zeros; the last line closes with " }".
        /// </summary>
        public override string ToString()
        {       
            MessageFormat format = new MessageFormat();
            format.WriteLine(@"{");
            format.Indent();
            format.WriteLine(@"LastWeeklyTime : " + LastWeeklyTime.ToString() + @",");
            format.WriteLine(@"WinChip : " + WinChip.ToString() + @",");
            format.WriteLine(@"ShareFBSignAddDiamond : " + ShareFBSignAddDiamond.ToString() + @",");
            format.WriteLine(@"ReceiveFriendGift : " + ReceiveFriendGift.ToString() + @" }");
            format.Outdent();
            return format.ToString();
        }

        /// <summary>
        /// Shared static parser for DBStatWeekly.
        /// </summary>
        public static StructMessageParser<DBStatWeekly> Parser = new StructMessageParser<DBStatWeekly>();

    }
}
