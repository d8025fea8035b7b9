/*
 * Loads the DungeonEventDesc table, keyed by id, from a text table (Init) or a binary table
 * (InitBin), and exposes it through GetConfig and ItemTable. In key-only binary mode each row
 * keeps only its id and line at load time, and GetConfig later reads all 36 columns from the
 * retained m_tbf. Reloading clears both lists, so earlier rows and any built ItemTable view are
 * discarded.
 */
using System.Collections.Generic;
using Welritra;

public class DungeonEventDescMgr : IConfigManager
{
    private static DungeonEventDescMgr _instance;
    private static readonly object syslock = new object();
    private TabBinFile m_tbf;
    private TabTextFile m_tf;

    public static DungeonEventDescMgr Instance
    {
        get
        {
            // Double-checked lock so concurrent first callers share one instance.
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new DungeonEventDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    public SortedList<int, DungeonEventDesc> ItemTable
    {
        get
        {
            if (m_ItemDescTable.Count == 0)
            {
                foreach (KeyValuePair<int, ItemData> data in m_ItemTable)
                {
                    // The value added is GetConfig's result, so a key-only row is read in full
                    // before it appears here. If that read reports failure, the entry holds null.
                    m_ItemDescTable.Add(data.Key, GetConfig(data.Key));
                }
            }
            return m_ItemDescTable;
        }
    }

    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    protected SortedList<int, DungeonEventDesc> m_ItemDescTable = new SortedList<int, DungeonEventDesc>();

    /// <summary>
    /// Item holds only id until ReadAlready becomes true through GetConfig or a full load.
    /// </summary>
    public class ItemData
    {
        public DungeonEventDesc Item;
        public int Line;
        public bool ReadAlready;
    }
    /// <summary>
    /// Returns true regardless of bad or duplicate rows; m_ErrorCount holds how many were skipped.
    /// </summary>
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        this.m_ErrorCount = 0;

        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData itemData = new ItemData();
            itemData.Item = new DungeonEventDesc();
            DungeonEventDesc conf = itemData.Item;
            if (m_readKeyOnly)
            {
                // Starts each row at column 0 so the one key read gets id.
                m_tbf.SetCurrentCol(0);
            }
            if (!conf.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this, m_tbf.CurrentLine);
                this.m_ErrorCount++;
                continue;
            }
            // Duplicate ids are logged with their line and skipped, keeping the earlier row.
            if (m_ItemTable.ContainsKey(conf.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this, conf.GetKey1(), m_tbf.CurrentLine);
                this.m_ErrorCount++;
                continue;
            }

            m_ItemTable.Add(conf.GetKey1(), itemData);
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
    /// Text rows are always read in full, so every entry is marked read and Line is only
    /// informational here.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        this.m_ErrorCount = 0;

        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            ItemData itemData = new ItemData();
            itemData.Item = new DungeonEventDesc();
            DungeonEventDesc conf = itemData.Item;
            if (!conf.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this, m_tf.CurrentLine);
                this.m_ErrorCount++;
                continue;
            }
            if (m_ItemTable.ContainsKey(conf.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this, conf.GetKey1(), m_tf.CurrentLine);
                this.m_ErrorCount++;
                continue;
            }

            m_ItemTable.Add(conf.GetKey1(), itemData);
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
    /// Returns null for an unknown key or when the deferred binary read reports failure.
    /// </summary>
    public DungeonEventDesc GetConfig(int key)
    {
        ItemData itemData;
        if (!m_ItemTable.TryGetValue(key, out itemData))
        {
            return null;
        }
        if (itemData.ReadAlready)
        {
            return itemData.Item;
        }

        // Seeks to the row's stored line and column 0 so all 36 columns are read from the start,
        // id included.
        m_tbf.SetCurrentLine(itemData.Line);
        m_tbf.SetCurrentCol(0);
        // Marked before reading, so the binary row is read at most once.
        itemData.ReadAlready = true;
        if (!itemData.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this, m_tbf.CurrentLine);
            return null;
        }
        return itemData.Item;
    }
}
