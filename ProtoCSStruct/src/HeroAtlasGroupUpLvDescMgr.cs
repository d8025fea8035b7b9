/*
 * Loads HeroAtlasGroupUpLvDesc rows into a two-level sorted index, mapping groupId to atlasLv to a
 * row holder, and hands them out through one shared instance. Either loader stops and returns
 * false at the first unreadable row or repeated key pair, and the rows loaded before it are kept.
 * With m_readKeyOnly set, InitBin stores only the keys and the line, and GetConfig later reads the
 * full row through m_tbf. GetGroup caches one list of records per groupId, and ItemTable and
 * GetCountKey1 build on that cache.
 */
using System;
using System.Collections.Generic;
using Welritra;

public class HeroAtlasGroupUpLvDescMgr : IConfigManager
{
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    /// <summary>
    /// Never filled by loading. GetGroup adds one group at a time and later returns the stored
    /// list.
    /// </summary>
    protected SortedList<int, SortedList<int, HeroAtlasGroupUpLvDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, HeroAtlasGroupUpLvDesc>>();

    private TabBinFile m_tbf = null;
    private TabTextFile m_tf = null;
    private static HeroAtlasGroupUpLvDescMgr _instance;
    private static readonly object syslock = new object();

    public static HeroAtlasGroupUpLvDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new HeroAtlasGroupUpLvDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    public SortedList<int, SortedList<int, HeroAtlasGroupUpLvDesc>> ItemTable
    {
        get
        {
            // A count mismatch means some groups have not been built yet. Only those groups are
            // built, each through GetGroup.
            if (m_ItemDescTable.Count != m_ItemTable.Count)
            {
                foreach (KeyValuePair<int, SortedList<int, ItemData>> t in m_ItemTable)
                {
                    if (!m_ItemDescTable.ContainsKey(t.Key))
                    {
                        GetGroup(t.Key);
                    }
                }
            }
            return m_ItemDescTable;
        }
    }

    public class ItemData
    {
        public HeroAtlasGroupUpLvDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData itemData = new ItemData();
            HeroAtlasGroupUpLvDesc item = new HeroAtlasGroupUpLvDesc();
            itemData.Item = item;
            // Moves the reader to column 0 so that the key-only read starts at groupId.
            if (m_readKeyOnly)
            {
                m_tbf.SetCurrentCol(0);
            }

            if (item.ReadItemBin(m_tbf, m_readKeyOnly) == false)
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }

            // For example, rows (3,1), (3,2) and (4,1) give {3: {1, 2}, 4: {1}}. A groupId seen
            // for the first time gets an empty inner list, so the duplicate check applies only to
            // a known groupId. A second (3,2) row is logged and makes the method return false.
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
            // Key-only rows keep ReadAlready false and record their line, so GetConfig knows where
            // to seek.
            if (m_readKeyOnly)
            {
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
            HeroAtlasGroupUpLvDesc item = new HeroAtlasGroupUpLvDesc();
            itemData.Item = item;
            // Text rows are read in full whatever m_readKeyOnly says, so ReadAlready ends up true
            // in both branches.
            if (item.ReadItem(m_tf, false) == false)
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

        return true;
    }

    public HeroAtlasGroupUpLvDesc GetConfig(int key1, int key2)
    {
        SortedList<int, ItemData> itemTable;
        // A miss leaves the out value null, and the check below relies on that.
        m_ItemTable.TryGetValue(key1, out itemTable);
        if (itemTable == null)
        {
            return null;
        }

        ItemData itemData;
        itemTable.TryGetValue(key2, out itemData);
        if (itemData == null)
        {
            return null;
        }

        if (itemData.ReadAlready)
        {
            return itemData.Item;
        }
        else
        {
            // Seeks to the stored line and column 0, then reads all nine columns. The flag is set
            // before the read, so the row is read from the file at most once.
            m_tbf.SetCurrentLine(itemData.Line);
            m_tbf.SetCurrentCol(0);
            itemData.ReadAlready = true;
            if (!itemData.Item.ReadItemBin(m_tbf, false))
            {
                TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                return null;
            }
            return itemData.Item;
        }
    }

    /// <summary>
    /// Counting goes through GetGroup, which reads every unread row of the group in key-only mode.
    /// An unknown groupId gives 0.
    /// </summary>
    public int GetCountKey1(int key1)
    {
        int len = 0;
        SortedList<int, HeroAtlasGroupUpLvDesc> groupData = GetGroup(key1);
        if (groupData != null)
        {
            len = groupData.Count;
        }
        return len;

    }

    public SortedList<int, HeroAtlasGroupUpLvDesc> GetGroup(int key1)
    {
        SortedList<int, ItemData> itemTable;
        m_ItemTable.TryGetValue(key1, out itemTable);
        if (itemTable == null)
        {
            return null;
        }
        // Every call returns the same cached list object, so a change made by one caller is seen
        // by all later callers.
        if (m_ItemDescTable.ContainsKey(key1))
        {
            return m_ItemDescTable[key1];
        }
        SortedList<int, HeroAtlasGroupUpLvDesc> trueItemTable = new SortedList<int, HeroAtlasGroupUpLvDesc>();
        foreach (KeyValuePair<int, ItemData> tempItemDesc in itemTable)
        {
            // Fills any rows that are still unread before they are added. The list stays sorted by
            // atlasLv.
            if (!tempItemDesc.Value.ReadAlready)
            {
                GetConfig(key1 ,tempItemDesc.Key);
            }
            trueItemTable.Add(tempItemDesc.Key, tempItemDesc.Value.Item);
        }
        m_ItemDescTable.Add(key1, trueItemTable);
        return trueItemTable;
    }

    /// <summary>
    /// Tests the keys only and reads no row data.
    /// </summary>
    public bool Has(int key1, int key2)
    {
        return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
    }
}
