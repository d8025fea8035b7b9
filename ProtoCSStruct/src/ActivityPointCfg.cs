/*
 * Holds one row of an activity point table: a row id, several int settings, a start time given
 * both as a string and as an int, a duration, and mail title and content strings. ReadItem fetches
 * each column by key from a text table, and ReadItemBin reads the columns in positional order from
 * a binary table. Both readers stop after id in key-only mode. SetFixedStartTimeInt lets
 * ActivityPointCfgMgr.ReadComplete replace the int start time with the parsed string.
 */
using Newtonsoft.Json;
public class ActivityPointCfg
{

    /// <summary>
    /// Overwrites the value read from the fixedStartTime column. ReadComplete calls it only for
    /// rows whose fixedStartTimeStr is non-empty, so other rows keep the column value.
    /// </summary>
    public void SetFixedStartTimeInt(int startTime)
    {
        fixedStartTime = startTime;
    }

    public int id { get; protected set; }
    public int billLogType { get; protected set; }
    public int rankId { get; protected set; }
    public int dynamicStartTime { get; protected set; }
    public int dynamicStartTimeParam { get; protected set; }
    public string fixedStartTimeStr { get; protected set; }
    public int duration { get; protected set; }
    public int fixedStartTime { get; protected set; }

    public string mailTitle { get; protected set; }

    public string mailContent { get; protected set; }

    public ActivityPointCfg() { }
    public static readonly string _KEY_id = "id";
    public static readonly string _KEY_billLogType = "billLogType";
    public static readonly string _KEY_rankId = "rankId";
    public static readonly string _KEY_dynamicStartTime = "dynamicStartTime";
    public static readonly string _KEY_dynamicStartTimeParam = "dynamicStartTimeParam";
    public static readonly string _KEY_fixedStartTimeStr = "fixedStartTimeStr";
    public static readonly string _KEY_duration = "duration";
    public static readonly string _KEY_fixedStartTime = "fixedStartTime";
    public static readonly string _KEY_mailTitle = "mailTitle";
    public static readonly string _KEY_mailContent = "mailContent";
    public int GetKey1()
    {
        return id;
    }
    public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
    {
        id = txf.Get<int>(_KEY_id);
        if (readKeyOnly)
            return true;
        billLogType = txf.Get<int>(_KEY_billLogType);
        rankId = txf.Get<int>(_KEY_rankId);
        dynamicStartTime = txf.Get<int>(_KEY_dynamicStartTime);
        dynamicStartTimeParam = txf.Get<int>(_KEY_dynamicStartTimeParam);
        fixedStartTimeStr = txf.Get<string>(_KEY_fixedStartTimeStr);
        duration = txf.Get<int>(_KEY_duration);
        fixedStartTime = txf.Get<int>(_KEY_fixedStartTime);
        mailTitle = txf.Get<string>(_KEY_mailTitle);
        mailContent = txf.Get<string>(_KEY_mailContent);
        return true;
    }
    
    /// <summary>
    /// The call order is the binary column order: id, billLogType, rankId, the two dynamic start
    /// columns, the string start time, duration, the int start time, then the two mail strings.
    /// </summary>
    public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
    {
        id = txf.GetintByIndex();
        if (readKeyOnly)
            return true;
        billLogType = txf.GetintByIndex();
        rankId = txf.GetintByIndex();
        dynamicStartTime = txf.GetintByIndex();
        dynamicStartTimeParam = txf.GetintByIndex();
        fixedStartTimeStr = txf.GetstringByIndex();
        duration = txf.GetintByIndex();
        fixedStartTime = txf.GetintByIndex();
        mailTitle = txf.GetstringByIndex();
        mailContent = txf.GetstringByIndex();
        return true;
    }
}
