/*
 * Loads the score-award table from a binary or a text table into a two-level sorted index, using
 * the outer and inner keys that MainlandScoreAwardDesc gives through GetKey1 and GetKey2, and
 * serves rows through a lazily created singleton. Loading returns false at the first unreadable
 * row or repeated key pair. With the inherited key-only flag, binary loading indexes rows by their
 * keys and line only, and GetConfig parses the rest from the kept binary reader on first request.
 * GetGroup and ItemTable cache fully parsed rows per outer key for callers that need whole groups.
 */
using System.Collections.Generic;

public class MainlandScoreAwardDescMgr : Welritra.IConfigManager
{
    /// <summary>
    /// 实现单例
    /// </summary>
    private static readonly object syslock = new object();

    /// <summary>
    /// Checked twice around the lock on syslock, so only one instance is created even if first
    /// calls race.
    /// </summary>
    private static MainlandScoreAwardDescMgr _instance;

    /// <summary>
    /// Must stay alive after InitBin, because deferred reads in GetConfig seek into it.
    /// </summary>
    private Welritra.TabBinFile m_tbf;

    private Welritra.TabTextFile m_tf;

    /// <summary>
    /// 单例模式
    /// </summary>
    public static MainlandScoreAwardDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                        _instance = new MainlandScoreAwardDescMgr();    // 调用构造函数
                }
            }
            return _instance;
        }
    }

    public class ItemData
    {
        public MainlandScoreAwardDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable =
        new SortedList<int, SortedList<int, ItemData>>();

    /// <summary>
    /// Filled one whole group at a time, so an outer key appears here only after all of its rows
    /// were parsed.
    /// </summary>
    protected SortedList<int, SortedList<int, MainlandScoreAwardDesc>> m_ItemDescTable = 
        new SortedList<int, SortedList<int, MainlandScoreAwardDesc>>();

    public SortedList<int, SortedList<int, MainlandScoreAwardDesc>> ItemTable
    {
        get
        {
            // Unequal counts mean some outer key has no cached group yet; only those groups are
            // built.
            if (m_ItemDescTable.Count != m_ItemTable.Count)
            {
                foreach (KeyValuePair<int, SortedList<int, ItemData>> kvp in m_ItemTable)
                {
                    if(!m_ItemDescTable.ContainsKey(kvp.Key))
                    {
                        GetGroup(kvp.Key);
                    }
                }
            }
            return m_ItemDescTable;
        }
    }

    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new Welritra.TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            var item = new ItemData { Item = new MainlandScoreAwardDesc() };
            var desc = item.Item;
            if (m_readKeyOnly)
            {
                // Restarting at column 0 makes the key-only read take the two keys from the row
                // start.
                m_tbf.SetCurrentCol(0);
            }
            if (!desc.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                // Returns false at the first bad row; earlier rows remain indexed.
                return false;
            }
            if (!m_ItemTable.ContainsKey(desc.GetKey1()))
            {
                m_ItemTable.Add(desc.GetKey1(), new SortedList<int, ItemData>());
            }
            else
            {
                // A key2 may repeat under different key1 values but not within one; a repeat
                // aborts the load.
                if (m_ItemTable[desc.GetKey1()].ContainsKey(desc.GetKey2()))
                {
                    // 不允许相同的key2
                    Welritra.TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", 
                        this.ToString(), 
                        desc.GetKey1(), 
                        desc.GetKey2(), 
                        m_tbf.CurrentLine);
                    ++m_ErrorCount;
                    return false;
                }
            }
            m_ItemTable[desc.GetKey1()].Add(desc.GetKey2(), item);
            if (m_readKeyOnly)
            {
                // Recorded so GetConfig can seek back to this row; ReadAlready stays false.
                item.Line = m_tbf.CurrentLine;
            }
            else
            {
                item.ReadAlready = true;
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
            var item = new ItemData { Item = new MainlandScoreAwardDesc() };
            var desc = item.Item;
            if (!desc.ReadItem(m_tf, false))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            if (!m_ItemTable.ContainsKey(desc.GetKey1()))
            {
                m_ItemTable.Add(desc.GetKey1(), new SortedList<int, ItemData>());
            }
            else
            {
                if (m_ItemTable[desc.GetKey1()].ContainsKey(desc.GetKey2()))
                {
                    // 不允许相同的key2
                    Welritra.TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}",
                        this.ToString(),
                        desc.GetKey1(),
                        desc.GetKey2(),
                        m_tf.CurrentLine);
                    ++m_ErrorCount;
                    return false;
                }
            }
            m_ItemTable[desc.GetKey1()].Add(desc.GetKey2(), item);
            if (m_readKeyOnly)
            {
                item.Line = m_tf.CurrentLine;
            }
            // Text rows are read in full, so they are marked read in both modes and GetConfig
            // never touches m_tbf for them.
            item.ReadAlready = true;
        }
        return true;
    }

    public MainlandScoreAwardDesc GetConfig(int key1, int key2)
    {
        SortedList<int, ItemData> tmp;
        m_ItemTable.TryGetValue(key1, out tmp);
        if (tmp == null)
        {
            return null;
        }
        ItemData itemd;
        tmp.TryGetValue(key2, out itemd);
        if (itemd == null)
        {
            return null;
        }
        if (itemd.ReadAlready)
        {
            return itemd.Item;
        }
        // Only key-only binary rows get here. The flag is set before parsing, so the row is read
        // from the file at most once, and the parse fills the Item already held in the index.
        m_tbf.SetCurrentLine(itemd.Line);
        m_tbf.SetCurrentCol(0);
        itemd.ReadAlready = true;
        if (!itemd.Item.ReadItemBin(m_tbf, false))
        {
            Welritra.TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }
        return itemd.Item;
    }

    public int GetCountKey1(int key1)
    {
        int ret = 0;
        // Counting goes through GetGroup, so it parses and caches the whole group; an unknown key
        // gives 0.
        var p = GetGroup(key1);
        if(null != p)
        {
            ret = p.Count;
        }
        return ret;
    }

    public SortedList<int, MainlandScoreAwardDesc> GetGroup(int key1)
    {
        SortedList<int, ItemData> subGroup;
        m_ItemTable.TryGetValue(key1, out subGroup);
        if (null == subGroup)
        {
            return null;
        }

        // A cached group is returned as the same list object each time, so changes a caller makes
        // to it are seen by later callers.
        if(m_ItemDescTable.ContainsKey(key1))
        {
            return m_ItemDescTable[key1];
        }

        var tmp_group = new SortedList<int, MainlandScoreAwardDesc>();
        foreach(KeyValuePair<int, ItemData> itemdata in subGroup)
        {
            if(!itemdata.Value.ReadAlready)
            {
                // GetConfig fills itemdata.Value.Item in place, so the next line adds the parsed
                // descriptor.
                GetConfig(key1, itemdata.Key);
            }
            tmp_group.Add(itemdata.Key, itemdata.Value.Item);
        }
        m_ItemDescTable.Add(key1, tmp_group);
        return tmp_group;
    }

    /// <summary>
    /// Checks keys only and never parses a pending row.
    /// </summary>
    public bool Has(int key1, int key2)
    {
        return m_ItemTable.ContainsKey(key1) &&
            m_ItemTable[key1].ContainsKey(key2);
    }
}
