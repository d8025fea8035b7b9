/*
 * Maps one row of a configuration table onto DungeonConditionDesc, a record keyed by the pair (id,
 * index). Besides the keys it holds thirteen more scalar ints and two fixed int arrays: nessary of
 * length 2 and notEvent of length 5. ReadItem looks values up by column name in a text table,
 * while ReadItemBin takes the same 22 values in a fixed order from a binary table. Both readers
 * read the two keys first, so readKeyOnly can stop right after them.
 */
using Welritra;

public class DungeonConditionDesc
{
    public static readonly string _KEY_id = "id";
    public static readonly string _KEY_index = "index";
    public static readonly string _KEY_weight = "weight";
    public static readonly string _KEY_deathCount = "deathCount";
    public static readonly string _KEY_deathAddRate = "deathAddRate";
    public static readonly string _KEY_hp = "hp";
    public static readonly string _KEY_hpAddRate = "hpAddRate";
    public static readonly string _KEY_diffculty = "diffculty";
    public static readonly string _KEY_relics = "relics";
    /// <summary>
    /// Array columns are named &lt;field&gt;_&lt;length&gt;_&lt;element&gt;, so nessary_2_1 is
    /// element 1 of the two-element nessary array; the lengths in these names must agree with the
    /// constructor.
    /// </summary>
    public static readonly string _KEY_nessary_2_0 = "nessary_2_0";
    public static readonly string _KEY_nessary_2_1 = "nessary_2_1";
    public static readonly string _KEY_notEvent_5_0 = "notEvent_5_0";
    public static readonly string _KEY_notEvent_5_1 = "notEvent_5_1";
    public static readonly string _KEY_notEvent_5_2 = "notEvent_5_2";
    public static readonly string _KEY_notEvent_5_3 = "notEvent_5_3";
    public static readonly string _KEY_notEvent_5_4 = "notEvent_5_4";
    public static readonly string _KEY_isnull = "isnull";
    public static readonly string _KEY_Room1CommMainland = "Room1CommMainland";
    public static readonly string _KEY_Room1DiffcultyMainland = "Room1DiffcultyMainland";
    public static readonly string _KEY_Room2CommMainland = "Room2CommMainland";
    public static readonly string _KEY_Room2DiffcultyMainland = "Room2DiffcultyMainland";
    public static readonly string _KEY_TreasureType = "TreasureType";
    public int id { get; protected set; }
    public int index { get; protected set; }
    public int weight { get; protected set; }
    public int deathCount { get; protected set; }
    public int deathAddRate { get; protected set; }
    public int hp { get; protected set; }
    public int hpAddRate { get; protected set; }
    public int diffculty { get; protected set; }
    public int relics { get; protected set; }
    public int[] nessary { get; protected set; }
    public int[] notEvent { get; protected set; }
    public int isnull { get; protected set; }
    public int Room1CommMainland { get; protected set; }
    public int Room1DiffcultyMainland { get; protected set; }
    public int Room2CommMainland { get; protected set; }
    public int Room2DiffcultyMainland { get; protected set; }
    public int TreasureType { get; protected set; }
    /// <summary>
    /// Sizes the arrays to 2 and 5 to match the _2_ and _5_ in the key names; the readers write by
    /// fixed index and would throw if these were shorter.
    /// </summary>
    public DungeonConditionDesc()
    {
        nessary = new int[2];
        notEvent = new int[5];
    }

    /// <summary>
    /// Outer key: DungeonConditionDescMgr groups rows by this value.
    /// </summary>
    public int GetKey1()
    {
        return this.id;
    }

    /// <summary>
    /// Inner key: it must be unique within one id, or the manager's load fails as a duplicate.
    /// </summary>
    public int GetKey2()
    {
        return this.index;
    }

    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        this.id = txf.Get<int>(_KEY_id);
        // Both keys are read before the readKeyOnly check because the manager needs the pair to
        // place the row and detect duplicates even on a key-only pass.
        this.index = txf.Get<int>(_KEY_index);
        if (readKeyOnly)
        {
            return true;
        }
        this.weight = txf.Get<int>(_KEY_weight);
        this.deathCount = txf.Get<int>(_KEY_deathCount);
        this.deathAddRate = txf.Get<int>(_KEY_deathAddRate);
        this.hp = txf.Get<int>(_KEY_hp);
        this.hpAddRate = txf.Get<int>(_KEY_hpAddRate);
        this.diffculty = txf.Get<int>(_KEY_diffculty);
        this.relics = txf.Get<int>(_KEY_relics);
        this.nessary[0] = txf.Get<int>(_KEY_nessary_2_0);
        this.nessary[1] = txf.Get<int>(_KEY_nessary_2_1);
        this.notEvent[0] = txf.Get<int>(_KEY_notEvent_5_0);
        this.notEvent[1] = txf.Get<int>(_KEY_notEvent_5_1);
        this.notEvent[2] = txf.Get<int>(_KEY_notEvent_5_2);
        this.notEvent[3] = txf.Get<int>(_KEY_notEvent_5_3);
        this.notEvent[4] = txf.Get<int>(_KEY_notEvent_5_4);
        this.isnull = txf.Get<int>(_KEY_isnull);
        this.Room1CommMainland = txf.Get<int>(_KEY_Room1CommMainland);
        this.Room1DiffcultyMainland = txf.Get<int>(_KEY_Room1DiffcultyMainland);
        this.Room2CommMainland = txf.Get<int>(_KEY_Room2CommMainland);
        this.Room2DiffcultyMainland = txf.Get<int>(_KEY_Room2DiffcultyMainland);
        this.TreasureType = txf.Get<int>(_KEY_TreasureType);
        return true;
    }

    /// <summary>
    /// Positional layout of 22 ints: id at 0, index at 1, weight to relics at 2 to 8, nessary at 9
    /// and 10, notEvent at 11 to 15, isnull at 16 and the Room and TreasureType fields at 17 to 21.
    /// For example notEvent[3] is value 14. Any change here must match the data's column order and
    /// ReadItem.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        this.id = txf.GetintByIndex();
        // A key-only pass consumes exactly these two values, which is why the manager moves the
        // cursor back to column 0 before a later full read.
        this.index = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        this.weight = txf.GetintByIndex();
        this.deathCount = txf.GetintByIndex();
        this.deathAddRate = txf.GetintByIndex();
        this.hp = txf.GetintByIndex();
        this.hpAddRate = txf.GetintByIndex();
        this.diffculty = txf.GetintByIndex();
        this.relics = txf.GetintByIndex();
        this.nessary[0] = txf.GetintByIndex();
        this.nessary[1] = txf.GetintByIndex();
        this.notEvent[0] = txf.GetintByIndex();
        this.notEvent[1] = txf.GetintByIndex();
        this.notEvent[2] = txf.GetintByIndex();
        this.notEvent[3] = txf.GetintByIndex();
        this.notEvent[4] = txf.GetintByIndex();
        this.isnull = txf.GetintByIndex();
        this.Room1CommMainland = txf.GetintByIndex();
        this.Room1DiffcultyMainland = txf.GetintByIndex();
        this.Room2CommMainland = txf.GetintByIndex();
        this.Room2DiffcultyMainland = txf.GetintByIndex();
        this.TreasureType = txf.GetintByIndex();
        return true;
    }
}
