/*
 * Loads a table of SchoolRecommendHeroDesc rows from a tab-separated text file or a binary table
 * and indexes them by their integer id. SchoolRecommendHeroDescMgr keeps one ItemData per id. In
 * binary key-only mode, InitBin reads only the id column and records the row's line. GetConfig
 * later moves the shared binary cursor back to that line and parses the whole row the first time
 * the id is asked for. ItemTable gives a sorted snapshot of every row, parsing pending ones on the
 * way. Bad or duplicate rows are logged and counted in m_ErrorCount but do not stop loading.
 */
using System.Collections.Generic;
using Welritra;

public class SchoolRecommendHeroDescMgr : IConfigManager
{
    private static SchoolRecommendHeroDescMgr _instance;

    /// <summary>
    /// Primary index from id to load state; rows that failed to parse or repeated an earlier id are
    /// never added, so the first row with a given id wins.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    /// <summary>
    /// Snapshot cache behind ItemTable; both loaders clear it so a reload cannot expose objects
    /// from the previous file.
    /// </summary>
    protected SortedList<int, SchoolRecommendHeroDesc> m_ItemDescTable = new SortedList<int, SchoolRecommendHeroDesc>();

    /// <summary>
    /// Kept after InitBin returns because GetConfig re-reads deferred rows through this same
    /// cursor; a later call moves its position.
    /// </summary>
    private TabBinFile m_tbf;
    private TabTextFile m_tf;

    private static readonly object syslock = new object();

    public static SchoolRecommendHeroDescMgr Instance
    {
        get
        {
            // The outer check skips the lock once the instance exists; the inner check stops two
            // threads that both saw null from creating two managers.
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new SchoolRecommendHeroDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// Built only when the cache is empty, and it copies Item references after GetConfig has read
    /// any entry still loaded key-only.
    /// </summary>
    public SortedList<int, SchoolRecommendHeroDesc> ItemTable
    {
        get
        {
            if (m_ItemDescTable.Count == 0)
            {
                foreach (KeyValuePair<int, ItemData> baseData in m_ItemTable)
                {
                    GetConfig(baseData.Key);
                    m_ItemDescTable.Add(baseData.Key, baseData.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }

    /// <summary>
    /// Per-row load state. Line is the binary line to return to, and ReadAlready tells GetConfig
    /// whether Item is fully populated.
    /// </summary>
    public class ItemData
    {
        public SchoolRecommendHeroDesc Item;
        public int Line = 0;
        public bool ReadAlready = false;
    }

    /// <summary>
    /// Always returns true; failures are reported only through the log and m_ErrorCount, so callers
    /// must check the count to detect a bad file.
    /// </summary>
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tbf = new TabBinFile(fileName, fileContent);
        ItemData item;

        while (m_tbf.Next())
        {
            item = new ItemData();
            item.Item = new SchoolRecommendHeroDesc();
            SchoolRecommendHeroDesc t = item.Item;

            if (m_readKeyOnly)
            {
                // Rewinds to column 0 so the key-only read takes the id from the first column of
                // this row.
                m_tbf.SetCurrentCol(0);
            }

            if (!t.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            // Duplicate ids are rejected after parsing, so the later row's work is discarded and
            // only an error is logged.
            if (m_ItemTable.ContainsKey(t.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), t.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            m_ItemTable.Add(t.GetKey1(), item);

            // Key-only rows remember their line and stay unread; full reads are marked done so
            // GetConfig never touches the cursor for them.
            if (m_readKeyOnly)
            {
                item.Line = m_tbf.CurrentLine;
            }
            else
            {
                item.ReadAlready = true;
            }
        }
        return true;
    }

    /// <summary>
    /// Text loading keeps no line for a lazy read; GetConfig only re-reads from the binary file. So
    /// text rows are always parsed in full, even with key-only loading.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tf = new TabTextFile(fileName, fileContent);
        ItemData item;
        
        while (m_tf.Next())
        {
            item = new ItemData();
            item.Item = new SchoolRecommendHeroDesc();
            SchoolRecommendHeroDesc t = item.Item;

            if (!t.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            if (m_ItemTable.ContainsKey(t.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), t.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            m_ItemTable.Add(t.GetKey1(), item);

            // Line is stored but not used by GetConfig here, since every text row is already
            // marked read.
            if (m_readKeyOnly)
            {
                item.Line = m_tf.CurrentLine;
            }
            item.ReadAlready = true;
        }
        return true;
    }

    /// <summary>
    /// Returns null for an unknown id. For a deferred row, it parses the row once and returns the
    /// same cached object on every later call.
    /// </summary>
    public SchoolRecommendHeroDesc GetConfig(int key)
    {
        ItemData item;
        if (!m_ItemTable.TryGetValue(key, out item))
        {
            return null;
        }
        if (item.ReadAlready)
        {
            return item.Item;
        }
        m_tbf.SetCurrentLine(item.Line);
        m_tbf.SetCurrentCol(0);
        // Set before parsing, so a later call returns Item directly without re-reading even if
        // this read returns false.
        item.ReadAlready = true;
        if (!item.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }

        return item.Item;
    }
}

public class SchoolRecommendHeroDesc
{

    public static readonly string _KEY_id                        = "id";
    public static readonly string _KEY_heroCount                 = "heroCount";
    public static readonly string _KEY_heroDescId_10_0           = "heroDescId_10_0";
    public static readonly string _KEY_heroDescId_10_1           = "heroDescId_10_1";
    public static readonly string _KEY_heroDescId_10_2           = "heroDescId_10_2";
    public static readonly string _KEY_heroDescId_10_3           = "heroDescId_10_3";
    public static readonly string _KEY_heroDescId_10_4           = "heroDescId_10_4";
    public static readonly string _KEY_heroDescId_10_5           = "heroDescId_10_5";
    public static readonly string _KEY_heroDescId_10_6           = "heroDescId_10_6";
    public static readonly string _KEY_heroDescId_10_7           = "heroDescId_10_7";
    public static readonly string _KEY_heroDescId_10_8           = "heroDescId_10_8";
    public static readonly string _KEY_heroDescId_10_9           = "heroDescId_10_9";

    public int id { get; protected set; }
    public int heroCount { get; protected set; }
    /// <summary>
    /// Fixed at ten slots by the constructor. Both readers fill indexes 0 to 9 in order, so the
    /// array never changes length.
    /// </summary>
    public int[] heroDescId { get; protected set; }

    public SchoolRecommendHeroDesc()
    {
        heroDescId = new int[10];
    }

    public int GetKey1()
    {
        return id;
    }

    /// <summary>
    /// Columns are looked up by header name, so their order in the text file does not matter. With
    /// readKeyOnly only id is set and the rest keep their defaults.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        id = txf.Get<int>(_KEY_id);

        if (readKeyOnly)
        {
            return true;
        }

        heroCount = txf.Get<int>(_KEY_heroCount); 
        heroDescId[0] = txf.Get<int>(_KEY_heroDescId_10_0); 
        heroDescId[1] = txf.Get<int>(_KEY_heroDescId_10_1); 
        heroDescId[2] = txf.Get<int>(_KEY_heroDescId_10_2); 
        heroDescId[3] = txf.Get<int>(_KEY_heroDescId_10_3); 
        heroDescId[4] = txf.Get<int>(_KEY_heroDescId_10_4); 
        heroDescId[5] = txf.Get<int>(_KEY_heroDescId_10_5); 
        heroDescId[6] = txf.Get<int>(_KEY_heroDescId_10_6); 
        heroDescId[7] = txf.Get<int>(_KEY_heroDescId_10_7); 
        heroDescId[8] = txf.Get<int>(_KEY_heroDescId_10_8); 
        heroDescId[9] = txf.Get<int>(_KEY_heroDescId_10_9); 
        return true;
    }

    /// <summary>
    /// Reads columns strictly by position: id, heroCount, then heroDescId 0 to 9, twelve ints in
    /// all. The binary column order must match this sequence.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        id = txf.GetintByIndex();

        if (readKeyOnly)
        {
            return true;
        }

        heroCount = txf.GetintByIndex(); 
        heroDescId[0] = txf.GetintByIndex(); 
        heroDescId[1] = txf.GetintByIndex(); 
        heroDescId[2] = txf.GetintByIndex(); 
        heroDescId[3] = txf.GetintByIndex(); 
        heroDescId[4] = txf.GetintByIndex(); 
        heroDescId[5] = txf.GetintByIndex(); 
        heroDescId[6] = txf.GetintByIndex(); 
        heroDescId[7] = txf.GetintByIndex(); 
        heroDescId[8] = txf.GetintByIndex(); 
        heroDescId[9] = txf.GetintByIndex(); 
        return true;
    }
}
