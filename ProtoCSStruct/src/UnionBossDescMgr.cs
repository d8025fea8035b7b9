/*
 * Loads UnionBossDesc rows into one shared instance keyed by bossType. Both loaders clear the
 * index and the cached list, then add one entry per row. A failed read or a repeated bossType is
 * logged, counted in m_ErrorCount and skipped while loading continues, so InitBin and Init return
 * true either way. A key-only InitBin leaves each row's other fields for GetConfig to read later
 * from the kept binary file, using the line stored at load time.
 */
using System.Collections.Generic;

using Welritra;


public class UnionBossDescMgr : IConfigManager
{
    private static readonly object syslock = new object();

    /// <summary>
    /// Per-row index entry: the row, its binary line for the deferred read, and whether Item is
    /// complete.
    /// </summary>
    public class ItemData
    {
        public UnionBossDesc Item;
        public int Line;
        public bool ReadAlready;
    }
    private static UnionBossDescMgr _instance = null;
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    protected SortedList<int, UnionBossDesc> m_ItemDescTable = new SortedList<int, UnionBossDesc>();
    private TabBinFile m_tbf;
    private TabTextFile m_tf;

    /// <summary>
    /// Double-checked creation. The outer check avoids locking once the instance exists, and the
    /// inner one stops two racing callers from each creating one.
    /// </summary>
    public static UnionBossDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new UnionBossDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    public SortedList<int, UnionBossDesc> ItemTable
    {
        get
        {
            // This is built once, while it is empty. Rows that were only key-read are read
            // through GetConfig first.
            if (m_ItemDescTable.Count == 0)
            {
                foreach (var i in m_ItemTable)
                {
                    GetConfig(i.Key);
                    m_ItemDescTable.Add(i.Key, i.Value.Item);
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
            ItemData itemdata = new ItemData();
            itemdata.Item = new UnionBossDesc();
            UnionBossDesc item = itemdata.Item;

            // Returns the column cursor to 0 so the key-only read picks up bossType.
            if (m_readKeyOnly)
            {
                m_tbf.SetCurrentCol(0);
            }

            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            // Duplicates are skipped rather than replacing the first row. For example, bossType
            // values 1, 2, 1 leave rows 1 and 2 and one counted error.
            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", ToString(), item.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            m_ItemTable.Add(item.GetKey1(), itemdata);
            // Only key-only rows need their line; they stay unread until GetConfig.
            if (m_readKeyOnly)
            {
                itemdata.Line = m_tbf.CurrentLine;
            }
            else
            {
                itemdata.ReadAlready = true;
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
            ItemData itemdata = new ItemData();
            itemdata.Item = new UnionBossDesc();
            UnionBossDesc item = itemdata.Item;

            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", ToString(), item.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            m_ItemTable.Add(item.GetKey1(), itemdata);
            // Text rows are already complete because ReadItem was called with false, so both
            // branches mark them read.
            if (m_readKeyOnly)
            {
                itemdata.Line = m_tf.CurrentLine;
                itemdata.ReadAlready = true;
            }
            else
            {
                itemdata.ReadAlready = true;
            }
        }
        return true;
    }

    /// <summary>
    /// Returns null for an unknown bossType, and the stored row when it is already complete.
    /// Otherwise it seeks m_tbf to the saved line, resets to column 0 and rereads the whole row.
    /// The row is marked read beforehand, so the file is read at most once per row.
    /// </summary>
    public UnionBossDesc GetConfig(int key)
    {
        ItemData item;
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
