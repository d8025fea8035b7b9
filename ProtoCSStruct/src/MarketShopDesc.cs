/*
 * Holds one shop row of a config table, keyed by shopId, with six more integer settings. ReadItem
 * fills it from a text table by column name, and ReadItemBin fills it from a binary table by
 * position. With readKeyOnly set, both stop after shopId. GetKey1 gives the key that the manager
 * class indexes rows by.
 */
using Welritra;

/// <summary>
/// 文件名: MarketShopDesc.cs
/// </summary>
public class MarketShopDesc
{
    public static readonly string _KEY_shopId = "shopId";
    public static readonly string _KEY_shopType = "shopType";
    public static readonly string _KEY_handrefreshTimes = "handrefreshTimes";
    public static readonly string _KEY_handRefreshTimesCostType = "handRefreshTimesCostType";
    public static readonly string _KEY_autoRefreshType = "autoRefreshType";
    public static readonly string _KEY_autoRefreshDay = "autoRefreshDay";
    public static readonly string _KEY_goodsNum = "goodsNum";

    public MarketShopDesc()
    {
    }

    public int shopId { get; protected set; }

    public int shopType { get; protected set; }

    public int handrefreshTimes { get; protected set; }

    public int handRefreshTimesCostType { get; protected set; }

    public int autoRefreshType { get; protected set; }

    public int autoRefreshDay { get; protected set; }

    public int goodsNum { get; protected set; }

    public int GetKey1()
    {
        return shopId;
    }

    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        shopId = txf.Get<int>(_KEY_shopId);
        // In key-only mode the other six properties keep their default of zero until a full read.
        if (readKeyOnly)
        {
            return true;
        }
        shopType = txf.Get<int>(_KEY_shopType);
        handrefreshTimes = txf.Get<int>(_KEY_handrefreshTimes);
        handRefreshTimesCostType = txf.Get<int>(_KEY_handRefreshTimesCostType);
        autoRefreshType = txf.Get<int>(_KEY_autoRefreshType);
        autoRefreshDay = txf.Get<int>(_KEY_autoRefreshDay);
        goodsNum = txf.Get<int>(_KEY_goodsNum);

        return true;
    }

    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        // Positional reads: the call order here is the binary column order, so a new field must be
        // read at its matching place in the file.
        shopId = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        shopType = txf.GetintByIndex();
        handrefreshTimes = txf.GetintByIndex();
        handRefreshTimesCostType = txf.GetintByIndex();
        autoRefreshType = txf.GetintByIndex();
        autoRefreshDay = txf.GetintByIndex();
        goodsNum = txf.GetintByIndex();

        return true;
    }
}
