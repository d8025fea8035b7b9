/*
 * Loads HeroAtlasGroupDesc rows into a two-level sorted index, mapping groupID to index to a row
 * holder, and serves them through one shared instance. Loading stops and returns false at the
 * first unreadable row or repeated key pair, and the rows loaded before it are kept. With
 * m_readKeyOnly set, InitBin reads only the two keys, and GetConfig reads the rest of a row
 * through m_tbf on the first lookup. GetGroup builds a per-group list of records and caches it,
 * and ItemTable and GetCountKey1 reuse that cache.
 */
using System;
using System.Collections.Generic;
using Welritra;

public class HeroAtlasGroupDescMgr : IConfigManager
{
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    /// <summary>
    /// Filled one group at a time by GetGroup, never by loading. Once a group has been built, it is
    /// returned as it is.
    /// </summary>
    protected SortedList<int, SortedList<int, HeroAtlasGroupDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, HeroAtlasGroupDesc>>();

    private TabBinFile m_tbf = null;
    private TabTextFile m_tf = null;
    private static HeroAtlasGroupDescMgr _instance;
    private static readonly object syslock = new object();

    public static HeroAtlasGroupDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new HeroAtlasGroupDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    public SortedList<int, SortedList<int, HeroAtlasGroupDesc>> ItemTable
    {
        get
        {
            // Unequal counts mean some groups are not yet built. Only those groups are built, and
            // each GetGroup call adds its group to m_ItemDescTable.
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
        public HeroAtlasGroupDesc Item;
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
            HeroAtlasGroupDesc item = new HeroAtlasGroupDesc();
            itemData.Item = item;
            // Moves the reader to column 0 so that the key-only read starts at groupID.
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

            // For example, rows (10,1), (10,2) and (11,1) give {10: {1, 2}, 11: {1}}. A new
            // groupID gets an empty inner list, so the duplicate check is needed only for a known
            // groupID. A second (10,2) row is logged and makes the method return false.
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
            HeroAtlasGroupDesc item = new HeroAtlasGroupDesc();
            itemData.Item = item;
            // Text rows are read in full whatever m_readKeyOnly says, so ReadAlready is set in
            // both branches.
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

    public HeroAtlasGroupDesc GetConfig(int key1, int key2)
    {
        SortedList<int, ItemData> itemTable;
        // TryGetValue leaves the out value null on a miss, and the null test relies on that.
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
            // Seeks to the stored line and column 0, then reads all fifteen columns. The flag is
            // set first, so the row is read from the file at most once.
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
    /// Counting goes through GetGroup, so in key-only mode it reads every unread row of the group.
    /// An unknown groupID gives 0.
    /// </summary>
    public int GetCountKey1(int key1)
    {
        int len = 0;
        SortedList<int, HeroAtlasGroupDesc> groupData = GetGroup(key1);
        if (groupData != null)
        {
            len = groupData.Count;
        }
        return len;

    }

    public SortedList<int, HeroAtlasGroupDesc> GetGroup(int key1)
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
        SortedList<int, HeroAtlasGroupDesc> trueItemTable = new SortedList<int, HeroAtlasGroupDesc>();
        foreach (KeyValuePair<int, ItemData> tempItemDesc in itemTable)
        {
            // Reads any rows that are still unread so that the list holds filled records. The list
            // keeps the inner order by index.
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
    /// Checks the keys only and reads no row data.
    /// </summary>
    public bool Has(int key1, int key2)
    {
        return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
    }
}
