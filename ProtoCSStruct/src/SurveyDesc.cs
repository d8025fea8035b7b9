/*
 * Holds one survey row keyed by an unsigned id, with start and end times and the url kept as
 * strings. It is filled from a text table by column name, or from a binary table one column at a
 * time. When readKeyOnly is set, only id is read; the strings stay null and the integers stay 0.
 */
using Welritra;

public class SurveyDesc
{
    public SurveyDesc()
    {
    }

    public uint id { get; protected set; }
    /// <summary>
    /// Kept as text; nothing here parses it into a time.
    /// </summary>
    public string startTime { get; protected set; }
    public string endTime { get; protected set; }
    public int afterRealmOpen { get; protected set; }
    public int duration { get; protected set; }
    public string url { get; protected set; }
    public int passMainlandId { get; protected set; }
    public static readonly string _KEY_id = "id";
    public static readonly string _KEY_startTime = "startTime";
    public static readonly string _KEY_endTime = "endTime";
    public static readonly string _KEY_afterRealmOpen = "afterRealmOpen";
    public static readonly string _KEY_duration = "duration";
    public static readonly string _KEY_url = "url";
    public static readonly string _KEY_passMainlandId = "passMainlandId";
    #region IItemDescBase
    public uint GetKey1()
    {
        return id;
    }

    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        id = txf.Get<uint>(_KEY_id);
        if (readKeyOnly)
        {
            return true;
        }
        startTime = txf.Get<string>(_KEY_startTime);
        endTime = txf.Get<string>(_KEY_endTime);
        afterRealmOpen = txf.Get<int>(_KEY_afterRealmOpen);
        duration = txf.Get<int>(_KEY_duration);
        url = txf.Get<string>(_KEY_url);
        passMainlandId = txf.Get<int>(_KEY_passMainlandId);
        return true;
    }

    /// <summary>
    /// Reads by position: id, startTime, endTime, afterRealmOpen, duration, url, passMainlandId.
    /// This order, and each read's type, must match the binary table's columns.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        id = txf.GetuintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        startTime = txf.GetstringByIndex();
        endTime = txf.GetstringByIndex();
        afterRealmOpen = txf.GetintByIndex();
        duration = txf.GetintByIndex();
        url = txf.GetstringByIndex();
        passMainlandId = txf.GetintByIndex();
        return true;
    }
    #endregion IItemDescBase
}
