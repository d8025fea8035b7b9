/*
 * Describes one notice row and builds it either from a table file or from an SSSysNotice protocol
 * struct. ReadItem takes columns by name and ReadItemBin takes them in file order; both fill
 * twelve realm slots from their own columns. Pase instead copies the struct's realm list, text and
 * numbers into a fresh instance. GetKey1 exposes the unsigned id as the row key.
 */
using System.Text;


public class SysNoticeDesc
{
    /// <summary>
    /// Returns a new object and leaves this one unchanged; the object initializer can set the
    /// protected setters because it runs inside SysNoticeDesc.
    /// </summary>
    public SysNoticeDesc Pase(ref ProtoCSStruct.SSSysNotice notice)
    {
        // The array is sized to the struct's realm count, so unlike table rows it can hold more or
        // fewer than twelve entries; three realms give an array of length three.
        int[] serverIds = new int[notice.Realmlist.GetCount()];
        for (int i = 0; i < notice.Realmlist.GetCount(); i++)
        {
            serverIds[i] = notice.Realmlist.Get(i);
        }

        // StartTime and EndTime become text through ToString, while the other text fields come
        // from GetString.
        return new SysNoticeDesc() {
            title = notice.Title.GetString(),
            content = notice.Content.GetString(),
            startTime = notice.StartTime.ToString(),
            endTime = notice.EndTime.ToString(),
            icon = notice.Icon.GetString(),
            pic = notice.Pic.GetString(),
            id = (uint)notice.Id,
            jump = notice.Jump,
            popUp = notice.Popup,
            state = notice.State,
            link = notice.Link.GetString(),
            triggertype = (int)notice.Triggertype,
            realmlists = serverIds,
            openserverendday = notice.Openserverendday,
            openserverendtime = notice.Openserverendtime.GetString(),
            openserverstartday = notice.Openserverstartday,
            openserverstarttime = notice.Openserverstarttime.GetString(),
            dungeonid = notice.Dungeonid,
        };
    }
    public uint id { get; protected set; }
    public int state { get; protected set; }
    public string startTime { get; protected set; }
    public string endTime { get; protected set; }
    public string title { get; protected set; }
    public string content { get; protected set; }
    public string icon { get; protected set; }
    public string pic { get; protected set; }
    public int jump { get; protected set; }
    public int popUp { get; protected set; }
    public string link { get; protected set; }
    public int[] realmlists { get; protected set; }
    public int triggertype { get; protected set; }
    public int openserverstartday { get; protected set; }
    public string openserverstarttime { get; protected set; }
    public int openserverendday { get; protected set; }
    public string openserverendtime { get; protected set; }
    public int dungeonid { get; protected set; }
    public SysNoticeDesc()
    {
        // Twelve slots match the realmlists_12_0 to realmlists_12_11 columns, which both readers
        // fill by index.
        realmlists = new int[12];

    }
    public uint GetKey1()
    {
        return id;
    }
    /// <summary>
    /// Columns are looked up by name; the method always returns true.
    /// </summary>
    public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
    {

        // id is read as unsigned to match GetKey1.
        id = txf.Get<uint>(_KEY_id);
        // Key-only mode stops here, leaving every other field at its default and realmlists as
        // twelve zeros.
        if (readKeyOnly)
        {
            return true;
        }
        state = txf.Get<int>(_KEY_state);
        startTime = txf.Get<string>(_KEY_startTime);
        endTime = txf.Get<string>(_KEY_endTime);
        title = txf.Get<string>(_KEY_title);
        content = txf.Get<string>(_KEY_content);
        icon = txf.Get<string>(_KEY_icon);
        pic = txf.Get<string>(_KEY_pic);
        jump = txf.Get<int>(_KEY_jump);
        popUp = txf.Get<int>(_KEY_popUp);
        link = txf.Get<string>(_KEY_link);
        realmlists[0] = txf.Get<int>(_KEY_realmlists_12_0);
        realmlists[1] = txf.Get<int>(_KEY_realmlists_12_1);
        realmlists[2] = txf.Get<int>(_KEY_realmlists_12_2);
        realmlists[3] = txf.Get<int>(_KEY_realmlists_12_3);
        realmlists[4] = txf.Get<int>(_KEY_realmlists_12_4);
        realmlists[5] = txf.Get<int>(_KEY_realmlists_12_5);
        realmlists[6] = txf.Get<int>(_KEY_realmlists_12_6);
        realmlists[7] = txf.Get<int>(_KEY_realmlists_12_7);
        realmlists[8] = txf.Get<int>(_KEY_realmlists_12_8);
        realmlists[9] = txf.Get<int>(_KEY_realmlists_12_9);
        realmlists[10] = txf.Get<int>(_KEY_realmlists_12_10);
        realmlists[11] = txf.Get<int>(_KEY_realmlists_12_11);
        triggertype = txf.Get<int>(_KEY_triggertype);
        openserverstartday = txf.Get<int>(_KEY_openserverstartday);
        openserverstarttime = txf.Get<string>(_KEY_openserverstarttime);
        openserverendday = txf.Get<int>(_KEY_openserverendday);
        openserverendtime = txf.Get<string>(_KEY_openserverendtime);
        dungeonid = txf.Get<int>(_KEY_dungeonid);
        return true;
    }

    /// <summary>
    /// Columns are read by position, so the sequence below must stay in the binary file's column
    /// order; it mirrors ReadItem.
    /// </summary>
    public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
    {

        id = txf.GetuintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        state = txf.GetintByIndex();
        startTime = txf.GetstringByIndex();
        endTime = txf.GetstringByIndex();
        title = txf.GetstringByIndex();
        content = txf.GetstringByIndex();
        icon = txf.GetstringByIndex();
        pic = txf.GetstringByIndex();
        jump = txf.GetintByIndex();
        popUp = txf.GetintByIndex();
        link = txf.GetstringByIndex();
        // Realm slots are read in index order 0 to 11, straight after link.
        realmlists[0] = txf.GetintByIndex();
        realmlists[1] = txf.GetintByIndex();
        realmlists[2] = txf.GetintByIndex();
        realmlists[3] = txf.GetintByIndex();
        realmlists[4] = txf.GetintByIndex();
        realmlists[5] = txf.GetintByIndex();
        realmlists[6] = txf.GetintByIndex();
        realmlists[7] = txf.GetintByIndex();
        realmlists[8] = txf.GetintByIndex();
        realmlists[9] = txf.GetintByIndex();
        realmlists[10] = txf.GetintByIndex();
        realmlists[11] = txf.GetintByIndex();
        triggertype = txf.GetintByIndex();
        openserverstartday = txf.GetintByIndex();
        openserverstarttime = txf.GetstringByIndex();
        openserverendday = txf.GetintByIndex();
        openserverendtime = txf.GetstringByIndex();
        dungeonid = txf.GetintByIndex();
        return true;
    }


    /// <summary>
    /// ReadItem looks up these names; each realm name carries the slot count 12 and the slot index.
    /// </summary>
    public static readonly string _KEY_id = "id";
    public static readonly string _KEY_state = "state";
    public static readonly string _KEY_startTime = "startTime";
    public static readonly string _KEY_endTime = "endTime";
    public static readonly string _KEY_title = "title";
    public static readonly string _KEY_content = "content";
    public static readonly string _KEY_icon = "icon";
    public static readonly string _KEY_pic = "pic";
    public static readonly string _KEY_jump = "jump";
    public static readonly string _KEY_popUp = "popUp";
    public static readonly string _KEY_link = "link";
    public static readonly string _KEY_realmlists_12_0 = "realmlists_12_0";
    public static readonly string _KEY_realmlists_12_1 = "realmlists_12_1";
    public static readonly string _KEY_realmlists_12_2 = "realmlists_12_2";
    public static readonly string _KEY_realmlists_12_3 = "realmlists_12_3";
    public static readonly string _KEY_realmlists_12_4 = "realmlists_12_4";
    public static readonly string _KEY_realmlists_12_5 = "realmlists_12_5";
    public static readonly string _KEY_realmlists_12_6 = "realmlists_12_6";
    public static readonly string _KEY_realmlists_12_7 = "realmlists_12_7";
    public static readonly string _KEY_realmlists_12_8 = "realmlists_12_8";
    public static readonly string _KEY_realmlists_12_9 = "realmlists_12_9";
    public static readonly string _KEY_realmlists_12_10 = "realmlists_12_10";
    public static readonly string _KEY_realmlists_12_11 = "realmlists_12_11";
    public static readonly string _KEY_triggertype = "triggertype";
    public static readonly string _KEY_openserverstartday = "openserverstartday";
    public static readonly string _KEY_openserverstarttime = "openserverstarttime";
    public static readonly string _KEY_openserverendday = "openserverendday";
    public static readonly string _KEY_openserverendtime = "openserverendtime";
    public static readonly string _KEY_dungeonid = "dungeonid";
};
