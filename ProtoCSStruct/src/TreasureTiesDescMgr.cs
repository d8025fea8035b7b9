/*
 * Defines a row type keyed by tiesId and level, and a keyed store for it. TreasureTiesDesc reads
 * its two keys first, then four treasure ids and six bonus values. It reads from named text
 * columns or from binary columns in a fixed order. TreasureTiesDescMgr indexes rows by tiesId and
 * then level, and it refuses a repeated pair. In key-only binary mode it stores each row's line so
 * that GetConfig reads the rest on first request. GetGroup builds and caches all rows of one
 * tiesId through GetConfig, and GetCountKey1 and the ItemTable property both go through GetGroup.
 */
using Welritra;
using System;
using System.Collections;
using System.Collections.Generic;

// 宝具羁绊配置
public class TreasureTiesDesc
{
    /// <summary>
    /// Text column names. allTreasure_4_0 through allTreasure_4_3 map to allTreasure[0] through
    /// allTreasure[3].
    /// </summary>
    public static readonly string _KEY_tiesId = "tiesId";
    public static readonly string _KEY_level = "level";
    public static readonly string _KEY_allTreasure_4_0 = "allTreasure_4_0";
    public static readonly string _KEY_allTreasure_4_1 = "allTreasure_4_1";
    public static readonly string _KEY_allTreasure_4_2 = "allTreasure_4_2";
    public static readonly string _KEY_allTreasure_4_3 = "allTreasure_4_3";
    public static readonly string _KEY_atk = "atk";
    public static readonly string _KEY_def = "def";
    public static readonly string _KEY_hpMax = "hpMax";
    public static readonly string _KEY_atkRate = "atkRate";
    public static readonly string _KEY_defRate = "defRate";
    public static readonly string _KEY_hpMaxRate = "hpMaxRate";

    public int tiesId { get; protected set; } // 羁绊ID
    public int level { get; protected set; } // 宝具星级
    public int[] allTreasure { get; protected set; } // 对应宝具ID
    public int atk { get; protected set; } // 攻加成
    public int def { get; protected set; } // 防加成
    public int hpMax { get; protected set; } // 生命加成
    public int atkRate { get; protected set; } // 攻加成%
    public int defRate { get; protected set; } // 防加成%
    public int hpMaxRate { get; protected set; } // 生命加成%

    public TreasureTiesDesc()
    {
        // Four slots, one per allTreasure column, allocated here so the readers can store values
        // by index.
        allTreasure = new int[(4)];
    }

    public int GetKey1()
    {
        return tiesId;
    }

    public int GetKey2()
    {
        return level;
    }

    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        tiesId = txf.Get<int>(_KEY_tiesId);
        level = txf.Get<int>(_KEY_level);
        // Returning here leaves the array and the bonus fields at their previous values, which are
        // zeros on a new instance.
        if (readKeyOnly){ return true;}
        allTreasure[0] = txf.Get<int>(_KEY_allTreasure_4_0);
        allTreasure[1] = txf.Get<int>(_KEY_allTreasure_4_1);
        allTreasure[2] = txf.Get<int>(_KEY_allTreasure_4_2);
        allTreasure[3] = txf.Get<int>(_KEY_allTreasure_4_3);
        atk = txf.Get<int>(_KEY_atk);
        def = txf.Get<int>(_KEY_def);
        hpMax = txf.Get<int>(_KEY_hpMax);
        atkRate = txf.Get<int>(_KEY_atkRate);
        defRate = txf.Get<int>(_KEY_defRate);
        hpMaxRate = txf.Get<int>(_KEY_hpMaxRate);
        return true;
    }

    /// <summary>
    /// GetintByIndex advances one column per call, so this order must match the binary file. The
    /// order is the keys, the four treasure ids, atk, def and hpMax, then atkRate, defRate and
    /// hpMaxRate.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        tiesId = txf.GetintByIndex();
        level = txf.GetintByIndex();
        if (readKeyOnly){ return true;}
        allTreasure[0] = txf.GetintByIndex();
        allTreasure[1] = txf.GetintByIndex();
        allTreasure[2] = txf.GetintByIndex();
        allTreasure[3] = txf.GetintByIndex();
        atk = txf.GetintByIndex();
        def = txf.GetintByIndex();
        hpMax = txf.GetintByIndex();
        atkRate = txf.GetintByIndex();
        defRate = txf.GetintByIndex();
        hpMaxRate = txf.GetintByIndex();
        return true;
    }
}
/// <summary>
/// Two-key store for TreasureTiesDesc. Its load, lookup and caching steps match
/// TreasureStarPropMgr's.
/// </summary>
public class TreasureTiesDescMgr : IConfigManager
{
    private static readonly object syslock = new object();
    private static TreasureTiesDescMgr _instance;
    /// <summary>
    /// m_tbf stays alive after InitBin because deferred rows are read from it later. After Init
    /// alone it is not needed, since text rows are read in full.
    /// </summary>
    private TabBinFile m_tbf;
    private TabTextFile m_tf;
    public static TreasureTiesDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock) { if (_instance == null) { _instance = new TreasureTiesDescMgr(); } }
            }
            return _instance;
        }
    }

    /// <summary>
    /// Maps first key to second key to row holder, both sorted ascending. Example: rows (3,1),
    /// (3,2) and (4,1) give {3: {1, 2}, 4: {1}}.
    /// </summary>
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>> ();
    protected SortedList<int, SortedList<int, TreasureTiesDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, TreasureTiesDesc>> ();
    public SortedList<int, SortedList<int, TreasureTiesDesc>> ItemTable
    {
        get
        {
            // A mismatch means some tiesId groups are not yet cached. Each missing group is built
            // through GetGroup before the cache is returned.
            if (m_ItemDescTable.Count != m_ItemTable.Count)
            {
                foreach (KeyValuePair<int, SortedList<int, ItemData>> subTable in m_ItemTable)
                {
                    if (!m_ItemDescTable.ContainsKey(subTable.Key))
                    {
                        GetGroup(subTable.Key);
                    }
                }
            }
            return m_ItemDescTable;
        }
    }

    /// <summary>
    /// Resets the error count and both tables, then walks the binary rows in file order. The first
    /// unreadable row or repeated key pair ends the load with false.
    /// </summary>
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData itemData = new ItemData();
            TreasureTiesDesc item = new TreasureTiesDesc();
            itemData.Item = item;
            // In key-only mode the cursor goes back to column 0 so that only the leading key
            // columns are read.
            if (m_readKeyOnly){m_tbf.SetCurrentCol(0);}
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}",
                    this.ToString(), item.GetKey1(), item.GetKey2(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemData);
            
            // Deferred rows remember their line for GetConfig. Rows read in full need no line.
            if (m_readKeyOnly)
            {
                itemData.Line = m_tbf.CurrentLine;
            }
            else
            {
                itemData.ReadAlready = true;
            }
        }
        return true;
    }

    /// <summary>
    /// Reads every row in full regardless of m_readKeyOnly, so each row is marked read and the
    /// binary file plays no part afterwards.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tf = new TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {

            ItemData itemData = new ItemData();
            TreasureTiesDesc item = new TreasureTiesDesc();
            itemData.Item = item;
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
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}",
                    this.ToString(), item.GetKey1(), item.GetKey2(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemData);
            
            if (m_readKeyOnly)
            {
                itemData.Line = m_tf.CurrentLine;
                itemData.ReadAlready = true;
            }
            else
            {
                itemData.ReadAlready = true;
            }
        }
        return true;
    }

    /// <summary>
    /// Both missing-key cases return null. For a deferred row, such as (3,2) after a key-only
    /// InitBin, the cursor jumps to its stored line and column 0. The whole row is read into the
    /// existing object, which is then returned on every later call.
    /// </summary>
    public TreasureTiesDesc GetConfig(int key1, int key2)
    {
        SortedList<int, ItemData> group;
        m_ItemTable.TryGetValue(key1, out group);
        if (group == null)
        {
            return null;
        }
        ItemData itemData;
        group.TryGetValue(key2, out itemData);
        if (itemData == null)
        {
            return null;
        }
        if (itemData.ReadAlready)
        {
            return itemData.Item;
        }
        m_tbf.SetCurrentLine(itemData.Line);
        m_tbf.SetCurrentCol(0);
        // Setting the flag first means the file is read for a given row at most once.
        itemData.ReadAlready = true;
        if (!itemData.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }
        return itemData.Item;

    }



    /// <summary>
    /// Counts the rows under one tiesId, loading the whole group as a side effect. Returns 0 for an
    /// unknown id.
    /// </summary>
    public int GetCountKey1(int key1)
    {
        int count = 0;
        SortedList<int, TreasureTiesDesc> group = GetGroup(key1);
        if (group != null)
        {
            count = group.Count;
        }
        return count;
    }



    /// <summary>
    /// Returns null for an unknown tiesId, and the cached list if this id was built before.
    /// Otherwise it builds the list, loading each unread row via GetConfig before adding its
    /// object.
    /// </summary>
    public SortedList<int, TreasureTiesDesc> GetGroup(int key1)
    {
        SortedList<int, ItemData> group;
        m_ItemTable.TryGetValue(key1, out group);
        if (group == null)
        {
            return null;
        }
        if (m_ItemDescTable.ContainsKey(key1))
        {
            return m_ItemDescTable[key1];
        }
        SortedList<int, TreasureTiesDesc> groupDesc = new SortedList<int,TreasureTiesDesc>();
        foreach (KeyValuePair<int, ItemData> data in group)
        {
            if (!data.Value.ReadAlready)
            {
                GetConfig(key1, data.Key);
            }
            groupDesc.Add(data.Key, data.Value.Item);
        }
        // Once cached, a group is not rebuilt until the next Init or InitBin clears the cache.
        m_ItemDescTable.Add(key1, groupDesc);
        return groupDesc;
    }

    /// <summary>
    /// Uses the key table alone, so it never triggers a row read.
    /// </summary>
    public bool Has(int key1, int key2)
    {
        return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
    }

    /// <summary>
    /// Line is set only for rows deferred by a key-only load. ReadAlready tells GetConfig whether
    /// Item already holds the full row.
    /// </summary>
    public class ItemData
    {
        public TreasureTiesDesc Item;
        public int Line;
        public bool ReadAlready;
    }
}
