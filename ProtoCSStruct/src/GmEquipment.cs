/*
 * Loads GM equipment rows into a singleton, grouped by gruop and indexed inside each group by
 * index; each row names an equipment id, a level and a race. InitBin reads a binary table. In
 * key-only mode it keeps just both keys plus the row's line, leaving GetConfig to read the
 * remaining columns from m_tbf on first access. Init reads a text table in full. GetGroup builds
 * and caches per-gruop lists of complete rows in m_ItemDescTable, and the ItemTable property and
 * GetCountKey1 rely on that cache. Any unreadable row or repeated (gruop, index) pair ends the
 * load with false.
 */
using Welritra;
using System;
using System.Collections.Generic;
using System.Collections;

public class GmEquipmentDescMgr : IConfigManager
{
    /// <summary>
    /// Lock object for the first creation of _instance. The second null check inside the lock stops
    /// a later thread from replacing the instance the first one created.
    /// </summary>
    private static readonly object syslock = new object();
    private static GmEquipmentDescMgr _instance;
    public static GmEquipmentDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new GmEquipmentDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    public GmEquipmentDescMgr()
    {
    }

    /// <summary>
    /// Holds a row and whether its non-key columns have been read; Line is the binary line to
    /// return to while they have not.
    /// </summary>
    public class ItemData
    {
        public GmEquipmentDesc Item;
        public int Line;
        public bool ReadAlready = false;
    }

    // SortedList<key1, <key2, item>>
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    /// <summary>
    /// Runs GetGroup for every gruop not yet cached, which reads unread rows on the way, then
    /// returns the cache. Once every group is cached the counts match and the getter returns at
    /// once.
    /// </summary>
    public SortedList<int, SortedList<int, GmEquipmentDesc>> ItemTable
    {
        get
        {
            if (m_ItemDescTable.Count != m_ItemTable.Count)
            {
                foreach (var pair in m_ItemTable)
                {
                    if (!m_ItemDescTable.ContainsKey(pair.Key))
                    {
                        GetGroup(pair.Key);
                    }
                }
            }
            return m_ItemDescTable;
        }
    }

    /// <summary>
    /// Per-gruop lists of complete rows. Only GetGroup adds to it, and both loaders clear it.
    /// </summary>
    protected SortedList<int, SortedList<int, GmEquipmentDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, GmEquipmentDesc>>();

    /// <summary>
    /// InitBin's reader, kept so GetConfig can make lazy reads.
    /// </summary>
    private TabBinFile m_tbf;
    private TabTextFile m_tf;

    public override bool InitBin(string fileName, byte[] fileContent)
    {
        // Clearing both tables first makes a reload start empty, with no cached groups from the
        // previous file.
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tbf = new TabBinFile(fileName, fileContent);

        while (m_tbf.Next())
        {
            var data = new ItemData
            {

                Item = new GmEquipmentDesc()
            };
            GmEquipmentDesc item = data.Item;
            if (m_readKeyOnly)
            {
                // Key-only reads start from column 0 so gruop comes from the first column.
                m_tbf.SetCurrentCol(0);
            }
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                // Returning stops at the first bad row; the rows already added stay in
                // m_ItemTable.
                return false;
            }
            else if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), item.GetKey1(), item.GetKey2(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }

            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), data);
            // Key-only rows keep their line for a later full read; full rows are marked read at
            // once.
            if (m_readKeyOnly)
            {
                data.Line = m_tbf.CurrentLine;
            }
            else
            {
                data.ReadAlready = true;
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
            var data = new ItemData
            {

                Item = new GmEquipmentDesc()
            };
            GmEquipmentDesc item = data.Item;

            // ReadItem always gets false here, so text rows hold every field right after loading
            // and GetConfig never needs m_tf.
            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            else if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), item.GetKey1(), item.GetKey2(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }

            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), data);
            if (m_readKeyOnly)
            {
                data.Line = m_tf.CurrentLine;
                data.ReadAlready = true;
            }
            else
            {
                data.ReadAlready = true;
            }

        }
        return true;
    }


    


    /// <summary>
    /// Returns null if either key is missing. A first access in key-only mode reads the row from
    /// m_tbf; Init reads rows in full, so this happens only after InitBin.
    /// </summary>
    public GmEquipmentDesc GetConfig(int key1, int key2)
    {
        SortedList<int, ItemData> group;
        m_ItemTable.TryGetValue(key1, out group);
        if (group == null) return null;
        ItemData data;
        group.TryGetValue(key2, out data);
        if (data == null) return null;
        if (data.ReadAlready) return data.Item;
        m_tbf.SetCurrentLine(data.Line);
        m_tbf.SetCurrentCol(0);
        // Marked read before reading, so each row is read from the file at most once.
        data.ReadAlready = true;
        if (!data.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }
        return data.Item;
    }

    /// <summary>
    /// Returns 0 for an unknown gruop; otherwise it returns the size of its group, which GetGroup
    /// builds and caches if needed.
    /// </summary>
    public int GetCountKey1(int key1)
    {
        int count = 0;
        SortedList<int, GmEquipmentDesc> group = GetGroup(key1);
        if (group != null)
        {
            count = group.Count;
        }
        return count;
    }

    /// <summary>
    /// Returns null for an unknown gruop. A first call walks the raw group in index order, reads
    /// any unread row through GetConfig, collects the Items and caches the list; later calls return
    /// that cached list.
    /// </summary>
    public SortedList<int, GmEquipmentDesc> GetGroup(int key1)
    {
        SortedList<int, ItemData> group;
        m_ItemTable.TryGetValue(key1, out group);
        if (group == null) return null;
        if (m_ItemDescTable.ContainsKey(key1)) return m_ItemDescTable[key1];

        SortedList<int, GmEquipmentDesc> newGroup = new SortedList<int, GmEquipmentDesc>();
        foreach (var pair in group)
        {
            if (!pair.Value.ReadAlready)
            {
                GetConfig(key1, pair.Key);
            }
            newGroup.Add(pair.Key, pair.Value.Item);
        }
        m_ItemDescTable.Add(key1, newGroup);

        return newGroup;
    }

    /// <summary>
    /// Answers from the raw table, so it never triggers a read.
    /// </summary>
    public bool Has(int key1, int key2)
    {
        return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
    }






};

/// <summary>
/// Row with the keys gruop and index plus the equipment fields; GetKey1 and GetKey2 expose the keys
/// to the manager.
/// </summary>
public class GmEquipmentDesc
{
    //组
    public static readonly string _KEY_gruop = "gruop";
    public int gruop { get; protected set; }			//# {Name="组" Key="KEY1"} 
    //索引
    public static readonly string _KEY_index = "index";
    public int index { get; protected set; }			//# {Name="索引" Key="KEY2"} 
    //装备id
    public static readonly string _KEY_equipmentId = "equipmentId";
    public int equipmentId { get; protected set; }
    //装备等级
    public static readonly string _KEY_level = "level";
    public int level { get; protected set; }
    //职业
    public static readonly string _KEY_race = "race";
    public int race { get; protected set; }

    public GmEquipmentDesc()
    {
    }

    public int GetKey1()
    {
        return gruop;
    }
    public int GetKey2()
    {
        return index;
    }



    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        // Uses named lookups, so text column order is free. The keys come first so the key-only
        // return can follow them.
        gruop = txf.Get<int>(_KEY_gruop);
        index = txf.Get<int>(_KEY_index);
        

        if (readKeyOnly)
        {
            return true;
        }

        equipmentId = txf.Get<int>(_KEY_equipmentId);
        level = txf.Get<int>(_KEY_level);
        race = txf.Get<int>(_KEY_race);

        return true;
    }

    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        // Positional reads in this column order: gruop, index, equipmentId, level, race.
        gruop = txf.GetintByIndex();
        index = txf.GetintByIndex();
        

        if (readKeyOnly)
        {
            return true;
        }

        equipmentId = txf.GetintByIndex();
        level = txf.GetintByIndex();
        race = txf.GetintByIndex();

        return true;
    }

}
