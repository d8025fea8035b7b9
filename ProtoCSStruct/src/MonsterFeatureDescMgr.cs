/*
 * Loads the monster feature table into a sorted index keyed by each MonsterFeatureDesc's GetKey1
 * value and serves single rows or the full table. Init reads rows from a text table in full.
 * InitBin reads a binary table and, in key-only mode, keeps each row's row position so GetConfig
 * can finish reading it on first request from the same m_tbf. Failed reads and repeated keys are
 * logged, counted in m_ErrorCount and skipped, and both loaders return true. ItemTable caches a
 * key-to-row list that the loaders clear.
 */
using System.Collections.Generic;
using MongoDB.Bson;
using MongoDB.Bson.IO;
using Newtonsoft.Json;
using Welritra;

public class MonsterFeatureDescMgr : IConfigManager
{
    private static readonly object syslock = new object();

    private static MonsterFeatureDescMgr _instance = null;
    public static MonsterFeatureDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        // This point is reached only when the instance was still null after taking
                        // the lock, so one manager is created even if callers race.
                        _instance = new MonsterFeatureDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    public class ItemData
    {
        public MonsterFeatureDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    /// <summary>
    /// All loaded rows, read or deferred; GetConfig looks keys up here.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();

    /// <summary>
    /// Cache built by ItemTable; it remains empty after a load until ItemTable is first read.
    /// </summary>
    protected SortedList<int, MonsterFeatureDesc> m_ItemDescTable = new SortedList<int, MonsterFeatureDesc>();

    /// <summary>
    /// Filled only when the cache is empty. Each row is read through GetConfig before its Item is
    /// taken.
    /// </summary>
    public SortedList<int, MonsterFeatureDesc> ItemTable
    {
        get 
        {
            if (m_ItemDescTable.Count == 0)
            {
                foreach (KeyValuePair<int, ItemData> item in m_ItemTable)
                {
                    GetConfig(item.Key);
                    // Stores the same instance kept in m_ItemTable, so changes to a row show up
                    // through both GetConfig and ItemTable.
                    m_ItemDescTable.Add(item.Key, item.Value.Item);
                }
            }
            return m_ItemDescTable; 
        }
    }

    /// <summary>
    /// Set only by InitBin and kept afterwards, because deferred rows are read from it in
    /// GetConfig.
    /// </summary>
    private TabBinFile m_tbf;

    private TabTextFile m_tf;

    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        // Both tables are emptied so a second load does not mix with rows or cached entries from
        // the first.
        m_ItemDescTable.Clear();
        m_tbf = new TabBinFile(fileName, fileContent);
	    while (m_tbf.Next())
	    {
            ItemData itemData = new ItemData();
            itemData.Item = new MonsterFeatureDesc();
            MonsterFeatureDesc item = itemData.Item;
            if (m_readKeyOnly)
            {
                // A key-only read stops early in a row, so the column is set to 0 first so the key
                // is taken from the start.
                m_tbf.SetCurrentCol(0);
            }
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                // Skipping instead of stopping means the remaining rows still load; the error
                // shows only in m_ErrorCount.
                continue;
            }
            // Keys must be unique; for example, a second row with key 7 is logged and dropped, and
            // the first row stays.
            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", ToString(), item.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            m_ItemTable.Add(item.GetKey1(), itemData);
            // In key-only mode the row's position is kept and ReadAlready stays false until
            // GetConfig reads the row in full.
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
            itemData.Item = new MonsterFeatureDesc();
            MonsterFeatureDesc item = itemData.Item;
            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                // A failing text row is counted and skipped, and loading continues with the next
                // row.
                continue;
            }
            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", ToString(), item.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            m_ItemTable.Add(item.GetKey1(), itemData);
            // Both branches mark the row complete, so rows loaded from text never cause GetConfig
            // to use m_tbf.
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
	/// Gives null for an unknown key. A deferred row is completed by placing m_tbf at its stored
	/// row and column 0 and reading it in full into the same object, so later calls return it
	/// directly; this changes the shared m_tbf cursor.
	/// </summary>
	public MonsterFeatureDesc GetConfig(int key)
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
