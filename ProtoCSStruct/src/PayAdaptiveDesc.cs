/*
 * Holds one row of a config table keyed by adapType. It is filled either from a text table, looked
 * up by column name, or from a binary table, read column by column in a fixed order.
 */
using Welritra;
public class PayAdaptiveDesc
{
    public int adapType { get; protected set; }
    public int clientTrigger { get; protected set; }
    public int payCD { get; protected set; }
    public int vipLevelLimit { get; protected set; }
    public PayAdaptiveDesc()
    {

    }
    public static readonly string _KEY_adapType = "adapType";
    public static readonly string _KEY_clientTrigger = "clientTrigger";
    public static readonly string _KEY_payCD = "payCD";
    public static readonly string _KEY_vipLevelLimit = "vipLevelLimit";
        
    public int GetKey1()
    {
        return adapType;
    }

    /// <summary>
    /// Reads each value by its header name, so column order in the text table does not matter. With
    /// readKeyOnly only adapType is filled. The method always returns true.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        adapType = txf.Get<int>(_KEY_adapType);

        if (readKeyOnly)
            return true;

        clientTrigger = txf.Get<int>(_KEY_clientTrigger);
        payCD = txf.Get<int>(_KEY_payCD);
        vipLevelLimit = txf.Get<int>(_KEY_vipLevelLimit);
        return true;
    }

    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        adapType = txf.GetintByIndex();
        if (readKeyOnly)
            return true;
        clientTrigger = txf.GetintByIndex();
        payCD = txf.GetintByIndex();
        vipLevelLimit = txf.GetintByIndex();
        return true;
    }
}
