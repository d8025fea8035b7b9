/// <summary>
/// Holds one time-limited activity row with two daily gift entries, read by column name from a tab
/// text file or by position from a binary one. Both readers take id first and stop there in
/// key-only mode. Otherwise they fill the scalar fields, then the type, id and value of each gift.
/// SetFixedStartTimeInt lets code outside the class replace fixedStartTime, whose setter is
/// protected.
/// </summary>
public class TimeLimitActivityCfg
{
    public void SetFixedStartTimeInt(int startTime)
    {
        fixedStartTime = startTime;
    }

    public int id { get; protected set; }
    public int isValid { get; protected set; }
    public int dynamicStartTime { get; protected set; }
    public int dynamicStartTimeParam { get; protected set; }
    public string fixedStartTimeStr { get; protected set; }
    public int duration { get; protected set; }
    public int dailyTaskNum { get; protected set; }
    public int fixedStartTime { get; protected set; }
    public TLDailyGift[] TLDailyGift { get; protected set; }

    public TimeLimitActivityCfg()
    {
        // Both gift objects are created up front because the readers assign into their fields, not
        // into the array slots; with a slot left null, reading would throw a
        // NullReferenceException.
        TLDailyGift = new TLDailyGift[2];
        TLDailyGift[0] = new TLDailyGift();
        TLDailyGift[1] = new TLDailyGift();
    }
    public int GetKey1()
    {
        return id;
    }
    public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
    {

        id = txf.Get<int>(_KEY_id);
        // In key-only mode the gifts keep the values they get when the constructor creates them.
        if (readKeyOnly)
        {
            return true;
        }
        isValid = txf.Get<int>(_KEY_isValid);
        dynamicStartTime = txf.Get<int>(_KEY_dynamicStartTime);
        dynamicStartTimeParam = txf.Get<int>(_KEY_dynamicStartTimeParam);
        fixedStartTimeStr = txf.Get<string>(_KEY_fixedStartTimeStr);
        duration = txf.Get<int>(_KEY_duration);
        dailyTaskNum = txf.Get<int>(_KEY_dailyTaskNum);
        fixedStartTime = txf.Get<int>(_KEY_fixedStartTime);

        // Gift columns are named TLDailyGift_index_field, with index 0 or 1 and field type, id or
        // value.
        TLDailyGift[0].type = txf.Get<int>(_KEY_TLDailyGift_0_type);
        TLDailyGift[0].id = txf.Get<int>(_KEY_TLDailyGift_0_id);
        TLDailyGift[0].value = txf.Get<int>(_KEY_TLDailyGift_0_value);
        TLDailyGift[1].type = txf.Get<int>(_KEY_TLDailyGift_1_type);
        TLDailyGift[1].id = txf.Get<int>(_KEY_TLDailyGift_1_id);
        TLDailyGift[1].value = txf.Get<int>(_KEY_TLDailyGift_1_value);

        return true;
    }

    public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
    {

        // Columns are read by position, so this order must match the binary columns, with each
        // gift's type, id and value coming after fixedStartTime.
        id = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        isValid = txf.GetintByIndex();
        dynamicStartTime = txf.GetintByIndex();
        dynamicStartTimeParam = txf.GetintByIndex();
        fixedStartTimeStr = txf.GetstringByIndex();
        duration = txf.GetintByIndex();
        dailyTaskNum = txf.GetintByIndex();
        fixedStartTime = txf.GetintByIndex();

        TLDailyGift[0].type = txf.GetintByIndex();
        TLDailyGift[0].id = txf.GetintByIndex();
        TLDailyGift[0].value = txf.GetintByIndex();
        TLDailyGift[1].type = txf.GetintByIndex();
        TLDailyGift[1].id = txf.GetintByIndex();
        TLDailyGift[1].value = txf.GetintByIndex();
        return true;
    }


    public static readonly string _KEY_id = "id";
    public static readonly string _KEY_isValid = "isValid";
    public static readonly string _KEY_dynamicStartTime = "dynamicStartTime";
    public static readonly string _KEY_dynamicStartTimeParam = "dynamicStartTimeParam";
    public static readonly string _KEY_fixedStartTimeStr = "fixedStartTimeStr";
    public static readonly string _KEY_duration = "duration";
    public static readonly string _KEY_dailyTaskNum = "dailyTaskNum";
    public static readonly string _KEY_fixedStartTime = "fixedStartTime";
    public static readonly string _KEY_TLDailyGift_0_type = "TLDailyGift_0_type";
    public static readonly string _KEY_TLDailyGift_0_id = "TLDailyGift_0_id";
    public static readonly string _KEY_TLDailyGift_0_value = "TLDailyGift_0_value";
    public static readonly string _KEY_TLDailyGift_1_type = "TLDailyGift_1_type";
    public static readonly string _KEY_TLDailyGift_1_id = "TLDailyGift_1_id";
    public static readonly string _KEY_TLDailyGift_1_value = "TLDailyGift_1_value";
};
