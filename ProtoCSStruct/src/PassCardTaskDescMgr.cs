/*
 * Loads task rows keyed by taskId from a binary or text tab file into a lazily created singleton
 * and hands them out by key. Both loaders clear the tables, and they log, count and skip
 * unreadable rows and repeated taskIds, keeping the first row stored. With m_readKeyOnly set,
 * InitBin stores just the taskId and row position; GetConfig reads the rest from the kept binary
 * reader when the row is first requested.
 */
using System.Collections.Generic;

public class PassCardTaskDescMgr : Welritra.IConfigManager
{
    private static readonly object syslock = new object();
    private static PassCardTaskDescMgr _instance;
    public static PassCardTaskDescMgr Instance
    {
        get
        {
            // Double-checked locking: the inner test under the lock stops two threads that both
            // saw null from each creating an instance.
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                        _instance = new PassCardTaskDescMgr();
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// Per-row slot. Line is the binary row GetConfig revisits for key-only rows; ReadAlready marks
    /// a fully read Item.
    /// </summary>
    public class ItemData
    {
        public PassCardTaskDesc Item;
        public int Line;
        public bool ReadAlready = false;
    }
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    /// <summary>
    /// Cache behind ItemTable; both loaders clear it so it is rebuilt for the new rows.
    /// </summary>
    protected SortedList<int, PassCardTaskDesc> m_ItemDescTable = new SortedList<int, PassCardTaskDesc>();
    public SortedList<int, PassCardTaskDesc> ItemTable
    {
        get
        {
            // Built once after a load; rows still key-only at that moment are read through
            // GetConfig first.
            if (m_ItemDescTable.Count == 0)
            {
                foreach (var kvp in m_ItemTable)
                {
                    GetConfig(kvp.Key);
                    m_ItemDescTable.Add(kvp.Key, kvp.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }

    /// <summary>
    /// Kept after InitBin returns, because GetConfig reads deferred rows through it.
    /// </summary>
    Welritra.TabBinFile m_tbf = null;
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new Welritra.TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData itemData = new ItemData();
            itemData.Item = new PassCardTaskDesc();
            PassCardTaskDesc item = itemData.Item;
            // Puts the column cursor at the row start before the key is read, as GetConfig does
            // before a full read.
            if (m_readKeyOnly)
                m_tbf.SetCurrentCol(0);
            // A failed row is logged, counted in m_ErrorCount and skipped; loading continues.
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                Welritra.TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            // A repeated taskId keeps the first row; the later one is only logged and counted.
            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                Welritra.TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            m_ItemTable.Add(item.GetKey1(), itemData);

            // Key-only rows keep their position for GetConfig; full rows are marked complete at
            // once.
            if (m_readKeyOnly)
                itemData.Line = m_tbf.CurrentLine;
            else
                itemData.ReadAlready = true;
        }
        // Returns true even when rows were skipped; m_ErrorCount is the only sign of them.
        return true;
    }
    Welritra.TabTextFile m_tf = null;
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new Welritra.TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            ItemData itemData = new ItemData();
            itemData.Item = new PassCardTaskDesc();
            PassCardTaskDesc item = itemData.Item;
            // The text reader cannot be revisited by GetConfig, so whole rows are read here.
            if (!item.ReadItem(m_tf, false))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            m_ItemTable.Add(item.GetKey1(), itemData);

            // Line is stored in key-only mode, but ReadAlready is still set, so GetConfig never
            // seeks m_tbf for these rows.
            if (m_readKeyOnly)
                itemData.Line = m_tf.CurrentLine;
            itemData.ReadAlready = true;
        }
        return true;
    }
    /// <summary>
    /// Returns null for an unknown taskId and the stored Item for a complete row. Otherwise it
    /// seeks the binary reader to the saved line and column 0 and reads the whole row into the
    /// existing Item.
    /// </summary>
    public PassCardTaskDesc GetConfig(int key)
    {
        ItemData itemData;
        if (!m_ItemTable.TryGetValue(key, out itemData))
            return null;
        if (itemData.ReadAlready)
            return itemData.Item;

        m_tbf.SetCurrentLine(itemData.Line);
        m_tbf.SetCurrentCol(0);
        // Set before the read, so a later call returns Item without reading again, whatever this
        // read returns.
        itemData.ReadAlready = true;
        if (!itemData.Item.ReadItemBin(m_tbf, false))
        {
            Welritra.TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }
        return itemData.Item;
    }
}
public class PassCardTaskDesc
{
    public static readonly string _KEY_taskId = "taskId";
    public static readonly string _KEY_mainlandId = "mainlandId";
    public static readonly string _KEY_sysId = "sysId";
    public static readonly string _KEY_weight = "weight";

    #region Property
    public int taskId { get; protected set; }
    public int mainlandId { get; protected set; }
    public int sysId { get; protected set; }
    public int weight { get; protected set; }
    #endregion

    public PassCardTaskDesc() { }

    public int GetKey1() { return taskId; }

    public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
    {
        taskId = txf.Get<int>(_KEY_taskId);
        if (readKeyOnly)
            return true;

        mainlandId = txf.Get<int>(_KEY_mainlandId);
        sysId = txf.Get<int>(_KEY_sysId);
        weight = txf.Get<int>(_KEY_weight);

        return true;
    }

    /// <summary>
    /// Each GetintByIndex call takes the next column, so the binary columns must be taskId,
    /// mainlandId, sysId and weight in that order; with readKeyOnly, reading stops after taskId.
    /// </summary>
    public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
    {
        taskId = txf.GetintByIndex();
        if (readKeyOnly)
            return true;

        mainlandId = txf.GetintByIndex();
        sysId = txf.GetintByIndex();
        weight = txf.GetintByIndex();

        return true;
    }
};
