/*
 * Defines a cost entry, a row type keyed by starCode and star, and a keyed store for that row
 * type. TreasureStarProp reads its two keys first, then limitLv, costSelfCount and two fixed cost
 * entries. It reads from either named text columns or positional binary columns.
 * TreasureStarPropMgr indexes rows by starCode and then star, and it refuses a repeated pair. In
 * key-only binary mode it keeps each row's line so that GetConfig can fill the row on first
 * request. GetGroup, GetCountKey1 and ItemTable all build per-starCode groups through GetConfig
 * and cache them.
 */
using Welritra;
using System;
using System.Collections;
using System.Collections.Generic;

// 消耗
public class Cost
{
    /// <summary>
    /// A plain mutable holder with public setters, filled field by field by TreasureStarProp's
    /// readers.
    /// </summary>
    public int type { get; set; } // 资源类型 1为金币 2为仙玉 3为物品
    public int id { get; set; } // 物品ID
    public int value { get; set; } // 数量
}

// 宝具升星数值配置
public class TreasureStarProp
{
    /// <summary>
    /// Column names for text loading. Binary loading ignores them and reads columns by position, in
    /// the order ReadItemBin lists them.
    /// </summary>
    public static readonly string _KEY_starCode = "starCode";
    public static readonly string _KEY_star = "star";
    public static readonly string _KEY_limitLv = "limitLv";
    public static readonly string _KEY_costSelfCount = "costSelfCount";
    public static readonly string _KEY_cost_0_type = "cost_0_type";
    public static readonly string _KEY_cost_0_id = "cost_0_id";
    public static readonly string _KEY_cost_0_value = "cost_0_value";
    public static readonly string _KEY_cost_1_type = "cost_1_type";
    public static readonly string _KEY_cost_1_id = "cost_1_id";
    public static readonly string _KEY_cost_1_value = "cost_1_value";

    public int starCode { get; protected set; } // 宝具升星编号
    public int star { get; protected set; } // 星级
    public int limitLv { get; protected set; } // 升星上限
    public int costSelfCount { get; protected set; } // 可吞食本宝具数量
	public Cost[] cost { get; protected set; } // 消耗

    public TreasureStarProp()
    {
        // Both Cost slots are created up front because the readers assign into cost[0] and cost[1]
        // directly. The two slots match the cost_0 and cost_1 column groups.
        cost = new Cost[2];
        cost[0] = new Cost();
        cost[1] = new Cost();
    }

    public int GetKey1()
    {
        return starCode;
    }

    public int GetKey2()
    {
        return star;
    }

    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        starCode = txf.Get<int>(_KEY_starCode);
        star = txf.Get<int>(_KEY_star);
        // A key-only read returns here. The other fields keep whatever the instance already held,
        // which on a fresh object means zeros and two Cost objects with zero fields.
        if (readKeyOnly){ return true;}
        limitLv = txf.Get<int>(_KEY_limitLv);
        costSelfCount = txf.Get<int>(_KEY_costSelfCount);
        cost[0].type = txf.Get<int>(_KEY_cost_0_type);
        cost[0].id = txf.Get<int>(_KEY_cost_0_id);
        cost[0].value = txf.Get<int>(_KEY_cost_0_value);
        cost[1].type = txf.Get<int>(_KEY_cost_1_type);
        cost[1].id = txf.Get<int>(_KEY_cost_1_id);
        cost[1].value = txf.Get<int>(_KEY_cost_1_value);
        return true;
    }

    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        // The column order is starCode, star, limitLv, costSelfCount, then type, id and value for
        // each cost slot. Reordering these calls misaligns every later field.
        starCode = txf.GetintByIndex();
        star = txf.GetintByIndex();
        if (readKeyOnly){ return true;}
        limitLv = txf.GetintByIndex();
        costSelfCount = txf.GetintByIndex();
        cost[0].type = txf.GetintByIndex();
        cost[0].id = txf.GetintByIndex();
        cost[0].value = txf.GetintByIndex();
        cost[1].type = txf.GetintByIndex();
        cost[1].id = txf.GetintByIndex();
        cost[1].value = txf.GetintByIndex();
        return true;
    }
}
/// <summary>
/// Rows live in m_ItemTable by starCode and then star, and m_ItemDescTable caches whole groups that
/// GetGroup builds on demand.
/// </summary>
public class TreasureStarPropMgr : IConfigManager
{
    private static readonly object syslock = new object();
    private static TreasureStarPropMgr _instance;
    private TabBinFile m_tbf;
    private TabTextFile m_tf;
    public static TreasureStarPropMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock) { if (_instance == null) { _instance = new TreasureStarPropMgr(); } }
            }
            return _instance;
        }
    }

    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>> ();
    protected SortedList<int, SortedList<int, TreasureStarProp>> m_ItemDescTable = new SortedList<int, SortedList<int, TreasureStarProp>> ();
    public SortedList<int, SortedList<int, TreasureStarProp>> ItemTable
    {
        get
        {
            // The cache holds only groups that GetGroup has built, so a count mismatch means some
            // starCode groups still need building. This loop fills exactly those groups.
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

    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData itemData = new ItemData();
            TreasureStarProp item = new TreasureStarProp();
            itemData.Item = item;
            // With m_readKeyOnly set, only starCode and star are read now. The rest of the row is
            // read later by GetConfig from the stored line.
            if (m_readKeyOnly){m_tbf.SetCurrentCol(0);}
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            // A second row with an existing starCode and star is refused, and InitBin returns
            // false. Rows from earlier lines stay in the table.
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
    /// The text path reads every column at once, so rows are marked read in both branches and the
    /// stored line is never used for a lookup.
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
            TreasureStarProp item = new TreasureStarProp();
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

    public TreasureStarProp GetConfig(int key1, int key2)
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
        // Reached only after a key-only InitBin. The cursor is set to the row and to column 0
        // because ReadItemBin with readKeyOnly false starts again from starCode.
        m_tbf.SetCurrentLine(itemData.Line);
        m_tbf.SetCurrentCol(0);
        // Marked before reading, so each deferred row is read from the file at most once.
        itemData.ReadAlready = true;
        if (!itemData.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }
        return itemData.Item;

    }



    /// <summary>
    /// Example: with stars 1, 2 and 3 under starCode 5, GetCountKey1(5) loads all three rows and
    /// returns 3. GetCountKey1(6) returns 0 when that code has no rows.
    /// </summary>
    public int GetCountKey1(int key1)
    {
        int count = 0;
        SortedList<int, TreasureStarProp> group = GetGroup(key1);
        if (group != null)
        {
            count = group.Count;
        }
        return count;
    }



    /// <summary>
    /// Unread rows are filled one at a time through GetConfig. The finished list is then cached, so
    /// later calls, including those from ItemTable, return it without rereading.
    /// </summary>
    public SortedList<int, TreasureStarProp> GetGroup(int key1)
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
        SortedList<int, TreasureStarProp> groupDesc = new SortedList<int,TreasureStarProp>();
        foreach (KeyValuePair<int, ItemData> data in group)
        {
            if (!data.Value.ReadAlready)
            {
                GetConfig(key1, data.Key);
            }
            groupDesc.Add(data.Key, data.Value.Item);
        }
        m_ItemDescTable.Add(key1, groupDesc);
        return groupDesc;
    }

    /// <summary>
    /// Checks presence only, without reading a deferred row.
    /// </summary>
    public bool Has(int key1, int key2)
    {
        return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
    }

    /// <summary>
    /// Holds one row: Item is the row object, Line is its binary row for a deferred read, and
    /// ReadAlready says whether all its columns are in Item.
    /// </summary>
    public class ItemData
    {
        public TreasureStarProp Item;
        public int Line;
        public bool ReadAlready;
    }
}
