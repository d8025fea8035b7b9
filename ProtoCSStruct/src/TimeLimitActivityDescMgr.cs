/*
 * A single shared instance indexes TimeLimitActivityDesc rows by id and then day, in a two-level
 * sorted table loaded from text or binary data. Loading halts with false at the first unreadable
 * row or repeated (id, day) pair, and rows added before it remain. In binary key-only mode each
 * entry keeps its line, and GetConfig completes it from m_tbf on first access. Text loading reads
 * every row in full. GetGroup builds a sorted view for each id and caches it in m_ItemDescTable,
 * and ItemTable fills in any ids not cached yet.
 */
using System;
using System.Collections.Generic;
using Welritra;

public class TimeLimitActivityDescMgr : Welritra.IConfigManager
{
    /// <summary>
    /// The outer key is id and the inner key is day. An entry may hold a row that has only its keys
    /// read.
    /// </summary>
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    /// <summary>
    /// Holds one cached group per id that has been requested. Both loaders clear it.
    /// </summary>
    protected SortedList<int, SortedList<int, TimeLimitActivityDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, TimeLimitActivityDesc>>();
    /// <summary>
    /// Line points back into m_tbf for the first full read. ReadAlready marks the item's fields as
    /// filled.
    /// </summary>
    public class ItemData
    {
        public TimeLimitActivityDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    private static readonly object syslock = new object();
    private static TimeLimitActivityDescMgr _instance;
    public static TimeLimitActivityDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    // 如果类的实例不存在则创建，否则直接返回
                    if (_instance == null)
                    {
                        _instance = new TimeLimitActivityDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// GetConfig seeks in this reader for entries that InitBin loaded key-only.
    /// </summary>
    TabBinFile m_tbf;

    TabTextFile m_tf;

    // 接口
    public SortedList<int, SortedList<int, TimeLimitActivityDesc>> ItemTable
    {
        get
        {
            // The loop runs only when some id has no cached group yet. For example, 4 ids with 2
            // cached give counts 2 and 4, so the other two groups are built.
            if (m_ItemDescTable.Count != m_ItemTable.Count)
            {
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

    /// <summary>
    /// 二进制版本初始化
    /// </summary>
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        // Clearing both tables keeps a reload from mixing old rows or stale groups with the new
        // data.
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData itemData = new ItemData();
            itemData.Item = new TimeLimitActivityDesc();
            TimeLimitActivityDesc item = itemData.Item;
            if (m_readKeyOnly)
            {
                // In key-only mode the reader is moved to column 0 before id and day are read.
                m_tbf.SetCurrentCol(0);
            }
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false; // 读取行出错，不做容错处理；有可能导致其它错误，所以直接返回。
            }
            // The first row for an id creates its inner list. A repeated day can occur only when
            // the id already exists.
            if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", ToString(), item.GetKey1(), item.GetKey2(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false; // multi key error.
            }
            // Entries added before a later failure remain, because returning false clears nothing.
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemData);
            // Rows loaded key-only keep their line and stay unread until GetConfig reads them.
            if (m_readKeyOnly)
            {
                //只读key
                itemData.Line = m_tbf.CurrentLine;
            }
            else
            {
                itemData.ReadAlready = true;
            }
        }
        return true;
    }


    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            ItemData itemData = new ItemData();
            itemData.Item = new TimeLimitActivityDesc();
            TimeLimitActivityDesc item = itemData.Item;
            // Rows are read in full here, whatever m_readKeyOnly is.
            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false; // 读取行出错，不做容错处理；有可能导致其它错误，所以直接返回。
            }
            if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", ToString(), item.GetKey1(), item.GetKey2(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false; // multi key error.
            }
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemData);
            // Both branches mark the row as read because the text read was complete.
            if (m_readKeyOnly)
            {
                //只读key
                itemData.Line = m_tf.CurrentLine;
                itemData.ReadAlready = true;
            }
            else
            {
                itemData.ReadAlready = true;
            }
        }
        return true;
    }


    /// <summary>
    /// Returns null when the id or the day is missing. Otherwise it returns the item after reading
    /// any pending fields.
    /// </summary>
    public TimeLimitActivityDesc GetConfig(int key1, int key2)
    {
        SortedList<int, ItemData> itemDatas;
        m_ItemTable.TryGetValue(key1, out itemDatas);
        if (itemDatas == null)
        {
            return null;
        }
        ItemData itemData;
        itemDatas.TryGetValue(key2, out itemData);

        if (itemData == null)
        {
            return null;
        }
        if (itemData.ReadAlready)
        {
            return itemData.Item;
        }
        // Seeks to the stored row at column 0, and then ReadItemBin reads the whole row, including
        // id and day again.
        m_tbf.SetCurrentLine(itemData.Line);
        m_tbf.SetCurrentCol(0);
        // The flag is set before the read, so each row is read at most once.
        itemData.ReadAlready = true;
        if (!itemData.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
            return null; // 读取行出错，不做容错处理；有可能导致其它错误，所以直接返回。
        }
        return itemData.Item;
    }

    /// <summary>
    /// Gives the number of days stored under an id, or 0 when the id is absent. For example, id 7
    /// with days 1 to 5 gives 5. It caches the group as a side effect.
    /// </summary>
    public int GetCountKey1(int key1)
    {
        int nRet = 0;
        SortedList<int, TimeLimitActivityDesc> p = GetGroup(key1);
        if (p != null)
        {
            nRet = p.Count;
        }
        return nRet;
    }

    /// <summary>
    /// Returns null for an unknown id. Otherwise it returns the cached group, or completes any
    /// pending rows, builds the group and caches it. Repeated calls return the same list object.
    /// </summary>
    public SortedList<int, TimeLimitActivityDesc> GetGroup(int key1)
    {
        SortedList<int, ItemData> itemDatas;
        m_ItemTable.TryGetValue(key1, out itemDatas);
        if (itemDatas == null)
        {
            return null;
        }
        if (m_ItemDescTable.ContainsKey(key1))
        {
            return m_ItemDescTable[key1];
        }
        SortedList<int, TimeLimitActivityDesc> des = new SortedList<int, TimeLimitActivityDesc>();
        foreach (var pair in itemDatas)
        {
            if (!pair.Value.ReadAlready)
            {
                // GetConfig fills the Item object in place, so the reference added next already
                // has its fields set.
                GetConfig(key1, pair.Key);
            }
            des.Add(pair.Key, pair.Value.Item);
        }
        m_ItemDescTable.Add(key1, des);
        return des;
    }

    /// <summary>
    /// Looks only at the keys and never triggers a row read.
    /// </summary>
    public bool Has(int key1, int key2)
    {
        if (m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2))
            return true;
        return false;
    }
}
