/*
 * Holds one row of a config table keyed by grade, with money, a string itemId and validTime. It
 * can be loaded from a text table by column name or from a binary table by position.
 */
using Welritra;
public class PayAdaptiveItemCfgDesc
{
    public int grade { get; protected set; }
    public int money { get; protected set; }
    public string itemId { get; protected set; }
    public int validTime { get; protected set; }
    public PayAdaptiveItemCfgDesc()
    {

    }
    public static readonly string _KEY_grade = "grade";
    public static readonly string _KEY_money = "money";
    public static readonly string _KEY_itemId = "itemId";
    public static readonly string _KEY_validTime = "validTime";
        
    public int GetKey1()
    {
        return grade;
    }

    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        grade = txf.Get<int>(_KEY_grade);

        if (readKeyOnly)
            return true;

        money = txf.Get<int>(_KEY_money);
        itemId = txf.Get<string>(_KEY_itemId);
        validTime = txf.Get<int>(_KEY_validTime);
        return true;
    }

    /// <summary>
    /// Reads grade, money, itemId and validTime in that fixed order, so the binary file's columns
    /// must match it. The manager's lazy reader rewinds to column 0 before calling it.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        grade = txf.GetintByIndex();
        if (readKeyOnly)
            return true;
        money = txf.GetintByIndex();
        itemId = txf.GetstringByIndex();
        validTime = txf.GetintByIndex();
        return true;
    }
}
