/*
 * Describes one row of a draw-price table, keyed by a group id and a draw count. Each row holds a
 * cost count plus three fixed cost entries, each with a type, an id and an amount. TimesDesc fills
 * itself from a text table by column name or from a binary table in column order, and either
 * reader can stop after the two keys. TimesCost is the record used for each of the three entries.
 */
using System;
using Welritra;

/// <summary>
/// One cost entry; its setters are public so the row readers can fill a preallocated instance in
/// place.
/// </summary>
public class TimesCost
{
    public int Type { get;set; }
    public int ID { get; set; }
    public int Value { get; set; }
}
/// <summary>
///  抽卡价格
/// </summary>
public class TimesDesc
{
    /// <summary>
    ///  类型ID
    /// </summary>
    public int timesGroupId { get; protected set; }

    /// <summary>
    ///  抽卡次数
    /// </summary>
    public int times { get; protected set; }

    /// <summary>
    ///  使用道具
    /// </summary>
    public int TimesCostNum { get; protected set; }

    /// <summary>
    ///  使用道具
    /// </summary>
    public TimesCost[] TimesCost
    {
        get;
        protected set;
    }

    /// <summary>
    /// Creates all three cost entries before any read, since both readers assign into TimesCost[i]
    /// members rather than replacing the entries.
    /// </summary>
    public TimesDesc()
    {
        TimesCost = new TimesCost[3];
        TimesCost[0] = new TimesCost();
        TimesCost[1] = new TimesCost();
        TimesCost[2] = new TimesCost();
    }

    public int GetKey1()
    {
        return this.timesGroupId;
    }

    public int GetKey2()
    {
        return this.times;
    }

    /// <summary>
    /// Cells are fetched by the column names in the _KEY_ fields. In key-only mode only
    /// timesGroupId and times are set, and TimesCostNum and the three entries keep their
    /// constructed zero values.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        this.timesGroupId = txf.Get<int>(_KEY_timesGroupId);
        this.times = txf.Get<int>(_KEY_times);
        if (readKeyOnly)
        {
            return true;
        }
        this.TimesCostNum = txf.Get<int>(_KEY_TimesCostNum);
        this.TimesCost[0].Type = txf.Get<int>(_KEY_TimesCost_0_Type);
        this.TimesCost[0].ID = txf.Get<int>(_KEY_TimesCost_0_ID);
        this.TimesCost[0].Value = txf.Get<int>(_KEY_TimesCost_0_Value);
        this.TimesCost[1].Type = txf.Get<int>(_KEY_TimesCost_1_Type);
        this.TimesCost[1].ID = txf.Get<int>(_KEY_TimesCost_1_ID);
        this.TimesCost[1].Value = txf.Get<int>(_KEY_TimesCost_1_Value);
        this.TimesCost[2].Type = txf.Get<int>(_KEY_TimesCost_2_Type);
        this.TimesCost[2].ID = txf.Get<int>(_KEY_TimesCost_2_ID);
        this.TimesCost[2].Value = txf.Get<int>(_KEY_TimesCost_2_Value);
        return true;
    }

    /// <summary>
    /// Reads twelve ints in sequence: the two keys, TimesCostNum, then Type, ID and Value for
    /// entries 0, 1 and 2. The read order must match the binary column order exactly, or every
    /// later field shifts.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        this.timesGroupId = txf.GetintByIndex();
        this.times = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        this.TimesCostNum = txf.GetintByIndex();
        this.TimesCost[0].Type = txf.GetintByIndex();
        this.TimesCost[0].ID = txf.GetintByIndex();
        this.TimesCost[0].Value = txf.GetintByIndex();
        this.TimesCost[1].Type = txf.GetintByIndex();
        this.TimesCost[1].ID = txf.GetintByIndex();
        this.TimesCost[1].Value = txf.GetintByIndex();
        this.TimesCost[2].Type = txf.GetintByIndex();
        this.TimesCost[2].ID = txf.GetintByIndex();
        this.TimesCost[2].Value = txf.GetintByIndex();
        return true;
    }

    public static readonly string _KEY_timesGroupId = "timesGroupId";
    public static readonly string _KEY_times = "times";
    public static readonly string _KEY_TimesCostNum = "TimesCostNum";
    public static readonly string _KEY_TimesCost_0_Type = "TimesCost_0_Type";
    public static readonly string _KEY_TimesCost_0_ID = "TimesCost_0_ID";
    public static readonly string _KEY_TimesCost_0_Value = "TimesCost_0_Value";
    public static readonly string _KEY_TimesCost_1_Type = "TimesCost_1_Type";
    public static readonly string _KEY_TimesCost_1_ID = "TimesCost_1_ID";
    public static readonly string _KEY_TimesCost_1_Value = "TimesCost_1_Value";
    public static readonly string _KEY_TimesCost_2_Type = "TimesCost_2_Type";
    public static readonly string _KEY_TimesCost_2_ID = "TimesCost_2_ID";
    public static readonly string _KEY_TimesCost_2_Value = "TimesCost_2_Value";
}
