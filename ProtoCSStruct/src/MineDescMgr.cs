/*
 * Loads the mine table into a two-level sorted index, first by mineId and then by minelv, and
 * serves single rows, whole mineId groups and the full table. Init reads a text table in full,
 * while InitBin reads a binary table and, when m_readKeyOnly is set, keeps only each row's keys
 * and row position. GetConfig fills such a deferred row on first request by moving m_tbf back to
 * it, so m_tbf must outlive InitBin. GetGroup and ItemTable build MineDesc views and cache them in
 * m_ItemDescTable, which both loaders clear.
 */
using System;
using System.Collections.Generic;
using MongoDB.Bson;
using MongoDB.Bson.IO;
using Newtonsoft.Json;
using Welritra;

public class MineDescMgr : IConfigManager
{
    private static readonly object syslock = new object();

    private static MineDescMgr _instance = null;
    public static MineDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    // Second null check inside the lock: two callers that both saw null before
                    // locking still end up with one manager.
                    if (_instance == null)
                    {
                        _instance = new MineDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// With key-only binary loading, Item holds just the two keys, and Line records where GetConfig
    /// can re-read the full row. ReadAlready is true once every field has been filled.
    /// </summary>
    public class ItemData
    {
        public MineDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    /// <summary>
    /// Outer key mineId, inner key minelv; for example, the row (3, 2) is stored at
    /// m_ItemTable[3][2].
    /// </summary>
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();

    /// <summary>
    /// Groups already built by GetGroup; this can hold fewer mineIds than m_ItemTable.
    /// </summary>
    protected SortedList<int, SortedList<int, MineDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, MineDesc>>();

    public SortedList<int, SortedList<int, MineDesc>> ItemTable
    {
        get 
        {
            // The counts differ only while some groups are not cached. For example, with keys {1,
            // 3} loaded and only 1 cached, 2 vs 1 causes group 3 to be built; GetGroup stores it,
            // so its return value is not needed here.
            if (m_ItemDescTable.Count != m_ItemTable.Count)
            {
                foreach (KeyValuePair<int, SortedList<int,ItemData>> item in m_ItemTable)
                {
                    if (m_ItemDescTable.ContainsKey(item.Key))
                        continue;
                    GetGroup(item.Key);
                }
            }
            return m_ItemDescTable; 
        }
    }

    /// <summary>
    /// Set only by InitBin; GetConfig reads deferred rows from it later.
    /// </summary>
    private TabBinFile m_tbf;

    private TabTextFile m_tf;

    public override bool InitBin(string fileName, byte[] fileContent)
    {
        // Both tables are cleared so a reload drops earlier rows and any cached groups.
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new TabBinFile(fileName, fileContent);
	    while (m_tbf.Next())
	    {
            ItemData itemData = new ItemData();
            itemData.Item = new MineDesc();
            MineDesc item = itemData.Item;
            if (m_readKeyOnly)
            {
                // A key-only read leaves the cursor part-way through a row, so column 0 is set
                // explicitly to read the key from the row's first column.
                m_tbf.SetCurrentCol(0);
            }
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                // The whole load stops at the first row that fails, returning false.
                return false;
            }
            // A new mineId gets an empty inner list, and an existing one is checked for a repeated
            // minelv. A second (3, 2) row logs both keys and ends the load with false; rows added
            // before it stay in the table.
            if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", ToString(), item.GetKey1(), item.GetKey2(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemData);
            // Key-only rows keep their row position and leave ReadAlready false so GetConfig reads
            // them later; full rows are marked complete now.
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

    /// <summary>
    /// Mirrors InitBin but reads columns by name, so the column order in the file does not matter
    /// here. Rows are always read in full, even in key-only mode.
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
            itemData.Item = new MineDesc();
            MineDesc item = itemData.Item;
            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", ToString(), item.GetKey1(), item.GetKey2(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemData);
            // Both branches set ReadAlready, so GetConfig never moves m_tbf for rows loaded here;
            // Line is stored only in key-only mode.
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

	/// <summary>
	/// Returns null when either key is missing. A row not yet read is filled in place: m_tbf is
	/// moved to the stored row and column 0, and the full read rewrites the keys with the same
	/// values and fills the rest. This moves the shared m_tbf cursor.
	/// </summary>
	public MineDesc GetConfig(int key1, int key2)
    {
        SortedList<int, ItemData> group = null;
        m_ItemTable.TryGetValue(key1, out group);
        if (group == null)
        { 
            return null;
        }

        ItemData item = null;
        group.TryGetValue(key2, out item);
        if (item == null)
        {
            return null;
        }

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
	/// Counts rows under one mineId through GetGroup, which also reads and caches that group; an
	/// unknown mineId gives 0. For example, levels 1, 2 and 5 under mineId 3 give 3.
	/// </summary>
	public int GetCountKey1(int key1)
    {
        int count = 0;

        SortedList<int, MineDesc> group = GetGroup(key1);
        if (group != null)
        {
            count = group.Count;
        }

        return count;
    }

    /// <summary>
    /// Returns null for an unknown mineId. Otherwise it returns the cached group or builds it once,
    /// forcing a full read of each deferred row first. Entries stay in minelv order because both
    /// lists are SortedList instances.
    /// </summary>
    public SortedList<int, MineDesc> GetGroup(int key1)
    {
        SortedList<int, ItemData> dic = null;
        m_ItemTable.TryGetValue(key1, out dic);
        if (dic == null)
        {
            return null;
        }

        if (m_ItemDescTable.ContainsKey(key1))
        {
            return m_ItemDescTable[key1];
        }

        SortedList<int, MineDesc> table = new SortedList<int, MineDesc>();

     
        foreach (var kv in dic)
        {
            if (!kv.Value.ReadAlready)
            {
                GetConfig(key1, kv.Key);
            }
            table.Add(kv.Key, kv.Value.Item);
        }

        // Later calls return this same list object, so changes a caller makes to it also change
        // the cache.
        m_ItemDescTable.Add(key1, table);

        return table;
    }

    /// <summary>
    /// Checks keys only and never reads a deferred row.
    /// </summary>
    public bool Has(int key1, int key2)
    {
        if (m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2))
        {
            return true;
        }

        return false;
    }
}
