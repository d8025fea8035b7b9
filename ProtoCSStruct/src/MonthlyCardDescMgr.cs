/*
 * Loads monthly-card rows into a two-level sorted table, outer key cardType and inner key
 * vipLevel, and serves them by key pair or as a whole key1 group. Init reads every text row in
 * full. InitBin reads binary rows, and when m_readKeyOnly is set it stores only the keys and each
 * row's line, so GetConfig reads the rest on first access from the retained m_tbf. GetGroup builds
 * per-key1 lists on demand and caches them in m_ItemDescTable, which ItemTable completes and
 * returns.
 */
using System;
using System.Collections.Generic;

public class MonthlyCardDescMgr : Welritra.IConfigManager
{
    public class ItemData
    {
        public MonthlyCardDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    private static readonly object syslock = new object();
    /// <summary>
    /// A (key1, key2) pair appears at most once, because both init methods stop when they meet a
    /// repeated pair.
    /// </summary>
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();

    /// <summary>
    /// A key1 enters this cache only after all of its rows have been fully read by GetGroup.
    /// </summary>
    protected SortedList<int, SortedList<int, MonthlyCardDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, MonthlyCardDesc>>();

    private static MonthlyCardDescMgr _instance = null;
    public static MonthlyCardDescMgr Instance
    {
        get
        {
            // Double-checked creation: the outer test skips the lock once the instance exists, and
            // the inner test keeps a thread that waited on the lock from creating a second
            // instance.
            if (null == _instance)
            {
                lock (syslock)
                {
                    if (null == _instance)
                    {
                        _instance = new MonthlyCardDescMgr();
                    }
                }
            }

            return _instance;
        }
    }

    public SortedList<int, SortedList<int, MonthlyCardDesc>> ItemTable
    {
        get
        {
            // The counts differ only while some key1 has no cached group; each missing group is
            // built through GetGroup. Example: rows exist under key1 1 and 3 and only 1 is cached,
            // giving counts 1 and 2, so GetGroup(3) runs. The cache itself is returned, not a
            // copy.
            if (m_ItemDescTable.Count != m_ItemTable.Count)
            {
                foreach (KeyValuePair<int, SortedList<int, ItemData>> item in m_ItemTable)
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

    Welritra.TabBinFile m_tbf = null;
    Welritra.TabTextFile m_tf = null;

    //可以不实现, 直接用基础模板类的
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        // Starts from empty tables. The first bad read or repeated key pair logs, counts one error
        // and returns false, and the rows added before it stay in the table.
        m_ErrorCount = 0;

        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new Welritra.TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData data = new ItemData();
            data.Item = new MonthlyCardDesc();

            MonthlyCardDesc config = data.Item;
            if (m_readKeyOnly)
            {
                m_tbf.SetCurrentCol(0);
            }

            if (false == config.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }

            // A new key1 gets an empty inner list, while under an existing key1 a repeated key2 is
            // rejected. Example: rows (1,2) then (1,2) fail on the second, but (1,2) then (1,3)
            // both go in.
            if (false == m_ItemTable.ContainsKey(config.GetKey1()))
            {
                m_ItemTable.Add(config.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[config.GetKey1()].ContainsKey(config.GetKey2()))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), config.GetKey1(), config.GetKey2(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }           
            m_ItemTable[config.GetKey1()].Add(config.GetKey2(), data);
            // Key-only rows keep ReadAlready false and remember their line for GetConfig.
            if (m_readKeyOnly)
            {
                data.Line = m_tbf.CurrentLine;
            }
            else
            {
                data.ReadAlready = true;
            }
        }

        return true;
    }

    //可以不实现, 直接用基础模板类的
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;

        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new Welritra.TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            ItemData data = new ItemData();
            data.Item = new MonthlyCardDesc();

            MonthlyCardDesc config = data.Item;

            if (false == config.ReadItem(m_tf, false))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }

            if (false == m_ItemTable.ContainsKey(config.GetKey1()))
            {
                m_ItemTable.Add(config.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[config.GetKey1()].ContainsKey(config.GetKey2()))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), config.GetKey1(), config.GetKey2(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }

            m_ItemTable[config.GetKey1()].Add(config.GetKey2(), data);
            // Text rows are always read in full, so they are marked read in both branches and
            // GetConfig never needs m_tbf for them.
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

    //主键类型用到的函数
    public MonthlyCardDesc GetConfig(int key1, int key2)
    {
        // Returns null when either key is unknown. An unread row is reloaded from its stored
        // binary line at column 0, and ReadAlready is set before that read, so each row is read
        // from the binary table at most once.
        SortedList<int, ItemData> item;
        m_ItemTable.TryGetValue(key1, out item);
        if (item == null)
            return null;

        ItemData data;
        item.TryGetValue(key2, out data);
        if (null == data)
        {
            return null;
        }
        if (data.ReadAlready)
        {
            return data.Item;
        }
        m_tbf.SetCurrentLine(data.Line);
        m_tbf.SetCurrentCol(0);
        data.ReadAlready = true;
        if (false == data.Item.ReadItemBin(m_tbf, false))
        {
            Welritra.TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }

        return data.Item;
    }

    //主键类型用到的函数，获取某key1下条目
    public int GetCountKey1(int key1)
    {
        // Returns 0 for an unknown key1; as a side effect it builds and caches that key1's group.
        int iMax = 0;
        SortedList<int, MonthlyCardDesc> config = GetGroup(key1);
        if (null != config)
        {
            iMax = config.Count;
        }
        return iMax;
    }

    //主键类型用到的函数，获取某key1下全部条目
    public SortedList<int, MonthlyCardDesc> GetGroup(int key1)
    {
        SortedList<int, ItemData> item;
        m_ItemTable.TryGetValue(key1, out item);
        if (item == null)
        {
            return null;
        }
        // A cached group is returned as it is and stays until Init or InitBin clears it.
        if (m_ItemDescTable.ContainsKey(key1))
        {
            return m_ItemDescTable[key1];
        }
        else
        {
            SortedList<int, MonthlyCardDesc> group = new SortedList<int, MonthlyCardDesc>();
            // Unread rows go through GetConfig first, so every desc placed in the group is fully
            // read; the group keeps the inner list's ascending key2 order.
            foreach (KeyValuePair<int, ItemData> node in item)
            {
                if (false == node.Value.ReadAlready)
                {
                    this.GetConfig(key1, node.Key);
                }
                group.Add(node.Key, node.Value.Item);
            }
            m_ItemDescTable.Add(key1, group);
            return group;
        }
    }

    //主键类型用到的函数
    public bool Has(int key1, int key2)
    {
        // Checks keys only and never triggers a deferred read.
        return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
    }

};
