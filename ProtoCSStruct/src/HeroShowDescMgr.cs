/*
 * Loads HeroShowDesc rows into a two-level table: id maps to a list keyed by star. The manager is
 * served through one lazily created instance. Init reads a text table in full. InitBin reads a
 * binary table and, when m_readKeyOnly is set, stores each row's keys and line so that GetConfig
 * can read the body from m_tbf later. Unlike a skip-and-continue loader, both loaders here stop
 * and return false at the first unreadable row or repeated (id, star) pair, and they keep the rows
 * added before it. GetGroup builds per-id lists of finished rows and caches them in
 * m_ItemDescTable; ItemTable and GetCountKey1 both go through GetGroup.
 */
using System;
using System.Collections.Generic;
using Welritra;

public class HeroShowDescMgr : IConfigManager
{
    /// <summary>
    /// Maps key1 to a list of row holders keyed by key2. Membership checks such as Has use only
    /// this table.
    /// </summary>
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    /// <summary>
    /// Per-key1 cache of finished rows, added one group at a time by GetGroup.
    /// </summary>
    protected SortedList<int, SortedList<int, HeroShowDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, HeroShowDesc>>();
    public class ItemData
    {
        public HeroShowDesc Item;
        /// <summary>
        /// The row's line in the binary table, used by GetConfig for deferred reads.
        /// </summary>
        public int Line;
        #region __FIELD_SERIALIZE_TAG__HeroShowDescMgr__
        public bool ReadAlready;
        #endregion //__FIELD_SERIALIZE_TAG__HeroShowDescMgr__
    }
    private static HeroShowDescMgr _instance;
    private static readonly object syslock = new object();
    public static HeroShowDescMgr Instance
    {
        get
        {
            // Double-checked locking: after the first creation, reads skip the lock entirely.
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new HeroShowDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    private TabBinFile m_tbf;
    private TabTextFile m_tf;



    public SortedList<int, SortedList<int, HeroShowDesc>> ItemTable
    {
        get
        {
            // The two tables have the same count only when every group has been cached. Only the
            // missing groups are then built, which fills the cache through GetGroup's own Add.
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
        // m_tbf stays alive after loading, because GetConfig seeks back into it.
        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData data = new ItemData { Item = new HeroShowDesc() };
            HeroShowDesc item = data.Item;
            // Moving to column 0 lets ReadItemBin read id and then star from the first two
            // columns.
            if (m_readKeyOnly)
                m_tbf.SetCurrentCol(0);
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(),
                    m_tbf.CurrentLine);
				m_ErrorCount++;
                // Loading stops at the first bad row and returns false. Rows already added stay in
                // m_ItemTable.
                return false;
            }
            #region __KEY1_KEY2_CHECK__
            // A new key1 gets an empty group first, so the duplicate check only needs to run when
            // the group already exists. For example, rows (7,1), (7,2), (7,1): the third row finds
            // key2 1 in group 7 and ends the load.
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
            ItemData data = new ItemData { Item = new HeroShowDesc() };
            HeroShowDesc item = data.Item;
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
            // Text rows are flagged as read, so GetConfig never uses m_tbf for them.
            data.ReadAlready = true;
        }
        return true;
    }

    public HeroShowDesc GetConfig(int key1, int key2)
    {
        SortedList<int, ItemData> groupData;
        // TryGetValue leaves groupData null on a miss, which the null test below catches.
        m_ItemTable.TryGetValue(key1, out groupData);
        if (groupData == null)
            return null;

        ItemData data;
        groupData.TryGetValue(key2, out data);
        if (data == null)
            return null;
        if (data.ReadAlready)
            return data.Item;
        // Seeks to the stored line and column 0 and reads the whole row. ReadAlready is set first,
        // so the file is read at most once per row.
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
        // Uses GetGroup rather than the raw table, so counting also reads and caches the whole
        // group. An unknown key1 gives 0.
        SortedList<int, HeroShowDesc> items = GetGroup(key1);
        if (items != null)
            count = items.Count;
        return count;
    }


    public SortedList<int, HeroShowDesc> GetGroup(int key1)
    {
        SortedList<int, ItemData> groupData;
        m_ItemTable.TryGetValue(key1, out groupData);
        if (groupData == null)
            return null;

        // A cached group is returned as the same list instance every time, so all callers share
        // it.
        if (m_ItemDescTable.ContainsKey(key1))
        {
            return m_ItemDescTable[key1];
        }

        SortedList<int, HeroShowDesc> item = new SortedList<int, HeroShowDesc>();
        foreach (KeyValuePair<int, ItemData> pair in groupData)
        {
            // Only deferred rows go through GetConfig. Rows that are already read are added as
            // they are.
            if (!pair.Value.ReadAlready)
            {
                GetConfig(key1, pair.Key);
            }
            item.Add(pair.Key, pair.Value.Item);
        }
        m_ItemDescTable.Add(key1, item);
        return item;
    }

    public bool Has(int key1, int key2)
    {
        // Checks keys only and never triggers a deferred read.
        return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
    }
}
