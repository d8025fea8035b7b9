/*
 * Loads a two-key table of MainlandActivity rows from a binary or text tab file and serves them by
 * (Type, difficult). InitBin or Init clears both tables and fills m_ItemTable, which maps key1 to
 * a sorted map from key2 to ItemData. When the inherited m_readKeyOnly flag is set, the binary
 * path reads only the two keys per row and stores the row's line, so GetConfig can seek back
 * through m_tbf and read the rest on first request. GetGroup and the ItemTable property copy
 * loaded rows into m_ItemDescTable, a per-key1 cache. One of the Init methods must run before any
 * lookup.
 */
using System.Collections.Generic;

public class MainlandActivityMgr : Welritra.IConfigManager
{
    public class ItemData
    {
        public MainlandActivity Item;
        public int Line;
        public bool ReadAlready;
    }

    private static MainlandActivityMgr _instance = null;
    private static readonly object syslock = new object();

    /// <summary>
    /// Created on first access; the lock is taken only while _instance is null, and the second
    /// check inside it stops two threads that both passed the first check from each creating a
    /// manager.
    /// </summary>
    public static MainlandActivityMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new MainlandActivityMgr();
                    }
                }
            }
            return _instance;
        }
    }

    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    /// <summary>
    /// Built by GetGroup, one entry per key1 that has been asked for; its lists share their
    /// MainlandActivity objects with m_ItemTable.
    /// </summary>
    protected SortedList<int, SortedList<int, MainlandActivity>> m_ItemDescTable = new SortedList<int, SortedList<int, MainlandActivity>>();

    Welritra.TabBinFile m_tbf;
    Welritra.TabTextFile m_tf;

    /// <summary>
    /// GetGroup is the only place that adds to m_ItemDescTable, and only for a key1 in m_ItemTable,
    /// so equal counts mean all groups are built. Otherwise only missing groups are built: with 3
    /// key1 values and 1 cached, the other 2 are built, reading their key-only rows in full.
    /// </summary>
    public SortedList<int, SortedList<int, MainlandActivity>> ItemTable
    {
        get
        {
            if (m_ItemDescTable.Count != m_ItemTable.Count)
            {
                foreach (var p in m_ItemTable)
                {
                    if (!m_ItemDescTable.ContainsKey(p.Key))
                    {
                        GetGroup(p.Key);
                    }
                }
            }
            return m_ItemDescTable;
        }
    }
    /// <summary>
    /// Stops with false on the first unreadable row or repeated (key1, key2) pair, leaving rows
    /// read before it in the table. m_tbf is kept afterwards because GetConfig reads lazy rows back
    /// through it.
    /// </summary>
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new Welritra.TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData item_data = new ItemData();
            item_data.Item = new MainlandActivity();
            MainlandActivity item = item_data.Item;
            if (m_readKeyOnly)
            {
                // Moves back to column 0 so the positional reads in ReadItemBin start on the two
                // key columns.
                m_tbf.SetCurrentCol(0);
            }
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this, m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            // A duplicate can only exist in an existing group, so key2 is checked only on that
            // branch; a second (1, 2) row after an earlier (1, 2) row fails the whole load.
            if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this, item.GetKey1(), item.GetKey2(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), item_data);
            // Key-only rows keep their line and leave ReadAlready false for GetConfig; full rows
            // are marked read and never touch m_tbf again.
            if (m_readKeyOnly)
            {
                item_data.Line = m_tbf.CurrentLine;
            }
            else
            {
                item_data.ReadAlready = true;
            }
        }
        return true;
    }

    /// <summary>
    /// Text version of InitBin. Rows are always read in full here, because GetConfig reads lazy rows
    /// back only through m_tbf, which this path never sets.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new Welritra.TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            ItemData item_data = new ItemData();
            item_data.Item = new MainlandActivity();
            MainlandActivity item = item_data.Item;
            if (!item.ReadItem(m_tf, false))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this, m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this, item.GetKey1(), item.GetKey2(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), item_data);
            // Both branches mark the row read, so the stored Line is never used by GetConfig for
            // text-loaded rows.
            if (m_readKeyOnly)
            {
                item_data.Line = m_tf.CurrentLine;
                item_data.ReadAlready = true;
            }
            else
            {
                item_data.ReadAlready = true;
            }
        }		
        return true;
    }

    /// <summary>
    /// Returns null when either key is absent. A key-only row is read on first request by moving
    /// m_tbf to its saved line and column 0 and reading the whole row into the same Item, which
    /// later calls return directly.
    /// </summary>
    public MainlandActivity GetConfig(int key1, int key2)
    {
        SortedList<int, ItemData> sl;
        m_ItemTable.TryGetValue(key1, out sl);
        if (sl == null)
        {
            return null;
        }
        ItemData item_data;
        sl.TryGetValue(key2, out item_data);
        if (item_data == null)
        {
            return null;
        }
        if (item_data.ReadAlready)
        {
            return item_data.Item;
        }
        m_tbf.SetCurrentLine(item_data.Line);
        m_tbf.SetCurrentCol(0);
        // Set before the read, so a row whose read returns false is not read again on later calls.
        item_data.ReadAlready = true;
        if (!item_data.Item.ReadItemBin(m_tbf, false))
        {
            Welritra.TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this, m_tbf.CurrentLine);
            return null;
        }		
        return item_data.Item;
    }

    /// <summary>
    /// Goes through GetGroup, so counting also builds the group and reads its key-only rows; an
    /// unknown key1 counts as 0.
    /// </summary>
    public int GetCountKey1(int key1)
    {
        int count = 0;
        var value = GetGroup(key1);
        if(value != null)
        {
            count = value.Count;
        }
        return count;
    }

    /// <summary>
    /// Returns null for an unknown key1. On the first call for a key1, it reads each key-only row
    /// through GetConfig and copies every Item in key2 order into a new list. It caches that list,
    /// and later calls return the same list object.
    /// </summary>
    public SortedList<int, MainlandActivity> GetGroup(int key1)
    {
        SortedList<int, ItemData> sl;
        m_ItemTable.TryGetValue(key1, out sl);
        if (sl == null)
        {
            return null;
        }
        if (m_ItemDescTable.ContainsKey(key1))
        {
            return m_ItemDescTable[key1];
        }
        else
        {
            SortedList<int, MainlandActivity> item_table = new SortedList<int, MainlandActivity>();
            foreach (var p in sl)
            {
                if (!p.Value.ReadAlready)
                {
                    GetConfig(key1, p.Key);
                }
                item_table.Add(p.Key, p.Value.Item);
            }
            m_ItemDescTable.Add(key1, item_table);
            return item_table;
        }
        
    }

    /// <summary>
    /// Checks keys only, so a key-only row stays unread.
    /// </summary>
    public bool Has(int key1, int key2)
    {
        return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
    }
}

/// <summary>
/// Type and difficult are the two keys; a key-only read leaves every other property at 0.
/// </summary>
public class MainlandActivity
{
    public readonly static string _KEY_Type = "Type";
    public readonly static string _KEY_difficult = "difficult";
    public readonly static string _KEY_ID = "ID";
    public readonly static string _KEY_specifiedHero = "specifiedHero";
    public readonly static string _KEY_specifiedPosId = "specifiedPosId";
    public readonly static string _KEY_needRenownLv = "needRenownLv";
    public readonly static string _KEY_EnterTime = "EnterTime";
    public readonly static string _KEY_HeroSexLimit = "HeroSexLimit";
    public readonly static string _KEY_HeroProfLimit = "HeroProfLimit";
    public readonly static string _KEY_NextTime = "NextTime";
    public readonly static string _KEY_RoundLimit = "RoundLimit";
    public readonly static string _KEY_HPLimit = "HPLimit";
    public readonly static string _KEY_MonsterCount = "MonsterCount";
    public readonly static string _KEY_MonsterHp = "MonsterHp";
    public readonly static string _KEY_HpGoldRate = "HpGoldRate";


    public int Type
    {
        get;
        protected set;
    }

    public int difficult
    {
        get;
        protected set;
    }

    public int ID
    {
        get;
        protected set;
    }

    public int specifiedHero
    {
        get;
        protected set;
    }

    public int specifiedPosId
    {
        get;
        protected set;
    }

    public int needRenownLv
    {
        get;
        protected set;
    }

    public int EnterTime
    {
        get;
        protected set;
    }

    public int HeroSexLimit
    {
        get;
        protected set;
    }

    public int HeroProfLimit
    {
        get;
        protected set;
    }

    public int NextTime
    {
        get;
        protected set;
    }

    public int RoundLimit
    {
        get;
        protected set;
    }

    public int HPLimit
    {
        get;
        protected set;
    }

    public int MonsterCount
    {
        get;
        protected set;
    }

    public int MonsterHp
    {
        get;
        protected set;
    }

    public int HpGoldRate
    {
        get;
        protected set;
    }

    public int GetKey1()
    {
        return Type;
    }

    public int GetKey2()
    {
        return difficult;
    }

    /// <summary>
    /// Reads columns by name, so text column order does not matter; with readKeyOnly it stops after
    /// the two keys. Always returns true.
    /// </summary>
    public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
    {
        Type = txf.Get<int>(_KEY_Type);
        difficult = txf.Get<int>(_KEY_difficult);
        if (readKeyOnly) return true;
        ID = txf.Get<int>(_KEY_ID);
        specifiedHero = txf.Get<int>(_KEY_specifiedHero);
        specifiedPosId = txf.Get<int>(_KEY_specifiedPosId);
        needRenownLv = txf.Get<int>(_KEY_needRenownLv);
        EnterTime = txf.Get<int>(_KEY_EnterTime);
        HeroSexLimit = txf.Get<int>(_KEY_HeroSexLimit);
        HeroProfLimit = txf.Get<int>(_KEY_HeroProfLimit);
        NextTime = txf.Get<int>(_KEY_NextTime);
        RoundLimit = txf.Get<int>(_KEY_RoundLimit);
        HPLimit = txf.Get<int>(_KEY_HPLimit);
        MonsterCount = txf.Get<int>(_KEY_MonsterCount);
        MonsterHp = txf.Get<int>(_KEY_MonsterHp);
        HpGoldRate = txf.Get<int>(_KEY_HpGoldRate);
        return true;
    }
    /// <summary>
    /// Reads ints one after another from the current column, so this field order must match the
    /// binary file's column order.
    /// </summary>
    public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
    {
        Type = txf.GetintByIndex();
        difficult = txf.GetintByIndex();
        if (readKeyOnly) return true;
        ID = txf.GetintByIndex();
        specifiedHero = txf.GetintByIndex();
        specifiedPosId = txf.GetintByIndex();
        needRenownLv = txf.GetintByIndex();
        EnterTime = txf.GetintByIndex();
        HeroSexLimit = txf.GetintByIndex();
        HeroProfLimit = txf.GetintByIndex();
        NextTime = txf.GetintByIndex();
        RoundLimit = txf.GetintByIndex();
        HPLimit = txf.GetintByIndex();
        MonsterCount = txf.GetintByIndex();
        MonsterHp = txf.GetintByIndex();
        HpGoldRate = txf.GetintByIndex();
        return true;
    }
}
