/*
 * Defines two table-row types and a keyed store for the second of them. Each row type reads its
 * two key columns first and the remaining columns only when asked. It can read from a text table
 * addressed by column name or from a binary table read by position, so the binary reader must
 * visit columns in the file's own order. TreasureStarLevelPropDescMgr loads every row into a
 * two-level sorted table keyed by the row's first and second key, and it refuses a repeated key
 * pair. In key-only binary mode it stores each row's line so that GetConfig can fill the row on
 * first use. GetGroup, GetCountKey1 and the ItemTable property build per-first-key groups through
 * GetConfig and cache them.
 */
using Welritra;
using System;
using System.Collections;
using System.Collections.Generic;

// 宝具技能等级属性配置
public class TreasureSkillLevelDesc
{
    /// <summary>
    /// The _KEY_ strings are the column names that ReadItem passes to TabTextFile.Get. The binary
    /// reader ignores them and relies on column position instead.
    /// </summary>
    public static readonly string _KEY_skillCode = "skillCode";
    public static readonly string _KEY_level = "level";
    public static readonly string _KEY_minLevel = "minLevel";

    public int skillCode { get; protected set; } // 技能代号
    public int level { get; protected set; } // 宝具等级
    public int minLevel { get; protected set; } // 技能开放宝具等级

    public TreasureSkillLevelDesc() { }

    public int GetKey1()
    {
        return skillCode;
    }

    public int GetKey2()
    {
        return level;
    }

    /// <summary>
    /// Reads skillCode and level first so that a key-only pass can stop after them. With
    /// readKeyOnly true, minLevel keeps its previous value, which is zero on a fresh instance. The
    /// shown code returns true in every case.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        skillCode = txf.Get<int>(_KEY_skillCode);
        level = txf.Get<int>(_KEY_level);
        if (readKeyOnly){ return true;}
        minLevel = txf.Get<int>(_KEY_minLevel);
        return true;
    }

    /// <summary>
    /// Binary counterpart of ReadItem. GetintByIndex takes the next column on each call, so these
    /// three reads must stay in the binary file's column order. A key-only read consumes just the
    /// first two columns.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        skillCode = txf.GetintByIndex();
        level = txf.GetintByIndex();
        if (readKeyOnly){ return true;}
        minLevel = txf.GetintByIndex();
        return true;
    }
}

public class TreasureStarLevelPropDesc
{
    public static readonly string _KEY_quality = "quality";
    public static readonly string _KEY_level = "level";
    public static readonly string _KEY_growth_11_0 = "growth_11_0";
    public static readonly string _KEY_growth_11_1 = "growth_11_1";
    public static readonly string _KEY_growth_11_2 = "growth_11_2";
    public static readonly string _KEY_growth_11_3 = "growth_11_3";
    public static readonly string _KEY_growth_11_4 = "growth_11_4";
    public static readonly string _KEY_growth_11_5 = "growth_11_5";

    public int quality { get; protected set; } // 品阶
    public int level { get; protected set; } // 宝具星级
    public int[] growth { get; protected set; } // 数值

    public TreasureStarLevelPropDesc()
    {
        // Allocated here so that ReadItem and ReadItemBin can store into fixed slots without a
        // null check.
        growth = new int[(11)];
    }

    public int GetKey1()
    {
        return quality;
    }

    public int GetKey2()
    {
        return level;
    }

    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        quality = txf.Get<int>(_KEY_quality);
        level = txf.Get<int>(_KEY_level);
        if (readKeyOnly){ return true;}
        // Each growth column maps to one slot: growth_11_0 goes to growth[0], and so on. Renaming
        // a column here changes text loading only, because binary loading goes by position.
        growth[0] = txf.Get<int>(_KEY_growth_11_0);
        growth[1] = txf.Get<int>(_KEY_growth_11_1);
        growth[2] = txf.Get<int>(_KEY_growth_11_2);
        growth[3] = txf.Get<int>(_KEY_growth_11_3);
        growth[4] = txf.Get<int>(_KEY_growth_11_4);
        growth[5] = txf.Get<int>(_KEY_growth_11_5);
        return true;
    }

    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        quality = txf.GetintByIndex();
        level = txf.GetintByIndex();
        if (readKeyOnly){ return true;}
        growth[0] = txf.GetintByIndex();
        growth[1] = txf.GetintByIndex();
        growth[2] = txf.GetintByIndex();
        growth[3] = txf.GetintByIndex();
        growth[4] = txf.GetintByIndex();
        growth[5] = txf.GetintByIndex();
        return true;
    }
}
/// <summary>
/// Singleton holding star level stat rows as quality, then level, then row. In key-only
/// InitBin loads it keeps just the row position and reads the full row on first lookup.
/// </summary>
public class TreasureStarLevelPropDescMgr : IConfigManager
{
    private static readonly object syslock = new object();
    private static TreasureStarLevelPropDescMgr _instance;
    /// <summary>
    /// m_tbf is kept after InitBin because GetConfig seeks back into it to read deferred rows. m_tf
    /// is used only while Init runs.
    /// </summary>
    private TabBinFile m_tbf;
    private TabTextFile m_tf;
    public static TreasureStarLevelPropDescMgr Instance
    {
        get
        {
            // Double-checked creation. The unlocked check skips syslock once the instance exists,
            // and the check inside the lock stops two threads from both creating one.
            if (_instance == null)
            {
                lock (syslock) { if (_instance == null) { _instance = new TreasureStarLevelPropDescMgr(); } }
            }
            return _instance;
        }
    }

    /// <summary>
    /// m_ItemTable maps first key to second key to ItemData, with both levels sorted ascending.
    /// Example: rows (1,1), (1,2) and (2,1) give {1: {1, 2}, 2: {1}}.
    /// </summary>
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>> ();
    /// <summary>
    /// m_ItemDescTable caches the groups that GetGroup builds, holding the same row objects as
    /// m_ItemTable. Its keys are always a subset of m_ItemTable's keys, and the ItemTable getter
    /// relies on that.
    /// </summary>
    protected SortedList<int, SortedList<int, TreasureStarLevelPropDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, TreasureStarLevelPropDesc>> ();
    public SortedList<int, SortedList<int, TreasureStarLevelPropDesc>> ItemTable
    {
        get
        {
            // Equal counts mean every group is already built, because only GetGroup adds to the
            // cache and only for existing first keys. Example: after GetGroup(1) on the table
            // above, the counts are 1 and 2, so this loop builds group 2 and then returns both
            // groups.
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
        // Clearing both tables first makes a reload replace the data rather than merge into it. If
        // a load fails, the tables keep the rows added before the failure.
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData itemData = new ItemData();
            TreasureStarLevelPropDesc item = new TreasureStarLevelPropDesc();
            itemData.Item = item;
            // In key-only mode the cursor is put at the row's first column before the key read.
            if (m_readKeyOnly){m_tbf.SetCurrentCol(0);}
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            // A new first key gets an empty group. For an existing first key the second key is
            // checked, and a repeated pair stops the whole load with false.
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
            
            // Key-only rows keep their line and leave ReadAlready at false, so GetConfig reads the
            // rest of the row later. Rows read in full are marked done.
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
    /// Text loading always reads whole rows, whatever m_readKeyOnly says. Both branches below set
    /// ReadAlready to true, so GetConfig never touches m_tbf for these rows.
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
            TreasureStarLevelPropDesc item = new TreasureStarLevelPropDesc();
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
    /// Returns null when either key is missing, and returns already-read rows directly. Otherwise
    /// it moves the binary cursor to the stored line and column 0 and reads the full row into the
    /// existing object, re-reading the two key columns before the rest.
    /// </summary>
    public TreasureStarLevelPropDesc GetConfig(int key1, int key2)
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
        // The flag is set before the read, so each row is fetched from the file at most once,
        // whether that read succeeds or not.
        itemData.ReadAlready = true;
        if (!itemData.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }
        return itemData.Item;

    }



    /// <summary>
    /// Goes through GetGroup, so counting a group loads and caches all of its rows. An unknown
    /// first key gives 0.
    /// </summary>
    public int GetCountKey1(int key1)
    {
        int count = 0;
        SortedList<int, TreasureStarLevelPropDesc> group = GetGroup(key1);
        if (group != null)
        {
            count = group.Count;
        }
        return count;
    }



    /// <summary>
    /// Returns null for an unknown first key and the cached list if the group was built before.
    /// Otherwise it loads each deferred row through GetConfig and caches the new list. Later calls
    /// return that same SortedList instance, so any change a caller makes to it is seen by every
    /// later caller.
    /// </summary>
    public SortedList<int, TreasureStarLevelPropDesc> GetGroup(int key1)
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
        SortedList<int, TreasureStarLevelPropDesc> groupDesc = new SortedList<int,TreasureStarLevelPropDesc>();
        foreach (KeyValuePair<int, ItemData> data in group)
        {
            if (!data.Value.ReadAlready)
            {
                GetConfig(key1, data.Key);
            }
            // The row object is added even when GetConfig could not read it, so the group always
            // has as many entries as its key table.
            groupDesc.Add(data.Key, data.Value.Item);
        }
        m_ItemDescTable.Add(key1, groupDesc);
        return groupDesc;
    }

    /// <summary>
    /// Checks keys only and never reads a deferred row.
    /// </summary>
    public bool Has(int key1, int key2)
    {
        return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
    }

    /// <summary>
    /// Line matters only for rows left unread by a key-only InitBin. ReadAlready tells GetConfig
    /// whether Item already holds the full row.
    /// </summary>
    public class ItemData
    {
        public TreasureStarLevelPropDesc Item;
        public int Line;
        public bool ReadAlready;
    }
}
