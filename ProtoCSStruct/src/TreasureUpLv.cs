/*
 * Describes one row of a two-key table: lvCode and lv identify the row, and four fixed cost
 * entries of type, id and value follow. ReadItem fills the row from a text table by column name.
 * ReadItemBin fills it from a binary table by reading columns in sequence. When asked for keys
 * only, both readers stop after the two keys and leave the cost entries at zero until the row is
 * read again in full.
 */
using Welritra;

/// <summary>
/// One cost entry of a row. All three fields are plain ints taken as they stand from the table.
/// </summary>
public class UpCost
{
    public int type { get; set; }
    public int id { get; set; }
    public int value { get; set; }
}
public class TreasureUpLv
{

    public static readonly string _KEY_lvCode = "lvCode"; 
    public static readonly string _KEY_lv = "lv"; 
    public static readonly string _KEY_upCost_0_type = "upCost_0_type"; 
    public static readonly string _KEY_upCost_0_id = "upCost_0_id"; 
    public static readonly string _KEY_upCost_0_value = "upCost_0_value"; 
    public static readonly string _KEY_upCost_1_type = "upCost_1_type"; 
    public static readonly string _KEY_upCost_1_id = "upCost_1_id"; 
    public static readonly string _KEY_upCost_1_value = "upCost_1_value"; 
    public static readonly string _KEY_upCost_2_type = "upCost_2_type"; 
    public static readonly string _KEY_upCost_2_id = "upCost_2_id"; 
    public static readonly string _KEY_upCost_2_value = "upCost_2_value"; 
    public static readonly string _KEY_upCost_3_type = "upCost_3_type"; 
    public static readonly string _KEY_upCost_3_id = "upCost_3_id"; 
    public static readonly string _KEY_upCost_3_value = "upCost_3_value"; 
    
    public int lvCode { get; protected set; }
    public int lv { get; protected set; }
    public UpCost[] upCost { get; protected set; }
    public TreasureUpLv()
    {
        // All four entries are created here so both readers can assign into slots 0 to 3 directly.
        // A row read key-only still has four entries, with zero in every field.
        upCost = new UpCost[4];
        upCost[0] = new UpCost();
        upCost[1] = new UpCost();
        upCost[2] = new UpCost();
        upCost[3] = new UpCost();
    }

    /// <summary>
    /// Outer key in TreasureUpLvMgr's two-level index; GetKey2 gives the inner key.
    /// </summary>
    public int GetKey1()
    {
        return lvCode;
    }
    public int GetKey2()
    {
        return lv;
    }

    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        lvCode = txf.Get<int>(_KEY_lvCode);
        lv = txf.Get<int>(_KEY_lv);
        if (readKeyOnly)
        {
            // 只读取Key
            return true;
        }
        upCost[0].type = txf.Get<int>(_KEY_upCost_0_type);
        upCost[0].id = txf.Get<int>(_KEY_upCost_0_id);
        upCost[0].value = txf.Get<int>(_KEY_upCost_0_value);
        upCost[1].type = txf.Get<int>(_KEY_upCost_1_type);
        upCost[1].id = txf.Get<int>(_KEY_upCost_1_id);
        upCost[1].value = txf.Get<int>(_KEY_upCost_1_value);
        upCost[2].type = txf.Get<int>(_KEY_upCost_2_type);
        upCost[2].id = txf.Get<int>(_KEY_upCost_2_id);
        upCost[2].value = txf.Get<int>(_KEY_upCost_2_value);
        upCost[3].type = txf.Get<int>(_KEY_upCost_3_type);
        upCost[3].id = txf.Get<int>(_KEY_upCost_3_id);
        upCost[3].value = txf.Get<int>(_KEY_upCost_3_value);
        return true;
    }
    /// <summary>
    /// Each GetintByIndex takes the next column, so the statement order is the binary layout:
    /// lvCode, lv, then type, id and value for costs 0 to 3, fourteen ints in all. Moving one line
    /// shifts every later field.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        lvCode = txf.GetintByIndex();
        lv = txf.GetintByIndex();
        if (readKeyOnly)
        {
            // 只读取Key
            return true;
        }
        upCost[0].type = txf.GetintByIndex();
        upCost[0].id = txf.GetintByIndex();
        upCost[0].value = txf.GetintByIndex();
        upCost[1].type = txf.GetintByIndex();
        upCost[1].id = txf.GetintByIndex();
        upCost[1].value = txf.GetintByIndex();
        upCost[2].type = txf.GetintByIndex();
        upCost[2].id = txf.GetintByIndex();
        upCost[2].value = txf.GetintByIndex();
        upCost[3].type = txf.GetintByIndex();
        upCost[3].id = txf.GetintByIndex();
        upCost[3].value = txf.GetintByIndex();
        return true;
    }
}
