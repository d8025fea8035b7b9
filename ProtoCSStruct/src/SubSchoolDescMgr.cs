/*
 * Loads sub-school rows into a two-level table, by id and then by level, behind a single shared
 * instance. It hands out single rows, whole id groups or the full set. Loading stops at the first
 * row that fails to read or repeats an id and level pair, and returns false while keeping the rows
 * added before it. When the base class's key-only flag is set, binary rows are only keyed at load,
 * and GetConfig reads the rest from the kept binary file on first request. GetGroup and ItemTable
 * go through GetConfig, so every row they return has been fully read.
 */
using System;
using System.Collections.Generic;
using Welritra;


public class SubSchoolDescMgr : IConfigManager
{
    private static SubSchoolDescMgr _instance = null;
    private static readonly object syslock = new object();
    /// <summary>
    /// The instance is created on first access. The second null check inside the lock stops two
    /// threads that both saw null from each creating an instance.
    /// </summary>
    public static SubSchoolDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new SubSchoolDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// Line is the binary row to seek back to for a key-only row. ReadAlready tells GetConfig
    /// whether that full read is still needed.
    /// </summary>
    public class ItemData
    {
        public SubSchoolDesc Item;

        public int Line = 0;
        public bool ReadAlready = false;
    }
    // key1 = id, key2 = level
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    /// <summary>
    /// Per-id groups of fully read rows. GetGroup builds them lazily, and every load clears them.
    /// </summary>
    protected SortedList<int, SortedList<int, SubSchoolDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, SubSchoolDesc>>();
    public SortedList<int, SortedList<int, SubSchoolDesc>> ItemTable
    {
        get
        {
            // A differing count means some id has no cached group yet. Only those ids are built,
            // and GetGroup adds each one to m_ItemDescTable itself.
            if(m_ItemDescTable.Count != m_ItemTable.Count)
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
    TabBinFile m_tbf = null;
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData childItemData = new ItemData();
            SubSchoolDesc childItem = new SubSchoolDesc();
            childItemData.Item = childItem;
            if (m_readKeyOnly)
            {
                m_tbf.SetCurrentCol(0);
            }
            if (!childItem.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            // A new id gets an empty level table, so only an id already present can hold a
            // duplicate level. For example, rows (10,1), (10,2), (10,1) stop at the third row,
            // with (10,1) and (10,2) loaded.
            if(!m_ItemTable.ContainsKey(childItem.GetKey1()))
            {
                m_ItemTable.Add(childItem.GetKey1(), new SortedList<int, ItemData>());
            } else if (m_ItemTable[childItem.GetKey1()].ContainsKey(childItem.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", ToString(), childItem.GetKey1(), childItem.GetKey2(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }

            m_ItemTable[childItem.GetKey1()].Add(childItem.GetKey2(), childItemData);
            if (m_readKeyOnly)
            {
                childItemData.Line = m_tbf.CurrentLine;
            }
            else
            {
                childItemData.ReadAlready = true;
            }
        }
        return true;
    }
    TabTextFile m_tf = null;
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tf = new TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            ItemData childItemData = new ItemData();
            SubSchoolDesc childItem = new SubSchoolDesc();
            childItemData.Item = childItem;
            if (!childItem.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            if(!m_ItemTable.ContainsKey(childItem.GetKey1()))
            {
                m_ItemTable.Add(childItem.GetKey1(), new SortedList<int, ItemData>());
            } else if (m_ItemTable[childItem.GetKey1()].ContainsKey(childItem.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", ToString(), childItem.GetKey1(), childItem.GetKey2(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }

            m_ItemTable[childItem.GetKey1()].Add(childItem.GetKey2(), childItemData);
            if (m_readKeyOnly)
            {
                childItemData.Line = m_tf.CurrentLine;
                childItemData.ReadAlready = true;
            }
            else
            {
                childItemData.ReadAlready = true;
            }
        }
        return true;
    }
    /// <summary>
    /// Returns null when either the id or the level is unknown. Otherwise it returns the row, first
    /// reading its full binary row if it was loaded key-only.
    /// </summary>
    public SubSchoolDesc GetConfig(int key1, int key2)
    {
        SortedList<int, ItemData> childTable;
        m_ItemTable.TryGetValue(key1, out childTable);
        if(childTable == null)
        {
            return null;
        }

        ItemData childData;
        childTable.TryGetValue(key2, out childData);
        if(childData == null)
        {
            return null;
        }
        else
        {
            if(childData.ReadAlready)
            {
                return childData.Item;
            }
            m_tbf.SetCurrentLine(childData.Line);
            m_tbf.SetCurrentCol(0);
            // Set before the read, so a failed full read is not retried on later calls.
            childData.ReadAlready = true;
            if(!childData.Item.ReadItemBin(m_tbf, false))
            {
                TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
                return null;
            }
            return childData.Item;
        }
    }

    /// <summary>
    /// Builds and caches the id's group as a side effect, and returns 0 for an unknown id. For
    /// example, with levels 1 and 2 under id 10, GetCountKey1(10) is 2.
    /// </summary>
    public int GetCountKey1(int key1)
    {
        int count = 0;
        SortedList<int, SubSchoolDesc> childTable = GetGroup(key1);
        if(childTable != null)
        {
            count = childTable.Count;
        }
        return count;
    }

    /// <summary>
    /// Returns null for an unknown id, and the cached group if one exists. Otherwise it fully reads
    /// any key-only rows, copies them into a new level-keyed list in ascending level order, and
    /// caches that list under the id.
    /// </summary>
    public SortedList<int, SubSchoolDesc> GetGroup(int key1)
    {
        SortedList<int, ItemData> childTable;
        m_ItemTable.TryGetValue(key1, out childTable);
        if (childTable == null)
        {
            return null;
        }

        if (m_ItemDescTable.ContainsKey(key1))
        {
            return m_ItemDescTable[key1];
        }

        SortedList<int, SubSchoolDesc> group = new SortedList<int, SubSchoolDesc>();
        foreach (var item in childTable)
        {
            if(!item.Value.ReadAlready)
            {
                GetConfig(key1, item.Key);
            }
            group.Add(item.Key, item.Value.Item);
        }
        m_ItemDescTable.Add(key1, group);
        return group;
    }

    /// <summary>
    /// Looks only at the key tables, so it never starts a binary read.
    /// </summary>
    public bool Has(int key1, int key2)
    {
        return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
    }
}
