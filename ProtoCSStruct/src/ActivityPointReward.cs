/*
 * Loads reward rows from a text or binary tab table into a two-level sorted index, first by id and
 * then by itemSeq, and serves them through one shared instance. Each row carries a bill log type,
 * a point value and three fixed reward slots of type, id and value. Init or InitBin must be called
 * before any lookup; either one clears earlier data and gives up at the first unreadable row or
 * repeated id/itemSeq pair. Binary loads in key-only mode defer the rest of each row until
 * GetConfig or GetGroup asks for it, seeking back with the kept binary reader.
 */
using Welritra;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;

public class ActivityPointRewardDescMgr : IConfigManager
{
    /// <summary>
    /// Index entry pairing a reward row with the line it came from and a flag telling whether its
    /// full column set has been read.
    /// </summary>
    public class ItemData
    {
        public ActivityPointRewardDesc Item;

        public int Line;

        public bool ReadAlready;
    }

    /// <summary>
    /// Every loaded row, grouped by id and ordered by itemSeq inside each group, whether fully read
    /// or still deferred.
    /// </summary>
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    /// <summary>
    /// Per-id lists filled by GetGroup; they share the row objects of m_ItemTable and only ever
    /// contain fully read rows.
    /// </summary>
    protected SortedList<int, SortedList<int, ActivityPointRewardDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, ActivityPointRewardDesc>>();

    private static object syslock = new object();
    private static ActivityPointRewardDescMgr _instance = null;
    /// <summary>
    /// Set by InitBin and reused by GetConfig for deferred reads; a text load leaves it untouched.
    /// </summary>
    TabBinFile m_tbf = null;
    TabTextFile m_tf = null;
    public static ActivityPointRewardDescMgr Instance
    {
        get
        {
            // The lock is taken only while no instance exists, and the second null test inside it
            // keeps two racing threads from creating two instances.
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new ActivityPointRewardDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    public SortedList<int, SortedList<int, ActivityPointRewardDesc>> ItemTable
    {
        get
        {
            //这里是懒惰加载,当要求获取全表的时候才返回数据
            if (m_ItemDescTable.Count != m_ItemTable.Count)
            {
                // Runs only when some id still lacks a cached group; GetGroup builds those,
                // reading deferred rows on the way, so afterwards both tables have the same count.
                foreach (var item in m_ItemTable)
                {
                    if (!m_ItemDescTable.ContainsKey(item.Key))
                    {
                        GetGroup(item.Key);
                    }
                }
            }
            return m_ItemDescTable;
        }
    }

    /// <summary>
    /// Reads the binary table row by row; the first unreadable row or repeated id/itemSeq pair logs
    /// an error, counts it and ends the load with false, keeping what was indexed so far.
    /// </summary>
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData data = new ItemData();
            data.Item = new ActivityPointRewardDesc();
            ActivityPointRewardDesc item = data.Item;
            if (m_readKeyOnly)
            {
                // The row's columns are read in order from the cursor, so it is placed on the
                // first column before id and itemSeq are taken.
                m_tbf.SetCurrentCol(0);
            }
            if (false == item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                m_ErrorCount++;
                return false;
            }
            // The first row of an id creates its group. Later rows of that id must bring a new
            // itemSeq: rows (4,1), (4,2) are kept, and a further (4,1) stops the load.
            if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), item.GetKey1(), item.GetKey2(), m_tbf.CurrentLine);
                m_ErrorCount++;
                return false;
            }
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), data);
            if (m_readKeyOnly)
            {
                // In key-only mode only the line is kept; reward columns stay unread until
                // GetConfig.
                data.Line = m_tbf.CurrentLine;
            }
            else
            {
                data.ReadAlready = true;
            }
        }
        return true;
    }

    /// <summary>
    /// Text counterpart of InitBin with the same stop-on-first-error rule; rows are always read
    /// whole, so no entry is ever left deferred.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            ItemData data = new ItemData();
            data.Item = new ActivityPointRewardDesc();
            ActivityPointRewardDesc item = data.Item;
            // The text reader cannot seek back to a row later, so every column is read now.
            if (false == item.ReadItem(m_tf, false))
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
                m_ErrorCount++;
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
    /// Yields null when id or itemSeq is not indexed. A deferred row is completed by seeking m_tbf
    /// to its stored line and column 0 and reading all thirteen columns; rows already read return
    /// at once.
    /// </summary>
    public ActivityPointRewardDesc GetConfig(int key1, int key2)
    {
        SortedList<int, ItemData> group;
        m_ItemTable.TryGetValue(key1, out group);
        if (group == null)
        {
            return null;
        }
        ItemData data;
        group.TryGetValue(key2, out data);
        if (data == null)
        {
            return null;
        }
        if (data.ReadAlready)
        {
            return data.Item;
        }
        m_tbf.SetCurrentLine(data.Line);
        m_tbf.SetCurrentCol(0);
        data.ReadAlready = true;
        if (false == data.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }
        return data.Item;
    }

    /// <summary>
    /// Goes through GetGroup, so asking for a count also finishes and caches every row of that id;
    /// unknown ids count as 0.
    /// </summary>
    public int GetCountKey1(int key1)
    {
        int count = 0;
        SortedList<int, ActivityPointRewardDesc> group = GetGroup(key1);
        if (group != null)
        {
            count = group.Count;
        }
        return count;
    }

    /// <summary>
    /// Unknown ids give null and an id built before gives its cached list. Otherwise each row is
    /// completed through GetConfig if still deferred and added by itemSeq, and the new list is
    /// cached and returned, so later calls return that same list.
    /// </summary>
    public SortedList<int, ActivityPointRewardDesc> GetGroup(int key1)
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
        SortedList<int, ActivityPointRewardDesc> result = new SortedList<int, ActivityPointRewardDesc>();
        foreach (var item in group)
        {
            if (!item.Value.ReadAlready)
            {
                GetConfig(key1, item.Key);
            }
            result.Add(item.Key, item.Value.Item);
        }
        m_ItemDescTable.Add(key1, result);
        return result;
    }

    /// <summary>
    /// Pure key test on the index; no deferred row is read.
    /// </summary>
    public bool Has(int key1, int key2)
    {
        return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
    }
}

/// <summary>
/// One reward slot of a reward row, holding a type, an id and a value.
/// </summary>
public class ActPointItem
{
    public int type { get; set; }
    public int id { get; set; }
    public int value { get; set; }
}
/// <summary>
/// Reward row keyed by id and itemSeq, with a bill log type, a point value and exactly three reward
/// slots.
/// </summary>
public class ActivityPointRewardDesc
{
    public static readonly string _KEY_id = "id";
    public static readonly string _KEY_itemSeq = "itemSeq";
    public static readonly string _KEY_billLogType = "billLogType";
    public static readonly string _KEY_point = "point";
    public static readonly string _KEY_actPointItem_0_type = "actPointItem_0_type";
    public static readonly string _KEY_actPointItem_0_id = "actPointItem_0_id";
    public static readonly string _KEY_actPointItem_0_value = "actPointItem_0_value";
    public static readonly string _KEY_actPointItem_1_type = "actPointItem_1_type";
    public static readonly string _KEY_actPointItem_1_id = "actPointItem_1_id";
    public static readonly string _KEY_actPointItem_1_value = "actPointItem_1_value";
    public static readonly string _KEY_actPointItem_2_type = "actPointItem_2_type";
    public static readonly string _KEY_actPointItem_2_id = "actPointItem_2_id";
    public static readonly string _KEY_actPointItem_2_value = "actPointItem_2_value";
    public int id { get; protected set; }
    public int itemSeq { get; protected set; }
    public int billLogType { get; protected set; }
    public int point { get; protected set; }
    public ActPointItem[] actPointItem { get; protected set; }

    /// <summary>
    /// Creates all three slots up front because both readers write into actPointItem[0] to [2]
    /// without allocating them.
    /// </summary>
    public ActivityPointRewardDesc()
    {
        this.actPointItem = new ActPointItem[3];
        this.actPointItem[0] = new ActPointItem();
        this.actPointItem[1] = new ActPointItem();
        this.actPointItem[2] = new ActPointItem();
    }

    public int GetKey1()
    {
        return this.id;
    }
    public int GetKey2()
    {
        return this.itemSeq;
    }
    /// <summary>
    /// Looks columns up by header name, so text column order is free; slot columns follow the
    /// actPointItem_N_field naming for N from 0 to 2.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        this.id = txf.Get<int>(_KEY_id);
        this.itemSeq = txf.Get<int>(_KEY_itemSeq);
        if (readKeyOnly)
        {
            return true;
        }
        this.billLogType = txf.Get<int>(_KEY_billLogType);
        this.point = txf.Get<int>(_KEY_point);
        this.actPointItem[0].type = txf.Get<int>(_KEY_actPointItem_0_type);
        this.actPointItem[0].id = txf.Get<int>(_KEY_actPointItem_0_id);
        this.actPointItem[0].value = txf.Get<int>(_KEY_actPointItem_0_value);
        this.actPointItem[1].type = txf.Get<int>(_KEY_actPointItem_1_type);
        this.actPointItem[1].id = txf.Get<int>(_KEY_actPointItem_1_id);
        this.actPointItem[1].value = txf.Get<int>(_KEY_actPointItem_1_value);
        this.actPointItem[2].type = txf.Get<int>(_KEY_actPointItem_2_type);
        this.actPointItem[2].id = txf.Get<int>(_KEY_actPointItem_2_id);
        this.actPointItem[2].value = txf.Get<int>(_KEY_actPointItem_2_value);
        return true;
    }
    /// <summary>
    /// Takes thirteen columns by position: id, itemSeq, billLogType, point, then type, id and value
    /// for slots 0, 1 and 2, so slot 1's value is the tenth column. The binary file must keep
    /// exactly this order.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        this.id = txf.GetintByIndex();
        this.itemSeq = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        this.billLogType = txf.GetintByIndex();
        this.point = txf.GetintByIndex();
        this.actPointItem[0].type = txf.GetintByIndex();
        this.actPointItem[0].id = txf.GetintByIndex();
        this.actPointItem[0].value = txf.GetintByIndex();
        this.actPointItem[1].type = txf.GetintByIndex();
        this.actPointItem[1].id = txf.GetintByIndex();
        this.actPointItem[1].value = txf.GetintByIndex();
        this.actPointItem[2].type = txf.GetintByIndex();
        this.actPointItem[2].id = txf.GetintByIndex();
        this.actPointItem[2].value = txf.GetintByIndex();
        return true;
    }
}
