/*
 * A single shared instance loads the hero-entry table and indexes its rows by Id. A binary load in
 * key-only mode reads only each row's Id and line number, keeps the binary reader, and lets
 * GetConfig seek back to read the rest of a row the first time it is requested. Rows that fail to
 * read or repeat an Id are logged, counted in m_ErrorCount and skipped, and the load still returns
 * true. ItemTable builds a cached Id-to-row view by passing each row through GetConfig.
 */
using System.Collections.Generic;
using Welritra;

public class MainCityEnterHeroDescMgr : IConfigManager
{
    private static MainCityEnterHeroDescMgr _instance;
    /// <summary>
    /// Maps Id to ItemData for every row accepted by the last load, including rows whose other
    /// columns are not read yet.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    /// <summary>
    /// The cache behind ItemTable. Each load clears it, so it never mixes rows from two loads.
    /// </summary>
    protected SortedList<int, MainCityEnterHeroDesc> m_ItemDescTable = new SortedList<int, MainCityEnterHeroDesc>();
    private readonly static object syslock = new object();

    public static MainCityEnterHeroDescMgr Instance
    {
        get
        {
            // Both creating and returning the instance happen under the lock, so concurrent first
            // calls get the same object.
            lock (syslock)
            {
                if (_instance == null)
                {
                    _instance = new MainCityEnterHeroDescMgr();
                }
                return _instance;
            }
        }
    }

    /// <summary>
    /// This is kept after InitBin because GetConfig seeks into it for rows that were loaded
    /// key-only.
    /// </summary>
    TabBinFile m_tbf;
    TabTextFile m_tf;

    /// <summary>
    /// Line is set only for rows loaded key-only. ReadAlready tells GetConfig whether Item still
    /// needs its columns read.
    /// </summary>
    public class ItemData
    {
        public MainCityEnterHeroDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    /// <summary>
    /// Built only once, while the cache is empty. Each row is read fully through GetConfig before
    /// its Item reference is copied. If the table has no rows, it is rebuilt on every access.
    /// </summary>
    public SortedList<int, MainCityEnterHeroDesc> ItemTable
    {
        get
        {
            if (m_ItemDescTable.Count == 0)
            {
                foreach (KeyValuePair<int, MainCityEnterHeroDescMgr.ItemData> kvp in m_ItemTable)
                {
                    GetConfig(kvp.Key);
                    m_ItemDescTable.Add(kvp.Key, kvp.Value.Item);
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
            var tableData = new ItemData();
            tableData.Item = new MainCityEnterHeroDesc();
            MainCityEnterHeroDesc item = tableData.Item;
            if (m_readKeyOnly)
            {
                // In key-only mode each row is started at column 0, so the Id is the first value
                // taken.
                m_tbf.SetCurrentCol(0);
            }
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            // When two rows share an Id, the first one stays. For example, a second row with Id 5
            // is logged, counted and dropped.
            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            m_ItemTable.Add(item.GetKey1(), tableData);
            // A key-only row keeps its line number and ReadAlready stays false, so the first
            // GetConfig call reads the remaining columns.
            if (m_readKeyOnly)
            {
                tableData.Line = m_tbf.CurrentLine;
            }
            else
            {
                tableData.ReadAlready = true;
            }
        }
        // This returns true even when rows were skipped, so callers must check m_ErrorCount to
        // notice bad rows.
        return true;
    }

    /// <summary>
    /// Text loading keeps m_tbf unset. If rows stay unread here, GetConfig would later seek in
    /// m_tbf, so rows are read in full here even in keys-only mode.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tf = new TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            var tableData = new ItemData();
            tableData.Item = new MainCityEnterHeroDesc();
            MainCityEnterHeroDesc item = tableData.Item;
            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            m_ItemTable.Add(item.GetKey1(), tableData);
            if (m_readKeyOnly)
            {
                tableData.Line = m_tf.CurrentLine;
                tableData.ReadAlready = true;
            }
            else
            {
                tableData.ReadAlready = true;
            }
        }
        return true;
    }

    /// <summary>
    /// Returns null for an unknown Id. A row that is already read comes back as is, without
    /// touching the file.
    /// </summary>
    public MainCityEnterHeroDesc GetConfig(int key)
    {
        ItemData tableData;
        if (!m_ItemTable.TryGetValue(key, out tableData))
        {
            return null;
        }
        if(tableData.ReadAlready)
        {
            return tableData.Item;
        }
        // Moves the binary reader back to the stored row and column 0, because ReadItemBin takes
        // values in order from the current position.
        m_tbf.SetCurrentLine(tableData.Line);
        m_tbf.SetCurrentCol(0);
        // The flag is set before the read, so each row is read from the file at most once.
        tableData.ReadAlready = true;
        if (!tableData.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }
        return tableData.Item;
    }
}
