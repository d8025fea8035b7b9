/*
 * Holds one row of a two-key table that pairs an entry id and a group id with ten region ids, and
 * fills it from either a named-column text table or a positional binary table. Both readers set
 * the two keys first and can stop there when only keys are wanted. A full read then fills all ten
 * region slots.
 */
using Welritra;

/// <summary>
///  跨服活动配置
/// </summary>
public class TimeLimitActivityMainland
{
    /// <summary>
    ///  表项ID
    /// </summary>
    public int id { get; protected set; }

    /// <summary>
    ///  分组ID
    /// </summary>
    public int groupId { get; protected set; }

    /// <summary>
    ///  发起地区
    /// </summary>
    public int[] mainlandId { get; protected set; }

    /// <summary>
    /// Allocates the ten region slots up front so both readers can assign by index; each slot keeps
    /// 0 until a full read fills it.
    /// </summary>
    public TimeLimitActivityMainland()
    {
        mainlandId = new int[10];
    }

    public int GetKey1()
    {
        return this.id;
    }

    public int GetKey2()
    {
        return this.groupId;
    }

    /// <summary>
    /// Looks up each cell by the column name in the matching _KEY_ field, so column order in the
    /// text file does not matter; it returns true on every path.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        this.id = txf.Get<int>(_KEY_id);
        this.groupId = txf.Get<int>(_KEY_groupId);
        if (readKeyOnly)
        {
            return true;
        }
        this.mainlandId[0] = txf.Get<int>(_KEY_mainlandId_10_0);
        this.mainlandId[1] = txf.Get<int>(_KEY_mainlandId_10_1);
        this.mainlandId[2] = txf.Get<int>(_KEY_mainlandId_10_2);
        this.mainlandId[3] = txf.Get<int>(_KEY_mainlandId_10_3);
        this.mainlandId[4] = txf.Get<int>(_KEY_mainlandId_10_4);
        this.mainlandId[5] = txf.Get<int>(_KEY_mainlandId_10_5);
        this.mainlandId[6] = txf.Get<int>(_KEY_mainlandId_10_6);
        this.mainlandId[7] = txf.Get<int>(_KEY_mainlandId_10_7);
        this.mainlandId[8] = txf.Get<int>(_KEY_mainlandId_10_8);
        this.mainlandId[9] = txf.Get<int>(_KEY_mainlandId_10_9);
        return true;
    }

    /// <summary>
    /// Reads cells strictly in sequence with GetintByIndex, twelve ints in all: id, groupId, then
    /// mainlandId 0 to 9. The call order must match the binary column order, and moving one line
    /// shifts every later field.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        this.id = txf.GetintByIndex();
        this.groupId = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        this.mainlandId[0] = txf.GetintByIndex();
        this.mainlandId[1] = txf.GetintByIndex();
        this.mainlandId[2] = txf.GetintByIndex();
        this.mainlandId[3] = txf.GetintByIndex();
        this.mainlandId[4] = txf.GetintByIndex();
        this.mainlandId[5] = txf.GetintByIndex();
        this.mainlandId[6] = txf.GetintByIndex();
        this.mainlandId[7] = txf.GetintByIndex();
        this.mainlandId[8] = txf.GetintByIndex();
        this.mainlandId[9] = txf.GetintByIndex();
        return true;
    }

    /// <summary>
    /// Only ReadItem uses these names; the binary reader goes by position alone.
    /// </summary>
    public static readonly string _KEY_id = "id";
    public static readonly string _KEY_groupId = "groupId";
    public static readonly string _KEY_mainlandId_10_0 = "mainlandId_10_0";
    public static readonly string _KEY_mainlandId_10_1 = "mainlandId_10_1";
    public static readonly string _KEY_mainlandId_10_2 = "mainlandId_10_2";
    public static readonly string _KEY_mainlandId_10_3 = "mainlandId_10_3";
    public static readonly string _KEY_mainlandId_10_4 = "mainlandId_10_4";
    public static readonly string _KEY_mainlandId_10_5 = "mainlandId_10_5";
    public static readonly string _KEY_mainlandId_10_6 = "mainlandId_10_6";
    public static readonly string _KEY_mainlandId_10_7 = "mainlandId_10_7";
    public static readonly string _KEY_mainlandId_10_8 = "mainlandId_10_8";
    public static readonly string _KEY_mainlandId_10_9 = "mainlandId_10_9";
}
