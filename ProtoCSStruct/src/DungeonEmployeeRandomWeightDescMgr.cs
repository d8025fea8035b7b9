/*
 * Loads the DungeonEmployeeRandomWeightDesc table into m_ItemTable, keyed by averageId, from
 * either a text or a binary table, and hands rows out through GetConfig and ItemTable. A binary
 * load in key-only mode stores only averageId per row plus its line; the remaining weights are
 * read from the retained m_tbf on first request. ItemTable is a flat copy built from m_ItemTable
 * on first access and emptied by each reload.
 */
using System.Collections.Generic;
using Welritra;

public class DungeonEmployeeRandomWeightDescMgr : IConfigManager
{
    private static DungeonEmployeeRandomWeightDescMgr _instance;
    private static readonly object syslock = new object();
    private TabBinFile m_tbf;
    private TabTextFile m_tf;

    public static DungeonEmployeeRandomWeightDescMgr Instance
    {
        get
        {
            // The unlocked null test avoids taking syslock on every access; the locked test
            // ensures only one instance is created.
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new DungeonEmployeeRandomWeightDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    public SortedList<int, DungeonEmployeeRandomWeightDesc> ItemTable
    {
        get
        {
            // An empty list is treated as not built yet, so a table with no rows is rescanned on
            // each access.
            if (m_ItemDescTable.Count == 0)
            {
                foreach (KeyValuePair<int, ItemData> data in m_ItemTable)
                {
                    // Called only for its side effect: a row loaded key-only is read in full
                    // before its Item is added.
                    GetConfig(data.Key);
                    m_ItemDescTable.Add(data.Key, data.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }

    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    protected SortedList<int, DungeonEmployeeRandomWeightDesc> m_ItemDescTable = new SortedList<int, DungeonEmployeeRandomWeightDesc>();

    /// <summary>
    /// Line and ReadAlready matter only for key-only binary loads; otherwise ReadAlready is true
    /// from the start.
    /// </summary>
    public class ItemData
    {
        public DungeonEmployeeRandomWeightDesc Item;
        public int Line;
        public bool ReadAlready;
    }
    /// <summary>
    /// Replaces all rows and creates a fresh m_tbf. Rows whose key is already present are counted
    /// in m_ErrorCount and skipped; the method still returns true.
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
            itemData.Item = new DungeonEmployeeRandomWeightDesc();
            DungeonEmployeeRandomWeightDesc conf = itemData.Item;
            if (m_readKeyOnly)
            {
                // Key-only reading takes just column 0 of each row.
                m_tbf.SetCurrentCol(0);
            }
            if (!conf.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this, m_tbf.CurrentLine);
                this.m_ErrorCount++;
                continue;
            }
            if (m_ItemTable.ContainsKey(conf.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this, conf.GetKey1(), m_tbf.CurrentLine);
                this.m_ErrorCount++;
                continue;
            }

            m_ItemTable.Add(conf.GetKey1(), itemData);
            if (m_readKeyOnly)
            {
                // The recorded line is what GetConfig later passes to SetCurrentLine.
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
    /// Always reads full rows from text and marks each one read, so m_tf is never revisited and
    /// GetConfig never takes the lazy path after this load.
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
            itemData.Item = new DungeonEmployeeRandomWeightDesc();
            DungeonEmployeeRandomWeightDesc conf = itemData.Item;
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
    /// Unknown keys give null. Rows already read return their cached Item at once.
    /// </summary>
    public DungeonEmployeeRandomWeightDesc GetConfig(int key)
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

        // Seek to the row's recorded line and back to column 0, because ReadItemBin reads
        // averageId before the weights.
        m_tbf.SetCurrentLine(itemData.Line);
        m_tbf.SetCurrentCol(0);
        itemData.ReadAlready = true;
        if (!itemData.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this, m_tbf.CurrentLine);
            return null;
        }
        return itemData.Item;
    }
}
