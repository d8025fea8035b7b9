/*
 * Loads PayDiamondDesc rows into a process-wide singleton indexed first by an integer key1 and
 * then by a string key2, so each key1 owns a sorted group of rows. Init reads a text table fully.
 * When m_readKeyOnly is set, InitBin keeps only keys and line numbers, and GetConfig reads the
 * rest of a row on first request. GetGroup builds per-key1 groups of desc objects and caches them
 * in m_ItemDescTable, which ItemTable and GetCountKey1 reuse. Unlike PayAdaptiveItemCfgDescMgr,
 * both loaders stop at the first bad row or duplicate key pair and return false.
 */
using System;
using System.Collections.Generic;
using Welritra;

public class PayDiamondDescMgr : IConfigManager
{
    private static readonly object syslock = new object();
    private static PayDiamondDescMgr _instance;
    public static PayDiamondDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new PayDiamondDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// Line is the binary line to return to, and ReadAlready marks whether Item holds more than its
    /// keys.
    /// </summary>
    public class ItemData
    {
        public PayDiamondDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    protected SortedList<int, SortedList<string, ItemData>> m_ItemTable = new SortedList<int, SortedList<string, ItemData>>();
    protected SortedList<int, SortedList<string, PayDiamondDesc>> m_ItemDescTable = new SortedList<int, SortedList<string, PayDiamondDesc>>();
    private TabBinFile m_tbf;
    private TabTextFile m_tf;

    /// <summary>
    /// Fills in every key1 group not yet cached by calling GetGroup, which reads any pending rows,
    /// then returns the shared cache.
    /// </summary>
    public SortedList<int, SortedList<string, PayDiamondDesc>> ItemTable
    {
        get
        {
            if (m_ItemDescTable.Count != m_ItemTable.Count) {
                foreach (KeyValuePair<int, SortedList<string, ItemData>> item in m_ItemTable) {
                    if (!m_ItemDescTable.ContainsKey(item.Key))
                        GetGroup(item.Key);
                }
            }
            return m_ItemDescTable;
        }
    }
    /// <summary>
    /// Rows added before a failure stay in m_ItemTable, since the lists are only cleared at the
    /// start.
    /// </summary>
    public override bool InitBin(String fileName, Byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            var item = new ItemData();
            item.Item = new PayDiamondDesc();
            var desc = item.Item;
            if (m_readKeyOnly) m_tbf.SetCurrentCol(0);  // 只读Key项，告诉TabBinFile只读一列
            if (!desc.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
                m_ErrorCount++;
                return false;
            }
            else if (!m_ItemTable.ContainsKey(desc.GetKey1()))
            {
                m_ItemTable.Add(desc.GetKey1(), new SortedList<String, ItemData>());
            }
            else if (m_ItemTable[desc.GetKey1()].ContainsKey(desc.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", ToString(), desc.GetKey1(), desc.GetKey2(), m_tbf.CurrentLine);
                m_ErrorCount++;
                return false;
            }
            m_ItemTable[desc.GetKey1()].Add(desc.GetKey2(), item);
            if (m_readKeyOnly)
                item.Line = m_tbf.CurrentLine;
            else
                item.ReadAlready = true;
        }
        return true;
    }

    public override bool Init(String fileName, String fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            var item = new ItemData();
            item.Item = new PayDiamondDesc();
            var desc = item.Item;
            if (!desc.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tf.CurrentLine);
                m_ErrorCount++;
                return false;
            }
            else if (!m_ItemTable.ContainsKey(desc.GetKey1()))
            {
                m_ItemTable.Add(desc.GetKey1(), new SortedList<String, ItemData>());
            }
            else if (m_ItemTable[desc.GetKey1()].ContainsKey(desc.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", ToString(), desc.GetKey1(), desc.GetKey2(), m_tf.CurrentLine);
                m_ErrorCount++;
                return false;
            }
            m_ItemTable[desc.GetKey1()].Add(desc.GetKey2(), item);
            if (m_readKeyOnly)
                item.Line = m_tf.CurrentLine;
            item.ReadAlready = true;
        }
        return true;
    }

    /// <summary>
    /// Two-level lookup that returns null when either key is absent. A key-only row is completed
    /// from m_tbf at its stored line and marked read before the attempt, so it is read at most
    /// once.
    /// </summary>
    public PayDiamondDesc GetConfig(int key1, string key2)
    {
        SortedList<String, ItemData> sortedList;
        m_ItemTable.TryGetValue(key1, out sortedList);
        if (sortedList == null)
            return null;

        ItemData item;
        sortedList.TryGetValue(key2, out item);
        if (item == null)
            return null;

        if (item.ReadAlready)
        {
            return item.Item;
        }

        m_tbf.SetCurrentLine(item.Line);
        m_tbf.SetCurrentCol(0);

        item.ReadAlready = true;
        if (!item.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
            return null;
        }
        return item.Item;
    }

    /// <summary>
    /// Number of rows under key1, or 0 when key1 is absent. For example, key1 3 with key2 rows "a"
    /// and "b" gives 2. It goes through GetGroup, so it also reads and caches that group.
    /// </summary>
    public int GetCountKey1(int key1)
    {
        int count = 0;
        var group = GetGroup(key1);
        if (group != null)
            count = group.Count;
        return count;
    }

    /// <summary>
    /// Returns null for an unknown key1, or the cached group if one exists. Otherwise it reads any
    /// pending rows, builds a new list holding the same desc objects, caches it and returns it.
    /// </summary>
    public SortedList<String, PayDiamondDesc> GetGroup(int key1)
    {
        SortedList<String, ItemData> sortedList;
        m_ItemTable.TryGetValue(key1, out sortedList);
        if (sortedList == null) return null;

        if (m_ItemDescTable.ContainsKey(key1))
            return m_ItemDescTable[key1];

        SortedList<String, PayDiamondDesc> group = new SortedList<String, PayDiamondDesc>();
        foreach (var pair in sortedList)
        {
            if (!pair.Value.ReadAlready)
                GetConfig(key1, pair.Key);
            group.Add(pair.Key, pair.Value.Item);
        }

        m_ItemDescTable.Add(key1, group);
        return group;
    }

    /// <summary>
    /// Checks key presence only and never reads row data.
    /// </summary>
    public bool Has(int key1, string key2)
    {
        return (m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2)) ? true : false;
    }

}
