/*
 * Loads a tab-separated table of hero rows, from text or binary, into a two-level lookup keyed
 * first by group and then by index, and serves rows through a lazily created singleton manager.
 * InitBin and Init each clear both tables and rebuild the group-to-index map. In key-only binary
 * mode only the two key columns are parsed up front and the row's line number is kept, so
 * GetConfig later seeks back into the retained binary reader to parse the rest. GetGroup and the
 * ItemTable property copy parsed rows into a second, per-group cache that holds the same item
 * objects.
 */
using System.Collections.Generic;

public class GmHeroDescMgr : Welritra.IConfigManager
{
    /// <summary>
    /// Primary store: group key to a sorted map of index key to row slot. Every row accepted by
    /// Init or InitBin lands here, parsed or not, so Has and GetConfig consult it rather than the
    /// cache.
    /// </summary>
    protected SortedList<int,SortedList<int,ItemData>> m_ItemTable = new SortedList<int,SortedList<int,ItemData>>();
    /// <summary>
    /// Per-group cache filled one group at a time by GetGroup; its lists reference the same
    /// GmHeroDesc objects as the primary store, so a row parsed later through GetConfig shows its
    /// fields in both.
    /// </summary>
    protected SortedList<int,SortedList<int,GmHeroDesc>> m_ItemDescTable = new SortedList<int,SortedList<int,GmHeroDesc>>();
    /// <summary>
    /// Slot for one row: Line is the binary reader line to seek back to and is set only when
    /// InitBin ran key-only; ReadAlready tells GetConfig whether the fields past the two keys are
    /// already filled.
    /// </summary>
    public class ItemData
    {
        public GmHeroDesc Item = null;
        public int Line = 0;
        public bool ReadAlready = false;
    };
    public SortedList<int,SortedList<int,GmHeroDesc>> ItemTable
    {
        get 
        { 
            ///m_ItemDescTable可能在运行过程的数量可能会和m_ItemTable不同
            if (m_ItemDescTable.Count != m_ItemTable.Count)
            {
                // Groups in the primary store but missing from the cache are filled through
                // GetGroup, which adds them to m_ItemDescTable; with groups 1, 2 and 3 loaded and
                // only group 2 cached, groups 1 and 3 are built here before the cache is returned.
                foreach (var item in m_ItemTable)
                {
                    if (!m_ItemDescTable.ContainsKey(item.Key))
                    {
                        GetGroup(item.Key);
                    }
                }
            }

            return m_ItemDescTable;
        }
    }
    private static readonly object syslock = new object();

    private static GmHeroDescMgr _instance = null;
    /// <summary>
    /// Kept after InitBin returns because GetConfig repositions this reader to a stored line to
    /// finish parsing key-only rows.
    /// </summary>
    private Welritra.TabBinFile m_tbf = null;
    private Welritra.TabTextFile m_tf = null;
    public static GmHeroDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                // Double-checked locking: the outer test skips the lock once the instance exists,
                // and the inner test stops two threads that both passed the outer test from each
                // creating a manager.
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new GmHeroDescMgr();
                    }
                }
            }
            return _instance;
        }
    }
    

    /// <summary>
    /// Stops at the first bad row and returns false, keeping the rows already added; m_ErrorCount
    /// and m_readKeyOnly are inherited from the base manager.
    /// </summary>
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new Welritra.TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            var value = new ItemData();
            value.Item = new GmHeroDesc();
            var node = value.Item;
            if (m_readKeyOnly)
            {
                // In key-only mode the column cursor is reset so the two key reads start at the
                // row's first column.
                m_tbf.SetCurrentCol(0);
            }
            if (!node.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            // A new group cannot yet hold a duplicate, so the index check runs only when the group
            // already exists; rows (1,1), (1,2), (1,1) fail on the third.
            if (!m_ItemTable.ContainsKey(node.GetKey1()))
            {
                m_ItemTable.Add(node.GetKey1(), new SortedList<int,ItemData>());
            }
            else if (m_ItemTable[node.GetKey1()].ContainsKey(node.GetKey2()))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), node.GetKey1(), node.GetKey2(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            m_ItemTable[node.GetKey1()].Add(node.GetKey2(), value);
            // Key-only rows remember their line and stay unread; fully read rows are marked done
            // so GetConfig returns them directly.
            if (m_readKeyOnly)
            {
                value.Line = m_tbf.CurrentLine;
            }
            else
            {
                value.ReadAlready = true;
            }
        


        }
        return true;
    }
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new Welritra.TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            var value = new ItemData();
            value.Item = new GmHeroDesc();
            var node = value.Item;
            // Text rows are always read in full, whatever m_readKeyOnly says.
            if (!node.ReadItem(m_tf, false))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            if (!m_ItemTable.ContainsKey(node.GetKey1()))
            {
                m_ItemTable.Add(node.GetKey1(), new SortedList<int,ItemData>());
            }
            else if (m_ItemTable[node.GetKey1()].ContainsKey(node.GetKey2()))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), node.GetKey1(), node.GetKey2(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            m_ItemTable[node.GetKey1()].Add(node.GetKey2(), value);
            // Both branches mark the row read, so rows from the text path never reach GetConfig's
            // lazy branch, which needs the binary reader that Init does not create.
            if (m_readKeyOnly)
            {
                value.Line = m_tf.CurrentLine;
                value.ReadAlready = true;
            }
            else
            {
                value.ReadAlready = true;
            }
        }
        return true;
    }

    /// <summary>
    /// Returns null for an unknown group or index, or when a lazy parse fails. On first access to
    /// a row InitBin read key-only, it parses the row from the stored binary line.
    /// </summary>
    public GmHeroDesc GetConfig(int key1,int key2)
    {
        SortedList<int,ItemData> listValue;
        m_ItemTable.TryGetValue(key1,out listValue);
        if (listValue == null)
            return null;
        ItemData value;
        listValue.TryGetValue(key2,out value);
        if (value == null)
            return null;
        if (value.ReadAlready)
            return value.Item;
        //由tf/bin的数据文件来保证读取资源到内存的稳定性
        m_tbf.SetCurrentLine(value.Line);
        m_tbf.SetCurrentCol(0);
        // The flag is set before parsing, so after a failed parse later calls return the item as
        // it stands instead of parsing again.
        value.ReadAlready = true;
        if (!value.Item.ReadItemBin(m_tbf, false))
        {
            Welritra.TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }
        return value.Item;
    }
    /// <summary>
    /// Returns 0 for an unknown group; otherwise it builds and caches the group through GetGroup,
    /// which in key-only mode parses every row in it.
    /// </summary>
    public int GetCountKey1(int key1)
    {
        var ret = 0;
        SortedList<int,GmHeroDesc> info = GetGroup(key1);
        if (info != null)
        {
            ret = info.Count;
        }

        return ret;
    }

    //根据key1获取key2小组
    public SortedList<int,GmHeroDesc> GetGroup(int key1)
    {
        SortedList<int,GmHeroDescMgr.ItemData> listValue;
        m_ItemTable.TryGetValue(key1,out listValue);
        if (listValue == null)
            return null;

        // Repeat calls return the cached list; the check above still gives null for a group
        // missing from the primary store.
        if (m_ItemDescTable.ContainsKey(key1)){
            return m_ItemDescTable[key1];
        }
        var data = new SortedList<int,GmHeroDesc>();

        foreach (var item in listValue)
        {
            //由tf/bin的数据文件读取资源到内存的稳定性
            if (!item.Value.ReadAlready)
            {
                GetConfig(key1, item.Key);//调用GetConfig方法时会设置readalready
            }
            // The item is added whether or not the lazy parse above succeeded.
            data.Add(item.Key,item.Value.Item);
        }

        m_ItemDescTable.Add(key1, data);
        return data;
    }

    /// <summary>
    /// Checks keys only, so it neither parses a key-only row nor fills the group cache.
    /// </summary>
    public bool Has(int key1,int key2)
    {
        return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
    }
};

public class Equip
{
    public int Id { get; set; }
    public int Level { get; set; }
};

public class GmHeroDesc
{
    //小组ID
    public int gruop {get; protected set;}
    //序号
    public int index {get; protected set;}
    //hero表id
    public int heroDescId {get; protected set;}
    //星级
    public int star {get; protected set;}
    //天赋等级
    public int starTalentLevel {get; protected set;}
    //英雄等级
    public int level {get; protected set;}
    //武器等级
    public int weaponLevel {get; protected set;}
    //装备id, level
    public Equip[] equip {get; protected set;}

    /// <summary>
    /// All six equipment slots are created up front because both readers assign Id and Level
    /// straight into equip[0] to equip[5].
    /// </summary>
    public GmHeroDesc()
    {
        equip = new Equip[6];
        equip[0] = new Equip();
        equip[1] = new Equip();
        equip[2] = new Equip();
        equip[3] = new Equip();
        equip[4] = new Equip();
        equip[5] = new Equip();
    }

    public int GetKey1()
    {
        return gruop;
    }
    public int GetKey2()
    {
        return index;
    }
    /// <summary>
    /// Looks columns up by header name, so unlike ReadItemBin the statement order does not matter
    /// here.
    /// </summary>
    public bool ReadItem(Welritra.TabTextFile txf,bool readKeyOnly)
    {
        gruop = txf.Get<int>(_KEY_gruop);
        index = txf.Get<int>(_KEY_index);
        if (readKeyOnly)
        {
            return true;
        }
        heroDescId = txf.Get<int>(_KEY_heroDescId);
        star = txf.Get<int>(_KEY_star);
        starTalentLevel = txf.Get<int>(_KEY_starTalentLevel);
        level = txf.Get<int>(_KEY_level);
        weaponLevel = txf.Get<int>(_KEY_weaponLevel);
        equip[0].Id = txf.Get<int>(_KEY_equip_0_Id);
        equip[0].Level = txf.Get<int>(_KEY_equip_0_Level);
        equip[1].Id = txf.Get<int>(_KEY_equip_1_Id);
        equip[1].Level = txf.Get<int>(_KEY_equip_1_Level);
        equip[2].Id = txf.Get<int>(_KEY_equip_2_Id);
        equip[2].Level = txf.Get<int>(_KEY_equip_2_Level);
        equip[3].Id = txf.Get<int>(_KEY_equip_3_Id);
        equip[3].Level = txf.Get<int>(_KEY_equip_3_Level);
        equip[4].Id = txf.Get<int>(_KEY_equip_4_Id);
        equip[4].Level = txf.Get<int>(_KEY_equip_4_Level);
        equip[5].Id = txf.Get<int>(_KEY_equip_5_Id);
        equip[5].Level = txf.Get<int>(_KEY_equip_5_Level);
        return true;
    }
    /// <summary>
    /// Reads columns in sequence, so the call order must match the binary layout: group, index,
    /// heroDescId, star, starTalentLevel, level, weaponLevel, then Id and Level for slots 0 to 5,
    /// 19 values in all; with readKeyOnly only the first two are consumed.
    /// </summary>
    public bool ReadItemBin(Welritra.TabBinFile txf,bool readKeyOnly)
    {
        gruop = txf.GetintByIndex();
        index = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        heroDescId = txf.GetintByIndex();
        star = txf.GetintByIndex();
        starTalentLevel = txf.GetintByIndex();
        level = txf.GetintByIndex();
        weaponLevel = txf.GetintByIndex();
        equip[0].Id = txf.GetintByIndex();
        equip[0].Level = txf.GetintByIndex();
        equip[1].Id = txf.GetintByIndex();
        equip[1].Level = txf.GetintByIndex();
        equip[2].Id = txf.GetintByIndex();
        equip[2].Level = txf.GetintByIndex();
        equip[3].Id = txf.GetintByIndex();
        equip[3].Level = txf.GetintByIndex();
        equip[4].Id = txf.GetintByIndex();
        equip[4].Level = txf.GetintByIndex();
        equip[5].Id = txf.GetintByIndex();
        equip[5].Level = txf.GetintByIndex();

        return true;
    }    


    /// <summary>
    /// Column header names passed to the text reader's Get calls.
    /// </summary>
    public static readonly string _KEY_gruop = "gruop";
    public static readonly string _KEY_index = "index";
    public static readonly string _KEY_heroDescId = "heroDescId";
    public static readonly string _KEY_star = "star";
    public static readonly string _KEY_starTalentLevel = "starTalentLevel";
    public static readonly string _KEY_level = "level";
    public static readonly string _KEY_weaponLevel = "weaponLevel";
    public static readonly string _KEY_equip_0_Id = "equip_0_Id";
    public static readonly string _KEY_equip_0_Level = "equip_0_Level";
    public static readonly string _KEY_equip_1_Id = "equip_1_Id";
    public static readonly string _KEY_equip_1_Level = "equip_1_Level";
    public static readonly string _KEY_equip_2_Id = "equip_2_Id";
    public static readonly string _KEY_equip_2_Level = "equip_2_Level";
    public static readonly string _KEY_equip_3_Id = "equip_3_Id";
    public static readonly string _KEY_equip_3_Level = "equip_3_Level";
    public static readonly string _KEY_equip_4_Id = "equip_4_Id";
    public static readonly string _KEY_equip_4_Level = "equip_4_Level";
    public static readonly string _KEY_equip_5_Id = "equip_5_Id";
    public static readonly string _KEY_equip_5_Level = "equip_5_Level";
};
