/**
 **Generate By Tools, Don't Modify It.
 */
using System.Collections.Generic;

using Welritra;

/// <summary>
/// Keeps the random name table by ID. Both loaders clear old state and index rows by GetKey1. A
/// binary load with m_readKeyOnly set defers everything past ID, and GetConfig completes such a row
/// the first time it is asked for.
/// </summary>
public class RandNameDescMgr : IConfigManager
{
    public RandNameDescMgr() {}
    private static RandNameDescMgr _instance;
    private static readonly object syslock = new object();

    public static RandNameDescMgr Instance {
        get {
            // Double check around the lock: the outer test avoids locking on every access. The
            // inner one keeps a thread that queued on the lock from replacing an instance another
            // thread just made.
            if (_instance == null) {
                lock(syslock) {
                    if (_instance == null) {
                        _instance = new RandNameDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// Must stay set after InitBin, since GetConfig repositions it to read rows left unread in
    /// key-only mode.
    /// </summary>
    TabBinFile m_tbf = null;
    TabTextFile m_tf = null;
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    protected SortedList<int, RandNameDesc> m_ItemDescTable = new SortedList<int, RandNameDesc>();
    /// <summary>
    /// ID-keyed view, filled once after a load. Rows not yet read in key-only mode are read through
    /// GetConfig, and a failed read is stored as null. An empty table is rebuilt on each access.
    /// </summary>
    public SortedList<int, RandNameDesc> ItemTable {
        get {
            if (m_ItemDescTable.Count == 0) {
                foreach (KeyValuePair<int, ItemData> item in m_ItemTable)
                    m_ItemDescTable.Add(item.Key, GetConfig(item.Key));
            }
            return m_ItemDescTable;
        }
    }

    /// <summary>
    /// Item is allocated at load time even for deferred rows. GetConfig later fills that same
    /// object, so the reference handed out never changes.
    /// </summary>
    public class ItemData {
        public RandNameDesc Item;
        public int Line;
        public bool ReadAlready;
    }
    //按行读场景读取表
    public override bool InitBin(string fileName, byte[] fileContent)   {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new TabBinFile(fileName, fileContent);

        while (m_tbf.Next())    {
            ItemData itemData = new ItemData();
            itemData.Item = new RandNameDesc();

            RandNameDesc item = itemData.Item;
            // In key-only mode the read starts from column 0, so ID is taken from the first value
            // of the row.
            if (m_readKeyOnly)
                m_tbf.SetCurrentCol(0);
            // Failed rows are logged and skipped without ending the load. True is still returned,
            // which leaves m_ErrorCount and the log as the only sign of them.
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))  {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            // Duplicate IDs keep the earlier row: IDs 7, 7, 8 give two entries and one error.
            if (m_ItemTable.ContainsKey(item.GetKey1())) {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", ToString(), item.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            m_ItemTable.Add(item.GetKey1(), itemData);

            // Only key-only rows keep a line for GetConfig; a full read is already done here and
            // is marked so.
            if (m_readKeyOnly) {
                itemData.Line = m_tbf.CurrentLine;
            } else {
                itemData.ReadAlready = true;
            }
        }
        return true;
    }

    public override bool Init(string fileName, string fileContent)   {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new TabTextFile(fileName, fileContent);

        while (m_tf.Next()) {
            ItemData itemData = new ItemData();
            itemData.Item = new RandNameDesc();

            RandNameDesc item = itemData.Item;
            
            if (!item.ReadItem(m_tf, false))  {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            if (m_ItemTable.ContainsKey(item.GetKey1())) {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", ToString(), item.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            m_ItemTable.Add(item.GetKey1(), itemData);

            // Both branches mark the row read, because ReadItem above was called with false and
            // already filled every field.
            if (m_readKeyOnly) {
                itemData.Line = m_tf.CurrentLine;
                itemData.ReadAlready = true;
            } else {
                itemData.ReadAlready = true;
            }
        }
        return true;
    }
    
    /// <summary>
    /// Gives null for an ID that was not loaded. An unread row is filled from the binary file at
    /// its stored line, starting at column 0. The flag is set first, so a row whose read fails is
    /// not retried, and later calls return its Item as the failed read left it.
    /// </summary>
    public RandNameDesc GetConfig(int key) {
        ItemData itemData;
        if (!m_ItemTable.TryGetValue(key, out itemData))
            return null;
        if (itemData.ReadAlready)
            return itemData.Item;

        // 获取数据
        m_tbf.SetCurrentLine(itemData.Line);
        m_tbf.SetCurrentCol(0);
        itemData.ReadAlready = true;
        if (!itemData.Item.ReadItemBin(m_tbf, false))  {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
            return null;
        }
        return itemData.Item;
    }
};
