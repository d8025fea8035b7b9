/*
 * Loads a table of icon rows keyed by iconId into a single shared manager, from either a binary or
 * a text form. InitBin and Init each clear both tables and then walk the rows. They drop
 * unreadable rows and repeated keys, counting each one in m_ErrorCount. In key-only binary mode a
 * row keeps only its key and line number, and GetConfig seeks back into the kept m_tbf to read the
 * rest on first request. The ItemTable view collects every row through GetConfig. Before any load,
 * lookups find nothing and return null.
 */
using System.Collections.Generic;
using Welritra;

public class DungeonIconDescMgr : IConfigManager
{
    private static DungeonIconDescMgr _instance;
    private static readonly object syslock = new object();

    /// <summary>
    /// Kept after InitBin returns because GetConfig seeks back into it for rows whose columns were
    /// not read yet.
    /// </summary>
    private TabBinFile m_tbf;
    private TabTextFile m_tf;
    public static DungeonIconDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    // The second null check inside the lock stops two threads that both passed the
                    // first check from each creating an instance.
                    if (_instance == null)
                    {
                        _instance = new DungeonIconDescMgr();
                    }
                }
            }

            return _instance;
        }
    }

    public SortedList<int, DungeonIconDesc> ItemTable
    {
        get {
            // Built once from m_ItemTable when empty; rows still unread in key-only mode are read
            // through GetConfig first.
            if(m_ItemDescTable.Count==0){
            foreach (var kv in m_ItemTable)
                m_ItemDescTable.Add(kv.Key,GetConfig(kv.Key));}
            return m_ItemDescTable;
        }
    }


    /// <summary>
    /// Per-row record: Item is the parsed row, Line is the binary row to seek back to when only the
    /// key was read, and ReadAlready tells whether every column is in Item.
    /// </summary>
    public class ItemData
    {
        public DungeonIconDesc Item;
        public int Line;
        public bool ReadAlready;
    }
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    /// <summary>
    /// Snapshot that ItemTable returns. Both loaders clear it, so the next ItemTable access after a
    /// reload rebuilds it instead of serving old rows.
    /// </summary>
    protected SortedList<int, DungeonIconDesc> m_ItemDescTable = new SortedList<int, DungeonIconDesc>();


    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        // ItemTable refills its table only when that table is empty, so clearing it here is what
        // makes a reload visible.
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new TabBinFile(fileName, fileContent);

        while (m_tbf.Next())
        {
            ItemData data = new ItemData();
            data.Item = new DungeonIconDesc();
            DungeonIconDesc item = data.Item;
            if (m_readKeyOnly)
                m_tbf.SetCurrentCol(0);
            
            // ReadItemBin reads columns in call order. With m_readKeyOnly it stops after iconId
            // and leaves the other columns for GetConfig.
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            // With a repeated iconId the first row stays; each later row with that key is logged,
            // counted and dropped.
            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", ToString(), item.GetKey1(), m_tbf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            m_ItemTable.Add(item.GetKey1(), data);
            if (m_readKeyOnly)
            {
                data.Line = m_tbf.CurrentLine;
            }
            else
            {
                data.ReadAlready = true;
            }
        }
        // Returns true even when rows failed; failures show up only in m_ErrorCount and the log.
        return true;
    }
    /// <summary>
    /// Text path: this fills m_tf, not m_tbf, so rows are read in full here even in key-only mode,
    /// since GetConfig only seeks the binary file.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new TabTextFile(fileName, fileContent);

        while (m_tf.Next())
        {
            ItemData data = new ItemData();
            data.Item = new DungeonIconDesc();
            DungeonIconDesc item = data.Item;
            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", ToString(), item.GetKey1(), m_tf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            m_ItemTable.Add(item.GetKey1(), data);
            if (m_readKeyOnly)
            {
                data.Line = m_tf.CurrentLine;
                data.ReadAlready = true;
            }
            else
            {
                data.ReadAlready = true;
            }
        }
        return true;
    }

    public DungeonIconDesc GetConfig(int key)
    {
        ItemData data;
        // An unknown key gives null rather than an exception.
        if (!m_ItemTable.TryGetValue(key, out data))
            return null;

        if (data.ReadAlready)
            return data.Item; ;

        // Seeks to the stored row and column 0, so ReadItemBin rereads iconId and then the other
        // four columns in table order.
        m_tbf.SetCurrentLine(data.Line);
        m_tbf.SetCurrentCol(0);
        data.ReadAlready = true;
        if (!data.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
            return null;
        }

        return data.Item;
    }
}

/// <summary>
/// One icon row: iconId is its key, followed by the two type values and the two weight values in
/// the fixed order the readers use.
/// </summary>
public class DungeonIconDesc
{
    // iconid
    public int iconId { get; protected set; }
    // 主棋子类型
    public int MainType { get; protected set; }
    // 副棋子类型
    public int ViceType { get; protected set; }
    // 主属性权重加成
    public int MainAddWeiht { get; protected set; }
    // 副属性权重加成
    public int ViceAddWeiht { get; protected set; }


    public static readonly string _KEY_iconId = "iconId";
    public static readonly string _KEY_MainType = "MainType";
    public static readonly string _KEY_ViceType = "ViceType";
    public static readonly string _KEY_MainAddWeiht = "MainAddWeiht";
    public static readonly string _KEY_ViceAddWeiht = "ViceAddWeiht";


    public int GetKey1() { return iconId; }

    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {

        iconId = txf.Get<int>(_KEY_iconId);

        if (readKeyOnly)
            return true;

        MainType = txf.Get<int>(_KEY_MainType);
        ViceType = txf.Get<int>(_KEY_ViceType);
        MainAddWeiht = txf.Get<int>(_KEY_MainAddWeiht);
        ViceAddWeiht = txf.Get<int>(_KEY_ViceAddWeiht);

        return true;
    }

    /// <summary>
    /// Reads five ints in sequence: iconId, MainType, ViceType, MainAddWeiht, ViceAddWeiht. The
    /// binary columns must be in this order, whereas ReadItem looks columns up by name.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {

        iconId = txf.GetintByIndex();

        if (readKeyOnly)
            return true;

        MainType = txf.GetintByIndex();
        ViceType = txf.GetintByIndex();
        MainAddWeiht = txf.GetintByIndex();
        ViceAddWeiht = txf.GetintByIndex();

        return true;
    }

};
