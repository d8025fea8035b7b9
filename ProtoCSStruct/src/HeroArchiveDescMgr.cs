/*
 * Loads HeroArchiveDesc rows from a text or binary table into one index sorted by id, and serves
 * them through a single shared instance. Init always reads whole rows. InitBin can instead read
 * only each row's id when m_readKeyOnly is set, storing the row's line so that GetConfig can read
 * the rest on the first lookup. For that to work, the binary reader must stay alive after loading.
 * ItemTable gives a second view that maps each id straight to its record.
 */
using System.Collections.Generic;
using Welritra;

public class HeroArchiveDescMgr : IConfigManager
{
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    protected SortedList<int, HeroArchiveDesc> m_ItemDescTable = new SortedList<int, HeroArchiveDesc>();

    /// <summary>
    /// Kept after InitBin returns, because GetConfig seeks back into it to read rows that were
    /// stored with only their key.
    /// </summary>
    private TabBinFile m_tbf = null;
    private TabTextFile m_tf = null;
    private static HeroArchiveDescMgr _instance;
    private static readonly object syslock = new object();

    public static HeroArchiveDescMgr Instance
    {
        get
        {
            // The outer test avoids taking the lock once the instance exists. The test inside the
            // lock stops two threads from each creating an instance.
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new HeroArchiveDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// Built once from m_ItemTable on the first call after a load. Rows still unread in key-only
    /// mode are read through GetConfig first.
    /// </summary>
    public SortedList<int, HeroArchiveDesc> ItemTable
    {
        get
        {
            if (m_ItemDescTable.Count == 0)
            {
                foreach (KeyValuePair<int, ItemData> t in m_ItemTable)
                {
                    GetConfig(t.Key);
                    m_ItemDescTable.Add(t.Key, t.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }

    /// <summary>
    /// Pairs a record with where its row lies in the file. Line is set only when m_readKeyOnly is
    /// on, and ReadAlready tells whether the fields after the key have been filled.
    /// </summary>
    public class ItemData
    {
        public HeroArchiveDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        // Both tables are cleared, so a reload replaces all earlier data, and the id-to-record
        // view is rebuilt from the new index when it is next read.
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData itemData = new ItemData();
            HeroArchiveDesc item = new HeroArchiveDesc();
            itemData.Item = item;
            // Moves the reader to column 0 so that the key-only read takes id from the first
            // column of the row.
            if (m_readKeyOnly)
            {
                m_tbf.SetCurrentCol(0);
            }

            // A row that fails to read, or an id that is already present, is logged and added to
            // m_ErrorCount, but loading goes on and the method still returns true. When an id
            // repeats, the first row with that id is the one kept.
            if (item.ReadItemBin(m_tbf, m_readKeyOnly) == false)
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
            }
            else if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
            }
            else
            {
                m_ItemTable.Add(item.GetKey1(), itemData);
                if (m_readKeyOnly)
                {
                    itemData.Line = m_tbf.CurrentLine;
                }
                else
                {
                    itemData.ReadAlready = true;
                }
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
            HeroArchiveDesc item = new HeroArchiveDesc();
            itemData.Item = item;
            // Text rows are always read in full, whatever m_readKeyOnly says, so both branches
            // below mark the row as read.
            if (item.ReadItem(m_tf, false) == false)
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
            }
            else if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
            }
            else
            {
                m_ItemTable.Add(item.GetKey1(), itemData);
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
        }

        return true;
    }

    /// <summary>
    /// Returns null for an unknown key or a row that fails to read. Unread rows are read on first
    /// lookup, which needs the binary file; a text load never leaves rows unread because Init reads
    /// whole rows and marks them read.
    /// </summary>
    public HeroArchiveDesc GetConfig(int key)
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
        else
        {
            // Seeks to the stored line and to column 0, so that all five columns are read from the
            // start of the row.
            m_tbf.SetCurrentLine(itemData.Line);
            m_tbf.SetCurrentCol(0);
            // The flag is set before the read, so a row is read from the file at most once, even
            // if that read fails.
            itemData.ReadAlready = true;
            if (!itemData.Item.ReadItemBin(m_tbf, false))
            {
                TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                return null;
            }
            return itemData.Item;
        }
    }
}
