/*
 * A single shared instance loads TimeBlockDesc rows into a table keyed by timeBlockID, from either
 * text or binary table data. Unlike the two-key managers, a bad row or a duplicate ID is logged,
 * counted in m_ErrorCount and skipped, and loading continues; both Init and InitBin return true.
 * With m_readKeyOnly set, InitBin stores only each ID and its line number, and GetConfig reads the
 * rest from the retained binary file on first request. ItemTable gives a flat sorted view built
 * from GetConfig results.
 */
using System.Collections.Generic;
using Welritra;

public class TimeBlockDescMgr : Welritra.IConfigManager
{
    /// <summary>
    /// The first row with a given ID is kept, and later rows with the same ID are dropped.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    /// <summary>
    /// The view returned by ItemTable, cleared on each load.
    /// </summary>
    protected SortedList<int, TimeBlockDesc> m_ItemDescTable = new SortedList<int, TimeBlockDesc>();
    public class ItemData
    {
        public TimeBlockDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    private static readonly object syslock = new object();
    /// <summary>
    /// Created once under syslock by Instance, using the same double-checked pattern as the other
    /// managers.
    /// </summary>
    private static TimeBlockDescMgr _instance;
    public static TimeBlockDescMgr Instance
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
                        _instance = new TimeBlockDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// GetConfig reads from this for rows that were loaded key-only, so it must stay the reader for
    /// the data that was loaded last.
    /// </summary>
    TabBinFile m_tbf;

    TabTextFile m_tf;

    // 接口
    public SortedList<int, TimeBlockDesc> ItemTable
    {
        get
        {
            // Filled only while empty, so after a reload clears it, the next access rebuilds it.
            // Pending rows are read here first, so entries loaded key-only appear with all their
            // fields set.
            if (m_ItemDescTable.Count == 0)
            {
                foreach (var item in m_ItemTable)
                {
                    GetConfig(item.Key);
                    m_ItemDescTable.Add(item.Key, item.Value.Item);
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
        // The tables are reset so that a reload starts empty and ItemTable rebuilds its view.
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData itemData = new ItemData();
            itemData.Item = new TimeBlockDesc();
            TimeBlockDesc item = itemData.Item;
            if (m_readKeyOnly)
            {
                // In key-only mode the reader is moved to column 0 before the ID is read.
                m_tbf.SetCurrentCol(0);
            }
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                // The row is skipped and the loop goes on. For example, IDs 1, 2, 2 and 3 leave 1,
                // 2 and 3 in the table, with m_ErrorCount at 1.
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
            }
            else if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", ToString(), item.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                // multi key error.
            }
            else
            {
                m_ItemTable.Add(item.GetKey1(), itemData);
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
        }
        // Errors show only in m_ErrorCount and the log, never in the return value.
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
            itemData.Item = new TimeBlockDesc();
            TimeBlockDesc item = itemData.Item;
            // Text rows are always read in full, whatever m_readKeyOnly is.
            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
            }
            else if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", ToString(), item.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
                // multi key error.
            }
            else
            {
                m_ItemTable.Add(item.GetKey1(), itemData);
                // Both branches set ReadAlready because the row was already read in full. The
                // key-only branch also keeps the line.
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
        }
        return true;
    }


    /// <summary>
    /// Returns null for an unknown ID. Otherwise it returns the item and reads a pending row's
    /// fields from m_tbf first.
    /// </summary>
    public TimeBlockDesc GetConfig(int key)
    {
        ItemData itemData;
        if (!m_ItemTable.TryGetValue(key, out itemData))
        {
            return null;
        }
        if (itemData.ReadAlready)
        {
            return itemData.Item;
        }
        m_tbf.SetCurrentLine(itemData.Line);
        m_tbf.SetCurrentCol(0);
        // The flag is set before the read, so the row is never read again.
        itemData.ReadAlready = true;
        if (!itemData.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
            return null; // 读取行出错，不做容错处理；有可能导致其它错误，所以直接返回。
        }
        return itemData.Item;
    }
}
