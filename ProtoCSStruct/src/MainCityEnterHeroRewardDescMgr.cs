/*
 * A single shared instance loads the reward table into two levels: Id, then allSTar, then the row.
 * A binary load in key-only mode stores only the keys and line numbers, and GetConfig later seeks
 * into the kept binary reader to read a row's other columns. A row that fails to read or repeats
 * an (Id, allSTar) pair stops the load with false, and the rows accepted before it stay in the
 * table. GetGroup turns a whole Id group into a cached list of rows, and ItemTable and
 * GetCountKey1 both go through it.
 */
using System;
using System.Collections.Generic;
using Welritra;

public class MainCityEnterHeroRewardDescMgr : IConfigManager
{
    private static MainCityEnterHeroRewardDescMgr _instance;
    /// <summary>
    /// Outer key Id, inner key allSTar. An inner list exists only after a row with that Id has been
    /// added.
    /// </summary>
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    /// <summary>
    /// A per-Id cache of fully read groups. Each entry is added by GetGroup and cleared by each
    /// load.
    /// </summary>
    protected SortedList<int, SortedList<int, MainCityEnterHeroRewardDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, MainCityEnterHeroRewardDesc>>();
    private readonly static object syslock = new object();

    public static MainCityEnterHeroRewardDescMgr Instance
    {
        get
        {
            lock (syslock)
            {
                if (_instance == null)
                {
                    _instance = new MainCityEnterHeroRewardDescMgr();
                }
                return _instance;
            }
        }
    }

    TabBinFile m_tbf;
    TabTextFile m_tf;

    public class ItemData
    {
        public MainCityEnterHeroRewardDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    public SortedList<int, SortedList<int, MainCityEnterHeroRewardDesc>> ItemTable
    {
        get
        {
            // The two tables have the same count only once every Id group is cached, so the loop
            // runs only while some group is still missing.
            if (m_ItemDescTable.Count != m_ItemTable.Count)
            {
                foreach (KeyValuePair<int, SortedList<int, MainCityEnterHeroRewardDescMgr.ItemData>> kvp in m_ItemTable)
                {
                    if (m_ItemDescTable.ContainsKey(kvp.Key) == false)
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

        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            var tableData = new ItemData();
            tableData.Item = new MainCityEnterHeroRewardDesc();
            MainCityEnterHeroRewardDesc item = tableData.Item;
            if (m_readKeyOnly)
            {
                // In key-only mode each row is started at column 0, so the two key values are the
                // first ones taken.
                m_tbf.SetCurrentCol(0);
            }
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                // Unlike the single-key manager, a bad row ends the load here instead of being
                // skipped.
                return false;
            }
            // A new group is empty, so the duplicate check is needed only when the Id already
            // exists. For example, rows (3,10) and (3,20) are accepted, but a second (3,10) fails.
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
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), tableData);
            // A key-only row keeps its line number for the first GetConfig call, and a fully read
            // row is marked as done.
            if (m_readKeyOnly)
            {
                tableData.Line = m_tbf.CurrentLine;
            }
            else
            {
                tableData.ReadAlready = true;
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
            var tableData = new ItemData();
            tableData.Item = new MainCityEnterHeroRewardDesc();
            MainCityEnterHeroRewardDesc item = tableData.Item;
            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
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
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), tableData);
            if (m_readKeyOnly)
            {
                tableData.Line = m_tf.CurrentLine;
                tableData.ReadAlready = true;
            }
            else
            {
                tableData.ReadAlready = true;
            }
        }
        return true;
    }

    /// <summary>
    /// TryGetValue leaves the out value null when the key is missing, so both null checks stand for
    /// an unknown key.
    /// </summary>
    public MainCityEnterHeroRewardDesc GetConfig(int key1, int key2)
    {
        SortedList<int, ItemData> group;
        m_ItemTable.TryGetValue(key1, out group);
        if (group == null)
        {
            return null;
        }
        ItemData tableData;
        group.TryGetValue(key2, out tableData);
        if (tableData == null)
        {
            return null;
        }
        if (tableData.ReadAlready)
        {
            return tableData.Item;
        }
        // Seeks to the stored line and column 0 so that ReadItemBin starts from this row's first
        // value. The flag is set first, so the row is read at most once.
        m_tbf.SetCurrentLine(tableData.Line);
        m_tbf.SetCurrentCol(0);
        tableData.ReadAlready = true;
        if (!tableData.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }
        return tableData.Item;
    }

    /// <summary>
    /// Counting goes through GetGroup, so it reads and caches the whole group as a side effect. It
    /// returns 0 for an unknown Id.
    /// </summary>
    public int GetCountKey1(int key1)
    {
        int count = 0;
        SortedList<int, MainCityEnterHeroRewardDesc> group = GetGroup(key1);
        if (group != null)
        {
            count = group.Count;
        }
        return count;
    }

    /// <summary>
    /// A group is built once. Later calls return the same cached list, so every caller shares one
    /// instance. Returns null for an unknown Id.
    /// </summary>
    public SortedList<int, MainCityEnterHeroRewardDesc> GetGroup(int key1)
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
        var result = new SortedList<int, MainCityEnterHeroRewardDesc>();
        foreach (KeyValuePair<int, ItemData> kvp in group)
        {
            // Reads the remaining columns of rows that were loaded key-only, so the list below
            // holds only fully read rows.
            if(kvp.Value.ReadAlready == false)
            {
                GetConfig(key1, kvp.Key);
            }
            result.Add(kvp.Key, kvp.Value.Item);
        }
        m_ItemDescTable.Add(key1, result);
        return result;
    }
        
    /// <summary>
    /// Checks the keys only and never reads row columns, so it never reads the file the way
    /// GetConfig can.
    /// </summary>
    public bool Has(int key1, int key2)
    {
        return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
    }
}
