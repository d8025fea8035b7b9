// ReSharper disable InconsistentNaming
public class RankConfigDesc
{
    /// <summary>
    /// Every property has a protected setter, so outside subclasses its value comes only from
    /// ReadItem or ReadItemBin. After a key-only read, every property except rankId keeps its
    /// default of 0 or null.
    /// </summary>
    public  int rankId {get;    protected set;}
    public  int mainType {get;    protected set;}
    public  int subType {get;    protected set;}
    public  int linkRank {get;    protected set;}
    public  int reasonType {get;    protected set;}
    public  int reasonParam {get;    protected set;}
    public  int cacheLimit {get;    protected set;}
    public  int sortByLess {get;    protected set;}
    public  int refreshType {get;    protected set;}
    public  int clearWhenRefresh {get;    protected set;}
    public  string mailTitle {get;    protected set;}
    public  string mailContent {get;    protected set;}
    public  int listCount {get;    protected set;}
    public  int CacheCount {get;    protected set;}
    public  int fullStopUpdate {get;    protected set;}

    //key
    public static readonly string _KEY_rankId = "rankId";
    /// <summary>
    /// Each _KEY_ string is a column name that ReadItem passes to TabTextFile.Get. ReadItemBin does
    /// not use them.
    /// </summary>
    public static readonly string _KEY_mainType = "mainType";
    public static readonly string _KEY_subType = "subType";
    public static readonly string _KEY_linkRank = "linkRank";
    public static readonly string _KEY_reasonType = "reasonType";
    public static readonly string _KEY_reasonParam = "reasonParam";
    public static readonly string _KEY_cacheLimit = "cacheLimit";
    public static readonly string _KEY_sortByLess = "sortByLess";
    public static readonly string _KEY_refreshType = "refreshType";
    public static readonly string _KEY_clearWhenRefresh = "clearWhenRefresh";
    public static readonly string _KEY_mailTitle = "mailTitle";
    public static readonly string _KEY_mailContent = "mailContent";
    public static readonly string _KEY_listCount = "listCount";
    public static readonly string _KEY_CacheCount = "CacheCount";
    public static readonly string _KEY_fullStopUpdate = "fullStopUpdate";

    /// <summary>
    /// Returns rankId, the single key RankConfigDescMgr uses to index rows and to detect
    /// duplicates.
    /// </summary>
    public  int GetKey1()
    {    return rankId;    }    


    public RankConfigDesc()
    {
        
    }

    /// <summary>
    /// Reads one row of the text table by column name, so the text columns may appear in any order.
    /// With readKeyOnly true it stops after rankId. Every path shown returns true.
    /// </summary>
    public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
    {
        rankId = txf.Get<int>(_KEY_rankId);
        if (readKeyOnly)
        {
            return true;
        }
        mainType = txf.Get<int>(_KEY_mainType);
        subType = txf.Get<int>(_KEY_subType);
        linkRank = txf.Get<int>(_KEY_linkRank);
        reasonType = txf.Get<int>(_KEY_reasonType);
        reasonParam = txf.Get<int>(_KEY_reasonParam);
        cacheLimit = txf.Get<int>(_KEY_cacheLimit);
        sortByLess = txf.Get<int>(_KEY_sortByLess);
        refreshType = txf.Get<int>(_KEY_refreshType);
        clearWhenRefresh = txf.Get<int>(_KEY_clearWhenRefresh);
        mailTitle = txf.Get<string>(_KEY_mailTitle);
        mailContent = txf.Get<string>(_KEY_mailContent);
        listCount = txf.Get<int>(_KEY_listCount);
        CacheCount = txf.Get<int>(_KEY_CacheCount);
        fullStopUpdate = txf.Get<int>(_KEY_fullStopUpdate);
        return true;
    }

    /// <summary>
    /// Reads one row of the binary table by position. No GetintByIndex or GetstringByIndex call
    /// names a column, so the order of these assignments decides which value lands in which field.
    /// Moving one line would shift every field after it.
    /// </summary>
    public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
    {
        rankId=txf.GetintByIndex();
        if (readKeyOnly)
        {
            // Returning here leaves the rest of the row unread. RankConfigDescMgr.GetConfig later
            // seeks back to column 0 of the same line and calls this again with readKeyOnly false.
            return true;
        }
        mainType=txf.GetintByIndex();
        subType=txf.GetintByIndex();
        linkRank=txf.GetintByIndex();
        reasonType=txf.GetintByIndex();
        reasonParam=txf.GetintByIndex();
        cacheLimit=txf.GetintByIndex();
        sortByLess=txf.GetintByIndex();
        refreshType=txf.GetintByIndex();
        clearWhenRefresh=txf.GetintByIndex();
        // The two string fields sit between clearWhenRefresh and listCount in the binary order, so
        // the string reads must stay at this position.
        mailTitle=txf.GetstringByIndex();
        mailContent=txf.GetstringByIndex();
        listCount=txf.GetintByIndex();
        CacheCount=txf.GetintByIndex();
        fullStopUpdate=txf.GetintByIndex();
        return true;
    }
}
// ReSharper restore InconsistentNaming
