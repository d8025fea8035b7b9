#pragma warning disable 1591, 0612, 3021

using pb = global::ProtoCSStruct;

namespace ProtoCSStruct {

/// <summary>
/// Because this is a struct, assigning or passing it by value copies every field, including the
/// embedded fixed strings and GiveItem. CopyFrom takes its source by ref, which avoids that copy.
/// Calling Clear or ReadFrom on a copy changes only the copy.
/// </summary>
public struct StrPayDiamondDesc : pb::IStructMessage<StrPayDiamondDesc> {

    /// <summary>
    /// StructSizeof returns this constant. Nothing in this code derives it from the fields or
    /// checks it against them, so adding, removing or resizing a field does not update it.
    /// </summary>
    public const int SizeOf = 992;

    /// <summary>
    /// The field number of each member is its declaration position, from PayType as 1 to
    /// ShowSortIndex as 53. Every tag in WriteTo and ReadFrom is that number times eight plus the
    /// wire type: 0 for the int fields and 2 for the strings and GiveItem. For example, PayType
    /// gives 1*8+0 = 8 and ItemID gives 2*8+2 = 18. A new field must get the same number in
    /// CalculateSize, WriteTo and ReadFrom.
    /// </summary>
    public int PayType;
    /// <summary>
    /// A fixed-capacity string that is serialized only when its Length is nonzero. On the wire, an
    /// empty value therefore looks the same as a field that was never set.
    /// </summary>
    public pb::FixedStructString32 ItemID;
    public int Version;
    public int ShopType;
    public int PageId;
    public int ShowInShop;
    public int ShowVipLevel;
    public pb::FixedStructString64 Icon;
    public pb::FixedStructString32 Pack_bg;
    public int IsPop;
    public int IsShow;
    public int Money_dollar;
    public int Chip;
    public int Diamond;
    public int VipExp;
    public int HeroExpPool;
    public int HeroId;
    /// <summary>
    /// A repeated field that is sized, written and read through its own methods. Each of those
    /// methods is passed tag 146, which is field 18 with wire type 2.
    /// </summary>
    public pb::RepeatedTypeIDCount32_6 GiveItem;
    public int VipCardType;
    public int FirstPayDiamondExtraRate;
    public int BuyCountLimit;
    public int DailyLimit;
    public int WeeklyLimit;
    public int MonthlyLimit;
    public int VipLevelLimit;
    public int PlayerLevelLimit;
    public int MainlandIdLimit;
    public int SysFuncId;
    public pb::FixedStructString32 StartTime;
    public pb::FixedStructString32 EndTime;
    public int TimeLimitType;
    public int TimeLimitParam;
    public int TimeLimitParam2;
    public int ValidTimeSecond;
    public int UseDayStartTime;
    public pb::FixedStructString32 OvertimeFreeItemId;
    public int HideMainlandId;
    public int TimeLimitGroupID;
    public int ConsumeItemId;
    public int ConsumeItemCount;
    public pb::FixedStructString32 Give;
    public int ReductionRate;
    public int ItemTag;
    public int AssociatedId;
    public int Bdc_product_type;
    public int DampingLevel;
    public pb::FixedStructString32 ItemName;
    public pb::FixedStructString32 ItemDesc;
    public int PopTemplate;
    public int OriginalPrice;
    public int DiscountId;
    public int TriggerCond;
    public int ShowSortIndex;

    /// <summary>
    /// Returns the SizeOf constant, not a value computed from the current contents. For the encoded
    /// length, use CalculateSize.
    /// </summary>
    public int StructSizeof() { return StrPayDiamondDesc.SizeOf; }

    /// <summary>
    /// This name appears in the exception messages that ReadFrom builds when a string field fails
    /// to parse.
    /// </summary>
    public string GetName() { return "StrPayDiamondDesc"; }
    /// <summary>
    /// Adds up, for each non-default field, the bytes of its tag plus its payload, giving the exact
    /// byte count that WriteTo will emit. Int and string fields that are zero or empty contribute
    /// nothing, so a fully cleared record sizes to 0. Any change to a condition or tag here must be
    /// mirrored in WriteTo, or the two will disagree.
    /// </summary>
    public int CalculateSize() {
        int size = 0;
        if (PayType != 0) {
            // The 1 is the tag byte. Tags below 128 fit in one varint byte, and this field's tag
            // is 8.
            size += 1 + pb::WireFormat.ComputeInt32Size(PayType);
        }
        if (ItemID.Length != 0) {
            // The payload size comes from the string itself. The field then also needs a length
            // prefix and a tag byte.
            int tmpSize = ItemID.CalculateSize();
            // Example: a payload of 5 bytes needs a one-byte length prefix, because lengths below
            // 128 take one varint byte. That gives 1 + 5 + 1 = 7 bytes.
            size += 1 + tmpSize + pb::WireFormat.ComputeLengthSize(tmpSize);
        }
        if (Version != 0) {
            size += 1 + pb::WireFormat.ComputeInt32Size(Version);
        }
        if (ShopType != 0) {
            size += 1 + pb::WireFormat.ComputeInt32Size(ShopType);
        }
        if (PageId != 0) {
            size += 1 + pb::WireFormat.ComputeInt32Size(PageId);
        }
        if (ShowInShop != 0) {
            size += 1 + pb::WireFormat.ComputeInt32Size(ShowInShop);
        }
        if (ShowVipLevel != 0) {
            size += 1 + pb::WireFormat.ComputeInt32Size(ShowVipLevel);
        }
        if (Icon.Length != 0) {
            int tmpSize = Icon.CalculateSize();
            size += 1 + tmpSize + pb::WireFormat.ComputeLengthSize(tmpSize);
        }
        if (Pack_bg.Length != 0) {
            int tmpSize = Pack_bg.CalculateSize();
            size += 1 + tmpSize + pb::WireFormat.ComputeLengthSize(tmpSize);
        }
        if (IsPop != 0) {
            size += 1 + pb::WireFormat.ComputeInt32Size(IsPop);
        }
        if (IsShow != 0) {
            size += 1 + pb::WireFormat.ComputeInt32Size(IsShow);
        }
        if (Money_dollar != 0) {
            size += 1 + pb::WireFormat.ComputeInt32Size(Money_dollar);
        }
        if (Chip != 0) {
            size += 1 + pb::WireFormat.ComputeInt32Size(Chip);
        }
        if (Diamond != 0) {
            size += 1 + pb::WireFormat.ComputeInt32Size(Diamond);
        }
        if (VipExp != 0) {
            size += 1 + pb::WireFormat.ComputeInt32Size(VipExp);
        }
        if (HeroExpPool != 0) {
            // From field 16 onward the tag is at least 16*8 = 128. A varint needs two bytes for
            // 128, so every remaining field counts 2 for its tag instead of 1.
            size += 2 + pb::WireFormat.ComputeInt32Size(HeroExpPool);
        }
        if (HeroId != 0) {
            size += 2 + pb::WireFormat.ComputeInt32Size(HeroId);
        }
        if (GiveItem.GetCount() != 0) {
            // No tag bytes are added in front of this call, because GiveItem.CalculateSize
            // receives tag 146 and accounts for its own tags and lengths.
            size += GiveItem.CalculateSize(146);
        }
        if (VipCardType != 0) {
            size += 2 + pb::WireFormat.ComputeInt32Size(VipCardType);
        }
        if (FirstPayDiamondExtraRate != 0) {
            size += 2 + pb::WireFormat.ComputeInt32Size(FirstPayDiamondExtraRate);
        }
        if (BuyCountLimit != 0) {
            size += 2 + pb::WireFormat.ComputeInt32Size(BuyCountLimit);
        }
        if (DailyLimit != 0) {
            size += 2 + pb::WireFormat.ComputeInt32Size(DailyLimit);
        }
        if (WeeklyLimit != 0) {
            size += 2 + pb::WireFormat.ComputeInt32Size(WeeklyLimit);
        }
        if (MonthlyLimit != 0) {
            size += 2 + pb::WireFormat.ComputeInt32Size(MonthlyLimit);
        }
        if (VipLevelLimit != 0) {
            size += 2 + pb::WireFormat.ComputeInt32Size(VipLevelLimit);
        }
        if (PlayerLevelLimit != 0) {
            size += 2 + pb::WireFormat.ComputeInt32Size(PlayerLevelLimit);
        }
        if (MainlandIdLimit != 0) {
            size += 2 + pb::WireFormat.ComputeInt32Size(MainlandIdLimit);
        }
        if (SysFuncId != 0) {
            size += 2 + pb::WireFormat.ComputeInt32Size(SysFuncId);
        }
        if (StartTime.Length != 0) {
            int tmpSize = StartTime.CalculateSize();
            // Field 29 with wire type 2 gives tag 234. That tag needs two varint bytes, followed
            // by the length prefix and the payload.
            size += 2 + tmpSize + pb::WireFormat.ComputeLengthSize(tmpSize);
        }
        if (EndTime.Length != 0) {
            int tmpSize = EndTime.CalculateSize();
            size += 2 + tmpSize + pb::WireFormat.ComputeLengthSize(tmpSize);
        }
        if (TimeLimitType != 0) {
            size += 2 + pb::WireFormat.ComputeInt32Size(TimeLimitType);
        }
        if (TimeLimitParam != 0) {
            size += 2 + pb::WireFormat.ComputeInt32Size(TimeLimitParam);
        }
        if (TimeLimitParam2 != 0) {
            size += 2 + pb::WireFormat.ComputeInt32Size(TimeLimitParam2);
        }
        if (ValidTimeSecond != 0) {
            size += 2 + pb::WireFormat.ComputeInt32Size(ValidTimeSecond);
        }
        if (UseDayStartTime != 0) {
            size += 2 + pb::WireFormat.ComputeInt32Size(UseDayStartTime);
        }
        if (OvertimeFreeItemId.Length != 0) {
            int tmpSize = OvertimeFreeItemId.CalculateSize();
            size += 2 + tmpSize + pb::WireFormat.ComputeLengthSize(tmpSize);
        }
        if (HideMainlandId != 0) {
            size += 2 + pb::WireFormat.ComputeInt32Size(HideMainlandId);
        }
        if (TimeLimitGroupID != 0) {
            size += 2 + pb::WireFormat.ComputeInt32Size(TimeLimitGroupID);
        }
        if (ConsumeItemId != 0) {
            size += 2 + pb::WireFormat.ComputeInt32Size(ConsumeItemId);
        }
        if (ConsumeItemCount != 0) {
            size += 2 + pb::WireFormat.ComputeInt32Size(ConsumeItemCount);
        }
        if (Give.Length != 0) {
            int tmpSize = Give.CalculateSize();
            size += 2 + tmpSize + pb::WireFormat.ComputeLengthSize(tmpSize);
        }
        if (ReductionRate != 0) {
            size += 2 + pb::WireFormat.ComputeInt32Size(ReductionRate);
        }
        if (ItemTag != 0) {
            size += 2 + pb::WireFormat.ComputeInt32Size(ItemTag);
        }
        if (AssociatedId != 0) {
            size += 2 + pb::WireFormat.ComputeInt32Size(AssociatedId);
        }
        if (Bdc_product_type != 0) {
            size += 2 + pb::WireFormat.ComputeInt32Size(Bdc_product_type);
        }
        if (DampingLevel != 0) {
            size += 2 + pb::WireFormat.ComputeInt32Size(DampingLevel);
        }
        if (ItemName.Length != 0) {
            int tmpSize = ItemName.CalculateSize();
            size += 2 + tmpSize + pb::WireFormat.ComputeLengthSize(tmpSize);
        }
        if (ItemDesc.Length != 0) {
            int tmpSize = ItemDesc.CalculateSize();
            size += 2 + tmpSize + pb::WireFormat.ComputeLengthSize(tmpSize);
        }
        if (PopTemplate != 0) {
            size += 2 + pb::WireFormat.ComputeInt32Size(PopTemplate);
        }
        if (OriginalPrice != 0) {
            size += 2 + pb::WireFormat.ComputeInt32Size(OriginalPrice);
        }
        if (DiscountId != 0) {
            size += 2 + pb::WireFormat.ComputeInt32Size(DiscountId);
        }
        if (TriggerCond != 0) {
            size += 2 + pb::WireFormat.ComputeInt32Size(TriggerCond);
        }
        if (ShowSortIndex != 0) {
            size += 2 + pb::WireFormat.ComputeInt32Size(ShowSortIndex);
        }
        // The result is 0 only when every int is zero, every string has Length 0 and GiveItem has
        // a count of 0. In that case WriteTo writes nothing.
        return size;
    }
    
    /// <summary>
    /// Sets every int field to 0 and resets the strings and GiveItem through their own Clear
    /// methods. Each guarded int assignment ends at 0 whichever branch runs. ReadFrom relies on
    /// being called after this when an instance is reused.
    /// </summary>
    public void Clear() {
        if (PayType != 0) {
            PayType = 0;
        }
        // The string members are reset through their own Clear method, not by assignment.
        ItemID.Clear();
        if (Version != 0) {
            Version = 0;
        }
        if (ShopType != 0) {
            ShopType = 0;
        }
        if (PageId != 0) {
            PageId = 0;
        }
        if (ShowInShop != 0) {
            ShowInShop = 0;
        }
        if (ShowVipLevel != 0) {
            ShowVipLevel = 0;
        }
        Icon.Clear();
        Pack_bg.Clear();
        if (IsPop != 0) {
            IsPop = 0;
        }
        if (IsShow != 0) {
            IsShow = 0;
        }
        if (Money_dollar != 0) {
            Money_dollar = 0;
        }
        if (Chip != 0) {
            Chip = 0;
        }
        if (Diamond != 0) {
            Diamond = 0;
        }
        if (VipExp != 0) {
            VipExp = 0;
        }
        if (HeroExpPool != 0) {
            HeroExpPool = 0;
        }
        if (HeroId != 0) {
            HeroId = 0;
        }
        // The repeated GiveItem field is emptied through its own Clear.
        GiveItem.Clear();
        if (VipCardType != 0) {
            VipCardType = 0;
        }
        if (FirstPayDiamondExtraRate != 0) {
            FirstPayDiamondExtraRate = 0;
        }
        if (BuyCountLimit != 0) {
            BuyCountLimit = 0;
        }
        if (DailyLimit != 0) {
            DailyLimit = 0;
        }
        if (WeeklyLimit != 0) {
            WeeklyLimit = 0;
        }
        if (MonthlyLimit != 0) {
            MonthlyLimit = 0;
        }
        if (VipLevelLimit != 0) {
            VipLevelLimit = 0;
        }
        if (PlayerLevelLimit != 0) {
            PlayerLevelLimit = 0;
        }
        if (MainlandIdLimit != 0) {
            MainlandIdLimit = 0;
        }
        if (SysFuncId != 0) {
            SysFuncId = 0;
        }
        StartTime.Clear();
        EndTime.Clear();
        if (TimeLimitType != 0) {
            TimeLimitType = 0;
        }
        if (TimeLimitParam != 0) {
            TimeLimitParam = 0;
        }
        if (TimeLimitParam2 != 0) {
            TimeLimitParam2 = 0;
        }
        if (ValidTimeSecond != 0) {
            ValidTimeSecond = 0;
        }
        if (UseDayStartTime != 0) {
            UseDayStartTime = 0;
        }
        OvertimeFreeItemId.Clear();
        if (HideMainlandId != 0) {
            HideMainlandId = 0;
        }
        if (TimeLimitGroupID != 0) {
            TimeLimitGroupID = 0;
        }
        if (ConsumeItemId != 0) {
            ConsumeItemId = 0;
        }
        if (ConsumeItemCount != 0) {
            ConsumeItemCount = 0;
        }
        Give.Clear();
        if (ReductionRate != 0) {
            ReductionRate = 0;
        }
        if (ItemTag != 0) {
            ItemTag = 0;
        }
        if (AssociatedId != 0) {
            AssociatedId = 0;
        }
        if (Bdc_product_type != 0) {
            Bdc_product_type = 0;
        }
        if (DampingLevel != 0) {
            DampingLevel = 0;
        }
        ItemName.Clear();
        ItemDesc.Clear();
        if (PopTemplate != 0) {
            PopTemplate = 0;
        }
        if (OriginalPrice != 0) {
            OriginalPrice = 0;
        }
        if (DiscountId != 0) {
            DiscountId = 0;
        }
        if (TriggerCond != 0) {
            TriggerCond = 0;
        }
        if (ShowSortIndex != 0) {
            ShowSortIndex = 0;
        }
    }
    
    /// <summary>
    /// Copies every field from other into this instance in declaration order, overwriting all
    /// current values. Ints are assigned directly. The strings and GiveItem are copied through
    /// their own CopyFrom, which takes the source member by ref.
    /// </summary>
    public void CopyFrom(ref StrPayDiamondDesc other) {
        PayType = other.PayType;
        // The fixed string is copied through its own CopyFrom and is not assigned as a whole
        // value.
        ItemID.CopyFrom(ref other.ItemID);
        Version = other.Version;
        ShopType = other.ShopType;
        PageId = other.PageId;
        ShowInShop = other.ShowInShop;
        ShowVipLevel = other.ShowVipLevel;
        Icon.CopyFrom(ref other.Icon);
        Pack_bg.CopyFrom(ref other.Pack_bg);
        IsPop = other.IsPop;
        IsShow = other.IsShow;
        Money_dollar = other.Money_dollar;
        Chip = other.Chip;
        Diamond = other.Diamond;
        VipExp = other.VipExp;
        HeroExpPool = other.HeroExpPool;
        HeroId = other.HeroId;
        GiveItem.CopyFrom(ref other.GiveItem);
        VipCardType = other.VipCardType;
        FirstPayDiamondExtraRate = other.FirstPayDiamondExtraRate;
        BuyCountLimit = other.BuyCountLimit;
        DailyLimit = other.DailyLimit;
        WeeklyLimit = other.WeeklyLimit;
        MonthlyLimit = other.MonthlyLimit;
        VipLevelLimit = other.VipLevelLimit;
        PlayerLevelLimit = other.PlayerLevelLimit;
        MainlandIdLimit = other.MainlandIdLimit;
        SysFuncId = other.SysFuncId;
        StartTime.CopyFrom(ref other.StartTime);
        EndTime.CopyFrom(ref other.EndTime);
        TimeLimitType = other.TimeLimitType;
        TimeLimitParam = other.TimeLimitParam;
        TimeLimitParam2 = other.TimeLimitParam2;
        ValidTimeSecond = other.ValidTimeSecond;
        UseDayStartTime = other.UseDayStartTime;
        OvertimeFreeItemId.CopyFrom(ref other.OvertimeFreeItemId);
        HideMainlandId = other.HideMainlandId;
        TimeLimitGroupID = other.TimeLimitGroupID;
        ConsumeItemId = other.ConsumeItemId;
        ConsumeItemCount = other.ConsumeItemCount;
        Give.CopyFrom(ref other.Give);
        ReductionRate = other.ReductionRate;
        ItemTag = other.ItemTag;
        AssociatedId = other.AssociatedId;
        Bdc_product_type = other.Bdc_product_type;
        DampingLevel = other.DampingLevel;
        ItemName.CopyFrom(ref other.ItemName);
        ItemDesc.CopyFrom(ref other.ItemDesc);
        PopTemplate = other.PopTemplate;
        OriginalPrice = other.OriginalPrice;
        DiscountId = other.DiscountId;
        TriggerCond = other.TriggerCond;
        ShowSortIndex = other.ShowSortIndex;
    }

    /// <summary>
    /// Emits fields in ascending field-number order, writing a tag and then the value for each
    /// field that passes the same zero or empty test as CalculateSize. Nothing is written for
    /// default values, so a cleared struct produces no bytes. A caller that preallocates the output
    /// from CalculateSize depends on these tests staying identical.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
        if (PayType != 0) {
            // Tag 8 is field 1 with wire type 0 (varint), so the value follows as a plain int32.
            output.WriteTag(8);
            output.WriteInt32(PayType);
        }
        if (ItemID.Length != 0) {
            output.WriteTag(18);
            // No length is written here, while CalculateSize counts a length prefix for this
            // field. For the two to agree, the prefix has to come from ItemID.WriteTo.
            ItemID.WriteTo(output);
        }
        if (Version != 0) {
            output.WriteTag(24);
            output.WriteInt32(Version);
        }
        if (ShopType != 0) {
            output.WriteTag(32);
            output.WriteInt32(ShopType);
        }
        if (PageId != 0) {
            output.WriteTag(40);
            output.WriteInt32(PageId);
        }
        if (ShowInShop != 0) {
            output.WriteTag(48);
            output.WriteInt32(ShowInShop);
        }
        if (ShowVipLevel != 0) {
            output.WriteTag(56);
            output.WriteInt32(ShowVipLevel);
        }
        if (Icon.Length != 0) {
            output.WriteTag(66);
            Icon.WriteTo(output);
        }
        if (Pack_bg.Length != 0) {
            output.WriteTag(74);
            Pack_bg.WriteTo(output);
        }
        if (IsPop != 0) {
            output.WriteTag(80);
            output.WriteInt32(IsPop);
        }
        if (IsShow != 0) {
            output.WriteTag(88);
            output.WriteInt32(IsShow);
        }
        if (Money_dollar != 0) {
            output.WriteTag(96);
            output.WriteInt32(Money_dollar);
        }
        if (Chip != 0) {
            output.WriteTag(104);
            output.WriteInt32(Chip);
        }
        if (Diamond != 0) {
            output.WriteTag(112);
            output.WriteInt32(Diamond);
        }
        if (VipExp != 0) {
            output.WriteTag(120);
            output.WriteInt32(VipExp);
        }
        if (HeroExpPool != 0) {
            output.WriteTag(128);
            output.WriteInt32(HeroExpPool);
        }
        if (HeroId != 0) {
            output.WriteTag(136);
            output.WriteInt32(HeroId);
        }
        if (GiveItem.GetCount() != 0) {
            // No WriteTag call precedes this, because GiveItem.WriteTo is given tag 146 and writes
            // the tags itself.
            GiveItem.WriteTo(output, 146);
        }
        if (VipCardType != 0) {
            output.WriteTag(152);
            output.WriteInt32(VipCardType);
        }
        if (FirstPayDiamondExtraRate != 0) {
            output.WriteTag(160);
            output.WriteInt32(FirstPayDiamondExtraRate);
        }
        if (BuyCountLimit != 0) {
            output.WriteTag(168);
            output.WriteInt32(BuyCountLimit);
        }
        if (DailyLimit != 0) {
            output.WriteTag(176);
            output.WriteInt32(DailyLimit);
        }
        if (WeeklyLimit != 0) {
            output.WriteTag(184);
            output.WriteInt32(WeeklyLimit);
        }
        if (MonthlyLimit != 0) {
            output.WriteTag(192);
            output.WriteInt32(MonthlyLimit);
        }
        if (VipLevelLimit != 0) {
            output.WriteTag(200);
            output.WriteInt32(VipLevelLimit);
        }
        if (PlayerLevelLimit != 0) {
            output.WriteTag(208);
            output.WriteInt32(PlayerLevelLimit);
        }
        if (MainlandIdLimit != 0) {
            output.WriteTag(216);
            output.WriteInt32(MainlandIdLimit);
        }
        if (SysFuncId != 0) {
            output.WriteTag(224);
            output.WriteInt32(SysFuncId);
        }
        if (StartTime.Length != 0) {
            // Tag 234 is field 29 with wire type 2. It is the first string field whose tag takes
            // two bytes.
            output.WriteTag(234);
            StartTime.WriteTo(output);
        }
        if (EndTime.Length != 0) {
            output.WriteTag(242);
            EndTime.WriteTo(output);
        }
        if (TimeLimitType != 0) {
            output.WriteTag(248);
            output.WriteInt32(TimeLimitType);
        }
        if (TimeLimitParam != 0) {
            // Tag 256 is field 32 with wire type 0.
            output.WriteTag(256);
            output.WriteInt32(TimeLimitParam);
        }
        if (TimeLimitParam2 != 0) {
            output.WriteTag(264);
            output.WriteInt32(TimeLimitParam2);
        }
        if (ValidTimeSecond != 0) {
            output.WriteTag(272);
            output.WriteInt32(ValidTimeSecond);
        }
        if (UseDayStartTime != 0) {
            output.WriteTag(280);
            output.WriteInt32(UseDayStartTime);
        }
        if (OvertimeFreeItemId.Length != 0) {
            output.WriteTag(290);
            OvertimeFreeItemId.WriteTo(output);
        }
        if (HideMainlandId != 0) {
            output.WriteTag(296);
            output.WriteInt32(HideMainlandId);
        }
        if (TimeLimitGroupID != 0) {
            output.WriteTag(304);
            output.WriteInt32(TimeLimitGroupID);
        }
        if (ConsumeItemId != 0) {
            output.WriteTag(312);
            output.WriteInt32(ConsumeItemId);
        }
        if (ConsumeItemCount != 0) {
            output.WriteTag(320);
            output.WriteInt32(ConsumeItemCount);
        }
        if (Give.Length != 0) {
            output.WriteTag(330);
            Give.WriteTo(output);
        }
        if (ReductionRate != 0) {
            output.WriteTag(336);
            output.WriteInt32(ReductionRate);
        }
        if (ItemTag != 0) {
            output.WriteTag(344);
            output.WriteInt32(ItemTag);
        }
        if (AssociatedId != 0) {
            output.WriteTag(352);
            output.WriteInt32(AssociatedId);
        }
        if (Bdc_product_type != 0) {
            output.WriteTag(360);
            output.WriteInt32(Bdc_product_type);
        }
        if (DampingLevel != 0) {
            output.WriteTag(368);
            output.WriteInt32(DampingLevel);
        }
        if (ItemName.Length != 0) {
            output.WriteTag(378);
            ItemName.WriteTo(output);
        }
        if (ItemDesc.Length != 0) {
            output.WriteTag(386);
            ItemDesc.WriteTo(output);
        }
        if (PopTemplate != 0) {
            output.WriteTag(392);
            output.WriteInt32(PopTemplate);
        }
        if (OriginalPrice != 0) {
            output.WriteTag(400);
            output.WriteInt32(OriginalPrice);
        }
        if (DiscountId != 0) {
            output.WriteTag(408);
            output.WriteInt32(DiscountId);
        }
        if (TriggerCond != 0) {
            output.WriteTag(416);
            output.WriteInt32(TriggerCond);
        }
        if (ShowSortIndex != 0) {
            output.WriteTag(424);
            // Tag 424 is field 53, the highest field number. ReadFrom accepts the same tag.
            output.WriteInt32(ShowSortIndex);
        }
    }

    /// <summary>
    /// 原始读入方式
    /// </summary>
    public void ReadFrom(pb::CodedInputStream input) {
        // Holds each raw tag, which combines the field number and the wire type. The switch
        // matches on the full value.
        uint tag;
        // The loop ends when ReadTag returns 0, which happens at the end of the input. A tag of 0
        // is never valid in protobuf, so it can act as the stop signal.
        while ((tag = input.ReadTag()) != 0) {
            // Matching is on the whole tag, wire type included. A known field number arriving with
            // a different wire type does not match its case and is skipped by the default branch.
            // A field that appears more than once is overwritten by its last occurrence.
            switch (tag) {
                case 8:
                    PayType = input.ReadInt32();
                    break;
                case 18:
                    // Only the string fields are wrapped in try/catch. An error while reading an
                    // int field propagates unchanged.
                    try {
                        ItemID.ReadFrom(input);
                    }
                    catch (System.Exception e) {
                        // The new exception carries the field name and the inner message text
                        // only. The original exception object is not attached, so its type and
                        // stack trace are lost.
                        throw new pb::InvalidProtocolBufferException($"proto message string field [{GetName()}.ItemID] parse error, {e.Message}");
                    }
                    break;
                case 24:
                    Version = input.ReadInt32();
                    break;
                case 32:
                    ShopType = input.ReadInt32();
                    break;
                case 40:
                    PageId = input.ReadInt32();
                    break;
                case 48:
                    ShowInShop = input.ReadInt32();
                    break;
                case 56:
                    ShowVipLevel = input.ReadInt32();
                    break;
                case 66:
                    try {
                        Icon.ReadFrom(input);
                    }
                    catch (System.Exception e) {
                        throw new pb::InvalidProtocolBufferException($"proto message string field [{GetName()}.Icon] parse error, {e.Message}");
                    }
                    break;
                case 74:
                    try {
                        Pack_bg.ReadFrom(input);
                    }
                    catch (System.Exception e) {
                        throw new pb::InvalidProtocolBufferException($"proto message string field [{GetName()}.Pack_bg] parse error, {e.Message}");
                    }
                    break;
                case 80:
                    IsPop = input.ReadInt32();
                    break;
                case 88:
                    IsShow = input.ReadInt32();
                    break;
                case 96:
                    Money_dollar = input.ReadInt32();
                    break;
                case 104:
                    Chip = input.ReadInt32();
                    break;
                case 112:
                    Diamond = input.ReadInt32();
                    break;
                case 120:
                    VipExp = input.ReadInt32();
                    break;
                case 128:
                    HeroExpPool = input.ReadInt32();
                    break;
                case 136:
                    HeroId = input.ReadInt32();
                    break;
                case 146:
                    // The tag is passed on so that GiveItem can read its own entry.
                    GiveItem.ReadFrom(input, 146);
                    break;
                case 152:
                    VipCardType = input.ReadInt32();
                    break;
                case 160:
                    FirstPayDiamondExtraRate = input.ReadInt32();
                    break;
                case 168:
                    BuyCountLimit = input.ReadInt32();
                    break;
                case 176:
                    DailyLimit = input.ReadInt32();
                    break;
                case 184:
                    WeeklyLimit = input.ReadInt32();
                    break;
                case 192:
                    MonthlyLimit = input.ReadInt32();
                    break;
                case 200:
                    VipLevelLimit = input.ReadInt32();
                    break;
                case 208:
                    PlayerLevelLimit = input.ReadInt32();
                    break;
                case 216:
                    MainlandIdLimit = input.ReadInt32();
                    break;
                case 224:
                    SysFuncId = input.ReadInt32();
                    break;
                case 234:
                    try {
                        StartTime.ReadFrom(input);
                    }
                    catch (System.Exception e) {
                        throw new pb::InvalidProtocolBufferException($"proto message string field [{GetName()}.StartTime] parse error, {e.Message}");
                    }
                    break;
                case 242:
                    try {
                        EndTime.ReadFrom(input);
                    }
                    catch (System.Exception e) {
                        throw new pb::InvalidProtocolBufferException($"proto message string field [{GetName()}.EndTime] parse error, {e.Message}");
                    }
                    break;
                case 248:
                    TimeLimitType = input.ReadInt32();
                    break;
                case 256:
                    TimeLimitParam = input.ReadInt32();
                    break;
                case 264:
                    TimeLimitParam2 = input.ReadInt32();
                    break;
                case 272:
                    ValidTimeSecond = input.ReadInt32();
                    break;
                case 280:
                    UseDayStartTime = input.ReadInt32();
                    break;
                case 290:
                    try {
                        OvertimeFreeItemId.ReadFrom(input);
                    }
                    catch (System.Exception e) {
                        throw new pb::InvalidProtocolBufferException($"proto message string field [{GetName()}.OvertimeFreeItemId] parse error, {e.Message}");
                    }
                    break;
                case 296:
                    HideMainlandId = input.ReadInt32();
                    break;
                case 304:
                    TimeLimitGroupID = input.ReadInt32();
                    break;
                case 312:
                    ConsumeItemId = input.ReadInt32();
                    break;
                case 320:
                    ConsumeItemCount = input.ReadInt32();
                    break;
                case 330:
                    try {
                        Give.ReadFrom(input);
                    }
                    catch (System.Exception e) {
                        throw new pb::InvalidProtocolBufferException($"proto message string field [{GetName()}.Give] parse error, {e.Message}");
                    }
                    break;
                case 336:
                    ReductionRate = input.ReadInt32();
                    break;
                case 344:
                    ItemTag = input.ReadInt32();
                    break;
                case 352:
                    AssociatedId = input.ReadInt32();
                    break;
                case 360:
                    Bdc_product_type = input.ReadInt32();
                    break;
                case 368:
                    DampingLevel = input.ReadInt32();
                    break;
                case 378:
                    try {
                        ItemName.ReadFrom(input);
                    }
                    catch (System.Exception e) {
                        throw new pb::InvalidProtocolBufferException($"proto message string field [{GetName()}.ItemName] parse error, {e.Message}");
                    }
                    break;
                case 386:
                    try {
                        ItemDesc.ReadFrom(input);
                    }
                    catch (System.Exception e) {
                        throw new pb::InvalidProtocolBufferException($"proto message string field [{GetName()}.ItemDesc] parse error, {e.Message}");
                    }
                    break;
                case 392:
                    PopTemplate = input.ReadInt32();
                    break;
                case 400:
                    OriginalPrice = input.ReadInt32();
                    break;
                case 408:
                    DiscountId = input.ReadInt32();
                    break;
                case 416:
                    TriggerCond = input.ReadInt32();
                    break;
                case 424:
                    ShowSortIndex = input.ReadInt32();
                    break;
                default:
                    // An unrecognised tag has its value skipped, so data from other field numbers
                    // is consumed and then ignored.
                    input.SkipLastField();
                    break;
            }
        }
    }
	
    /// <summary>
    /// Builds an indented text dump of every field, including those that are zero or empty, so the
    /// output always lists all 53 fields. String fields are wrapped in double quotes, while ints
    /// and GiveItem are printed bare.
    /// </summary>
    public override string ToString() {
        var tmp = new pb::MessageFormat();
        tmp.WriteLine("{");
        tmp.Indent();
        // Each line ends with a comma except the last. That makes the field order here the order
        // of the printed output.
        tmp.WriteLine("PayType : " + PayType + ",");
        tmp.WriteLine("ItemID : \"" + ItemID + "\",");
        tmp.WriteLine("Version : " + Version + ",");
        tmp.WriteLine("ShopType : " + ShopType + ",");
        tmp.WriteLine("PageId : " + PageId + ",");
        tmp.WriteLine("ShowInShop : " + ShowInShop + ",");
        tmp.WriteLine("ShowVipLevel : " + ShowVipLevel + ",");
        tmp.WriteLine("Icon : \"" + Icon + "\",");
        tmp.WriteLine("Pack_bg : \"" + Pack_bg + "\",");
        tmp.WriteLine("IsPop : " + IsPop + ",");
        tmp.WriteLine("IsShow : " + IsShow + ",");
        tmp.WriteLine("Money_dollar : " + Money_dollar + ",");
        tmp.WriteLine("Chip : " + Chip + ",");
        tmp.WriteLine("Diamond : " + Diamond + ",");
        tmp.WriteLine("VipExp : " + VipExp + ",");
        tmp.WriteLine("HeroExpPool : " + HeroExpPool + ",");
        tmp.WriteLine("HeroId : " + HeroId + ",");
        // GiveItem is printed through its own ToString, without quotes.
        tmp.WriteLine("GiveItem : " + GiveItem + ",");
        tmp.WriteLine("VipCardType : " + VipCardType + ",");
        tmp.WriteLine("FirstPayDiamondExtraRate : " + FirstPayDiamondExtraRate + ",");
        tmp.WriteLine("BuyCountLimit : " + BuyCountLimit + ",");
        tmp.WriteLine("DailyLimit : " + DailyLimit + ",");
        tmp.WriteLine("WeeklyLimit : " + WeeklyLimit + ",");
        tmp.WriteLine("MonthlyLimit : " + MonthlyLimit + ",");
        tmp.WriteLine("VipLevelLimit : " + VipLevelLimit + ",");
        tmp.WriteLine("PlayerLevelLimit : " + PlayerLevelLimit + ",");
        tmp.WriteLine("MainlandIdLimit : " + MainlandIdLimit + ",");
        tmp.WriteLine("SysFuncId : " + SysFuncId + ",");
        tmp.WriteLine("StartTime : \"" + StartTime + "\",");
        tmp.WriteLine("EndTime : \"" + EndTime + "\",");
        tmp.WriteLine("TimeLimitType : " + TimeLimitType + ",");
        tmp.WriteLine("TimeLimitParam : " + TimeLimitParam + ",");
        tmp.WriteLine("TimeLimitParam2 : " + TimeLimitParam2 + ",");
        tmp.WriteLine("ValidTimeSecond : " + ValidTimeSecond + ",");
        tmp.WriteLine("UseDayStartTime : " + UseDayStartTime + ",");
        tmp.WriteLine("OvertimeFreeItemId : \"" + OvertimeFreeItemId + "\",");
        tmp.WriteLine("HideMainlandId : " + HideMainlandId + ",");
        tmp.WriteLine("TimeLimitGroupID : " + TimeLimitGroupID + ",");
        tmp.WriteLine("ConsumeItemId : " + ConsumeItemId + ",");
        tmp.WriteLine("ConsumeItemCount : " + ConsumeItemCount + ",");
        tmp.WriteLine("Give : \"" + Give + "\",");
        tmp.WriteLine("ReductionRate : " + ReductionRate + ",");
        tmp.WriteLine("ItemTag : " + ItemTag + ",");
        tmp.WriteLine("AssociatedId : " + AssociatedId + ",");
        tmp.WriteLine("Bdc_product_type : " + Bdc_product_type + ",");
        tmp.WriteLine("DampingLevel : " + DampingLevel + ",");
        tmp.WriteLine("ItemName : \"" + ItemName + "\",");
        tmp.WriteLine("ItemDesc : \"" + ItemDesc + "\",");
        tmp.WriteLine("PopTemplate : " + PopTemplate + ",");
        tmp.WriteLine("OriginalPrice : " + OriginalPrice + ",");
        tmp.WriteLine("DiscountId : " + DiscountId + ",");
        tmp.WriteLine("TriggerCond : " + TriggerCond + ",");
        // The last field closes the brace on its own line. This is why the opening "{" is written
        // before Indent and no separate closing line follows Outdent.
        tmp.WriteLine("ShowSortIndex : " + ShowSortIndex + " }");
        tmp.Outdent();
        return tmp.ToString();
    }
    
    /// <summary>
    /// A single parser instance is shared by every user of this type. It is created once, when the
    /// type is first initialised.
    /// </summary>
    public static pb::StructMessageParser<StrPayDiamondDesc> Parser = new pb::StructMessageParser<StrPayDiamondDesc>();
}

}

#pragma warning restore 1591, 0612, 3021
