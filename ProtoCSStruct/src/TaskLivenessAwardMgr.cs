/*
 * Loads TaskLivenessAward rows into a two-level sorted table, keyed by livenessIndex and then
 * level, from either text or binary table data, and serves it through a single shared instance.
 * When m_readKeyOnly is set, InitBin stores only the keys and the line number of each row.
 * GetConfig then reads the rest of that row from the retained binary file the first time the row
 * is requested. GetGroup and ItemTable build views of finished rows for each key1 and cache them
 * in m_ItemDescTable, which both loaders clear. Loading stops at the first unreadable row or
 * repeated key pair and returns false, and rows added before that point stay in the table.
 */
using System;
using System.Collections.Generic;
using Welritra;

public class TaskLivenessAwardMgr : Welritra.IConfigManager
{
    /// <summary>
    /// The outer key is GetKey1 and the inner key is GetKey2. Entries here may still hold rows that
    /// have only their keys read.
    /// </summary>
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    /// <summary>
    /// Caches the group that GetGroup builds for each key1 that has been requested. A cached group
    /// does not change until the next load.
    /// </summary>
    protected SortedList<int, SortedList<int, TaskLivenessAward>> m_ItemDescTable = new SortedList<int, SortedList<int, TaskLivenessAward>>();
    /// <summary>
    /// Line is the row that GetConfig seeks back to in m_tbf. ReadAlready becomes true once the
    /// row's fields have been filled.
    /// </summary>
    public class ItemData
    {
        public TaskLivenessAward Item;
        public int Line;
        public bool ReadAlready;
    }

    private static readonly object syslock = new object();
    private static TaskLivenessAwardMgr _instance;
    /// <summary>
    /// The null check is repeated inside the lock, so concurrent first calls still create only one
    /// instance. After that, no call takes the lock.
    /// </summary>
    public static TaskLivenessAwardMgr Instance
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
                        _instance = new TaskLivenessAwardMgr();
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// The binary reader is kept after InitBin because GetConfig seeks back into it for rows that
    /// were loaded key-only. Init does not touch it, and every row Init loads is marked as read.
    /// </summary>
    TabBinFile m_tbf;

    TabTextFile m_tf;

    // 接口
    public SortedList<int, SortedList<int, TaskLivenessAward>> ItemTable
    {
        get
        {
            // Equal counts mean that every key1 is already cached, so the loop is skipped. For
            // example, with 3 key1 groups of which 1 is cached, the counts are 1 and 3, and the
            // loop builds the other two.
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
        // Both tables are cleared so that a reload does not mix in rows or cached groups from
        // earlier data.
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData itemData = new ItemData();
            itemData.Item = new TaskLivenessAward();
            TaskLivenessAward item = itemData.Item;
            if (m_readKeyOnly)
            {
                // In key-only mode the reader is moved to column 0 before the two key columns are
                // read.
                m_tbf.SetCurrentCol(0);
            }
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false; // 读取行出错，不做容错处理；有可能导致其它错误，所以直接返回。
            }
            // The first row for a key1 creates that key's inner list. A duplicate key2 is only
            // possible when key1 already exists.
            if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", ToString(), item.GetKey1(), item.GetKey2(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                // Nothing is rolled back here, so rows from earlier lines stay loaded.
                return false; // multi key error.
            }
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemData);
            // Rows loaded key-only keep their line for GetConfig and stay unread. Rows read in
            // full are flagged at once.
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


    /// <summary>
    /// Loads from text, where each row is complete as soon as it is read.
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
            itemData.Item = new TaskLivenessAward();
            TaskLivenessAward item = itemData.Item;
            // Text rows are always read in full, since a later lazy read goes through the binary reader.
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
            // Line is stored even though ReadAlready makes GetConfig return before it would seek.
            itemData.Line = m_tf.CurrentLine;
            itemData.ReadAlready = true;
        }
        return true;
    }


    /// <summary>
    /// Returns null when either key is missing. Otherwise it returns the item and reads the rest of
    /// the row on first access.
    /// </summary>
    public TaskLivenessAward GetConfig(int key1, int key2)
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
        // Seeks to the stored row and column 0, and then ReadItemBin reads the whole row,
        // including both keys again.
        m_tbf.SetCurrentLine(itemData.Line);
        m_tbf.SetCurrentCol(0);
        // The flag is set before the read, so the row is never read a second time.
        itemData.ReadAlready = true;
        if (!itemData.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
            return null; // 读取行出错，不做容错处理；有可能导致其它错误，所以直接返回。
        }
        return itemData.Item;
    }

    /// <summary>
    /// Counts the level entries under key1 and returns 0 when key1 is absent. For example, key1 5
    /// with levels 1, 2 and 3 gives 3. It builds and caches the group as a side effect.
    /// </summary>
    public int GetCountKey1(int key1)
    {
        int nRet = 0;
        SortedList<int, TaskLivenessAward> p = GetGroup(key1);
        if (p != null)
        {
            nRet = p.Count;
        }
        return nRet;
    }

    /// <summary>
    /// Returns null for an unknown key1. Otherwise it returns the cached group, or builds it with
    /// any unread rows filled in, caches it and returns it. Later calls return the same list
    /// object.
    /// </summary>
    public SortedList<int, TaskLivenessAward> GetGroup(int key1)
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
        SortedList<int, TaskLivenessAward> des = new SortedList<int, TaskLivenessAward>();
        foreach (var pair in itemDatas)
        {
            if (!pair.Value.ReadAlready)
            {
                // GetConfig fills pair.Value.Item in place, so the object added on the next line
                // is complete.
                GetConfig(key1, pair.Key);
            }
            des.Add(pair.Key, pair.Value.Item);
        }
        m_ItemDescTable.Add(key1, des);
        return des;
    }

    /// <summary>
    /// Checks only the keys and never reads any pending row.
    /// </summary>
    public bool Has(int key1, int key2)
    {
        if (m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2))
            return true;
        return false;
    }
}
