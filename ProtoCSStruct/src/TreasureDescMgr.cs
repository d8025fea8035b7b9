/*
 * Loads treasure rows into one sorted table keyed by treasureId and serves them from a
 * process-wide instance. Init reads a text table with every row read in full. InitBin reads a
 * binary table and, when m_readKeyOnly is set, stores only each row's key and line so that
 * GetConfig can reread the full row from the binary file on first request. Unlike the two-key
 * managers, this one logs unreadable or duplicate rows, counts them in m_ErrorCount and skips
 * them, and both loaders still return true.
 */
using System.Collections.Generic;
using Welritra;

/// <summary>
///  import TreasureDesc
/// </summary>
public class TreasureDescMgr : IConfigManager
{
    /// <summary>
    ///  共享属性：Instance
    /// </summary>
    public static TreasureDescMgr Instance
    {
        // Double-checked creation: the lock is taken only while the instance is still null, and
        // the null check is repeated inside the lock.
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new TreasureDescMgr();
                    }
                }
            }
            return _instance;
        }
    }
    
    private static TreasureDescMgr _instance;
    private static readonly object syslock = new object();

    /// <summary>
    /// Load state of one row: Line is the binary line for a deferred reread, and ReadAlready marks
    /// a row that holds all of its fields.
    /// </summary>
    public class ItemData
    {
        public TreasureDesc Item;
        public int Line;
        public bool ReadAlready;
    }
    /// <summary>
    /// gens for List
    /// </summary>
    public SortedList<int, TreasureDesc> ItemTable
    {
        // Filled once on first access from the loaded rows, reading pending rows first. An
        // empty table is rebuilt on every call.
        get
        {
            if (m_ItemDescTable.Count == 0)
            {
                foreach (var kv in m_ItemTable)
                {
                    GetConfig(kv.Key);
                    m_ItemDescTable.Add(kv.Key, kv.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }

    /// <summary>
    /// Maps each key to its row state; m_ItemDescTable is the flat key-to-treasure view built by
    /// ItemTable, and both are cleared on every load.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    protected SortedList<int, TreasureDesc> m_ItemDescTable = new SortedList<int, TreasureDesc>();

    private TabBinFile m_tbf;
    private TabTextFile m_tf;

    /// <summary>
    ///  初始化
    /// </summary>
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        // Kept in a field because GetConfig rereads deferred rows from it.
        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData itemData = new ItemData();
            itemData.Item = new TreasureDesc();
            var item = itemData.Item;
            if (m_readKeyOnly)
            {
                // Rewinds so the key read starts at the row's first cell.
                m_tbf.SetCurrentCol(0);
            }
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), itemData);
            }
            else
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            if (m_readKeyOnly)
            {
                // Key-only rows stay unread and remember their line.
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
    ///  初始化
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
            itemData.Item = new TreasureDesc();
            var item = itemData.Item;
            // Text rows are read in full, since lazy rereads work only from the binary file.
            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), itemData);
            }
            else
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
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
    ///  查询对象
    /// </summary>
    public TreasureDesc GetConfig(int key)
    {
        ItemData itemData;
        if (!m_ItemTable.TryGetValue(key, out itemData))
        {
            return null;
        }
        // Text-loaded rows and fully read binary rows return here without touching m_tbf.
        if (itemData.ReadAlready)
        {
            return itemData.Item;
        }
        m_tbf.SetCurrentLine(itemData.Line);
        m_tbf.SetCurrentCol(0);
        // Set before the reread, so each deferred row is reread at most once, even if that read
        // fails.
        itemData.ReadAlready = true;
        if (!itemData.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }
        return itemData.Item;
    }
}
