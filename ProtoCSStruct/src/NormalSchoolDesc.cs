/*
 * Holds one row of the normal-school table, keyed by id, with week, diffculty, rewardTime,
 * reqAllStarLevel and six reward slots. ReadItem fills it from a text table by column name, and
 * ReadItemBin fills it from a binary table by column position. NormalSchoolDescMgr creates one
 * desc per row; with readKeyOnly set only id is read, so the manager can load the remaining
 * columns later.
 */
using Welritra;
using System;

/// <summary>
/// Reward slot; NormalSchoolDesc's constructor creates all six instances before any read writes
/// into them.
/// </summary>
public class NorSchooReward
{
    public int Type { get; set; }
    public int Id { get; set; }
    public int Value { get; set; }
}

public class NormalSchoolDesc
{
    /// <summary>
    /// Setters are protected, so after construction these values change only through the two
    /// readers or a subclass.
    /// </summary>
    public int id { get; protected set; }
    public int week { get; protected set; }
    public int diffculty { get; protected set; }
    public int rewardTime { get; protected set; }
    public int reqAllStarLevel { get; protected set; }
    public NorSchooReward[] norSchooReward { get; protected set; }
    public NormalSchoolDesc()
    {
        // The six slots are created first because both readers write indices 0 to 5 directly. A
        // shorter array would make them throw IndexOutOfRangeException, and a longer one would
        // leave the extra slots at zeros.
        norSchooReward = new NorSchooReward[6];
        norSchooReward[0] = new NorSchooReward();
        norSchooReward[1] = new NorSchooReward();
        norSchooReward[2] = new NorSchooReward();
        norSchooReward[3] = new NorSchooReward();
        norSchooReward[4] = new NorSchooReward();
        norSchooReward[5] = new NorSchooReward();
    }
    /// <summary>
    /// The single key NormalSchoolDescMgr indexes rows by; a repeated id is rejected there, and the
    /// first row with that id is kept.
    /// </summary>
    public int GetKey1() { return id; }
    /// <summary>
    /// Names passed to the text table's Get lookups; the spellings diffculty and norSchooReward are
    /// part of each name. Reward columns follow norSchooReward_&lt;slot&gt;_&lt;Field&gt;, so slot
    /// 4's Value is read from norSchooReward_4_Value.
    /// </summary>
    public static readonly string _KEY_id = "id";
    public static readonly string _KEY_week = "week";
    public static readonly string _KEY_diffculty = "diffculty";
    public static readonly string _KEY_rewardTime = "rewardTime";
    public static readonly string _KEY_reqAllStarLevel = "reqAllStarLevel";
    public static readonly string _KEY_norSchooReward_0_Type = "norSchooReward_0_Type";
    public static readonly string _KEY_norSchooReward_0_Id = "norSchooReward_0_Id";
    public static readonly string _KEY_norSchooReward_0_Value = "norSchooReward_0_Value";
    public static readonly string _KEY_norSchooReward_1_Type = "norSchooReward_1_Type";
    public static readonly string _KEY_norSchooReward_1_Id = "norSchooReward_1_Id";
    public static readonly string _KEY_norSchooReward_1_Value = "norSchooReward_1_Value";
    public static readonly string _KEY_norSchooReward_2_Type = "norSchooReward_2_Type";
    public static readonly string _KEY_norSchooReward_2_Id = "norSchooReward_2_Id";
    public static readonly string _KEY_norSchooReward_2_Value = "norSchooReward_2_Value";
    public static readonly string _KEY_norSchooReward_3_Type = "norSchooReward_3_Type";
    public static readonly string _KEY_norSchooReward_3_Id = "norSchooReward_3_Id";
    public static readonly string _KEY_norSchooReward_3_Value = "norSchooReward_3_Value";
    public static readonly string _KEY_norSchooReward_4_Type = "norSchooReward_4_Type";
    public static readonly string _KEY_norSchooReward_4_Id = "norSchooReward_4_Id";
    public static readonly string _KEY_norSchooReward_4_Value = "norSchooReward_4_Value";
    public static readonly string _KEY_norSchooReward_5_Type = "norSchooReward_5_Type";
    public static readonly string _KEY_norSchooReward_5_Id = "norSchooReward_5_Id";
    public static readonly string _KEY_norSchooReward_5_Value = "norSchooReward_5_Value";

    public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
    {

        id = txf.Get<int>(_KEY_id);
        // A key-only read stops after id, so week, the other scalars and every reward slot keep
        // their zero defaults until a full read.
        if (true == readKeyOnly)
        {
            return true;
        }
        week = txf.Get<int>(_KEY_week);
        diffculty = txf.Get<int>(_KEY_diffculty);
        rewardTime = txf.Get<int>(_KEY_rewardTime);
        reqAllStarLevel = txf.Get<int>(_KEY_reqAllStarLevel);
        norSchooReward[0].Type = txf.Get<int>(_KEY_norSchooReward_0_Type);
        norSchooReward[0].Id = txf.Get<int>(_KEY_norSchooReward_0_Id);
        norSchooReward[0].Value = txf.Get<int>(_KEY_norSchooReward_0_Value);
        norSchooReward[1].Type = txf.Get<int>(_KEY_norSchooReward_1_Type);
        norSchooReward[1].Id = txf.Get<int>(_KEY_norSchooReward_1_Id);
        norSchooReward[1].Value = txf.Get<int>(_KEY_norSchooReward_1_Value);
        norSchooReward[2].Type = txf.Get<int>(_KEY_norSchooReward_2_Type);
        norSchooReward[2].Id = txf.Get<int>(_KEY_norSchooReward_2_Id);
        norSchooReward[2].Value = txf.Get<int>(_KEY_norSchooReward_2_Value);
        norSchooReward[3].Type = txf.Get<int>(_KEY_norSchooReward_3_Type);
        norSchooReward[3].Id = txf.Get<int>(_KEY_norSchooReward_3_Id);
        norSchooReward[3].Value = txf.Get<int>(_KEY_norSchooReward_3_Value);
        norSchooReward[4].Type = txf.Get<int>(_KEY_norSchooReward_4_Type);
        norSchooReward[4].Id = txf.Get<int>(_KEY_norSchooReward_4_Id);
        norSchooReward[4].Value = txf.Get<int>(_KEY_norSchooReward_4_Value);
        norSchooReward[5].Type = txf.Get<int>(_KEY_norSchooReward_5_Type);
        norSchooReward[5].Id = txf.Get<int>(_KEY_norSchooReward_5_Id);
        norSchooReward[5].Value = txf.Get<int>(_KEY_norSchooReward_5_Value);
        return true;
    }

    public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
    {

        // The order here defines the binary layout: id, week, diffculty, rewardTime and
        // reqAllStarLevel, then Type, Id and Value for slots 0 to 5, 23 ints in all. Reordering
        // these lines shifts every value that follows. As with ReadItem, a key-only read stops
        // after the first int.
        id = txf.GetintByIndex();
        if (true == readKeyOnly)
        {
            return true;
        }
        week = txf.GetintByIndex();
        diffculty = txf.GetintByIndex();
        rewardTime = txf.GetintByIndex();
        reqAllStarLevel = txf.GetintByIndex();
        norSchooReward[0].Type = txf.GetintByIndex();
        norSchooReward[0].Id = txf.GetintByIndex();
        norSchooReward[0].Value = txf.GetintByIndex();
        norSchooReward[1].Type = txf.GetintByIndex();
        norSchooReward[1].Id = txf.GetintByIndex();
        norSchooReward[1].Value = txf.GetintByIndex();
        norSchooReward[2].Type = txf.GetintByIndex();
        norSchooReward[2].Id = txf.GetintByIndex();
        norSchooReward[2].Value = txf.GetintByIndex();
        norSchooReward[3].Type = txf.GetintByIndex();
        norSchooReward[3].Id = txf.GetintByIndex();
        norSchooReward[3].Value = txf.GetintByIndex();
        norSchooReward[4].Type = txf.GetintByIndex();
        norSchooReward[4].Id = txf.GetintByIndex();
        norSchooReward[4].Value = txf.GetintByIndex();
        norSchooReward[5].Type = txf.GetintByIndex();
        norSchooReward[5].Id = txf.GetintByIndex();
        norSchooReward[5].Value = txf.GetintByIndex();
        return true;
    }
};
