/*
 * Loads a table of equipment up-star rows keyed by two integers, GetKey1 then GetKey2, and serves
 * them through a lazily created shared manager. Binary loading can keep only each row's keys and
 * line, deferring the full read to GetConfig, while text loading reads every row at once. GetGroup
 * assembles and caches one sorted list per first key, reading pending rows, and ItemTable fills
 * that cache for all first keys. A row whose read returns false, or a repeated key pair, stops
 * either loader with false.
 */
using System;
using System.Collections.Generic;
using Welritra;

public class EquipmentUpStarDescMgr : IConfigManager
{
    private static EquipmentUpStarDescMgr _instance;
    private static readonly object syslock = new Object();

    public EquipmentUpStarDescMgr()
    {

    }
    public static EquipmentUpStarDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                // Checked again under the lock, so two threads racing past the first check create
                // only one instance.
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new EquipmentUpStarDescMgr();
                    }
                }
            }
            return _instance;
        }
    }
    #region config mrg

    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    /// <summary>
    /// Holds only groups already built by GetGroup; ItemTable compares its count with m_ItemTable
    /// to find the missing ones.
    /// </summary>
    protected SortedList<int, SortedList<int, EquipmentUpStarDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, EquipmentUpStarDesc>>();
    TabBinFile m_tbf;
    TabTextFile m_tf = null;
    public SortedList<int, SortedList<int, EquipmentUpStarDesc>> ItemTable
    {
        get
        {
 // Example: three first keys loaded and one group fetched earlier give counts 1 and 3, so the loop
 // builds the remaining two.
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

    public class ItemData
    {
        public EquipmentUpStarDesc Item;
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
            item.Item = new EquipmentUpStarDesc();
            EquipmentUpStarDesc cfg = item.Item;

            if (m_readKeyOnly)  //! 只读主键时，注意必须先读第一列
                m_tbf.SetCurrentCol(0);

            if (!cfg.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                // Stopping at the first bad row leaves the tables holding the rows read so far,
                // while the method reports failure.
                return false;
            }

            // The duplicate check applies only when the first key was already seen, since a fresh
            // inner list cannot hold the second key.
            if (!m_ItemTable.ContainsKey(cfg.GetKey1()))
                m_ItemTable.Add(cfg.GetKey1(), new SortedList<int, ItemData>());
            else if (m_ItemTable[cfg.GetKey1()].ContainsKey(cfg.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), cfg.GetKey1(), cfg.GetKey2(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }

            m_ItemTable[cfg.GetKey1()].Add(cfg.GetKey2(), item);

            if (m_readKeyOnly)
                item.Line = m_tbf.CurrentLine;
            else
                item.ReadAlready = true;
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
            ItemData item = new ItemData();
            item.Item = new EquipmentUpStarDesc();
            EquipmentUpStarDesc cfg = item.Item;

            // Text rows cannot be read lazily later, so each row is read in full here.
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

            // Line is stored for every text row, but ReadAlready is also set, so GetConfig returns
            // the row without seeking.
            item.Line = m_tf.CurrentLine;
            item.ReadAlready = true;
        }
        return true;
    }

    public EquipmentUpStarDesc GetConfig(int key1, int key2)
    {
        SortedList<int, ItemData> item1;
        m_ItemTable.TryGetValue(key1, out item1);
        if (item1 == null) return null;
        ItemData item;
        item1.TryGetValue(key2, out item);
        if (item == null) return null;

        if (item.ReadAlready)
            return item.Item;

        // Reached only for rows loaded key-only from the binary file; the reader is moved back to
        // the saved line and its first column so that ReadItemBin starts at the keys.
        m_tbf.SetCurrentLine(item.Line);
        m_tbf.SetCurrentCol(0);
        // Set before parsing, so the row is not parsed from the file twice per load, even when
        // this read fails.
        item.ReadAlready = true;
        if (!item.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }

        return item.Item;
    }

    /// <summary>
    /// Building the group to count it reads every pending row for key1; an unknown key gives 0.
    /// </summary>
    public int GetCountKey1(int key1)
    {
        int count = 0;
        SortedList<int, EquipmentUpStarDesc> item = GetGroup(key1);
        if (item != null)
            count = item.Count;
        return count;
    }
    public SortedList<int, EquipmentUpStarDesc> GetGroup(int key1)
    {
        SortedList<int, ItemData> item1;
        m_ItemTable.TryGetValue(key1, out item1);
        if (item1 == null) return null;

        // Later calls return the same cached list, built once per load, until the next reload
        // clears it.
        if (m_ItemDescTable.ContainsKey(key1))
            return m_ItemDescTable[key1];
        SortedList<int, EquipmentUpStarDesc> result = new SortedList<int, EquipmentUpStarDesc>();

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
    /// Answers from the keys alone and never triggers a deferred read.
    /// </summary>
    public bool Has(int key1, int key2)
    {
        return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
    }
    #endregion
}
