/*
 * Loads ServerInfoDesc rows keyed by the integer realmId from either a text table or a binary
 * table. The text path parses every row in full. The binary path can read only the realmId column
 * and record the line, which GetConfig later revisits to parse the rest on first request.
 * ServerInfoDescMgr holds one ItemData per realmId and a lazily built snapshot for ItemTable. Rows
 * that fail to parse or repeat a realmId are logged, counted in m_ErrorCount and skipped.
 */
using System.Collections.Generic;
using Welritra;

public class ServerInfoDescMgr : IConfigManager
{
    private static ServerInfoDescMgr _instance;

    /// <summary>
    /// First row wins for each realmId; later duplicates are never stored.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    protected SortedList<int, ServerInfoDesc> m_ItemDescTable = new SortedList<int, ServerInfoDesc>();

    /// <summary>
    /// Must stay alive after InitBin because deferred rows are parsed through it on demand.
    /// </summary>
    private TabBinFile m_tbf;
    private TabTextFile m_tf;

    private static readonly object syslock = new object();

    public static ServerInfoDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new ServerInfoDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// Filled once, while the cache is empty. With key-only binary loading, rows not yet fetched
    /// are read through GetConfig first.
    /// </summary>
    public SortedList<int, ServerInfoDesc> ItemTable
    {
        get
        {
            if (m_ItemDescTable.Count == 0)
            {
                foreach (KeyValuePair<int, ItemData> baseData in m_ItemTable)
                {
                    GetConfig(baseData.Key);
                    m_ItemDescTable.Add(baseData.Key, baseData.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }

    public class ItemData
    {
        public ServerInfoDesc Item;
        public int Line = 0;
        public bool ReadAlready = false;
    }

    /// <summary>
    /// Returns true even when rows were skipped, so m_ErrorCount is the only signal of bad input.
    /// </summary>
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tbf = new TabBinFile(fileName, fileContent);
        ItemData item;

        while (m_tbf.Next())
        {
            item = new ItemData();
            item.Item = new ServerInfoDesc();
            ServerInfoDesc t = item.Item;

            // Starts the key-only read at column 0 so realmId is taken from the first column.
            if (m_readKeyOnly)
            {
                m_tbf.SetCurrentCol(0);
            }

            if (!t.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            if (m_ItemTable.ContainsKey(t.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), t.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            // The row is registered before its full data exists; with key-only loading Item holds
            // only realmId until GetConfig parses it.
            m_ItemTable.Add(t.GetKey1(), item);

            if (m_readKeyOnly)
            {
                item.Line = m_tbf.CurrentLine;
            }
            else
            {
                item.ReadAlready = true;
            }
        }
        return true;
    }

    /// <summary>
    /// Text rows are always parsed in full, regardless of m_readKeyOnly.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tf = new TabTextFile(fileName, fileContent);
        ItemData item;
        
        while (m_tf.Next())
        {
            item = new ItemData();
            item.Item = new ServerInfoDesc();
            ServerInfoDesc t = item.Item;

            if (!t.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            if (m_ItemTable.ContainsKey(t.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), t.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            m_ItemTable.Add(t.GetKey1(), item);

            // Both branches mark the row read, so GetConfig never needs m_tbf for text-loaded
            // data; Line is only recorded.
            if (m_readKeyOnly)
            {
                item.Line = m_tf.CurrentLine;
                item.ReadAlready = true;
            }
            else
            {
                item.ReadAlready = true;
            }
        }
        return true;
    }

    /// <summary>
    /// Unknown realmId yields null. A deferred row is parsed on the first call, and the same object
    /// is returned afterwards.
    /// </summary>
    public ServerInfoDesc GetConfig(int key)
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
        // Returns the cursor to the recorded row and its first column so the full binary read
        // starts at realmId, as in a complete load.
        m_tbf.SetCurrentLine(item.Line);
        m_tbf.SetCurrentCol(0);
        // Marked before the read, so even a failed parse is not retried; a later call returns Item
        // as it stands.
        item.ReadAlready = true;
        if (!item.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }

        return item.Item;
    }
}

public class ServerInfoDesc
{

    public static readonly string _KEY_realmId                   = "realmId";
    public static readonly string _KEY_name                      = "name";
    public static readonly string _KEY_bdcName                   = "bdcName";
    public static readonly string _KEY_openTime                  = "openTime";

    public int realmId { get; protected set; }
    public string name { get; protected set; }
    public string bdcName { get; protected set; }
    public string openTime { get; protected set; }

    public int GetKey1()
    {
        return realmId;
    }

    /// <summary>
    /// Text lookup is by column name; key-only mode fills realmId and leaves the three strings
    /// null.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        realmId = txf.Get<int>(_KEY_realmId);

        if (readKeyOnly)
        {
            return true;
        }

        name = txf.Get<string>(_KEY_name); 
        bdcName = txf.Get<string>(_KEY_bdcName); 
        openTime = txf.Get<string>(_KEY_openTime); 
        return true;
    }

    /// <summary>
    /// Positional read: one int then three strings. The binary file must hold exactly this column
    /// order.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        realmId = txf.GetintByIndex();

        if (readKeyOnly)
        {
            return true;
        }

        name = txf.GetstringByIndex(); 
        bdcName = txf.GetstringByIndex(); 
        openTime = txf.GetstringByIndex(); 
        return true;
    }
}
