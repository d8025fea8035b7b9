/*
 * Loads SoulBeadUpStarDesc rows keyed by an unsigned ID from a text table or a binary table, into
 * a single sorted index. SoulBeadUpStarDescMgr is reached through its lazily created Instance.
 * InitBin can read only the ID column and keep the row's line, and GetConfig parses the remaining
 * columns from that line on first request through the shared binary cursor. ItemTable exposes a
 * sorted snapshot of all rows. Failed or repeated rows are logged, counted in m_ErrorCount and
 * skipped without aborting the load.
 */
using System.Collections.Generic;
using Welritra;

public class SoulBeadUpStarDescMgr : IConfigManager
{
    private static SoulBeadUpStarDescMgr _instance;

    /// <summary>
    /// Keyed by uint, matching GetKey1. Lookups must pass uint values, and rows that fail or repeat
    /// an ID are absent.
    /// </summary>
    protected SortedList<uint, ItemData> m_ItemTable = new SortedList<uint, ItemData>();
    protected SortedList<uint, SoulBeadUpStarDesc> m_ItemDescTable = new SortedList<uint, SoulBeadUpStarDesc>();

    /// <summary>
    /// Shared reader kept after InitBin; each deferred GetConfig moves its line and column.
    /// </summary>
    private TabBinFile m_tbf;
    private TabTextFile m_tf;

    private static readonly object syslock = new object();

    /// <summary>
    /// Double-checked creation: the lock is taken only while the instance is still null, and the
    /// inner test stops two racing threads from both constructing one.
    /// </summary>
    public static SoulBeadUpStarDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new SoulBeadUpStarDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// Filled only while the cache is empty. Rows loaded key-only and never fetched are read
    /// through GetConfig first.
    /// </summary>
    public SortedList<uint, SoulBeadUpStarDesc> ItemTable
    {
        get
        {
            if (m_ItemDescTable.Count == 0)
            {
                foreach (KeyValuePair<uint, ItemData> baseData in m_ItemTable)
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
        public SoulBeadUpStarDesc Item;
        public int Line = 0;
        public bool ReadAlready = false;
    }

    /// <summary>
    /// Always returns true; callers detect skipped rows through m_ErrorCount.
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
            item.Item = new SoulBeadUpStarDesc();
            SoulBeadUpStarDesc t = item.Item;

            // Column 0 is where the key-only read finds ID.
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
            // The first row seen for an ID is kept; later ones are parsed, then discarded with an
            // error.
            if (m_ItemTable.ContainsKey(t.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), t.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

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
    /// Returns true even if rows were skipped; rows are parsed in full whatever m_readKeyOnly says.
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
            item.Item = new SoulBeadUpStarDesc();
            SoulBeadUpStarDesc t = item.Item;

            // The text format has no binary cursor for lazy reads, so every row is read in full.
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

            // Both branches mark the row read, so GetConfig never consults m_tbf for text-loaded
            // data.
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
    /// Null for an unknown ID. Otherwise it returns the cached object, parsing a deferred binary
    /// row the first time.
    /// </summary>
    public SoulBeadUpStarDesc GetConfig(uint key)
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
        // Returns to the recorded line and column 0, so the full read starts with ID exactly as a
        // complete InitBin pass would.
        m_tbf.SetCurrentLine(item.Line);
        m_tbf.SetCurrentCol(0);
        // Marked before the read, so a failing row is attempted once and later calls return its
        // Item unchanged.
        item.ReadAlready = true;
        if (!item.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }

        return item.Item;
    }
}

public class SoulBeadUpStarDesc
{

    public static readonly string _KEY_ID                        = "ID";
    public static readonly string _KEY_elements                  = "elements";
    public static readonly string _KEY_star                      = "star";
    public static readonly string _KEY_upStarUse                 = "upStarUse";

    /// <summary>
    /// Unsigned to match the binary reader's GetuintByIndex and the manager's uint keys.
    /// </summary>
    public uint ID { get; protected set; }
    public int elements { get; protected set; }
    public int star { get; protected set; }
    public int upStarUse { get; protected set; }

    public uint GetKey1()
    {
        return ID;
    }

    /// <summary>
    /// Looks columns up by name; key-only mode leaves elements, star and upStarUse at 0.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        ID = txf.Get<uint>(_KEY_ID);

        if (readKeyOnly)
        {
            return true;
        }

        elements = txf.Get<int>(_KEY_elements); 
        star = txf.Get<int>(_KEY_star); 
        upStarUse = txf.Get<int>(_KEY_upStarUse); 
        return true;
    }

    /// <summary>
    /// Positional order is ID as uint, then elements, star and upStarUse as ints. The binary
    /// columns must follow this order.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        ID = txf.GetuintByIndex();

        if (readKeyOnly)
        {
            return true;
        }

        elements = txf.GetintByIndex(); 
        star = txf.GetintByIndex(); 
        upStarUse = txf.GetintByIndex(); 
        return true;
    }
}
