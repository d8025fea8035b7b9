/*
 * Loads wilderness event library rows into a two-level sorted index, keyed first by each row's
 * GetKey1 value and then by its GetKey2 value. Rows are served through a single shared instance.
 * Init and InitBin clear the index and the group cache, then stop with false at the first row that
 * fails to read or repeats a key pair, keeping the rows added before it. GetConfig returns one
 * row, reading it in full from the binary file on first request when it was loaded key-only.
 * GetGroup, GetCountKey1 and ItemTable build and reuse per-key1 groups on top of it, while Has
 * only consults the index.
 */
using System;
using System.Collections.Generic;
using Welritra;

public class WildernessEventLibDescMgr : IConfigManager
{
    private static WildernessEventLibDescMgr _instance;
    private static readonly object syslock = new object();

    public static WildernessEventLibDescMgr Instance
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
                        _instance = new WildernessEventLibDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// Maps key1, then key2, to the row and its lazy-read state. An inner list is created only just
    /// before its first row is added, so every key1 present holds at least one row.
    /// </summary>
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    /// <summary>
    /// Built groups by key1. A key1 is added only once each of its rows has gone through GetConfig.
    /// </summary>
    protected SortedList<int, SortedList<int, WildernessEventLibDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, WildernessEventLibDesc>>();

    TabBinFile m_tbf;
    TabTextFile m_tf;

    public SortedList<int, SortedList<int, WildernessEventLibDesc>> ItemTable
    {
        get
        {
            // Groups are only ever added for key1 values in the index, so equal counts mean every
            // key1 already has a built group.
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

    public class ItemData
    {
        public WildernessEventLibDesc Item;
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
            newItem.Item = new WildernessEventLibDesc();

            WildernessEventLibDesc item = newItem.Item;
            // Key-only reads start at column 0 so both keys come from the start of the row.
            if (m_readKeyOnly)
            {
                m_tbf.SetCurrentCol(0);
            }
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                m_ErrorCount++;
                return false;
            }
            if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else if(m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), item.GetKey1(), item.GetKey2(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(),newItem);
            // Key-only rows keep their line for GetConfig, and fully read rows never go back to
            // the file.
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
            newItem.Item = new WildernessEventLibDesc();

            WildernessEventLibDesc item = newItem.Item;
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
                // The row was read in full above, so GetConfig returns it directly, and the stored
                // line is never used for text loads.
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

    public WildernessEventLibDesc GetConfig(int key1, int key2)
    {
        SortedList<int, ItemData> tbl;
        // On a miss TryGetValue leaves tbl null, so an unknown key1 returns null. An unknown key2
        // does the same through itemdata.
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
        // Seeks back to the key-only row and column 0 so the full read starts at its first column.
        m_tbf.SetCurrentLine(itemdata.Line);
        m_tbf.SetCurrentCol(0);
        // The flag is set before the read, so a failed read is not retried and later calls return
        // the item object unchanged.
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
        // Builds the group as a side effect, which reads its key-only rows. An unknown key1 gives
        // 0. Example: key1 2 with key2 values 5 and 6 gives 2.
        int count = 0;
        SortedList<int, WildernessEventLibDesc> items = GetGroup(key1);
        if (items != null )
        {
            count = items.Count;
        }
        return count;
    }
    //获得某个配置
    public SortedList<int, WildernessEventLibDesc> GetGroup(int key1)
    {
        SortedList<int,ItemData> sublist;
        m_ItemTable.TryGetValue(key1, out sublist);
        if (sublist == null)
        {
            return null;
        }
        // Returns the cached list object itself, the same one ItemTable exposes.
        if (m_ItemDescTable.ContainsKey(key1))
        {
            return m_ItemDescTable[key1];
        }
        SortedList<int, WildernessEventLibDesc> sublistDesc = new SortedList<int, WildernessEventLibDesc>();
        foreach (KeyValuePair<int, ItemData> kv in sublist)
        {
            // Unread rows are read in full before being added, and the same object is added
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
        // Index-only check, so it never reads a key-only row.
        return (m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2));
    }
}
