/*
 * Holds one row of a table keyed by id and day, with six quest IDs and two DayItem entries that
 * each have a type, id and value. The constructor sizes the arrays and creates both DayItem
 * objects, because the readers write into their fields instead of replacing them. ReadItem reads
 * named columns from a text table, and ReadItemBin reads integers in column order from a binary
 * table. With readKeyOnly set, both readers stop after id and day.
 */
using Welritra;

/// <summary>
/// The readers fill the fields of an instance that already exists, so these setters stay public.
/// </summary>
public class DayItem
{
    public int type { get; set; }
    public int id { get; set; }
    public int value { get; set; }
};

public class TimeLimitActivityDesc
{
    public TimeLimitActivityDesc()
    {
        // The array is sized 6 to match the six questId columns, slots 0 to 5.
        questId = new int[6];
        // Both DayItem objects must exist before reading. Assigning dayItem[0].type on a null slot
        // would throw a NullReferenceException.
        dayItem = new DayItem[2];
        dayItem[0] = new DayItem();
        dayItem[1] = new DayItem();
    }

    public static readonly string _KEY_id = "id";
    public int id { get; protected set; }
    public static readonly string _KEY_day = "day";
    public int day { get; protected set; }
    /// <summary>
    /// The suffix _6_n names slot n of the six-slot questId array.
    /// </summary>
    public static readonly string _KEY_questId_6_0 = "questId_6_0";
    public static readonly string _KEY_questId_6_1 = "questId_6_1";
    public static readonly string _KEY_questId_6_2 = "questId_6_2";
    public static readonly string _KEY_questId_6_3 = "questId_6_3";
    public static readonly string _KEY_questId_6_4 = "questId_6_4";
    public static readonly string _KEY_questId_6_5 = "questId_6_5";
    public int[] questId { get; protected set; }
    /// <summary>
    /// The name dayItem_n_field names one field of dayItem[n].
    /// </summary>
    public static readonly string _KEY_dayItem_0_type = "dayItem_0_type";
    public static readonly string _KEY_dayItem_0_id = "dayItem_0_id";
    public static readonly string _KEY_dayItem_0_value = "dayItem_0_value";
    public static readonly string _KEY_dayItem_1_type = "dayItem_1_type";
    public static readonly string _KEY_dayItem_1_id = "dayItem_1_id";
    public static readonly string _KEY_dayItem_1_value = "dayItem_1_value";
    public DayItem[] dayItem { get; protected set; }

    /// <summary>
    /// The manager uses id as the outer key and day as the inner key.
    /// </summary>
    public int GetKey1() { return id; }
    public int GetKey2() { return day; }

    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        // The key columns are read first so that a key-only read can stop right after them.
        this.id = txf.Get<int>(_KEY_id);
        this.day = txf.Get<int>(_KEY_day);
        if (readKeyOnly)
        {
            return true;//确定key
        }
        // Quest IDs are stored as read, and a zero is kept like any other value.
        this.questId[0] = txf.Get<int>(_KEY_questId_6_0);
        this.questId[1] = txf.Get<int>(_KEY_questId_6_1);
        this.questId[2] = txf.Get<int>(_KEY_questId_6_2);
        this.questId[3] = txf.Get<int>(_KEY_questId_6_3);
        this.questId[4] = txf.Get<int>(_KEY_questId_6_4);
        this.questId[5] = txf.Get<int>(_KEY_questId_6_5);
        this.dayItem[0].type = txf.Get<int>(_KEY_dayItem_0_type);
        this.dayItem[0].id = txf.Get<int>(_KEY_dayItem_0_id);
        this.dayItem[0].value = txf.Get<int>(_KEY_dayItem_0_value);
        this.dayItem[1].type = txf.Get<int>(_KEY_dayItem_1_type);
        this.dayItem[1].id = txf.Get<int>(_KEY_dayItem_1_id);
        this.dayItem[1].value = txf.Get<int>(_KEY_dayItem_1_value);
        return true;
    }

    //bin格式读取
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        // Each call takes the next column, so this order must match the binary layout.
        this.id = txf.GetintByIndex();
        this.day = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;//确定key
        }
        this.questId[0] = txf.GetintByIndex();
        this.questId[1] = txf.GetintByIndex();
        this.questId[2] = txf.GetintByIndex();
        this.questId[3] = txf.GetintByIndex();
        this.questId[4] = txf.GetintByIndex();
        this.questId[5] = txf.GetintByIndex();
        // Each DayItem takes three consecutive columns in the order type, id, value, first for
        // slot 0 and then for slot 1.
        this.dayItem[0].type = txf.GetintByIndex();
        this.dayItem[0].id = txf.GetintByIndex();
        this.dayItem[0].value = txf.GetintByIndex();
        this.dayItem[1].type = txf.GetintByIndex();
        this.dayItem[1].id = txf.GetintByIndex();
        this.dayItem[1].value = txf.GetintByIndex();
        return true;
    }
};
