/*
 * Loads the monster table into a sorted index keyed by monsterBaseId and serves single rows or the
 * whole table. Init reads a text table in full. InitBin reads a binary table and, when
 * m_readKeyOnly is set, keeps only each row's key and row position so GetConfig can read the rest
 * on first request. Rows that fail to read or repeat a key are logged, counted in m_ErrorCount and
 * skipped, and both loaders still return true. ItemTable builds a cached list on first use, and
 * the loaders clear that cache.
 */
using System.Collections.Generic;
using MongoDB.Bson;
using MongoDB.Bson.IO;
using Newtonsoft.Json;
using Welritra;

public class MonsterBaseDescMgr : IConfigManager
{
    private static readonly object syslock = new object();

    private static MonsterBaseDescMgr _instance = null;
    public static MonsterBaseDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        // The second null check inside the lock means two callers that both passed
                        // the first check still create one manager.
                        _instance = new MonsterBaseDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    public class ItemData
    {
        public MonsterBaseDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    /// <summary>
    /// Every loaded row, whether read or deferred; GetConfig and ItemTable both start from here.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();

    /// <summary>
    /// Cache filled by ItemTable; it stays empty until that property is first read after a load.
    /// </summary>
    protected SortedList<int, MonsterBaseDesc> m_ItemDescTable = new SortedList<int, MonsterBaseDesc>();

    /// <summary>
    /// Filled only while the cache is empty. Each row is read through GetConfig before its Item is
    /// copied.
    /// </summary>
    public SortedList<int, MonsterBaseDesc> ItemTable
    {
        get 
        {
            if (m_ItemDescTable.Count == 0)
            {
                foreach (KeyValuePair<int, ItemData> item in m_ItemTable)
                {
                    GetConfig(item.Key);
                    // Adds the same object held in m_ItemTable, so the cached list and GetConfig
                    // hand out shared instances.
                    m_ItemDescTable.Add(item.Key, item.Value.Item);
                }
            }
            return m_ItemDescTable; 
        }
    }

    /// <summary>
    /// Kept after InitBin because GetConfig reads deferred rows from it later.
    /// </summary>
    private TabBinFile m_tbf;

    private TabTextFile m_tf;

    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        // Clearing both tables makes a reload start fresh and lets ItemTable rebuild its cache.
        m_ItemDescTable.Clear();
        m_tbf = new TabBinFile(fileName, fileContent);
	    while (m_tbf.Next())
	    {
            ItemData itemData = new ItemData();
            itemData.Item = new MonsterBaseDesc();
            MonsterBaseDesc item = itemData.Item;
            if (m_readKeyOnly)
            {
                // Sets the cursor to the row's first column so the key-only read starts at the
                // key.
                m_tbf.SetCurrentCol(0);
            }
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                // The bad row is skipped but loading goes on; callers see such problems only
                // through m_ErrorCount.
                continue;
            }
            // The first row with a given key is kept. For example, two rows with key 1001 keep the
            // first and add one to m_ErrorCount.
            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", ToString(), item.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            m_ItemTable.Add(item.GetKey1(), itemData);
            // Deferred rows keep their row position with ReadAlready left false; fully read rows
            // are marked complete.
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
            itemData.Item = new MonsterBaseDesc();
            MonsterBaseDesc item = itemData.Item;
            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                // As in InitBin, a failing row is counted and skipped, and the loop continues.
                continue;
            }
            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", ToString(), item.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            m_ItemTable.Add(item.GetKey1(), itemData);
            // Both branches set ReadAlready, so GetConfig never touches m_tbf for rows loaded from
            // text.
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
	/// Returns null for an unknown key. A deferred row is completed by moving m_tbf to its stored
	/// row and column 0 and reading it in full into the same object, so later calls return it
	/// directly. This moves the shared m_tbf cursor.
	/// </summary>
	public MonsterBaseDesc GetConfig(int key)
    {
        ItemData item = null;
        if (!m_ItemTable.TryGetValue(key, out item))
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

}
