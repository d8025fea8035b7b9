/*
 * Holds one row of a goods table: an id, a city, an unlock level, an energy cost, and three cost
 * and three reward entries, each a type, an id and a value. ReadItem fills the row from a text
 * table by column name, and ReadItemBin fills it from a binary table by column position, so both
 * readers keep the same field order. With readKeyOnly set, either reader stops after the id, so a
 * manager can index rows first and read the remaining columns later.
 */
using Welritra;

/// <summary>
/// One cost entry of a goods row. Each row holds three, read as ints from the columns
/// makeCost_N_type, makeCost_N_id and makeCost_N_value.
/// </summary>
public class MakeCost
{
    public int type { get; set; }
    public int id { get; set; }
    public int value { get; set; }
}

/// <summary>
/// One reward entry, shaped like MakeCost but a separate type, filled from the makeReward_N
/// columns.
/// </summary>
public class MakeReward
{
    public int type { get; set; }
    public int id { get; set; }
    public int value { get; set; }
}

public class MainCityFactoryGoodsDesc
{
    /// <summary>
    /// Column names used by ReadItem. The fixed three-slot arrays are flattened into one column per
    /// slot and field, with N running from 0 to 2.
    /// </summary>
    public static readonly string _KEY_id = "id";
    public static readonly string _KEY_cityId = "cityId";
    public static readonly string _KEY_unlockLevel = "unlockLevel";
    public static readonly string _KEY_costEnergy = "costEnergy";
    public static readonly string _KEY_makeCost_0_type = "makeCost_0_type";
    public static readonly string _KEY_makeCost_0_id = "makeCost_0_id";
    public static readonly string _KEY_makeCost_0_value = "makeCost_0_value";
    public static readonly string _KEY_makeCost_1_type = "makeCost_1_type";
    public static readonly string _KEY_makeCost_1_id = "makeCost_1_id";
    public static readonly string _KEY_makeCost_1_value = "makeCost_1_value";
    public static readonly string _KEY_makeCost_2_type = "makeCost_2_type";
    public static readonly string _KEY_makeCost_2_id = "makeCost_2_id";
    public static readonly string _KEY_makeCost_2_value = "makeCost_2_value";
    public static readonly string _KEY_makeReward_0_type = "makeReward_0_type";
    public static readonly string _KEY_makeReward_0_id = "makeReward_0_id";
    public static readonly string _KEY_makeReward_0_value = "makeReward_0_value";
    public static readonly string _KEY_makeReward_1_type = "makeReward_1_type";
    public static readonly string _KEY_makeReward_1_id = "makeReward_1_id";
    public static readonly string _KEY_makeReward_1_value = "makeReward_1_value";
    public static readonly string _KEY_makeReward_2_type = "makeReward_2_type";
    public static readonly string _KEY_makeReward_2_id = "makeReward_2_id";
    public static readonly string _KEY_makeReward_2_value = "makeReward_2_value";
    public int id { get; protected set; }
    public int cityId { get; protected set; }
    public int unlockLevel { get; protected set; }
    public int costEnergy { get; protected set; }
    /// <summary>
    /// Each array always holds three entries after construction, matching the three column groups
    /// each reader fills.
    /// </summary>
    public MakeCost[] makeCost { get; protected set; }
    public MakeReward[] makeReward { get; protected set; }

    /// <summary>
    /// Allocates both arrays with three non-null entries so the readers can assign fields in place.
    /// Changing the slot count means adding keys and read lines in both readers.
    /// </summary>
    public MainCityFactoryGoodsDesc()
    {
        makeCost = new MakeCost[3];
        makeCost[0] = new MakeCost();
        makeCost[1] = new MakeCost();
        makeCost[2] = new MakeCost();
        makeReward = new MakeReward[3];
        makeReward[0] = new MakeReward();
        makeReward[1] = new MakeReward();
        makeReward[2] = new MakeReward();
    }
    /// <summary>
    /// The id is the only key the manager indexes by, and it must be unique within a table.
    /// </summary>
    public int GetKey1()
    {
        return id;
    }
    /// <summary>
    /// Looks up each column by name. With readKeyOnly set, only id is assigned and every other
    /// field keeps its default of zero. The method has no failing path of its own and always
    /// returns true.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        id = txf.Get<int>(_KEY_id);
        if (readKeyOnly)
        {
            return true;
        }
        cityId = txf.Get<int>(_KEY_cityId);
        unlockLevel = txf.Get<int>(_KEY_unlockLevel);
        costEnergy = txf.Get<int>(_KEY_costEnergy);
        makeCost[0].type = txf.Get<int>(_KEY_makeCost_0_type);
        makeCost[0].id = txf.Get<int>(_KEY_makeCost_0_id);
        makeCost[0].value = txf.Get<int>(_KEY_makeCost_0_value);
        makeCost[1].type = txf.Get<int>(_KEY_makeCost_1_type);
        makeCost[1].id = txf.Get<int>(_KEY_makeCost_1_id);
        makeCost[1].value = txf.Get<int>(_KEY_makeCost_1_value);
        makeCost[2].type = txf.Get<int>(_KEY_makeCost_2_type);
        makeCost[2].id = txf.Get<int>(_KEY_makeCost_2_id);
        makeCost[2].value = txf.Get<int>(_KEY_makeCost_2_value);
        makeReward[0].type = txf.Get<int>(_KEY_makeReward_0_type);
        makeReward[0].id = txf.Get<int>(_KEY_makeReward_0_id);
        makeReward[0].value = txf.Get<int>(_KEY_makeReward_0_value);
        makeReward[1].type = txf.Get<int>(_KEY_makeReward_1_type);
        makeReward[1].id = txf.Get<int>(_KEY_makeReward_1_id);
        makeReward[1].value = txf.Get<int>(_KEY_makeReward_1_value);
        makeReward[2].type = txf.Get<int>(_KEY_makeReward_2_type);
        makeReward[2].id = txf.Get<int>(_KEY_makeReward_2_id);
        makeReward[2].value = txf.Get<int>(_KEY_makeReward_2_value);

        return true;
    }
    
    /// <summary>
    /// Each GetintByIndex call takes the next column, so the statement order is the binary column
    /// order. That order is id, cityId, unlockLevel and costEnergy, then the three costs and the
    /// three rewards, each as type, id, value: 22 columns in all. Moving one line shifts every
    /// later field.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        id = txf.GetintByIndex();
        // A key-only read consumes just the first column. A later full read starts back at column
        // 0 and reads id again.
        if (readKeyOnly)
        {
            return true;
        }
        cityId = txf.GetintByIndex();
        unlockLevel = txf.GetintByIndex();
        costEnergy = txf.GetintByIndex();
        makeCost[0].type = txf.GetintByIndex();
        makeCost[0].id = txf.GetintByIndex();
        makeCost[0].value = txf.GetintByIndex();
        makeCost[1].type = txf.GetintByIndex();
        makeCost[1].id = txf.GetintByIndex();
        makeCost[1].value = txf.GetintByIndex();
        makeCost[2].type = txf.GetintByIndex();
        makeCost[2].id = txf.GetintByIndex();
        makeCost[2].value = txf.GetintByIndex();
        makeReward[0].type = txf.GetintByIndex();
        makeReward[0].id = txf.GetintByIndex();
        makeReward[0].value = txf.GetintByIndex();
        makeReward[1].type = txf.GetintByIndex();
        makeReward[1].id = txf.GetintByIndex();
        makeReward[1].value = txf.GetintByIndex();
        makeReward[2].type = txf.GetintByIndex();
        makeReward[2].id = txf.GetintByIndex();
        makeReward[2].value = txf.GetintByIndex();

        return true;
    }
}
