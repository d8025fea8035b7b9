/*
 * Holds one row of a time-block table keyed by timeBlockID, with a start and an end year, month,
 * day, hour and minute, plus openDays, all as integers. ReadItem looks up columns by name in a
 * text table. ReadItemBin reads integers one after another from a binary table, so its call order
 * is the column order. With readKeyOnly set, both readers stop after the ID, and every other field
 * stays 0 until a full read.
 */
using Welritra;

public class TimeBlockDesc
{
    public static readonly string _KEY_timeBlockID = "timeBlockID";
    public int timeBlockID { get; protected set; }
    public static readonly string _KEY_startYears = "startYears";
    public int startYears { get; protected set; }
    public static readonly string _KEY_startMonth = "startMonth";
    public int startMonth { get; protected set; }
    public static readonly string _KEY_startDay = "startDay";
    public int startDay { get; protected set; }
    public static readonly string _KEY_startHour = "startHour";
    public int startHour { get; protected set; }
    public static readonly string _KEY_startMinute = "startMinute";
    public int startMinute { get; protected set; }
    public static readonly string _KEY_endYears = "endYears";
    public int endYears { get; protected set; }
    public static readonly string _KEY_endMonth = "endMonth";
    public int endMonth { get; protected set; }
    public static readonly string _KEY_endDay = "endDay";
    public int endDay { get; protected set; }
    public static readonly string _KEY_endHour = "endHour";
    public int endHour { get; protected set; }
    public static readonly string _KEY_endMinute = "endMinute";
    public int endMinute { get; protected set; }
    public static readonly string _KEY_openDays = "openDays";
    public int openDays { get; protected set; }

    /// <summary>
    /// The manager uses this as the only key for the row.
    /// </summary>
    public int GetKey1() { return timeBlockID; }

    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        // The ID is read first so that a key-only read still identifies the row.
        this.timeBlockID = txf.Get<int>(_KEY_timeBlockID);
        if (readKeyOnly)
        {
            return true;//确定key
        }
        // Column names must match the text header. Values are stored as read, with no range
        // checks, so a month of 13 is kept as it is.
        this.startYears = txf.Get<int>(_KEY_startYears);
        this.startMonth = txf.Get<int>(_KEY_startMonth);
        this.startDay = txf.Get<int>(_KEY_startDay);
        this.startHour = txf.Get<int>(_KEY_startHour);
        this.startMinute = txf.Get<int>(_KEY_startMinute);
        this.endYears = txf.Get<int>(_KEY_endYears);
        this.endMonth = txf.Get<int>(_KEY_endMonth);
        this.endDay = txf.Get<int>(_KEY_endDay);
        this.endHour = txf.Get<int>(_KEY_endHour);
        this.endMinute = txf.Get<int>(_KEY_endMinute);
        this.openDays = txf.Get<int>(_KEY_openDays);
        return true;
    }

    //bin格式读取
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        // Each call consumes the next column, so reordering these lines shifts every field that
        // follows.
        this.timeBlockID = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;//确定key
        }
        this.startYears = txf.GetintByIndex();
        this.startMonth = txf.GetintByIndex();
        this.startDay = txf.GetintByIndex();
        this.startHour = txf.GetintByIndex();
        this.startMinute = txf.GetintByIndex();
        this.endYears = txf.GetintByIndex();
        this.endMonth = txf.GetintByIndex();
        this.endDay = txf.GetintByIndex();
        this.endHour = txf.GetintByIndex();
        this.endMinute = txf.GetintByIndex();
        this.openDays = txf.GetintByIndex();
        return true;
    }
};
