/*
 * Holds one sub-school row, keyed by id and then by level. It is filled from a text table by
 * column name, or from a binary table whose 20 integer columns are read in a fixed order. The
 * constructor allocates the single cost entry and the two four-slot arrays that both read methods
 * write into by index. When readKeyOnly is set, only id and level are read, and every other field
 * keeps its default.
 */
using System;
using Welritra;
/// <summary>
/// One cost entry of three integers, filled from the upSchoolCost_0_ columns of its row.
/// </summary>
public class UpSchoolCost
{
    public int Type { get; set; }

    public int Id { get; set; }

    public int value { get; set; }

}
public class SubSchoolDesc
{
    /// <summary>
    /// The array sizes match the column sets read below: one cost, four sub-school limits and four
    /// special heroes. Without these allocations, the first indexed write in either read method
    /// would throw.
    /// </summary>
    public SubSchoolDesc()
    {
        upSchoolCost = new UpSchoolCost[1];
        upSchoolCost[0] = new UpSchoolCost();
        upSubSchoolLimit = new int[4];
        forSpecialHero = new int[4];
    }

    public int id { get; protected set; }
    public int level { get; protected set; }
    public int maxLevel { get; protected set; }
    public int schoolType { get; protected set; }
    public int type { get; protected set; }
    public int spell { get; protected set; }
    /// <summary>
    /// The array and its single entry are created once in the constructor. Reads overwrite the
    /// entry's values rather than replacing the entry.
    /// </summary>
    public UpSchoolCost[] upSchoolCost { get; protected set; }
    public int upSchoolLimit { get; protected set; }
    public int[] upSubSchoolLimit { get; protected set; }
    public int gainExp { get; protected set; }
    public int specialCount { get; protected set; }
    public int[] forSpecialHero { get; protected set; }
    public static readonly string _KEY_id = "id";
    public static readonly string _KEY_level = "level";
    public static readonly string _KEY_maxLevel = "maxLevel";
    public static readonly string _KEY_schoolType = "schoolType";
    public static readonly string _KEY_type = "type";
    public static readonly string _KEY_spell = "spell";
    public static readonly string _KEY_upSchoolCost_0_Type = "upSchoolCost_0_Type";
    public static readonly string _KEY_upSchoolCost_0_Id = "upSchoolCost_0_Id";
    public static readonly string _KEY_upSchoolCost_0_value = "upSchoolCost_0_value";
    public static readonly string _KEY_upSchoolLimit = "upSchoolLimit";
    public static readonly string _KEY_upSubSchoolLimit_4_0 = "upSubSchoolLimit_4_0";
    public static readonly string _KEY_upSubSchoolLimit_4_1 = "upSubSchoolLimit_4_1";
    public static readonly string _KEY_upSubSchoolLimit_4_2 = "upSubSchoolLimit_4_2";
    public static readonly string _KEY_upSubSchoolLimit_4_3 = "upSubSchoolLimit_4_3";
    public static readonly string _KEY_gainExp = "gainExp";
    public static readonly string _KEY_specialCount = "specialCount";
    public static readonly string _KEY_forSpecialHero_4_0 = "forSpecialHero_4_0";
    public static readonly string _KEY_forSpecialHero_4_1 = "forSpecialHero_4_1";
    public static readonly string _KEY_forSpecialHero_4_2 = "forSpecialHero_4_2";
    public static readonly string _KEY_forSpecialHero_4_3 = "forSpecialHero_4_3";
    #region IItemDescBase
    public int GetKey1()
    {
        return id;
    }

    /// <summary>
    /// The second key. The manager files each row under GetKey1 and then this level.
    /// </summary>
    public int GetKey2()
    {
        return level;
    }

    /// <summary>
    /// Each value is read by its column name. id and level come first so that a key-only read can
    /// stop right after them.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        id = txf.Get<int>(_KEY_id);
        level = txf.Get<int>(_KEY_level);
        if (readKeyOnly)
        {
            return true;
        }
        maxLevel = txf.Get<int>(_KEY_maxLevel);
        schoolType = txf.Get<int>(_KEY_schoolType);
        type = txf.Get<int>(_KEY_type);
        spell = txf.Get<int>(_KEY_spell);
        upSchoolCost[0].Type = txf.Get<int>(_KEY_upSchoolCost_0_Type);
        upSchoolCost[0].Id = txf.Get<int>(_KEY_upSchoolCost_0_Id);
        upSchoolCost[0].value = txf.Get<int>(_KEY_upSchoolCost_0_value);
        upSchoolLimit = txf.Get<int>(_KEY_upSchoolLimit);
        upSubSchoolLimit[0] = txf.Get<int>(_KEY_upSubSchoolLimit_4_0);
        upSubSchoolLimit[1] = txf.Get<int>(_KEY_upSubSchoolLimit_4_1);
        upSubSchoolLimit[2] = txf.Get<int>(_KEY_upSubSchoolLimit_4_2);
        upSubSchoolLimit[3] = txf.Get<int>(_KEY_upSubSchoolLimit_4_3);
        gainExp = txf.Get<int>(_KEY_gainExp);
        specialCount = txf.Get<int>(_KEY_specialCount);
        forSpecialHero[0] = txf.Get<int>(_KEY_forSpecialHero_4_0);
        forSpecialHero[1] = txf.Get<int>(_KEY_forSpecialHero_4_1);
        forSpecialHero[2] = txf.Get<int>(_KEY_forSpecialHero_4_2);
        forSpecialHero[3] = txf.Get<int>(_KEY_forSpecialHero_4_3);
        return true;
    }

    /// <summary>
    /// Reads by position, so these 20 calls must stay in the same order as the binary columns. For
    /// example, swapping the maxLevel and schoolType reads would store each value in the other's
    /// field.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        id = txf.GetintByIndex();
        level = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        maxLevel = txf.GetintByIndex();
        schoolType = txf.GetintByIndex();
        type = txf.GetintByIndex();
        spell = txf.GetintByIndex();
        // The three cost columns come right after spell and before upSchoolLimit.
        upSchoolCost[0].Type = txf.GetintByIndex();
        upSchoolCost[0].Id = txf.GetintByIndex();
        upSchoolCost[0].value = txf.GetintByIndex();
        upSchoolLimit = txf.GetintByIndex();
        upSubSchoolLimit[0] = txf.GetintByIndex();
        upSubSchoolLimit[1] = txf.GetintByIndex();
        upSubSchoolLimit[2] = txf.GetintByIndex();
        upSubSchoolLimit[3] = txf.GetintByIndex();
        gainExp = txf.GetintByIndex();
        specialCount = txf.GetintByIndex();
        // The last four columns fill forSpecialHero slots 0 to 3.
        forSpecialHero[0] = txf.GetintByIndex();
        forSpecialHero[1] = txf.GetintByIndex();
        forSpecialHero[2] = txf.GetintByIndex();
        forSpecialHero[3] = txf.GetintByIndex();
        return true;
    }
    #endregion IItemDescBase
}
