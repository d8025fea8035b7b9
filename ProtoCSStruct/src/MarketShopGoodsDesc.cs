/*
 * Holds one goods row of a config table, identified by the pair shopId and goodsIndex, plus 27
 * more integer values. Six of those values fill three two-slot cost arrays. ReadItem fills the row
 * from a text table by column name, and ReadItemBin fills it from a binary table by position. With
 * readKeyOnly set, both stop after the two keys, so a manager can index the row and read the rest
 * later. GetKey1 and GetKey2 return the outer and inner keys that the manager groups rows by.
 */
using Welritra;

/// <summary>
/// 文件名: MarketShopGoodsDesc.cs
/// </summary>
public class MarketShopGoodsDesc
{
    public static readonly string _KEY_shopId = "shopId";
    public static readonly string _KEY_goodsIndex = "goodsIndex";
    public static readonly string _KEY_goodsGroup = "goodsGroup";
    public static readonly string _KEY_shopLV_Min = "shopLV_Min";
    public static readonly string _KEY_shopLV_Max = "shopLV_Max";
    public static readonly string _KEY_limitLV_Min = "limitLV_Min";
    public static readonly string _KEY_limitLV_Max = "limitLV_Max";
    public static readonly string _KEY_limitMainland_Min = "limitMainland_Min";
    public static readonly string _KEY_limitMainland_Max = "limitMainland_Max";
    public static readonly string _KEY_limitBoss_sub = "limitBoss_sub";
    public static readonly string _KEY_limitBoss_Min = "limitBoss_Min";
    public static readonly string _KEY_limitBoss_Max = "limitBoss_Max";
    public static readonly string _KEY_goods_Weight = "goods_Weight";
    public static readonly string _KEY_buyGoodsType = "buyGoodsType";
    public static readonly string _KEY_buyGoodsId = "buyGoodsId";
    public static readonly string _KEY_goods_WareMinNum = "goods_WareMinNum";
    public static readonly string _KEY_goods_WareMaxNum = "goods_WareMaxNum";
    /// <summary>
    /// The _2_0 and _2_1 suffixes name slot 0 and slot 1 of the matching two-slot array below.
    /// </summary>
    public static readonly string _KEY_costGoodsType_2_0 = "costGoodsType_2_0";
    public static readonly string _KEY_costGoodsId_2_0 = "costGoodsId_2_0";
    public static readonly string _KEY_costGoodsNum_2_0 = "costGoodsNum_2_0";
    public static readonly string _KEY_costGoodsType_2_1 = "costGoodsType_2_1";
    public static readonly string _KEY_costGoodsId_2_1 = "costGoodsId_2_1";
    public static readonly string _KEY_costGoodsNum_2_1 = "costGoodsNum_2_1";
    public static readonly string _KEY_goods_pos = "goods_pos";
    public static readonly string _KEY_maxBuyTimes = "maxBuyTimes";
    public static readonly string _KEY_isRareGoods = "isRareGoods";
    public static readonly string _KEY_sale = "sale";
    public static readonly string _KEY_isUnit = "isUnit";
    public static readonly string _KEY_limitTimes = "limitTimes";

    /// <summary>
    /// The cost arrays get two slots each here because both readers write slots 0 and 1 directly
    /// and never resize them. A row read key-only leaves them holding zeros.
    /// </summary>
    public MarketShopGoodsDesc()
    {
        costGoodsType = new int[2];
        costGoodsId = new int[2];
        costGoodsNum = new int[2];
    }

    public int shopId { get; protected set; }

    public int goodsIndex { get; protected set; }

    public int goodsGroup { get; protected set; }

    public int shopLV_Min { get; protected set; }

    public int shopLV_Max { get; protected set; }

    public int limitLV_Min { get; protected set; }

    public int limitLV_Max { get; protected set; }

    public int limitMainland_Min { get; protected set; }

    public int limitMainland_Max { get; protected set; }

    public int limitBoss_sub { get; protected set; }

    public int limitBoss_Min { get; protected set; }

    public int limitBoss_Max { get; protected set; }

    public int goods_Weight { get; protected set; }

    public int buyGoodsType { get; protected set; }

    public int buyGoodsId { get; protected set; }

    public int goods_WareMinNum { get; protected set; }

    public int goods_WareMaxNum { get; protected set; }

    /// <summary>
    /// Filled slot by slot: type, id and num for slot 0 are read before those for slot 1. So index
    /// i of costGoodsType, costGoodsId and costGoodsNum comes from the columns ending _2_i.
    /// </summary>
    public int[] costGoodsType { get; protected set; }

    public int[] costGoodsId { get; protected set; }

    public int[] costGoodsNum { get; protected set; }

    public int goods_pos { get; protected set; }

    public int maxBuyTimes { get; protected set; }

    public int isRareGoods { get; protected set; }

    public int sale { get; protected set; }

    public int isUnit { get; protected set; }

    public int limitTimes { get; protected set; }

    /// <summary>
    /// Outer key. The manager groups rows by it, so many rows may share one shopId.
    /// </summary>
    public int GetKey1()
    {
        return shopId;
    }

    /// <summary>
    /// Inner key. It must be unique within one shopId, or the manager stops loading at the repeated
    /// pair.
    /// </summary>
    public int GetKey2()
    {
        return goodsIndex;
    }

    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        // Both keys are read before the key-only check, since the manager needs the pair to place
        // the row.
        shopId = txf.Get<int>(_KEY_shopId);
        goodsIndex = txf.Get<int>(_KEY_goodsIndex);
        if (readKeyOnly)
        {
            return true;
        }
        goodsGroup = txf.Get<int>(_KEY_goodsGroup);
        shopLV_Min = txf.Get<int>(_KEY_shopLV_Min);
        shopLV_Max = txf.Get<int>(_KEY_shopLV_Max);
        limitLV_Min = txf.Get<int>(_KEY_limitLV_Min);
        limitLV_Max = txf.Get<int>(_KEY_limitLV_Max);
        limitMainland_Min = txf.Get<int>(_KEY_limitMainland_Min);
        limitMainland_Max = txf.Get<int>(_KEY_limitMainland_Max);
        limitBoss_sub = txf.Get<int>(_KEY_limitBoss_sub);
        limitBoss_Min = txf.Get<int>(_KEY_limitBoss_Min);
        limitBoss_Max = txf.Get<int>(_KEY_limitBoss_Max);
        goods_Weight = txf.Get<int>(_KEY_goods_Weight);
        buyGoodsType = txf.Get<int>(_KEY_buyGoodsType);
        buyGoodsId = txf.Get<int>(_KEY_buyGoodsId);
        goods_WareMinNum = txf.Get<int>(_KEY_goods_WareMinNum);
        goods_WareMaxNum = txf.Get<int>(_KEY_goods_WareMaxNum);
        // Cost columns go into array slots: costGoodsType_2_0 to costGoodsType[0] and
        // costGoodsType_2_1 to costGoodsType[1], and likewise for id and num.
        costGoodsType[0] = txf.Get<int>(_KEY_costGoodsType_2_0);
        costGoodsId[0] = txf.Get<int>(_KEY_costGoodsId_2_0);
        costGoodsNum[0] = txf.Get<int>(_KEY_costGoodsNum_2_0);
        costGoodsType[1] = txf.Get<int>(_KEY_costGoodsType_2_1);
        costGoodsId[1] = txf.Get<int>(_KEY_costGoodsId_2_1);
        costGoodsNum[1] = txf.Get<int>(_KEY_costGoodsNum_2_1);
        goods_pos = txf.Get<int>(_KEY_goods_pos);
        maxBuyTimes = txf.Get<int>(_KEY_maxBuyTimes);
        isRareGoods = txf.Get<int>(_KEY_isRareGoods);
        sale = txf.Get<int>(_KEY_sale);
        isUnit = txf.Get<int>(_KEY_isUnit);
        limitTimes = txf.Get<int>(_KEY_limitTimes);

        return true;
    }

    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        // Binary columns are consumed in sequence, so this call order is the file's column layout.
        // It starts with the two keys and reads the cost slots as type, id, num for slot 0, then
        // slot 1.
        shopId = txf.GetintByIndex();
        goodsIndex = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        goodsGroup = txf.GetintByIndex();
        shopLV_Min = txf.GetintByIndex();
        shopLV_Max = txf.GetintByIndex();
        limitLV_Min = txf.GetintByIndex();
        limitLV_Max = txf.GetintByIndex();
        limitMainland_Min = txf.GetintByIndex();
        limitMainland_Max = txf.GetintByIndex();
        limitBoss_sub = txf.GetintByIndex();
        limitBoss_Min = txf.GetintByIndex();
        limitBoss_Max = txf.GetintByIndex();
        goods_Weight = txf.GetintByIndex();
        buyGoodsType = txf.GetintByIndex();
        buyGoodsId = txf.GetintByIndex();
        goods_WareMinNum = txf.GetintByIndex();
        goods_WareMaxNum = txf.GetintByIndex();
        // These six reads must keep the same slot order as the named cost columns in ReadItem so
        // both formats fill the arrays alike.
        costGoodsType[0] = txf.GetintByIndex();
        costGoodsId[0] = txf.GetintByIndex();
        costGoodsNum[0] = txf.GetintByIndex();
        costGoodsType[1] = txf.GetintByIndex();
        costGoodsId[1] = txf.GetintByIndex();
        costGoodsNum[1] = txf.GetintByIndex();
        goods_pos = txf.GetintByIndex();
        maxBuyTimes = txf.GetintByIndex();
        isRareGoods = txf.GetintByIndex();
        sale = txf.GetintByIndex();
        isUnit = txf.GetintByIndex();
        limitTimes = txf.GetintByIndex();
        return true;
    }
}
