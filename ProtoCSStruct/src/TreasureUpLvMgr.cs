/*
 * Loads the two-key table of TreasureUpLv rows into one shared instance, indexed first by lvCode
 * and then by lv. InitBin and Init each clear both tables and rebuild the index row by row. In
 * key-only binary mode a row keeps just its keys and line number, and GetConfig reads the rest
 * from the kept binary file the first time it is requested. GetGroup and the ItemTable property
 * turn a key1 bucket into a cached list of rows, forcing any unread rows through GetConfig. Unlike
 * the one-key managers, both loaders stop and return false at the first bad row or duplicate key
 * pair.
 */
using System;
using System.Collections.Generic;

using Welritra;


public class TreasureUpLvMgr : IConfigManager
{
    private static readonly object syslock = new object();

    /// <summary>
    /// Index entry for one row: the row object, the binary line to go back to, and whether its full
    /// contents are already in Item.
    /// </summary>
    public class ItemData
    {
        public TreasureUpLv Item;
        public int Line;
        public bool ReadAlready;
    }
    private static TreasureUpLvMgr _instance = null;
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    /// <summary>
    /// Per-key1 cache built by GetGroup. An entry here means GetGroup has already pushed every row
    /// of that group through GetConfig.
    /// </summary>
    protected SortedList<int, SortedList<int, TreasureUpLv>> m_ItemDescTable = new SortedList<int, SortedList<int, TreasureUpLv>>();
    private TabBinFile m_tbf;
    private TabTextFile m_tf;

    /// <summary>
    /// Created on first use. The second null check inside the lock stops two threads that both saw
    /// null from creating two instances.
    /// </summary>
    public static TreasureUpLvMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new TreasureUpLvMgr();
                    }
                }
            }
            return _instance;
        }
    }

    public SortedList<int, SortedList<int, TreasureUpLv>> ItemTable
    {
        get
        {
            // Differing counts mean some key1 groups are not cached yet, and only those are built.
            // For example, with groups 1, 2 and 3 where only 2 is cached, the loop builds 1 and 3.
            if (m_ItemDescTable.Count != m_ItemTable.Count)
            {
                foreach (var i in m_ItemTable)
                {
                    if (!m_ItemDescTable.ContainsKey(i.Key))
                    {
                        GetGroup(i.Key);
                    }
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
            itemdata.Item = new TreasureUpLv();
            TreasureUpLv item = itemdata.Item;

            // Puts the cursor back at the first column so the key-only read starts at lvCode.
            if (m_readKeyOnly)
            {
                m_tbf.SetCurrentCol(0);
            }

            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }

            // A new key1 gets an empty inner list, and an existing key1 is checked for the same
            // lv. So the pair (lvCode, lv) must be unique, while lv alone may repeat across
            // groups.
            if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", ToString(), item.GetKey1(), item.GetKey2(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }

            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemdata);

            // In key-only mode only the line is kept and ReadAlready stays false, so GetConfig
            // will seek back to this line later.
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

    /// <summary>
    /// The text path never sets m_tbf, so rows from text are always read in full and GetConfig never
    /// needs a binary file to go back to.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tf = new TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            ItemData itemdata = new ItemData();
            itemdata.Item = new TreasureUpLv();
            TreasureUpLv item = itemdata.Item;

            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }

            if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", ToString(), item.GetKey1(), item.GetKey2(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }

            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemdata);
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

    public TreasureUpLv GetConfig(int key1, int key2)
    {
        SortedList<int, ItemData> itemList = null;
        m_ItemTable.TryGetValue(key1, out itemList);
        if (itemList == null)
        {
            return null;
        }
        ItemData item = null;
        itemList.TryGetValue(key2, out item);
        if (item == null)
        {
            return null;
        }
        if (item.ReadAlready)
        {
            return item.Item;
        }

        // Reached only for rows left unread by a key-only InitBin, the one path that keeps m_tbf.
        // ReadAlready is set before the read, so a row is read from the file at most once.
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

    public int GetCountKey1(int key1)
    {
        int count = 0;
        // Goes through GetGroup, so counting also caches the group and loads any unread rows. An
        // unknown key1 gives 0.
        SortedList<int, TreasureUpLv> itemList = GetGroup(key1);
        if (itemList != null)
        {
            count = itemList.Count;
        }

        return count;
    }

    public SortedList<int, TreasureUpLv> GetGroup(int key1)
    {

        SortedList<int, ItemData> itemList = null;
        m_ItemTable.TryGetValue(key1, out itemList);
        if (itemList == null)
        {
            return null;
        }
        if (m_ItemDescTable.ContainsKey(key1))
        {
            return m_ItemDescTable[key1];
        }
        // Rows are added in itemList's key order, so the cached list is sorted by lv.
        SortedList<int, TreasureUpLv> temp = new SortedList<int, TreasureUpLv>();

        foreach (var i in itemList)
        {
            if (!i.Value.ReadAlready)
            {
                GetConfig(key1, i.Key);
            }
            temp.Add(i.Key, i.Value.Item);
        }

        m_ItemDescTable.Add(key1, temp);

        return temp;
    }

    /// <summary>
    /// Checks the index only and never loads a row's contents.
    /// </summary>
    public bool Has(int key1, int key2)
    {
        if (!m_ItemTable.ContainsKey(key1))
        {
            return false;
        }
        return m_ItemTable[key1].ContainsKey(key2);

    }

}
