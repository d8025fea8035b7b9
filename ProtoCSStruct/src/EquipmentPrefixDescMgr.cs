/*
 * Loads a table of equipment prefix rows keyed by equipmentPrefixID then ID, and serves them
 * through a lazily created shared manager. InitBin or Init fills m_ItemTable with one inner sorted
 * list per first key. In key-only binary mode each row keeps just its keys and line number, and
 * GetConfig later seeks back to that line to read the full row. GetGroup builds and caches a
 * per-first-key list of descriptors in m_ItemDescTable, reading any pending rows, and ItemTable
 * fills that cache for every first key; a reload clears both tables.
 */
using System;
using System.Collections.Generic;
using Welritra;

public class EquipmentPrefixDescMgr : IConfigManager
{
    private static EquipmentPrefixDescMgr _instance;
    private static readonly object syslock = new Object();

    public EquipmentPrefixDescMgr()
    {

    }
    public static EquipmentPrefixDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                // The second null check inside the lock stops two threads that both saw null from
                // each creating an instance.
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new EquipmentPrefixDescMgr();
                    }
                }
            }
            return _instance;
        }
    }
    #region config mrg

    /// <summary>
    /// Outer key is GetKey1 and inner key is GetKey2; each ItemData may still hold only its keys
    /// until GetConfig reads it.
    /// </summary>
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    /// <summary>
    /// Cache of groups built by GetGroup; a group appears here only after every row in it has been
    /// read.
    /// </summary>
    protected SortedList<int, SortedList<int, EquipmentPrefixDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, EquipmentPrefixDesc>>();
    TabBinFile m_tbf;
    TabTextFile m_tf = null;
    public SortedList<int, SortedList<int, EquipmentPrefixDesc>> ItemTable
    {
        get
        {
 // Equal counts mean every first key already has a cached group, because GetGroup only adds keys
 // present in m_ItemTable. For example, with first keys 1, 2 and 3 and only group 2 built, the
 // counts are 1 and 3, and the loop builds groups 1 and 3.
 if (m_ItemDescTable.Count != m_ItemTable.Count)
            {
                foreach (KeyValuePair<int, SortedList<int, ItemData>> pair in m_ItemTable)
                {
                    if (m_ItemDescTable.ContainsKey(pair.Key)) continue;
                    GetGroup(pair.Key);
                }
            }
            return m_ItemDescTable;
        }
    }

    /// <summary>
    /// Row slot: Line is the binary line to return to, and ReadAlready tells whether Item holds all
    /// its columns or only its keys.
    /// </summary>
    public class ItemData
    {
        public EquipmentPrefixDesc Item;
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
            ItemData item = new ItemData();
            item.Item = new EquipmentPrefixDesc();
            EquipmentPrefixDesc cfg = item.Item;

            if (m_readKeyOnly)  //! 只读主键时，注意必须先读第一列
                m_tbf.SetCurrentCol(0);

            if (!cfg.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                // A bad row or a duplicate key pair ends the load at once with false, leaving the
                // rows read so far in m_ItemTable.
                return false;
            }

            if (!m_ItemTable.ContainsKey(cfg.GetKey1()))
                m_ItemTable.Add(cfg.GetKey1(), new SortedList<int, ItemData>());
            else if (m_ItemTable[cfg.GetKey1()].ContainsKey(cfg.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), cfg.GetKey1(), cfg.GetKey2(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }

            m_ItemTable[cfg.GetKey1()].Add(cfg.GetKey2(), item);

            // Key-only rows record where to seek back to; full rows need no line and are marked as
            // read.
            if (m_readKeyOnly)
                item.Line = m_tbf.CurrentLine;
            else
                item.ReadAlready = true;
        }
        return true;
    }

    /// <summary>
    /// The text loader never sets m_tbf, so it reads every row in full, even in key-only mode, and
    /// GetConfig never needs a binary source for these rows.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;

        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new TabTextFile(fileName, fileContent);

        while (m_tf.Next())
        {
            ItemData item = new ItemData();
            item.Item = new EquipmentPrefixDesc();
            EquipmentPrefixDesc cfg = item.Item;

            if (!cfg.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }

            if (!m_ItemTable.ContainsKey(cfg.GetKey1()))
                m_ItemTable.Add(cfg.GetKey1(), new SortedList<int, ItemData>());
            else if (m_ItemTable[cfg.GetKey1()].ContainsKey(cfg.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), cfg.GetKey1(), cfg.GetKey2(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }

            m_ItemTable[cfg.GetKey1()].Add(cfg.GetKey2(), item);

            if (m_readKeyOnly)
                item.Line = m_tf.CurrentLine;
            item.ReadAlready = true;
        }
        return true;
    }

    public EquipmentPrefixDesc GetConfig(int key1, int key2)
    {
        SortedList<int, ItemData> item1;
        m_ItemTable.TryGetValue(key1, out item1);
        if (item1 == null) return null;
        ItemData item;
        item1.TryGetValue(key2, out item);
        if (item == null) return null;

        if (item.ReadAlready)
            return item.Item;

        // Only rows loaded key-only from the binary file reach here, so m_tbf is the source;
        // column 0 is reset because ReadItemBin reads onward from the current column.
        m_tbf.SetCurrentLine(item.Line);
        m_tbf.SetCurrentCol(0);
        // Marking the row before the read means it is parsed from the binary file at most once per
        // load, even if this read fails.
        item.ReadAlready = true;
        if (!item.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }

        return item.Item;
    }

    /// <summary>
    /// Returns 0 for an unknown first key; otherwise it builds the group, which reads every pending
    /// row in it.
    /// </summary>
    public int GetCountKey1(int key1)
    {
        int count = 0;
        SortedList<int, EquipmentPrefixDesc> item = GetGroup(key1);
        if (item != null)
            count = item.Count;
        return count;
    }
    public SortedList<int, EquipmentPrefixDesc> GetGroup(int key1)
    {
        SortedList<int, ItemData> item1;
        m_ItemTable.TryGetValue(key1, out item1);
        if (item1 == null) return null;

        if (m_ItemDescTable.ContainsKey(key1))
            return m_ItemDescTable[key1];
        SortedList<int, EquipmentPrefixDesc> result = new SortedList<int, EquipmentPrefixDesc>();

        // Rows come out in ascending second-key order because item1 is a SortedList, so the cached
        // group keeps that order.
        foreach (KeyValuePair<int, ItemData> pair in item1)
        {
            if (!pair.Value.ReadAlready)
                GetConfig(key1, pair.Key);
            result.Add(pair.Key, pair.Value.Item);
        }
        m_ItemDescTable.Add(key1, result);
        return result;
    }

    /// <summary>
    /// Checks presence from the keys alone, without reading a pending row.
    /// </summary>
    public bool Has(int key1, int key2)
    {
        return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
    }
    #endregion
}
/// <summary>
/// One prefix row; in the binary file its columns run equipmentPrefixID, ID, rndPropGroup, randPro,
/// and ReadItemBin reads them in that order, keys first, so key-only loading can stop after two
/// columns.
/// </summary>
public class EquipmentPrefixDesc
{
    public static readonly string _KEY_equipmentPrefixID = "equipmentPrefixID";
    public int equipmentPrefixID { get; protected set; }
    public static readonly string _KEY_ID = "ID";
    public int ID { get; protected set; }
    public int GetKey1() { return equipmentPrefixID; }
    public int GetKey2() { return ID; }
    public static readonly string _KEY_rndPropGroup = "rndPropGroup";
    public int rndPropGroup { get; protected set; }
    public static readonly string _KEY_randPro = "randPro";
    public int randPro { get; protected set; }

    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        // read key
        equipmentPrefixID = txf.Get<int>(_KEY_equipmentPrefixID);
        ID = txf.Get<int>(_KEY_ID);
        if (readKeyOnly) return true;
        rndPropGroup = txf.Get<int>(_KEY_rndPropGroup);
        randPro = txf.Get<int>(_KEY_randPro);
        return true;
    }

    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        // read key
        equipmentPrefixID = txf.GetintByIndex();
        ID = txf.GetintByIndex();

        if (readKeyOnly) return true;
        rndPropGroup = txf.GetintByIndex();
        randPro = txf.GetintByIndex();
        return true;
    }

}
