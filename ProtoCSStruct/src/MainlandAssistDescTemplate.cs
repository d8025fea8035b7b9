/*
 * Loads MainlandAssistDesc rows keyed by (id, index) from a binary or text tab file and serves
 * them singly, by id group, or all at once. Loading and lookup follow the same path as the
 * activity manager above. InitBin or Init clears and fills m_ItemTable, and the binary path may
 * keep key-only rows that GetConfig reads later through m_tbf. GetGroup caches per-id lists in
 * m_ItemDescTable. Each row also carries a fixed four-slot monster array that both read methods
 * fill slot by slot, and Monster is the plain holder for one slot.
 */
using System.Collections.Generic;

public class MainlandAssistDescMgr : Welritra.IConfigManager
{
    /// <summary>
    /// Item is the row, Line its position in the binary file for a key-only load, ReadAlready
    /// whether all columns have been read into Item.
    /// </summary>
    public class ItemData
    {
        public MainlandAssistDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    private static MainlandAssistDescMgr _instance = null;
    private static readonly object syslock = new object();

    /// <summary>
    /// Created once on first access; the inner null check under syslock keeps two threads that
    /// raced past the outer check from both creating an instance.
    /// </summary>
    public static MainlandAssistDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new MainlandAssistDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// id to index to row holder, the map every lookup starts from.
    /// </summary>
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    /// <summary>
    /// Per-id lists filled on demand by GetGroup, sharing their MainlandAssistDesc objects with
    /// m_ItemTable.
    /// </summary>
    protected SortedList<int, SortedList<int, MainlandAssistDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, MainlandAssistDesc>>();

    Welritra.TabBinFile m_tbf;
    Welritra.TabTextFile m_tf;

    public SortedList<int, SortedList<int, MainlandAssistDesc>> ItemTable
    {
        get
        {
            // Counts match only when every id in m_ItemTable already has a cached list, since
            // GetGroup is the only place that adds one. Otherwise only the missing ids are built,
            // which also reads their key-only rows.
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
    /// Returns false at the first row that fails to read or repeats an (id, index) pair; rows added
    /// before that stay in the tables. m_tbf stays set afterwards for GetConfig's lazy reads.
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
            item_data.Item = new MainlandAssistDesc();
            MainlandAssistDesc item = item_data.Item;
            if (m_readKeyOnly)
            {
                // With a key-only load, reading restarts at column 0 so the first two positional
                // reads land on id and index.
                m_tbf.SetCurrentCol(0);
            }
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this, m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            // Duplicates can only exist inside an existing id group, so the index check runs only
            // on that branch. For rows (5, 0), (5, 1), (5, 0), loading fails on the third.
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
            // A key-only row keeps ReadAlready false and its line, so GetConfig can come back for
            // the other columns.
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
    /// Text version of InitBin. Rows are always read in full here, since lazy reads only go
    /// through m_tbf.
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
            item_data.Item = new MainlandAssistDesc();
            MainlandAssistDesc item = item_data.Item;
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
            // Line is recorded, but because ReadAlready is always true here, GetConfig never seeks
            // to it.
            item_data.Line = m_tf.CurrentLine;
            item_data.ReadAlready = true;
        }		
        return true;
    }

    /// <summary>
    /// Returns null for an unknown id or index. A key-only row is filled in on its first request by
    /// seeking m_tbf to its line and column 0 and reading the whole row into the existing Item.
    /// </summary>
    public MainlandAssistDesc GetConfig(int key1, int key2)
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
        // Marked read before ReadItemBin runs, so a read that returns false is not repeated on
        // later calls.
        item_data.ReadAlready = true;
        if (!item_data.Item.ReadItemBin(m_tbf, false))
        {
            Welritra.TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this, m_tbf.CurrentLine);
            return null;
        }		
        return item_data.Item;
    }

    /// <summary>
    /// Counting builds the id's cached group as a side effect; an unknown id gives 0.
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
    /// The first call per id reads any key-only rows through GetConfig. It then copies the Items in
    /// index order into a new list stored in m_ItemDescTable. Later calls return that same list, or
    /// null if the id was never loaded.
    /// </summary>
    public SortedList<int, MainlandAssistDesc> GetGroup(int key1)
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
            SortedList<int, MainlandAssistDesc> item_table = new SortedList<int, MainlandAssistDesc>();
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
    /// Key lookup only; a key-only row stays unread.
    /// </summary>
    public bool Has(int key1, int key2)
    {
        return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
    }
}

/// <summary>
/// id and index must be unique as a pair; the remaining columns give monsterNum and four monster
/// slots.
/// </summary>
public class MainlandAssistDesc
{
    public readonly static string _KEY_id = "id";
    public readonly static string _KEY_index = "index";
    public readonly static string _KEY_monsterNum = "monsterNum";
    public readonly static string _KEY_monster_0_id = "monster_0_id";
    public readonly static string _KEY_monster_0_posId = "monster_0_posId";
    public readonly static string _KEY_monster_0_side = "monster_0_side";
    public readonly static string _KEY_monster_0_featureId = "monster_0_featureId";
    public readonly static string _KEY_monster_0_propId = "monster_0_propId";
    public readonly static string _KEY_monster_0_speed = "monster_0_speed";
    public readonly static string _KEY_monster_0_aiGroupID = "monster_0_aiGroupID";
    public readonly static string _KEY_monster_1_id = "monster_1_id";
    public readonly static string _KEY_monster_1_posId = "monster_1_posId";
    public readonly static string _KEY_monster_1_side = "monster_1_side";
    public readonly static string _KEY_monster_1_featureId = "monster_1_featureId";
    public readonly static string _KEY_monster_1_propId = "monster_1_propId";
    public readonly static string _KEY_monster_1_speed = "monster_1_speed";
    public readonly static string _KEY_monster_1_aiGroupID = "monster_1_aiGroupID";
    public readonly static string _KEY_monster_2_id = "monster_2_id";
    public readonly static string _KEY_monster_2_posId = "monster_2_posId";
    public readonly static string _KEY_monster_2_side = "monster_2_side";
    public readonly static string _KEY_monster_2_featureId = "monster_2_featureId";
    public readonly static string _KEY_monster_2_propId = "monster_2_propId";
    public readonly static string _KEY_monster_2_speed = "monster_2_speed";
    public readonly static string _KEY_monster_2_aiGroupID = "monster_2_aiGroupID";
    public readonly static string _KEY_monster_3_id = "monster_3_id";
    public readonly static string _KEY_monster_3_posId = "monster_3_posId";
    public readonly static string _KEY_monster_3_side = "monster_3_side";
    public readonly static string _KEY_monster_3_featureId = "monster_3_featureId";
    public readonly static string _KEY_monster_3_propId = "monster_3_propId";
    public readonly static string _KEY_monster_3_speed = "monster_3_speed";
    public readonly static string _KEY_monster_3_aiGroupID = "monster_3_aiGroupID";


    public int id
    {
        get;
        protected set;
    }

    public int index
    {
        get;
        protected set;
    }

    public int monsterNum
    {
        get;
        protected set;
    }

    /// <summary>
    /// Always four slots, created in the constructor; the read methods write into the existing
    /// Monster objects rather than replacing them.
    /// </summary>
    public Monster[] monster
    {
        get;
        protected set;
    }

    public MainlandAssistDesc()
    {
        // The slots must exist before ReadItem or ReadItemBin assign their properties.
        monster = new Monster[4];
        monster[0] = new Monster();
        monster[1] = new Monster();
        monster[2] = new Monster();
        monster[3] = new Monster();
    }

    public int GetKey1()
    {
        return id;
    }

    public int GetKey2()
    {
        return index;
    }

    /// <summary>
    /// Looks columns up by name, so text column order is free; a key-only read leaves monsterNum
    /// and all slots at 0. Always returns true.
    /// </summary>
    public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
    {
        id = txf.Get<int>(_KEY_id);
        index = txf.Get<int>(_KEY_index);
        if (readKeyOnly) return true;
        // Stored as read; it does not resize the array, so all four slots are filled from the file
        // whatever its value.
        monsterNum = txf.Get<int>(_KEY_monsterNum);
        monster[0].id = txf.Get<int>(_KEY_monster_0_id);
        monster[0].posId = txf.Get<int>(_KEY_monster_0_posId);
        monster[0].side = txf.Get<int>(_KEY_monster_0_side);
        monster[0].featureId = txf.Get<int>(_KEY_monster_0_featureId);
        monster[0].propId = txf.Get<int>(_KEY_monster_0_propId);
        monster[0].speed = txf.Get<int>(_KEY_monster_0_speed);
        monster[0].aiGroupID = txf.Get<int>(_KEY_monster_0_aiGroupID);
        monster[1].id = txf.Get<int>(_KEY_monster_1_id);
        monster[1].posId = txf.Get<int>(_KEY_monster_1_posId);
        monster[1].side = txf.Get<int>(_KEY_monster_1_side);
        monster[1].featureId = txf.Get<int>(_KEY_monster_1_featureId);
        monster[1].propId = txf.Get<int>(_KEY_monster_1_propId);
        monster[1].speed = txf.Get<int>(_KEY_monster_1_speed);
        monster[1].aiGroupID = txf.Get<int>(_KEY_monster_1_aiGroupID);
        monster[2].id = txf.Get<int>(_KEY_monster_2_id);
        monster[2].posId = txf.Get<int>(_KEY_monster_2_posId);
        monster[2].side = txf.Get<int>(_KEY_monster_2_side);
        monster[2].featureId = txf.Get<int>(_KEY_monster_2_featureId);
        monster[2].propId = txf.Get<int>(_KEY_monster_2_propId);
        monster[2].speed = txf.Get<int>(_KEY_monster_2_speed);
        monster[2].aiGroupID = txf.Get<int>(_KEY_monster_2_aiGroupID);
        monster[3].id = txf.Get<int>(_KEY_monster_3_id);
        monster[3].posId = txf.Get<int>(_KEY_monster_3_posId);
        monster[3].side = txf.Get<int>(_KEY_monster_3_side);
        monster[3].featureId = txf.Get<int>(_KEY_monster_3_featureId);
        monster[3].propId = txf.Get<int>(_KEY_monster_3_propId);
        monster[3].speed = txf.Get<int>(_KEY_monster_3_speed);
        monster[3].aiGroupID = txf.Get<int>(_KEY_monster_3_aiGroupID);
        return true;
    }
    /// <summary>
    /// Reads ints in sequence from the current column, so this order must match the binary columns.
    /// The order is id, index, monsterNum, then seven values for each of slots 0 to 3, which makes
    /// 31 in all. A key-only read stops after 2.
    /// </summary>
    public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
    {
        id = txf.GetintByIndex();
        index = txf.GetintByIndex();
        if (readKeyOnly) return true;
        monsterNum = txf.GetintByIndex();
        monster[0].id = txf.GetintByIndex();
        monster[0].posId = txf.GetintByIndex();
        monster[0].side = txf.GetintByIndex();
        monster[0].featureId = txf.GetintByIndex();
        monster[0].propId = txf.GetintByIndex();
        monster[0].speed = txf.GetintByIndex();
        monster[0].aiGroupID = txf.GetintByIndex();
        monster[1].id = txf.GetintByIndex();
        monster[1].posId = txf.GetintByIndex();
        monster[1].side = txf.GetintByIndex();
        monster[1].featureId = txf.GetintByIndex();
        monster[1].propId = txf.GetintByIndex();
        monster[1].speed = txf.GetintByIndex();
        monster[1].aiGroupID = txf.GetintByIndex();
        monster[2].id = txf.GetintByIndex();
        monster[2].posId = txf.GetintByIndex();
        monster[2].side = txf.GetintByIndex();
        monster[2].featureId = txf.GetintByIndex();
        monster[2].propId = txf.GetintByIndex();
        monster[2].speed = txf.GetintByIndex();
        monster[2].aiGroupID = txf.GetintByIndex();
        monster[3].id = txf.GetintByIndex();
        monster[3].posId = txf.GetintByIndex();
        monster[3].side = txf.GetintByIndex();
        monster[3].featureId = txf.GetintByIndex();
        monster[3].propId = txf.GetintByIndex();
        monster[3].speed = txf.GetintByIndex();
        monster[3].aiGroupID = txf.GetintByIndex();
        return true;
    }
}

/// <summary>
/// Settable holder for one monster slot of MainlandAssistDesc, filled in place by its read methods.
/// </summary>
public class Monster
{
    public int id
    {
        get;
        set;
    }

    public int posId
    {
        get;
        set;
    }

    public int side
    {
        get;
        set;
    }

    public int featureId
    {
        get;
        set;
    }

    public int propId
    {
        get;
        set;
    }

    public int speed
    {
        get;
        set;
    }

    public int aiGroupID
    {
        get;
        set;
    }
}
