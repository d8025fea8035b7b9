/*
 * Loads ActivityPointCfg rows from a text or binary table into one shared manager, keyed by each
 * row's id. InitBin and Init both clear earlier data and read every line. They log and count rows
 * that fail to read or repeat an id, keeping the first row for each key. With m_readKeyOnly set,
 * InitBin stores only the id and line number, and GetConfig reads the rest of the row from m_tbf
 * the first time that key is asked for. ItemTable builds a second sorted list of fully read rows,
 * which ReadComplete walks to fill fixedStartTime.
 */
using System.Collections.Generic;
public class ActivityPointCfgMgr : Welritra.IConfigManager
{
    /// <summary>
    /// Created on the first access of Instance and never reset, so Init and InitBin reload the same
    /// object.
    /// </summary>
    private static ActivityPointCfgMgr _instance;

    /// <summary>
    /// Holds every accepted row, read or not, with the line to seek to for a deferred read.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    /// <summary>
    /// Fully read rows, filled lazily by ItemTable and emptied by each Init or InitBin.
    /// </summary>
    protected SortedList<int, ActivityPointCfg> m_ItemDescTable = new SortedList<int, ActivityPointCfg>();

    private static readonly object syslock = new object();

    /// <summary>
    /// Line is set only when a row was loaded key-only. ReadAlready tells GetConfig whether Item is
    /// already complete.
    /// </summary>
    public class ItemData
    {
        public ActivityPointCfg Item;
        public int Line;
        public bool ReadAlready;
    }

    /// <summary>
    /// m_tbf is kept after InitBin so GetConfig can seek back to a deferred row; m_tf is used only
    /// during Init.
    /// </summary>
    Welritra.TabBinFile m_tbf;
    Welritra.TabTextFile m_tf;

    /// <summary>
    /// Runs after loading to parse fixedStartTimeStr. It goes through ItemTable, which reads rows
    /// loaded key-only first, so every row is parsed.
    /// </summary>
    public override void ReadComplete()
    {
        foreach (ActivityPointCfg item in ItemTable.Values)
        {
            if (!string.IsNullOrEmpty(item.fixedStartTimeStr))
            {
                item.SetFixedStartTimeInt((int)Welritra.ConfigStringTimeParse.ParseConfigTime(item.fixedStartTimeStr));
            }
        }
    }
    public static ActivityPointCfgMgr Instance
    {
        get
        {
            // The outer test skips locking once the instance exists. The inner test stops two
            // threads that both saw null from creating two managers.
            if (_instance == null)
                lock (syslock)
                    if (_instance == null)
                        _instance = new ActivityPointCfgMgr();
            return _instance;
        }
    }

    public SortedList<int, ActivityPointCfg> ItemTable
    {
        get
        {
            // Built only while empty, so it is not rebuilt until Init or InitBin clear it. An
            // empty table is retried on every access.
            if (m_ItemDescTable.Count == 0)
            {
                foreach (var item in m_ItemTable)
                {
                    // Completes any deferred read first. The return value is not used, so the
                    // stored Item is added whether or not that read succeeded.
                    GetConfig(item.Key);
                    m_ItemDescTable.Add(item.Key, item.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }

    public override bool InitBin(string fileName, byte[] fileContent)
    {
        // Resetting the count and both tables means a reload never mixes rows from two files.
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new Welritra.TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData itemData = new ItemData();
            itemData.Item = new ActivityPointCfg();
            var Item = itemData.Item;
            if (m_readKeyOnly)
                m_tbf.SetCurrentCol(0);
            if (!Item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                Welritra.TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                m_ErrorCount++;
                continue;
            }
            // With duplicate ids the first row wins. For example, two rows with id 5 leave the
            // earlier one stored, and the later one adds 1 to m_ErrorCount.
            if (m_ItemTable.ContainsKey(Item.GetKey1()))
            {
                Welritra.TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), Item.GetKey1(), m_tbf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            m_ItemTable.Add(Item.GetKey1(), itemData);
            // Key-only rows remember their line for GetConfig. Fully read rows are marked done and
            // never touch m_tbf again.
            if (m_readKeyOnly)
                itemData.Line = m_tbf.CurrentLine;
            else
                itemData.ReadAlready = true;
        }
        // Returns true even when rows were rejected; m_ErrorCount is the only record of failures.
        return true;
    }

    /// <summary>
    /// Text counterpart of InitBin, with the same clearing, duplicate and error rules. Rows are
    /// read in full through m_tf, since deferred reads in GetConfig go through m_tbf.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new Welritra.TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            ItemData itemData = new ItemData();
            itemData.Item = new ActivityPointCfg();
            var Item = itemData.Item;
            if (!Item.ReadItem(m_tf, false))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            if (m_ItemTable.ContainsKey(Item.GetKey1()))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), Item.GetKey1(), m_tf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            m_ItemTable.Add(Item.GetKey1(), itemData);

            // Because every row here is read in full, ReadAlready is always set and the stored
            // Line is never used by GetConfig.
            if (m_readKeyOnly)
                itemData.Line = m_tf.CurrentLine;
            itemData.ReadAlready = true;
        }
        return true;
    }


    /// <summary>
    /// Returns null for an unknown key. For a deferred row it seeks m_tbf to the saved line,
    /// rewinds to column 0 and reads the whole row once. ReadAlready is set before that read, so a
    /// failed read is not retried, and later calls return the partly filled Item.
    /// </summary>
    public ActivityPointCfg GetConfig(int key)
    {
        ItemData itemData;
        if (!m_ItemTable.TryGetValue(key, out itemData))
        {
            return null;
        }
        if (itemData.ReadAlready)
            return itemData.Item;
        m_tbf.SetCurrentLine(itemData.Line);
        m_tbf.SetCurrentCol(0);
        itemData.ReadAlready = true;
        if (!itemData.Item.ReadItemBin(m_tbf, false))
        {
            Welritra.TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }
        return itemData.Item;
    }
}
