/*
 * Holds one row of an equipment intensify table keyed by the pair intensifyCode and equipmentLv,
 * filled either from a tab text file by column name or from a binary table by column position.
 * Both readers load the two key columns first and stop there when readKeyOnly is set, so a manager
 * can index rows cheaply and fill in the rest later.
 */
using Welritra;

public class EquipmentIntensifyDesc
{
    public static readonly string _KEY_intensifyCode = "intensifyCode";
    public int intensifyCode { get; protected set; }
    public static readonly string _KEY_equipmentLv = "equipmentLv";
    public int equipmentLv { get; protected set; }
    public static readonly string _KEY_upNeedExp = "upNeedExp";
    public int upNeedExp { get; protected set; }
    public static readonly string _KEY_upNeedGoldRate = "upNeedGoldRate";
    public int upNeedGoldRate { get; protected set; }
    public static readonly string _KEY_skillLv = "skillLv";
    public int skillLv { get; protected set; }
    public static readonly string _KEY_propOpType = "propOpType";
    public int propOpType { get; protected set; }
    public int GetKey1() { return intensifyCode; }
    public int GetKey2() { return equipmentLv; }

    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        // read key
        intensifyCode = txf.Get<int>(_KEY_intensifyCode);
        equipmentLv = txf.Get<int>(_KEY_equipmentLv);
        if (readKeyOnly) return true;
        upNeedExp = txf.Get<int>(_KEY_upNeedExp);
        upNeedGoldRate = txf.Get<int>(_KEY_upNeedGoldRate);
        skillLv = txf.Get<int>(_KEY_skillLv);
        propOpType = txf.Get<int>(_KEY_propOpType);
        return true;
    }

    /// <summary>
    /// Each GetintByIndex call takes the next column, so these six calls must follow the binary
    /// column order: intensifyCode, equipmentLv, upNeedExp, upNeedGoldRate, skillLv, propOpType.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        // read key
        intensifyCode = txf.GetintByIndex();
        equipmentLv = txf.GetintByIndex();

        if (readKeyOnly) return true;
        upNeedExp = txf.GetintByIndex();
        upNeedGoldRate = txf.GetintByIndex();
        skillLv = txf.GetintByIndex();
        propOpType = txf.GetintByIndex();
        return true;
    }

}
