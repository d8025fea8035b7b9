/*
 * Loads wilderness employee rows into a sorted index by id and serves them through a single shared
 * instance. Init and InitBin clear both tables and rebuild the index. A row that fails to read or
 * repeats an id is logged, counted in m_ErrorCount and skipped, and loading goes on. Both loaders
 * therefore return true, and only the error count shows problems. GetConfig fetches one row,
 * reading a key-only binary row in full on first request, and ItemTable builds the full id-to-row
 * cache from it.
 */
using System.Collections.Generic;
using Welritra;

public class WildernessEmployeeDescMgr : IConfigManager
{
    private static WildernessEmployeeDescMgr _instance;
    private static readonly object syslock = new object();

    public static WildernessEmployeeDescMgr Instance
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
                        _instance = new WildernessEmployeeDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// Row index with per-row lazy-read state. m_ItemDescTable is a plain id-to-row copy built from
    /// it.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    protected SortedList<int, WildernessEmployeeDesc> m_ItemDescTable = new SortedList<int, WildernessEmployeeDesc>();

    TabBinFile m_tbf;
    TabTextFile m_tf;

    /// <summary>
    /// Filled only while the cache is empty. Once filled it never updates, and in key-only mode
    /// unread rows are read through GetConfig first.
    /// </summary>
    public SortedList<int, WildernessEmployeeDesc> ItemTable
    {
        get
        {
            // Init and InitBin clear this cache, so the first access after a reload rebuilds it
            // from the new rows. With an empty index the cache stays empty, and this loop runs
            // again on every access.
            if( m_ItemDescTable.Count == 0 )
            {
                foreach( KeyValuePair<int, ItemData> kv in m_ItemTable )
                {
                    GetConfig(kv.Key);
                    m_ItemDescTable.Add( kv.Key, kv.Value.Item );
                }
            }
            return m_ItemDescTable; 
        }
    }

    public class ItemData
    {
        public WildernessEmployeeDesc Item;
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
            newItem.Item = new WildernessEmployeeDesc();

            WildernessEmployeeDesc item = newItem.Item;
            // Key-only reads start from column 0, so id is taken from the row's first column.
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
            newItem.Item = new WildernessEmployeeDesc();

            WildernessEmployeeDesc item = newItem.Item;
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
                    // Line is recorded as in binary mode, but the row is already fully read, so
                    // GetConfig returns it without going back to any file.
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

    public WildernessEmployeeDesc GetConfig(int key)
    {
        ItemData itemdata;
        if (!m_ItemTable.TryGetValue(key, out itemdata))
        {
            return null;
        }
        if (itemdata.ReadAlready)
            return itemdata.Item;
        // Only binary key-only rows reach this point, since only they leave ReadAlready false, and
        // for them m_tbf is set.
        m_tbf.SetCurrentLine(itemdata.Line);
        m_tbf.SetCurrentCol(0);
        // The flag is set before reading, so a failed read is not retried and later calls return
        // the item as it stands.
        itemdata.ReadAlready = true;
        if (!itemdata.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }
        return itemdata.Item;
    }
}
