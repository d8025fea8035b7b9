/*
 * Loads HeroSpellUpgradeDesc rows into a two-level table: quality maps to a list keyed by spellLV.
 * The manager is served through one lazily created instance. Init reads a text table in full.
 * InitBin reads a binary table and, when m_readKeyOnly is set, keeps only keys and line numbers,
 * so GetConfig reads each row's body from m_tbf on first request. Both loaders return false at the
 * first unreadable row or repeated (quality, spellLV) pair, and the rows loaded before it remain.
 * GetGroup turns a quality's row holders into a cached list of finished rows; ItemTable and
 * GetCountKey1 are built on it.
 */
using System;
using System.Collections.Generic;
using Welritra;

public class HeroSpellUpgradeDescMgr : IConfigManager
{
    /// <summary>
    /// Maps quality to row holders keyed by spellLV. Has and GetConfig look up keys here.
    /// </summary>
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    /// <summary>
    /// Cache of finished rows per quality. Both loaders clear it, and GetGroup adds to it.
    /// </summary>
    protected SortedList<int, SortedList<int, HeroSpellUpgradeDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, HeroSpellUpgradeDesc>>();
    public class ItemData
    {
        public HeroSpellUpgradeDesc Item;
        /// <summary>
        /// The binary table line recorded in key-only mode. GetConfig seeks to it.
        /// </summary>
        public int Line;
        #region __FIELD_SERIALIZE_TAG__HeroSpellUpgradeDescMgr__
        /// <summary>
        /// False only for rows that InitBin loaded key-only and that have not been fetched yet.
        /// </summary>
        public bool ReadAlready;
        #endregion //__FIELD_SERIALIZE_TAG__HeroSpellUpgradeDescMgr__
    }
    private static HeroSpellUpgradeDescMgr _instance;
    private static readonly object syslock = new object();
    public static HeroSpellUpgradeDescMgr Instance
    {
        get
        {
            // Double-checked locking: the inner test inside the lock keeps two racing threads from
            // each creating an instance.
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new HeroSpellUpgradeDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    private TabBinFile m_tbf;
    private TabTextFile m_tf;



    public SortedList<int, SortedList<int, HeroSpellUpgradeDesc>> ItemTable
    {
        get
        {
            // The counts match only when every quality group is cached. Otherwise only the
            // uncached groups are built, which also reads their deferred rows.
            if (m_ItemDescTable.Count != m_ItemTable.Count)
            {
                foreach(KeyValuePair<int, SortedList<int, ItemData>> g in m_ItemTable)
                {
                    if (!m_ItemDescTable.ContainsKey(g.Key))
                        GetGroup(g.Key);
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
        // The binary file object is kept so that deferred reads can seek into it after loading
        // ends.
        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData data = new ItemData { Item = new HeroSpellUpgradeDesc() };
            HeroSpellUpgradeDesc item = data.Item;
            // In key-only mode the cursor moves to column 0, so that quality and spellLV come from
            // the first two columns.
            if (m_readKeyOnly)
                m_tbf.SetCurrentCol(0);
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(),
                    m_tbf.CurrentLine);
				m_ErrorCount++;
                // A bad row ends the load at once and returns false, with earlier rows kept.
                return false;
            }
            #region __KEY1_KEY2_CHECK__
            // A group is created on the first quality, so duplicates are checked only within
            // existing groups. For example, rows (2,1), (2,1) fail on the second one.
            if (!m_ItemTable.ContainsKey(item.GetKey1()))
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", ToString(),
                    item.GetKey1(), item.GetKey2(), m_tbf.CurrentLine);
				m_ErrorCount++;
                return false;
            }
            #endregion //__KEY1_KEY2_CHECK__
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), data);
            // Only key-only rows need a line, because they are the only ones read again later.
            if (m_readKeyOnly)
                data.Line = m_tbf.CurrentLine;
            else
                data.ReadAlready = true;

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
            ItemData data = new ItemData { Item = new HeroSpellUpgradeDesc() };
            HeroSpellUpgradeDesc item = data.Item;
            // Text rows are read whole; lazy reads only work against the binary file.
            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(),
                    m_tf.CurrentLine);
				m_ErrorCount++;
                return false;
            }
#region __KEY1_KEY2_CHECK__
            if (!m_ItemTable.ContainsKey(item.GetKey1()))
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", ToString(),
                    item.GetKey1(), item.GetKey2(), m_tf.CurrentLine);
				m_ErrorCount++;
                return false;
            }
#endregion //__KEY1_KEY2_CHECK__
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), data);

            if (m_readKeyOnly)
                data.Line = m_tf.CurrentLine;
            // Every text row is flagged as read, so m_tbf is never used for these entries.
            data.ReadAlready = true;
        }
        return true;
    }

    public HeroSpellUpgradeDesc GetConfig(int key1, int key2)
    {
        SortedList<int, ItemData> groupData;
        // On a miss, groupData is null and the method returns null without touching m_tbf.
        m_ItemTable.TryGetValue(key1, out groupData);
        if (groupData == null)
            return null;

        ItemData data;
        groupData.TryGetValue(key2, out data);
        if (data == null)
            return null;
        if (data.ReadAlready)
            return data.Item;
        // Seeks to the saved line and column 0, then reads the full row. ReadAlready is set first,
        // so each row reads from the file at most once.
        m_tbf.SetCurrentLine(data.Line);
        m_tbf.SetCurrentCol(0);
        data.ReadAlready = true;
        if (!data.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", ToString(),
                m_tbf.CurrentLine);
            return null;
        }
        return data.Item;
    }

    public int GetCountKey1(int key1)
    {
        int count = 0;
        // Counting goes through GetGroup, so it also reads and caches every row for that quality.
        // An unknown quality returns 0.
        SortedList<int, HeroSpellUpgradeDesc> items = GetGroup(key1);
        if (items != null)
            count = items.Count;
        return count;
    }


    public SortedList<int, HeroSpellUpgradeDesc> GetGroup(int key1)
    {
        SortedList<int, ItemData> groupData;
        m_ItemTable.TryGetValue(key1, out groupData);
        if (groupData == null)
            return null;

        // A cached list is returned as the same shared instance every time.
        if (m_ItemDescTable.ContainsKey(key1))
        {
            return m_ItemDescTable[key1];
        }

        SortedList<int, HeroSpellUpgradeDesc> item = new SortedList<int, HeroSpellUpgradeDesc>();
        foreach (KeyValuePair<int, ItemData> pair in groupData)
        {
            if (!pair.Value.ReadAlready)
            {
                // GetConfig reads the deferred row into pair.Value.Item, which is then added
                // below.
                GetConfig(key1, pair.Key);
            }
            item.Add(pair.Key, pair.Value.Item);
        }
        m_ItemDescTable.Add(key1, item);
        return item;
    }

    public bool Has(int key1, int key2)
    {
        // Tests key presence only; no row body is read.
        return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
    }
}
