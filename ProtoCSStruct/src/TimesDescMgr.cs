/*
 * Loads the draw-price rows into a two-level sorted table, with timesGroupId as the outer key and
 * times as the inner key, and serves them from a process-wide instance. Init reads a text table
 * with every row read in full. InitBin reads a binary table and, when m_readKeyOnly is set, reads
 * only the keys and remembers each row's line so that GetConfig can reread the full row on first
 * request. GetGroup builds and caches a per-group view of finished rows, and ItemTable fills that
 * cache for every group. Both loaders stop and return false at the first unreadable or duplicate
 * row.
 */
using System;
using System.Collections.Generic;
using Welritra;

/// <summary>
///  import TimesDesc
/// </summary>
public class TimesDescMgr : IConfigManager
{
    /// <summary>
    ///  共享属性：Instance
    /// </summary>
    public static TimesDescMgr Instance
    {
        // The outer null check skips the lock once the instance exists; the inner check stops two
        // threads that both saw null from creating two managers.
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new TimesDescMgr();
                    }
                }
            }
            return _instance;
        }
    }
    
    private static TimesDescMgr _instance;
    private static readonly object syslock = new object();

    /// <summary>
    /// Pairs a row with its load state: Line is the binary line to reread while ReadAlready is
    /// false, and ReadAlready turns true once the row holds all of its fields.
    /// </summary>
    public class ItemData
    {
        public TimesDesc Item;
        public int Line;
        public bool ReadAlready;
    }
    /// <summary>
    /// gens for List
    /// </summary>
    public SortedList<int, SortedList<int, TimesDesc>> ItemTable
    {
        // Builds only the groups missing from the cache, through GetGroup. For example, with 3
        // loaded groups of which 1 was already fetched, the counts differ (1 versus 3), so the
        // other 2 are built; later calls then return the cache directly.
        get
        {
            if (m_ItemDescTable.Count != m_ItemTable.Count)
            {
                foreach (var kv in m_ItemTable)
                {
                    if (!m_ItemDescTable.ContainsKey(kv.Key))
                    {
                        GetGroup(kv.Key);
                    }
                }
            }

            return m_ItemDescTable;
        }
    }

    /// <summary>
    /// This table records which key pairs exist; m_ItemDescTable below caches finished groups under
    /// the same outer keys, and both are cleared on every load.
    /// </summary>
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    protected SortedList<int, SortedList<int, TimesDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, TimesDesc>>();

    private TabBinFile m_tbf;
    private TabTextFile m_tf;

    /// <summary>
    ///  初始化
    /// </summary>
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        // The binary file is kept after loading because deferred rows are later reread from it by
        // line.
        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData itemData = new ItemData();
            itemData.Item = new TimesDesc();
            var item = itemData.Item;
            if (m_readKeyOnly)
            {
                // Rewinds to the first column so the sequential key reads start at the row's first
                // cell.
                m_tbf.SetCurrentCol(0);
            }
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            else
            {
                if (!m_ItemTable.ContainsKey(item.GetKey1()))
                {
                    m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
                }
                else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), item.GetKey1(), item.GetKey2(), m_tbf.CurrentLine);
                    ++m_ErrorCount;
                    return false;
                }
                m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemData);
                if (m_readKeyOnly)
                {
                    // Key-only rows keep their line for a later full reread and stay marked
                    // unread.
                    itemData.Line = m_tbf.CurrentLine;
                }
                else
                {
                    itemData.ReadAlready = true;
                }
            }
        }
        return true;
    }

    /// <summary>
    ///  初始化
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            ItemData itemData = new ItemData();
            itemData.Item = new TimesDesc();
            var item = itemData.Item;
            // Text loads have no column rewind since columns are looked up by name.
            // Text rows are always read whole, since lazy rereads use only the binary file.
            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            else
            {
                if (!m_ItemTable.ContainsKey(item.GetKey1()))
                {
                    m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
                }
                else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), item.GetKey1(), item.GetKey2(), m_tf.CurrentLine);
                    ++m_ErrorCount;
                    return false;
                }
                m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemData);
                if (m_readKeyOnly)
                {
                    itemData.Line = m_tf.CurrentLine;
                    itemData.ReadAlready = true;
                }
                else
                {
                    itemData.ReadAlready = true;
                }
            }
        }
        return true;
    }
    
    /// <summary>
    ///  查询对象
    /// </summary>
    public TimesDesc GetConfig(int key1, int key2)
    {
        SortedList<int, ItemData> group;
        m_ItemTable.TryGetValue(key1, out group);
        if (group == null)
        {
            return null;
        }
        ItemData itemData;
        group.TryGetValue(key2, out itemData);
        if(itemData == null)
        {
            return null;
        }
        // Rows loaded in full, which includes every text-loaded row, return here, so m_tbf is
        // touched only for deferred binary rows.
        if (itemData.ReadAlready)
        {
            return itemData.Item;
        }
        m_tbf.SetCurrentLine(itemData.Line);
        m_tbf.SetCurrentCol(0);
        // The row is marked read before the reread, so it is reread at most once, even when that
        // read fails and null is returned.
        itemData.ReadAlready = true;
        if (!itemData.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }
        return itemData.Item;
    }
    
	
	/// <summary>
    ///  在group中的成员个数
    /// </summary>
    public int GetCountKey1(int key1)
    {
        // Counting goes through GetGroup, so it also reads any deferred rows of the group and
        // caches the group; an unknown key1 gives 0.
        int count = 0;
        var group = GetGroup(key1);
        if (group != null)
        {
            count = group.Count;
        }
        return count;
    }

    /// <summary>
    ///  查询一个group对象
    /// </summary>
    public SortedList<int, TimesDesc> GetGroup(int key1)
    {
        SortedList<int, ItemData> group;
        m_ItemTable.TryGetValue(key1, out group);
        if (group == null)
        {
            return null;
        }
        if (m_ItemDescTable.ContainsKey(key1))
        {
            return m_ItemDescTable[key1];
        }
        var outGroup = new SortedList<int, TimesDesc>();
        foreach (var iter in group)
        {
            // Deferred rows are filled in place through GetConfig, so outGroup holds the same
            // TimesDesc objects as m_ItemTable.
            if (!iter.Value.ReadAlready)
            {
                GetConfig(key1, iter.Key);
            }
            outGroup.Add(iter.Key, iter.Value.Item);
        }
        m_ItemDescTable.Add(key1, outGroup);
        return outGroup;
    }

    /// <summary>
    ///  是否存在一个config
    /// </summary>
    public bool Has(int key1, int key2)
    {
        // Checks keys only and never reads a deferred row.
        return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
    }
}
