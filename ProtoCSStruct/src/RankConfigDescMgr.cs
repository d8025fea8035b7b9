/*
 * Loads the rank table from a text or binary tab file into a SortedList keyed by rankId, and
 * serves rows by key through one shared instance. Init and InitBin each clear both tables and
 * rebuild them. In the binary path with the inherited m_readKeyOnly flag set, only keys and line
 * numbers are stored, and GetConfig reads a full row on its first request by seeking back into
 * m_tbf. ItemTable builds a plain key-to-description list once, reading every pending row first. A
 * row that fails to read or repeats a key is logged, counted in m_ErrorCount and skipped, and
 * loading goes on.
 */
using System.Collections.Generic;

public class RankConfigDescMgr : Welritra.IConfigManager
{
    /// <summary>
    /// Primary store, mapping rankId to ItemData. Init or InitBin fills it, and with key-only
    /// loading it can hold rows that are still unread.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    /// <summary>
    /// Cache returned by ItemTable. Init and InitBin clear it, so after a reload it is rebuilt on
    /// the next access.
    /// </summary>
    protected SortedList<int, RankConfigDesc> m_ItemDescTable = new SortedList<int, RankConfigDesc>();

    public SortedList<int, RankConfigDesc> ItemTable
    {
        get
        {
            // The copy is built only once while empty, so it stays empty if m_ItemTable is empty,
            // and each Item is read in full through GetConfig before it is copied.
            if (m_ItemDescTable.Count == 0)
            {
                foreach (KeyValuePair<int, ItemData> kv in m_ItemTable)
                {
                    GetConfig(kv.Key);
                    m_ItemDescTable.Add(kv.Key, kv.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }

    private static readonly object syslock = new object();

    /// <summary>
    /// Line is the binary file line to return to for a deferred read. It is used only while
    /// ReadAlready is false.
    /// </summary>
    public class ItemData
    {
        public RankConfigDesc Item;
        public int Line;

        public bool ReadAlready = false;
    }
    private static RankConfigDescMgr _instance = null;                      //注意这是static

    /// <summary>
    /// Creates the instance lazily with a double-checked lock on syslock, so concurrent first calls
    /// still get one object. The tables inside it are read and written with no lock.
    /// </summary>
    public static RankConfigDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new RankConfigDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// m_tbf is kept after InitBin returns because GetConfig seeks into it for rows loaded
    /// key-only.
    /// </summary>
    private Welritra.TabBinFile m_tbf;
    private Welritra.TabTextFile m_tf;

    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new Welritra.TabBinFile(fileName, fileContent);

        while (m_tbf.Next())
        {
            ItemData data = new ItemData();
            data.Item = new RankConfigDesc();
            RankConfigDesc item = data.Item;

            // In key-only mode the column is reset to 0 before the key is read. GetConfig starts
            // from the same column when it returns for the full row.
            if (m_readKeyOnly)
            {
                m_tbf.SetCurrentCol(0);
            }

            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                Welritra.TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}",
                    this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
            }
            else if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                Welritra.TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}",
                    this.ToString(), item.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
            }
            else
            {
                // Only a row that reads and has a new key is stored. For a repeated rankId the
                // first row stored is kept and later ones are dropped.
                m_ItemTable.Add(item.GetKey1(), data);

                if (m_readKeyOnly)
                {
                    // Remembered so GetConfig can reread this row in full. ReadAlready stays false
                    // until then.
                    data.Line = m_tbf.CurrentLine;
                }
                else
                {
                    data.ReadAlready = true;
                }
            }
        }
        // Returns true even when m_ErrorCount is above 0, so callers learn of bad rows only
        // through that count and the log.
        return true;
    }

    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new Welritra.TabTextFile(fileName, fileContent);

        while (m_tf.Next())
        {
            ItemData data = new ItemData();
            data.Item = new RankConfigDesc();
            RankConfigDesc item = data.Item;
            if (!item.ReadItem(m_tf, false))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}",
                    this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
            }
            else if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}",
                    this.ToString(), item.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
            }
            else
            {
                m_ItemTable.Add(item.GetKey1(), data);

                if (m_readKeyOnly)
                {
                    // The lazy read in GetConfig works only through m_tbf, so text rows are read
                    // in full here.
                    data.Line = m_tf.CurrentLine;
                    data.ReadAlready = true;
                }
                else
                {
                    data.ReadAlready = true;
                }
            }
        }
        return true;
    }

    /// <summary>
    /// Returns null for an unknown key. For a row loaded key-only it seeks m_tbf to the stored line
    /// and column 0 and reads the whole row, so each row is parsed from the binary file at most
    /// once.
    /// </summary>
    public  RankConfigDesc GetConfig(int key)
    {
        ItemData data;
        if (!m_ItemTable.TryGetValue(key, out data))
        {
            return null;
        }

        if (data.ReadAlready)
        {
            return data.Item;
        }

        m_tbf.SetCurrentLine(data.Line);
        m_tbf.SetCurrentCol(0);
        // The flag is set before the read, so a row whose full read fails is not read again, and
        // later calls return the Item as it stands.
        data.ReadAlready = true;

        if (!data.Item.ReadItemBin(m_tbf, false))
        {
            Welritra.TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}",
                this.ToString(), m_tbf.CurrentLine);
            return null;
        }

        return data.Item;
    }
}
