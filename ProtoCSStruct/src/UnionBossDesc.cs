/*
 * Holds one row of a table keyed by bossType: four more int fields and six fixed drop entries,
 * each a WareType and a WareID. ReadItem fills the row from a text table by column name, and
 * ReadItemBin fills it from a binary table by column order. When only the key is wanted, both stop
 * after bossType and leave the rest at zero.
 */
using Welritra;

/// <summary>
/// One drop slot of a row. Both values are ints taken as they stand from the table.
/// </summary>
public class UnionBossDrop
{
    public int WareType { get; set; }
    public int WareID { get; set; }
}
public class UnionBossDesc
{

    public static readonly string _KEY_bossType = "bossType"; 
    public static readonly string _KEY_monsterId = "monsterId"; 
    public static readonly string _KEY_mainlandId = "mainlandId"; 
    public static readonly string _KEY_maxFightTimes = "maxFightTimes"; 
    public static readonly string _KEY_openHuntingValue = "openHuntingValue"; 
    public static readonly string _KEY_unionBossDrop_0_WareType = "unionBossDrop_0_WareType"; 
    public static readonly string _KEY_unionBossDrop_0_WareID = "unionBossDrop_0_WareID"; 
    public static readonly string _KEY_unionBossDrop_1_WareType = "unionBossDrop_1_WareType"; 
    public static readonly string _KEY_unionBossDrop_1_WareID = "unionBossDrop_1_WareID"; 
    public static readonly string _KEY_unionBossDrop_2_WareType = "unionBossDrop_2_WareType"; 
    public static readonly string _KEY_unionBossDrop_2_WareID = "unionBossDrop_2_WareID"; 
    public static readonly string _KEY_unionBossDrop_3_WareType = "unionBossDrop_3_WareType"; 
    public static readonly string _KEY_unionBossDrop_3_WareID = "unionBossDrop_3_WareID"; 
    public static readonly string _KEY_unionBossDrop_4_WareType = "unionBossDrop_4_WareType"; 
    public static readonly string _KEY_unionBossDrop_4_WareID = "unionBossDrop_4_WareID"; 
    public static readonly string _KEY_unionBossDrop_5_WareType = "unionBossDrop_5_WareType"; 
    public static readonly string _KEY_unionBossDrop_5_WareID = "unionBossDrop_5_WareID"; 
    
    public int bossType { get; protected set; }
    public int monsterId { get; protected set; }
    public int mainlandId { get; protected set; }
    public int maxFightTimes { get; protected set; }
    public int openHuntingValue { get; protected set; }
    public UnionBossDrop[] unionBossDrop { get; protected set; }
    public UnionBossDesc()
    {
        // All six slots are created here so the readers can assign into indexes 0 to 5 directly. A
        // key-only row still has six slots, with zero in every field.
        unionBossDrop = new UnionBossDrop[6];
        unionBossDrop[0] = new UnionBossDrop();
        unionBossDrop[1] = new UnionBossDrop();
        unionBossDrop[2] = new UnionBossDrop();
        unionBossDrop[3] = new UnionBossDrop();
        unionBossDrop[4] = new UnionBossDrop();
        unionBossDrop[5] = new UnionBossDrop();
    }

    /// <summary>
    /// Key used by UnionBossDescMgr to index and look up rows.
    /// </summary>
    public int GetKey1()
    {
        return bossType;
    }

    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        bossType = txf.Get<int>(_KEY_bossType);
        // The early return skips every other column. The manager later reads the row again in full
        // from column 0, which rewrites bossType with the same value.
        if (readKeyOnly)
        {
            return true;
        }
        // Key-only reads return before this point, so these fields stay at zero until the row is
        // read in full.
        monsterId = txf.Get<int>(_KEY_monsterId);
        mainlandId = txf.Get<int>(_KEY_mainlandId);
        maxFightTimes = txf.Get<int>(_KEY_maxFightTimes);
        openHuntingValue = txf.Get<int>(_KEY_openHuntingValue);
        unionBossDrop[0].WareType = txf.Get<int>(_KEY_unionBossDrop_0_WareType);
        unionBossDrop[0].WareID = txf.Get<int>(_KEY_unionBossDrop_0_WareID);
        unionBossDrop[1].WareType = txf.Get<int>(_KEY_unionBossDrop_1_WareType);
        unionBossDrop[1].WareID = txf.Get<int>(_KEY_unionBossDrop_1_WareID);
        unionBossDrop[2].WareType = txf.Get<int>(_KEY_unionBossDrop_2_WareType);
        unionBossDrop[2].WareID = txf.Get<int>(_KEY_unionBossDrop_2_WareID);
        unionBossDrop[3].WareType = txf.Get<int>(_KEY_unionBossDrop_3_WareType);
        unionBossDrop[3].WareID = txf.Get<int>(_KEY_unionBossDrop_3_WareID);
        unionBossDrop[4].WareType = txf.Get<int>(_KEY_unionBossDrop_4_WareType);
        unionBossDrop[4].WareID = txf.Get<int>(_KEY_unionBossDrop_4_WareID);
        unionBossDrop[5].WareType = txf.Get<int>(_KEY_unionBossDrop_5_WareType);
        unionBossDrop[5].WareID = txf.Get<int>(_KEY_unionBossDrop_5_WareID);
        return true;
    }
    /// <summary>
    /// Each GetintByIndex takes the next column, so the field order here is the binary layout. That
    /// layout is bossType, monsterId, mainlandId, maxFightTimes, openHuntingValue, then WareType
    /// and WareID for drops 0 to 5, seventeen ints in all. Moving one line shifts every later
    /// field.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        bossType = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        monsterId = txf.GetintByIndex();
        mainlandId = txf.GetintByIndex();
        maxFightTimes = txf.GetintByIndex();
        openHuntingValue = txf.GetintByIndex();
        unionBossDrop[0].WareType = txf.GetintByIndex();
        unionBossDrop[0].WareID = txf.GetintByIndex();
        unionBossDrop[1].WareType = txf.GetintByIndex();
        unionBossDrop[1].WareID = txf.GetintByIndex();
        unionBossDrop[2].WareType = txf.GetintByIndex();
        unionBossDrop[2].WareID = txf.GetintByIndex();
        unionBossDrop[3].WareType = txf.GetintByIndex();
        unionBossDrop[3].WareID = txf.GetintByIndex();
        unionBossDrop[4].WareType = txf.GetintByIndex();
        unionBossDrop[4].WareID = txf.GetintByIndex();
        unionBossDrop[5].WareType = txf.GetintByIndex();
        unionBossDrop[5].WareID = txf.GetintByIndex();
        return true;
    }
}
