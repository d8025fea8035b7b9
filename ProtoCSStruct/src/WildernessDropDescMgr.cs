/*
 * Loads wilderness drop rows from a text or binary table and serves them through a single shared
 * instance. Init or InitBin must run before any lookup. Each one clears both tables, rebuilds the
 * row index in m_ItemTable and drops the group cache in m_ItemDescTable. Loading stops at once
 * with false at the first row that fails to read or repeats a key pair, and the rows added before
 * it stay in the index. GetConfig returns one row, and GetGroup, GetCountKey1 and ItemTable build
 * per-area groups on top of it.
 */
using System;
using System.Collections.Generic;
using Welritra;

/// <summary>
/// Loads the drop table and indexes each row by area, then by mainland id. In key-only binary
/// mode it records each row's line and reads the rest on first lookup.
/// </summary>
public class WildernessDropDescMgr : IConfigManager
{
    private static WildernessDropDescMgr _instance;
    private static readonly object syslock = new object();

    public static WildernessDropDescMgr Instance
    {
        get
        {
            // Double-checked creation: the lock is taken only while _instance is still null. The
            // second check stops two threads that both passed the first from each creating an
            // instance.
            if (_instance == null )
            {
                lock (syslock)
                {
                    if (_instance == null )
                    {
                        _instance = new WildernessDropDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// Row index mapping area, then mainland id, to the row object and its lazy-read state. Has and
    /// GetConfig consult only this table.
    /// </summary>
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    /// <summary>
    /// Per-area cache filled one area at a time by GetGroup. An area appears here only after each
    /// of its rows has gone through GetConfig.
    /// </summary>
    protected SortedList<int, SortedList<int, WildernessDropDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, WildernessDropDesc>>();

    /// <summary>
    /// Kept after InitBin because GetConfig seeks back into it for rows loaded key-only.
    /// </summary>
    TabBinFile m_tbf;
    TabTextFile m_tf;

    public SortedList<int, SortedList<int, WildernessDropDesc>> ItemTable
    {
        get
        {
            // The counts differ while some areas still have no built group. Each GetGroup call
            // adds one group, so after the loop the counts match and later reads skip the loop.
            // Example: areas 1, 2 and 3 are indexed and only area 2 is built, giving 1 against 3,
            // so groups 1 and 3 are built here.
            if (m_ItemDescTable.Count != m_ItemTable.Count )
            {
                foreach (KeyValuePair<int, SortedList<int, ItemData>> kv in m_ItemTable)
                {
                    if (!m_ItemDescTable.ContainsKey(kv.Key))
                    {
                        GetGroup(kv.Key);
                    }
                }
            }
            return m_ItemDescTable; 
        }
    }

    /// <summary>
    /// Line is the binary row to return to. ReadAlready false means only the key columns are filled
    /// so far.
    /// </summary>
    public class ItemData
    {
        public WildernessDropDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData newItem = new ItemData();
            newItem.Item = new WildernessDropDesc();

            WildernessDropDesc item = newItem.Item;
            if (m_readKeyOnly)
            {
                // Rewinds to the first column so the key-only read takes area and mainlandId from
                // the start of the row.
                m_tbf.SetCurrentCol(0);
            }
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                m_ErrorCount++;
                return false;
            }
            // A new area gets an empty inner list, which cannot hold a duplicate yet, so only an
            // area already present needs the mainland id check.
            if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else if(m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                // Example: rows (3,1), (3,2), (3,1). The third row lands here, loading ends with
                // false, and the first two rows stay indexed.
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), item.GetKey1(), item.GetKey2(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(),newItem);
            // Key-only rows remember their line for GetConfig. Fully read rows are marked read, so
            // GetConfig never touches the file for them.
            if (m_readKeyOnly)
            {
                newItem.Line = m_tbf.CurrentLine;
            }
            else
            {
                newItem.ReadAlready = true;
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
            newItem.Item = new WildernessDropDesc();

            WildernessDropDesc item = newItem.Item;
            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                m_ErrorCount++;
                return false;
            }
            if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), item.GetKey1(), item.GetKey2(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), newItem);
            if (m_readKeyOnly)
            {
                // GetConfig only re-reads through the binary file, so a key-only text load reads
                // the row in full and marks it read.
                newItem.Line = m_tf.CurrentLine;
                newItem.ReadAlready = true;
            }
            else
            {
                newItem.ReadAlready = true;
            }
        }
        return true;
    }

    public WildernessDropDesc GetConfig(int key1, int key2)
    {
        SortedList<int, ItemData> tbl;
        // On a miss TryGetValue leaves tbl null, so an unknown area returns null. An unknown
        // mainland id does the same through itemdata.
        m_ItemTable.TryGetValue(key1, out tbl );
        if (tbl == null)
        {
            return null;
        }
        ItemData itemdata;
        tbl.TryGetValue(key2, out itemdata);
        if (itemdata == null)
            return null;
        if (itemdata.ReadAlready)
            return itemdata.Item;
        // Only binary key-only rows reach this point, since every other load path marks its rows
        // read. The seek goes to the stored line and column 0 so the full read starts again at
        // area.
        m_tbf.SetCurrentLine(itemdata.Line);
        m_tbf.SetCurrentCol(0);
        // The flag is set before the read, so a failed read is not retried: this call returns
        // null, but later calls return the item object unchanged.
        itemdata.ReadAlready = true;
        if (!itemdata.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }
        return itemdata.Item;
    }

    //获得某个配置的数量
    public int GetCountKey1(int key1)
    {
        // GetGroup builds and caches the area's group as a side effect, so on a key-only load this
        // also reads every row of that area. An unknown area gives 0. Example: area 3 with
        // mainland ids 1 and 2 gives 2.
        int count = 0;
        SortedList<int, WildernessDropDesc> items = GetGroup(key1);
        if (items != null )
        {
            count = items.Count;
        }
        return count;
    }
    //获得某个配置
    public SortedList<int, WildernessDropDesc> GetGroup(int key1)
    {
        SortedList<int,ItemData> sublist;
        m_ItemTable.TryGetValue(key1, out sublist);
        if (sublist == null)
        {
            return null;
        }
        // Cached groups are returned as the same list object, so changes a caller makes show up in
        // later calls and in ItemTable.
        if (m_ItemDescTable.ContainsKey(key1))
        {
            return m_ItemDescTable[key1];
        }
        SortedList<int, WildernessDropDesc> sublistDesc = new SortedList<int, WildernessDropDesc>();
        foreach (KeyValuePair<int, ItemData> kv in sublist)
        {
            // Rows still unread are read in full here. The same object is added to the group
            // whatever GetConfig returns.
            if (!(kv.Value.ReadAlready))
            {
                GetConfig(key1, kv.Key);
            }
            sublistDesc.Add(kv.Key,kv.Value.Item);
        }
        m_ItemDescTable.Add(key1, sublistDesc);
        return sublistDesc ;
    }

    public bool Has(int key1, int key2)
    {
        // Checks the index only, so it never triggers a read of a key-only row.
        return (m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2));
    }
}
