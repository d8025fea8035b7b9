/*
 * Indexes the time-limited activity config table by its single key, loaded from text through Init
 * or from binary through InitBin. In binary key-only mode rows keep only their key and line, and
 * GetConfig reads the full row from the kept binary file on first lookup. ItemTable forces every
 * pending row through GetConfig and caches the finished configs. ReadComplete walks that table and
 * turns each non-empty fixedStartTimeStr into an int start time on the config, so it needs a
 * finished load. Bad or duplicate rows are logged, counted in m_ErrorCount and skipped, and one
 * shared instance is created on first use.
 */
using System.Collections;
using System.Collections.Generic;
using Welritra;
// @Desc "服务时间限时活动配置总表"

// multi key : id
public class TimeLimitActivityCfgMgr : IConfigManager
{
    /// <summary>
    /// Per-row index entry: Line is where the binary row sits, and ReadAlready shows whether Item
    /// has been fully read.
    /// </summary>
    public class ItemData
    {
        public TimeLimitActivityCfg Item;
        public int Line;
        public bool ReadAlready;
    }

    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    protected SortedList<int, TimeLimitActivityCfg> m_ItemDescTable = new SortedList<int, TimeLimitActivityCfg>();
    static TimeLimitActivityCfgMgr _instance = null;
    /// <summary>
    /// Kept after InitBin because GetConfig reads rows that were indexed by key only from this same
    /// binary file later.
    /// </summary>
    TabBinFile m_tbf;
    TabTextFile m_tf;

    /// <summary>
    /// Goes through ItemTable instead of m_ItemTable, so rows loaded key-only are fully read before
    /// their time string is parsed.
    /// </summary>
    public override void ReadComplete()
    {
        foreach(TimeLimitActivityCfg cfg in ItemTable.Values)
        {
            // Rows with a null or empty fixedStartTimeStr are left as they are and keep whatever
            // value SetFixedStartTimeInt would otherwise have replaced.
            if(!string.IsNullOrEmpty(cfg.fixedStartTimeStr))
            {
                // The parsed time from ConfigStringTimeParse is cast to int before being stored on
                // the config.
                cfg.SetFixedStartTimeInt((int)ConfigStringTimeParse.ParseConfigTime(cfg.fixedStartTimeStr));
            }
        }
    }

    private static readonly object syslock = new object();
    public static TimeLimitActivityCfgMgr Instance
    {
        get
        {
            // Double-checked locking: the outer test skips the lock once the instance exists, and
            // the inner test stops a second thread from creating another one.
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new TimeLimitActivityCfgMgr();
                    }
                }
            }
            return _instance;
        }
    }

    public SortedList<int, TimeLimitActivityCfg> ItemTable
    {
        get
        {
            // Filled only while empty, so configs from a later load show up only after Init or
            // InitBin has cleared it.
            if (m_ItemDescTable.Count == 0)
            {
                foreach (KeyValuePair<int, ItemData> entry in m_ItemTable)
                {
                    // Loads any pending row; the return value is ignored and entry.Value.Item is
                    // added directly.
                    GetConfig(entry.Key);
                    m_ItemDescTable.Add(entry.Key, entry.Value.Item);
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
            ItemData ItemData = new ItemData();
            TimeLimitActivityCfg SingleDesc = ItemData.Item = new TimeLimitActivityCfg();
            if(m_readKeyOnly)
            {
                // Key-only mode starts every row at column 0 so ReadItemBin reads the key column
                // first.
                m_tbf.SetCurrentCol(0);
            }
            if (SingleDesc.ReadItemBin(m_tbf, m_readKeyOnly) == false)
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            // A repeated key keeps the earlier row; the later one is logged, counted and skipped.
            if(m_ItemTable.ContainsKey(SingleDesc.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), SingleDesc.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            m_ItemTable.Add(SingleDesc.GetKey1(), ItemData);
            if (m_readKeyOnly)
            {
                // Key-only rows keep their line number for GetConfig, and ReadAlready stays false
                // until then.
                ItemData.Line = m_tbf.CurrentLine;
            }
            else
            {
                ItemData.ReadAlready = true;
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
            ItemData ItemData = new ItemData();
            TimeLimitActivityCfg SingleDesc = ItemData.Item = new TimeLimitActivityCfg();
            if (SingleDesc.ReadItem(m_tf, false) == false)
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            if(m_ItemTable.ContainsKey(SingleDesc.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), SingleDesc.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            m_ItemTable.Add(SingleDesc.GetKey1(), ItemData);
            // Text input is always read in full, so both branches set ReadAlready and GetConfig
            // never seeks m_tbf for these rows.
            if (m_readKeyOnly)
            {
                ItemData.Line = m_tf.CurrentLine;
                ItemData.ReadAlready = true;
            }
            else
            {
                ItemData.ReadAlready = true;
            }
        }
        return true;
    }

    public TimeLimitActivityCfg GetConfig(int key)
    {
        ItemData itemData;
        if(!m_ItemTable.TryGetValue(key, out itemData))
        {
            return null;
        }
        if(itemData.ReadAlready)
        {
            return itemData.Item;
        }

        // Seeks back to the stored row at column 0 before reading, because column reads advance
        // from the current position.
        m_tbf.SetCurrentLine(itemData.Line);
        m_tbf.SetCurrentCol(0);
        // Set before the read so no row is read from the binary file a second time.
        itemData.ReadAlready = true;
        if (itemData.Item.ReadItemBin(m_tbf, false) == false)
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }

        return itemData.Item;
    }
}
