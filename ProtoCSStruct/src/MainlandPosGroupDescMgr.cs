/*
 * Loads the position-group table from a binary or a text table into a two-level sorted index, with
 * id as the outer key and side as the inner key, and serves rows through a process-wide singleton.
 * With the inherited key-only flag set, binary loading reads just the two keys of each row and
 * remembers its line. On the first request for that row, GetConfig seeks back to the line in the
 * kept binary reader and parses the rest. GetGroup and ItemTable build a second, cached index of
 * fully parsed descriptors per id, parsing any rows still pending. Each load clears both indexes.
 */
using System.Collections.Generic;

public class MainlandPosGroupDescMgr : Welritra.IConfigManager
{
    /// <summary>
    /// 实现单例
    /// </summary>
    private static readonly object syslock = new object();

    /// <summary>
    /// Created on first use under syslock with a second null check, so concurrent first calls share
    /// one instance.
    /// </summary>
    private static MainlandPosGroupDescMgr _instance;

    /// <summary>
    /// Kept after InitBin so GetConfig can seek back into the binary data for rows loaded key-only;
    /// it is replaced on every binary load.
    /// </summary>
    private Welritra.TabBinFile m_tbf;

    private Welritra.TabTextFile m_tf;

    /// <summary>
    /// 单例模式
    /// </summary>
    public static MainlandPosGroupDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                        _instance = new MainlandPosGroupDescMgr();    // 调用构造函数
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// One table row. With key-only binary loading, Line records where the row sits in the binary file and
    /// ReadAlready stays false until GetConfig parses the rest.
    /// </summary>
    public class ItemData
    {
        public MainlandPosGroupDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    /// <summary>
    /// Primary index from id to (side to row); every loaded row is here, whether parsed or not.
    /// </summary>
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable =
        new SortedList<int, SortedList<int, ItemData>>();

    /// <summary>
    /// Cache of fully parsed rows per id, filled by GetGroup; an id appears here only after all of
    /// its rows were parsed.
    /// </summary>
    protected SortedList<int, SortedList<int, MainlandPosGroupDesc>> m_ItemDescTable =
        new SortedList<int, SortedList<int, MainlandPosGroupDesc>>();

    public SortedList<int, SortedList<int, MainlandPosGroupDesc>> ItemTable
    {
        get
        {
            // Comparing outer-key counts is enough to spot missing groups, because GetGroup adds
            // whole groups only. For example, with ids 3 and 8 loaded and only 3 cached, the
            // counts are 1 and 2, so GetGroup(8) runs.
            if (m_ItemDescTable.Count != m_ItemTable.Count)
            {
                foreach (KeyValuePair<int, SortedList<int, ItemData>> kvp in m_ItemTable)
                {
                    if (!m_ItemDescTable.ContainsKey(kvp.Key))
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
        // Each reload starts from empty tables and a zero error count; m_ErrorCount and
        // m_readKeyOnly are members of the base class.
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new Welritra.TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            var item = new ItemData { Item = new MainlandPosGroupDesc() };
            var desc = item.Item;
            if (m_readKeyOnly)
            {
                // The column is reset to the row start so the key-only read takes id and side from
                // the first two columns.
                m_tbf.SetCurrentCol(0);
            }
            if (!desc.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                // Loading stops at the first unreadable row and returns false; rows added before
                // it stay in the table.
                return false;
            }
            if (!m_ItemTable.ContainsKey(desc.GetKey1()))
            {
                m_ItemTable.Add(desc.GetKey1(), new SortedList<int, ItemData>());
            }
            else
            {
                // A side must be unique within one id but may repeat across ids: rows (1,0), (1,1)
                // and (2,0) load, while a second (1,1) ends the load with false.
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
                // Key-only rows keep their line for a later seek and stay unread until then.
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
    /// Text loading never records a binary reader, so rows are read in full even with key-only
    /// mode on, and GetConfig never seeks for them.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new Welritra.TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            var item = new ItemData { Item = new MainlandPosGroupDesc() };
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
                item.ReadAlready = true;
            }
            else
            {
                item.ReadAlready = true;
            }
        }
        return true;
    }

    public MainlandPosGroupDesc GetConfig(int key1, int key2)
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
        // Only rows loaded key-only from a binary table reach this point, so m_tbf is the reader
        // they came from. The row is marked read before parsing, so it is parsed from the file at
        // most once, into the same Item object the tables already hold.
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
        // Building the group as a side effect parses and caches every row of that id; an unknown
        // id gives 0.
        var p = GetGroup(key1);
        if (null != p)
        {
            ret = p.Count;
        }
        return ret;
    }

    public SortedList<int, MainlandPosGroupDesc> GetGroup(int key1)
    {
        SortedList<int, ItemData> subGroup;
        m_ItemTable.TryGetValue(key1, out subGroup);
        if (null == subGroup)
        {
            return null;
        }

        if (m_ItemDescTable.ContainsKey(key1))
        {
            return m_ItemDescTable[key1];
        }

        var tmp_group = new SortedList<int, MainlandPosGroupDesc>();
        foreach (KeyValuePair<int, ItemData> itemdata in subGroup)
        {
            if (!itemdata.Value.ReadAlready)
            {
                // GetConfig parses into the existing Item in place, so the reference added on the
                // next line is the filled descriptor.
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
