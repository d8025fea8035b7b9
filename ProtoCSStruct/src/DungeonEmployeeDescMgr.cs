/*
 * Loads the DungeonEmployeeDesc table, keyed by id, from a text table (Init) or a binary table
 * (InitBin), and serves rows through GetConfig and the ItemTable view. With m_readKeyOnly set,
 * InitBin reads only each row's id and records its line. It also keeps m_tbf, so GetConfig can
 * read the rest of a row the first time that row is requested. Both loaders clear the two lists
 * first, so a reload replaces every row and forces ItemTable to be rebuilt.
 */
using System.Collections.Generic;
using Welritra;

public class DungeonEmployeeDescMgr : IConfigManager
{
    private static DungeonEmployeeDescMgr _instance;
    private static readonly object syslock = new object();
    /// <summary>
    /// Kept after InitBin returns because GetConfig seeks back into it for rows loaded key-only.
    /// </summary>
    private TabBinFile m_tbf;
    private TabTextFile m_tf;

    /// <summary>
    /// Double-checked lock: once the instance exists the getter skips the lock. The second null
    /// test inside the lock stops two threads that both saw null from each creating an instance.
    /// </summary>
    public static DungeonEmployeeDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new DungeonEmployeeDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// Built from m_ItemTable on first access and cached; the Count check also means an empty table
    /// rebuilds each time, and rows not yet read lazily are read through GetConfig first.
    /// </summary>
    public SortedList<int, DungeonEmployeeDesc> ItemTable
    {
        get
        {
            if (m_ItemDescTable.Count == 0)
            {
                foreach (KeyValuePair<int, ItemData> data in m_ItemTable)
                {
                    GetConfig(data.Key);
                    m_ItemDescTable.Add(data.Key, data.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }

    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    protected SortedList<int, DungeonEmployeeDesc> m_ItemDescTable = new SortedList<int, DungeonEmployeeDesc>();

    /// <summary>
    /// Item exists from load time but holds only id until the full row is read. Line is the source
    /// line GetConfig seeks to, and ReadAlready marks that the full read is done.
    /// </summary>
    public class ItemData
    {
        public DungeonEmployeeDesc Item;
        public int Line;
        public bool ReadAlready;
    }
    /// <summary>
    /// Returns true even when rows were rejected; the number of unreadable or duplicate rows is
    /// left in m_ErrorCount.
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
            itemData.Item = new DungeonEmployeeDesc();
            DungeonEmployeeDesc conf = itemData.Item;
            if (m_readKeyOnly)
            {
                // Puts the cursor at column 0 so the single key read picks up id.
                m_tbf.SetCurrentCol(0);
            }
            if (!conf.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this, m_tbf.CurrentLine);
                this.m_ErrorCount++;
                continue;
            }
            // The first row with a given id wins; later duplicates are logged and skipped.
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
    /// Text rows are always read in full, whatever m_readKeyOnly says. Every entry therefore ends
    /// with ReadAlready true, and GetConfig never reaches m_tbf for text-loaded data.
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
            itemData.Item = new DungeonEmployeeDesc();
            DungeonEmployeeDesc conf = itemData.Item;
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
            }
            itemData.ReadAlready = true;
        }

        return true;
    }

    /// <summary>
    /// Returns null for an unknown key. A row loaded key-only is filled on its first request and
    /// served from Item afterwards.
    /// </summary>
    public DungeonEmployeeDesc GetConfig(int key)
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

        m_tbf.SetCurrentLine(itemData.Line);
        m_tbf.SetCurrentCol(0);
        // Set before the read, so a row is read from the binary data at most once. A later call
        // returns Item as it stands.
        itemData.ReadAlready = true;
        if (!itemData.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this, m_tbf.CurrentLine);
            return null;
        }
        return itemData.Item;
    }
}
