/*
 * Loads the intensify cost table into a two-level sorted index, with intensifyGroupCode as the
 * outer key and intensifyLevel as the inner key. Rows are served by exact pair or by whole group.
 * Binary loading can run key-only, recording each row's line and reading the rest on first request
 * through GetConfig. GetGroup builds and caches a per-group list of descriptors, forcing unread
 * rows through GetConfig, and the ItemTable property fills in any group not yet cached. Both Init
 * methods clear all tables first and stop at the first bad or duplicate row.
 */
using Welritra;
using System;
using System.Collections.Generic;
using System.Numerics;


public class EquipmentIntensifyDescMgr : IConfigManager
{
    private static readonly object syslock = new object();
    private static EquipmentIntensifyDescMgr _instance;
    /// <summary>
    /// The instance is created lazily. The second null check inside the lock stops two threads that
    /// both saw null from each building a manager.
    /// </summary>
    public static EquipmentIntensifyDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new EquipmentIntensifyDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// Line is set only by key-only loads. When ReadAlready is false, Item holds just its keys and
    /// GetConfig must reread the row.
    /// </summary>
    public class ItemData
    {
        public EquipmentIntensifyDesc Item; // default
        public int Line; // only readkey use
        public bool ReadAlready;  // only readkey use
    }
    /// <summary>
    /// This is the master index of every loaded row. m_ItemDescTable is a per-group cache built
    /// from it, so its keys are always a subset of these.
    /// </summary>
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    protected SortedList<int, SortedList<int, EquipmentIntensifyDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, EquipmentIntensifyDesc>>();
    TabBinFile m_tbf;
    TabTextFile m_tf;
    public SortedList<int, SortedList<int, EquipmentIntensifyDesc>> ItemTable
    {
        get
        {
            // The cache only ever receives keys of m_ItemTable, so equal counts mean every group
            // is built. Otherwise each missing group is built here, which also reads any rows
            // still pending.
            if (m_ItemDescTable.Count != m_ItemTable.Count)
            {
                foreach (var keyPair in m_ItemTable)
                {
                    if (!m_ItemDescTable.ContainsKey(keyPair.Key))
                    {
                        GetGroup(keyPair.Key);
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
        // The reader is kept in a field so GetConfig can seek back to a recorded line after
        // loading ends.
        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData itemPair = new ItemData();
            itemPair.Item = new EquipmentIntensifyDesc();
            EquipmentIntensifyDesc item = itemPair.Item;
            // Key-only reads start at column 0 so that the first two values taken are the two key
            // columns.
            if (m_readKeyOnly) { m_tbf.SetCurrentCol(0); }
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            // A new group key gets an empty inner list. An existing group is checked for a
            // repeated level. For example, two rows with group 5 and level 3 fail the whole load
            // at the second row.
            if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else
            {
                if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), item.GetKey1(), item.GetKey2(), m_tbf.CurrentLine);
                    ++m_ErrorCount;
                    return false;
                }
            }
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemPair);
            // Key-only rows keep their line for a later full read. Full rows are marked done so
            // they are never reread.
            if (m_readKeyOnly) { itemPair.Line = m_tbf.CurrentLine; }
            else { itemPair.ReadAlready = true; }
        }
        return true;
    }

    /// <summary>
    /// Same as InitBin but for text. It does not set m_tbf, so text rows are always read in full,
    /// even in key-only mode.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new TabTextFile(fileName, fileContent);

        // Text rows are read in full with readKeyOnly forced to false, so ReadItem returns after
        // every column.
        while (m_tf.Next())
        {
            ItemData itemPair = new ItemData();
            itemPair.Item = new EquipmentIntensifyDesc();
            EquipmentIntensifyDesc item = itemPair.Item;
            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else
            {
                if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), item.GetKey1(), item.GetKey2(), m_tf.CurrentLine);
                    ++m_ErrorCount;
                    return false;
                }
            }
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemPair);
            if (m_readKeyOnly) { itemPair.Line = m_tf.CurrentLine; }
            itemPair.ReadAlready = true;
        }
        return true;
    }

    public EquipmentIntensifyDesc GetConfig(int key1, int key2)
    {
        SortedList<int, ItemData> item1;
        // An unknown group or level yields null rather than an exception.
        m_ItemTable.TryGetValue(key1, out item1);
        if (item1 == null)
        {
            return null;
        }
        ItemData itemPair;
        item1.TryGetValue(key2, out itemPair);
        if (itemPair == null)
        {
            return null;
        }
        // Fully read rows return immediately. Only rows recorded by a key-only binary load
        // continue to the seek below.
        if (itemPair.ReadAlready) { return itemPair.Item; }
        // This seeks to the recorded row and column 0 and rereads every column into the same Item
        // object, so the key-only item becomes complete in place.
        m_tbf.SetCurrentLine(itemPair.Line);
        m_tbf.SetCurrentCol(0);
        itemPair.ReadAlready = true;
        if (!itemPair.Item.ReadItemBin(m_tbf, false))
        {
            // If the reread fails, the method returns null to the caller.
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }
        return itemPair.Item;
    }
    public int GetCountKey1(int key1)
    {
        // An unknown group gives 0. The count goes through GetGroup, so the first call for a group
        // also reads and caches all its rows.
        int ret = 0;
        SortedList<int, EquipmentIntensifyDesc> group = GetGroup(key1);
        if (group != null)
        {
            ret = group.Count;
        }
        return ret;
    }
    public SortedList<int, EquipmentIntensifyDesc> GetGroup(int key1)
    {
        SortedList<int, ItemData> item1;
        m_ItemTable.TryGetValue(key1, out item1);
        if (item1 == null)
        {
            return null;
        }
        // A group that is already built is returned as the same cached instance, not a copy.
        if (m_ItemDescTable.ContainsKey(key1))
        {
            return m_ItemDescTable[key1];
        }
        // The inner SortedList iterates by level, so rows are added in ascending level order. The
        // finished list is cached under key1 before it is returned.
        SortedList<int, EquipmentIntensifyDesc> itemDesc1 = new SortedList<int, EquipmentIntensifyDesc>();
        foreach (var itemPair in item1)
        {
            // Rows still pending from a key-only load are read through GetConfig before their Item
            // is added to the group.
            if (!itemPair.Value.ReadAlready) { GetConfig(key1, itemPair.Key); }
            itemDesc1.Add(itemPair.Key, itemPair.Value.Item);
        }
        m_ItemDescTable.Add(key1, itemDesc1);
        return itemDesc1;
    }
    public bool Has(int key1, int key2)
    {
        // This checks keys only and never triggers a row read, even for rows loaded key-only.
        return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
    }
};
