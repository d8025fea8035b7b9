/*
 * Loads wilderness event rows into a sorted index by id and serves them through a single shared
 * instance. Each Init or InitBin first clears the index and the ItemTable cache. Rows that fail to
 * read or repeat an id are logged, counted in m_ErrorCount and skipped, so both loaders still
 * return true. In binary key-only mode only ids are read at load time, and GetConfig reads a row's
 * other columns the first time that row is requested. ItemTable forces that read for every row
 * when it builds its cache.
 */
using System.Collections.Generic;
using Welritra;

public class WildernessEventDescMgr : IConfigManager
{
    private static WildernessEventDescMgr _instance;
    private static readonly object syslock = new object();

    public static WildernessEventDescMgr Instance
    {
        get
        {
            // Double-checked creation: the lock is taken only while no instance exists, and the
            // inner check keeps racing threads from creating two.
            if ( _instance == null )
            {
                lock ( syslock )
                {
                    if ( _instance == null )
                    {
                        _instance = new WildernessEventDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    protected SortedList<int, WildernessEventDesc> m_ItemDescTable = new SortedList<int, WildernessEventDesc>();

    /// <summary>
    /// m_tbf is kept after InitBin so GetConfig can seek back to key-only rows.
    /// </summary>
    TabBinFile m_tbf;
    TabTextFile m_tf;

    /// <summary>
    /// Copies items only when the cache is empty, reading key-only rows through GetConfig first,
    /// and later reloads refill it after Clear.
    /// </summary>
    public SortedList<int, WildernessEventDesc> ItemTable
    {
        get
        {
            if( m_ItemDescTable.Count == 0 )
            {
                foreach( KeyValuePair<int, ItemData> kv in m_ItemTable )
                {
                    // GetConfig's result is not used here. The call only makes sure a key-only row
                    // is read in full before its object is copied into the cache.
                    GetConfig(kv.Key);
                    m_ItemDescTable.Add( kv.Key, kv.Value.Item );
                }
            }
            return m_ItemDescTable; 
        }
    }

    public class ItemData
    {
        public WildernessEventDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tbf = new TabBinFile(fileName, fileContent);

        while( m_tbf.Next() )
        {
            ItemData newItem = new ItemData();
            newItem.Item = new WildernessEventDesc();

            WildernessEventDesc item = newItem.Item;
            // Key-only reads start at column 0, so id comes from the row's first column.
            if (m_readKeyOnly)
            {
                m_tbf.SetCurrentCol(0);
            }
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error( "Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                m_ErrorCount++;
            }
            else if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
            }
            else
            {
                m_ItemTable.Add(item.GetKey1(), newItem);
                // Key-only rows remember their line and stay unread until GetConfig. Full rows are
                // marked read now.
                if (m_readKeyOnly)
                {
                    newItem.Line = m_tbf.CurrentLine;
                }
                else
                {
                    newItem.ReadAlready = true;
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
            ItemData newItem = new ItemData();
            newItem.Item = new WildernessEventDesc();

            WildernessEventDesc item = newItem.Item;
            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                m_ErrorCount++;
            }
            else if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
            }
            else
            {
                m_ItemTable.Add(item.GetKey1(), newItem);
                if (m_readKeyOnly)
                {
                    // The row was read in full above, so marking it read keeps GetConfig away from
                    // m_tbf for text loads.
                    newItem.Line = m_tf.CurrentLine;
                    newItem.ReadAlready = true;
                }
                else
                {
                    newItem.ReadAlready = true;
                }
            }
        }
        return true;
    }

    public WildernessEventDesc GetConfig(int key)
    {
        ItemData itemdata;
        if (!m_ItemTable.TryGetValue(key, out itemdata))
        {
            return null;
        }
        if (itemdata.ReadAlready)
            return itemdata.Item;
        // Seeks to the stored line and column 0 so the full read starts at id again.
        m_tbf.SetCurrentLine(itemdata.Line);
        m_tbf.SetCurrentCol(0);
        // The flag is set before the read, so a failed read is not retried and later calls return
        // the item unchanged.
        itemdata.ReadAlready = true;
        if (!itemdata.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }
        return itemdata.Item;
    }
}
