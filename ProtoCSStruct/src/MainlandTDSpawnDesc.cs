//此文件在UniqueObjectKeyMgrTemplate.cs_回调函数.template中自动生成， 
//功能: 返回表MainlandTDSpawn.txt中Key匹配时值对
using System.Collections.Generic;
using Welritra;

/// <summary>
/// Holds the spawn table under two keys, spawnIdId and then wave. It hands out one row by the key
/// pair, all waves of one spawn point, or the whole two-level table.
/// </summary>
public class MainlandTDSpawnDescMgr : IConfigManager
{
    /// <summary>
    /// Created on first use of Instance and then kept. Init and InitBin refill this same object
    /// rather than replacing it.
    /// </summary>
    static MainlandTDSpawnDescMgr _instance = null;
    static readonly object syslock = new object();
    public static MainlandTDSpawnDescMgr Instance
    {
        get
        {
            if( null == _instance )
            {
                lock(syslock)
                {
                    // Checked a second time while holding syslock, so threads that both saw null
                    // before taking the lock build only one instance.
                    if( null == _instance )
                    {
                        _instance = new MainlandTDSpawnDescMgr();
                    }
                }
            }
            return _instance;
    
        }
    }
    
	/// <summary>
	/// Kept after InitBin so GetConfig can seek back to a row that was loaded with only its keys.
	/// Only InitBin assigns it.
	/// </summary>
	private TabBinFile m_tbf;
    private TabTextFile m_tf;
    /// <summary>
    /// The outer key is spawnIdId and the inner key is wave. For example, rows (101,1), (101,2) and
    /// (102,1) give {101: {1, 2}, 102: {1}}, and SortedList keeps both levels in ascending key
    /// order.
    /// </summary>
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    /// <summary>
    /// One slot per row. Item is allocated at load even when only its keys are read, Line records
    /// where to reread the row in the binary file, and ReadAlready tells GetConfig whether the full
    /// row is present.
    /// </summary>
    public class ItemData
    {
        public MainlandTDSpawnDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    public SortedList<int, SortedList<int, MainlandTDSpawnDesc>> ItemTable
    {
        get
        {
            // The counts match only once every spawn point has been built by GetGroup. With 3
            // spawn points of which 1 was fetched before, 1 != 3, so the other two are built here
            // and the next call skips the loop.
            if (m_ItemDescTable.Count != m_ItemTable.Count)
            {
                foreach (var pair in m_ItemTable)
                {
                    if (!m_ItemDescTable.ContainsKey(pair.Key))
                    {
                        // GetGroup adds the group to m_ItemDescTable as a side effect, so its
                        // return value is not needed here.
                        GetGroup(pair.Key);
                    }
                }
            }

            return m_ItemDescTable;
        }
    }

    /// <summary>
    /// Cache of groups already converted by GetGroup, keyed by spawnIdId. It fills one group at a
    /// time and is cleared only by Init or InitBin.
    /// </summary>
    protected SortedList<int, SortedList<int, MainlandTDSpawnDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, MainlandTDSpawnDesc>>();

    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        // Both tables are emptied first, so a reload keeps no rows or cached groups from an
        // earlier file.
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new TabBinFile(fileName, fileContent);

        while (m_tbf.Next())
        {
            ItemData item = new ItemData();
            item.Item = new MainlandTDSpawnDesc();
            MainlandTDSpawnDesc value = item.Item;
            if (m_readKeyOnly)
            {
                // ReadItemBin reads columns in sequence, so in key-only mode the cursor is put
                // back on column 0 before the two key columns are read.
                m_tbf.SetCurrentCol(0);
            }
            // With m_readKeyOnly set, only spawnIdId and wave are read here; the other columns
            // wait for GetConfig.
            if (!value.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                // The first unreadable row ends the whole load with false, and the tables keep
                // only the rows before it.
                return false;
            }

        
            if (!m_ItemTable.ContainsKey(value.GetKey1()))
            {
                m_ItemTable.Add(value.GetKey1(), new SortedList<int, ItemData>());
            }
            else
            {
                // A repeated (spawnIdId, wave) pair is an error, while the same spawnIdId with a
                // new wave simply joins the existing group.
                if (m_ItemTable[value.GetKey1()].ContainsKey(value.GetKey2()))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), value.GetKey1(), value.GetKey2(), m_tbf.CurrentLine);
                    ++m_ErrorCount;
                    return false;
                }
            }
            // The entry is added before Line and ReadAlready are set. The table holds this same
            // object, so the assignments below still reach the stored entry.
            m_ItemTable[value.GetKey1()].Add(value.GetKey2(), item);

            if (m_readKeyOnly)
            {
                // Saved so GetConfig can seek back and read the remaining columns later;
                // ReadAlready stays false until then.
                item.Line = m_tbf.CurrentLine;
            }
            else
            {
                item.ReadAlready = true;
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
            ItemData item = new ItemData();
            item.Item = new MainlandTDSpawnDesc();
            MainlandTDSpawnDesc value = item.Item;

            // The text loader has no column reset: ReadItem looks fields up by column name, not by
            // position.
            // Text rows are always read in full, since the lazy path in GetConfig reads only the
            // binary file.
            if (!value.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }

            if (!m_ItemTable.ContainsKey(value.GetKey1()))
            {
                m_ItemTable.Add(value.GetKey1(), new SortedList<int, ItemData>());
            }
            else
            {
                if (m_ItemTable[value.GetKey1()].ContainsKey(value.GetKey2()))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), value.GetKey1(), value.GetKey2(), m_tf.CurrentLine);
                    ++m_ErrorCount;
                    return false;
                }
            }
            m_ItemTable[value.GetKey1()].Add(value.GetKey2(), item);

            // Both branches set ReadAlready, so GetConfig returns rows from the text loader
            // directly and never uses m_tbf for them.
            if( m_readKeyOnly )
            {
                item.Line = m_tf.CurrentLine;
                item.ReadAlready = true;
            }
            else
            {
                item.ReadAlready = true;
            }
        }

        return true;
    }

    /// <summary>
    /// Returns null when either key is absent. Otherwise it returns the row, reading its remaining
    /// columns from the binary file on the first request if the row was loaded key-only.
    /// </summary>
    public MainlandTDSpawnDesc GetConfig(int key1, int key2)
    {
        SortedList<int, ItemData> group;
        m_ItemTable.TryGetValue(key1, out group);
        if (group == null)
            return null;

        ItemData item;
        group.TryGetValue(key2, out item);

        if (item == null)
            return null;

        if (item.ReadAlready)
        {
            return item.Item;
        }

        // Moves to the row recorded at load and to its first column, because ReadItemBin starts
        // with the key columns.
        m_tbf.SetCurrentLine(item.Line);
        m_tbf.SetCurrentCol(0);
        // The flag is set before the read, so each row is read from the file at most once,
        // whatever the read returns.
        item.ReadAlready = true;

        if (!item.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }

        return item.Item;
    }

    /// <summary>
    /// Goes through GetGroup, so counting a spawn point also fully reads and caches all of its
    /// waves. An unknown spawnIdId gives 0.
    /// </summary>
    public int GetCountKey1(int key1)
    {
        int count = 0;
        var group = GetGroup(key1);
        if (group != null)
            count = group.Count;

        return count;
    }

    /// <summary>
    /// Returns null for an unknown spawnIdId. Otherwise it builds a wave-to-row list once and
    /// returns that same cached list on every later call, so a change one caller makes to it is
    /// seen by all later callers.
    /// </summary>
    public SortedList<int, MainlandTDSpawnDesc> GetGroup(int key1)
    {
        SortedList<int, ItemData> group;
        m_ItemTable.TryGetValue(key1, out group);
        if (group == null)
            return null;

        if (m_ItemDescTable.ContainsKey(key1))
            return m_ItemDescTable[key1];

        SortedList<int, MainlandTDSpawnDesc> tempGroup = new SortedList<int, MainlandTDSpawnDesc>();
        foreach (var pair in group)
        {
            // GetConfig completes a key-only row by filling pair.Value.Item in place, so the next
            // step adds the fully read object.
            if (!pair.Value.ReadAlready)
                GetConfig(key1, pair.Key);
            tempGroup.Add(pair.Key, pair.Value.Item);
        }

        m_ItemDescTable.Add(key1, tempGroup);

        return tempGroup;
    }

    /// <summary>
    /// Consults only the key index and reads no row data.
    /// </summary>
    public bool Has(int key1, int key2)
    {
        return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
    }
}
	/*
栏位名	类型	说明	备注
spawnIdId	int	怪兽生成点ID	
wave	int	怪兽波数	
_name	string	名称	
time_5	rep	时间点	
time_5_0	int	time_1
time_5_1	int	time_2
time_5_2	int	time_3
time_5_3	int	time_4
time_5_4	int	time_5
monsterid_5	rep	怪物(编号)	
monsterid_5_0	int	monsterid_1
monsterid_5_1	int	monsterid_2
monsterid_5_2	int	monsterid_3
monsterid_5_3	int	monsterid_4
monsterid_5_4	int	monsterid_5
monsterFeatureId_5	rep	地表怪物特征	
monsterFeatureId_5_0	int	monsterFeatureId_1 值1=小怪 值2=BOSS
monsterFeatureId_5_1	int	monsterFeatureId_2 值1=小怪 值2=BOSS
monsterFeatureId_5_2	int	monsterFeatureId_3 值1=小怪 值2=BOSS
monsterFeatureId_5_3	int	monsterFeatureId_4 值1=小怪 值2=BOSS
monsterFeatureId_5_4	int	monsterFeatureId_5 值1=小怪 值2=BOSS
monsterPropId_5	rep	怪物增幅属性	
monsterPropId_5_0	int	monsterPropId_1 MonsterPackageProp的配置表ID，空表示不增幅
monsterPropId_5_1	int	monsterPropId_2 MonsterPackageProp的配置表ID，空表示不增幅
monsterPropId_5_2	int	monsterPropId_3 MonsterPackageProp的配置表ID，空表示不增幅
monsterPropId_5_3	int	monsterPropId_4 MonsterPackageProp的配置表ID，空表示不增幅
monsterPropId_5_4	int	monsterPropId_5 MonsterPackageProp的配置表ID，空表示不增幅
	*/
public class MainlandTDSpawnDesc
{
    public int spawnIdId { get; protected set; } //怪兽生成点ID
    public int wave { get; protected set; } //怪兽波数
    public string _name { get; protected set; } //名称
    public int[] time { get; protected set; } //时间点
    public int[] monsterid { get; protected set; } //怪物(编号)
    public int[] monsterFeatureId { get; protected set; } //地表怪物特征
    public int[] monsterPropId { get; protected set; } //怪物增幅属性

    /// <summary>
    /// Each array takes the five numbered columns of its group, with suffixes _5_0 to _5_4 landing
    /// at indexes 0 to 4; monsterid_5_2, for example, goes to monsterid[2].
    /// </summary>
    public MainlandTDSpawnDesc( )
    { 
        time = new int[5];
        monsterid = new int[5];
        monsterFeatureId = new int[5];
        monsterPropId = new int[5];
    }
    /// <summary>
    /// First-level key of the manager's table.
    /// </summary>
    public int GetKey1()
    {
        return this.spawnIdId;
    }

    /// <summary>
    /// Second-level key, unique only together with spawnIdId.
    /// </summary>
    public int GetKey2()
    {
        return this.wave;
    }

    
    /// <summary>
    /// Column names that ReadItem uses to look up fields in the text table.
    /// </summary>
    public static readonly string _KEY_spawnIdId = "spawnIdId";
    public static readonly string _KEY_wave = "wave";
    public static readonly string _KEY__name = "_name";
    public static readonly string _KEY_time_5_0 = "time_5_0";
    public static readonly string _KEY_time_5_1 = "time_5_1";
    public static readonly string _KEY_time_5_2 = "time_5_2";
    public static readonly string _KEY_time_5_3 = "time_5_3";
    public static readonly string _KEY_time_5_4 = "time_5_4";
    public static readonly string _KEY_monsterid_5_0 = "monsterid_5_0";
    public static readonly string _KEY_monsterid_5_1 = "monsterid_5_1";
    public static readonly string _KEY_monsterid_5_2 = "monsterid_5_2";
    public static readonly string _KEY_monsterid_5_3 = "monsterid_5_3";
    public static readonly string _KEY_monsterid_5_4 = "monsterid_5_4";
    public static readonly string _KEY_monsterFeatureId_5_0 = "monsterFeatureId_5_0";
    public static readonly string _KEY_monsterFeatureId_5_1 = "monsterFeatureId_5_1";
    public static readonly string _KEY_monsterFeatureId_5_2 = "monsterFeatureId_5_2";
    public static readonly string _KEY_monsterFeatureId_5_3 = "monsterFeatureId_5_3";
    public static readonly string _KEY_monsterFeatureId_5_4 = "monsterFeatureId_5_4";
    public static readonly string _KEY_monsterPropId_5_0 = "monsterPropId_5_0";
    public static readonly string _KEY_monsterPropId_5_1 = "monsterPropId_5_1";
    public static readonly string _KEY_monsterPropId_5_2 = "monsterPropId_5_2";
    public static readonly string _KEY_monsterPropId_5_3 = "monsterPropId_5_3";
    public static readonly string _KEY_monsterPropId_5_4 = "monsterPropId_5_4";
    /// <summary>
    /// Looks up each field by column name, so column order in the text file does not matter. With
    /// readKeyOnly, only the two keys are set and the arrays keep their zeros; the method always
    /// returns true.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        spawnIdId = txf.Get<int>(_KEY_spawnIdId);
        wave = txf.Get<int>(_KEY_wave);
        
        if( readKeyOnly )
        {
           return true;
        }
        
        _name = txf.Get<string>(_KEY__name);
        time[0] = txf.Get<int>(_KEY_time_5_0);
        time[1] = txf.Get<int>(_KEY_time_5_1);
        time[2] = txf.Get<int>(_KEY_time_5_2);
        time[3] = txf.Get<int>(_KEY_time_5_3);
        time[4] = txf.Get<int>(_KEY_time_5_4);
        monsterid[0] = txf.Get<int>(_KEY_monsterid_5_0);
        monsterid[1] = txf.Get<int>(_KEY_monsterid_5_1);
        monsterid[2] = txf.Get<int>(_KEY_monsterid_5_2);
        monsterid[3] = txf.Get<int>(_KEY_monsterid_5_3);
        monsterid[4] = txf.Get<int>(_KEY_monsterid_5_4);
        monsterFeatureId[0] = txf.Get<int>(_KEY_monsterFeatureId_5_0);
        monsterFeatureId[1] = txf.Get<int>(_KEY_monsterFeatureId_5_1);
        monsterFeatureId[2] = txf.Get<int>(_KEY_monsterFeatureId_5_2);
        monsterFeatureId[3] = txf.Get<int>(_KEY_monsterFeatureId_5_3);
        monsterFeatureId[4] = txf.Get<int>(_KEY_monsterFeatureId_5_4);
        monsterPropId[0] = txf.Get<int>(_KEY_monsterPropId_5_0);
        monsterPropId[1] = txf.Get<int>(_KEY_monsterPropId_5_1);
        monsterPropId[2] = txf.Get<int>(_KEY_monsterPropId_5_2);
        monsterPropId[3] = txf.Get<int>(_KEY_monsterPropId_5_3);
        monsterPropId[4] = txf.Get<int>(_KEY_monsterPropId_5_4);

        return true;
    }

    /// <summary>
    /// Each GetintByIndex or GetstringByIndex call takes the next column, so these reads must
    /// follow the binary table's column order: the keys, then _name, then the four groups of five.
    /// The method always returns true.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        spawnIdId = txf.GetintByIndex();
        wave = txf.GetintByIndex();
        
        // Returning here leaves the cursor just past the key columns, which is why GetConfig
        // rewinds to column 0 before a full read.
        if (readKeyOnly)
        {
            return true;
        }
        _name = txf.GetstringByIndex();
        time[0] = txf.GetintByIndex();
        time[1] = txf.GetintByIndex();
        time[2] = txf.GetintByIndex();
        time[3] = txf.GetintByIndex();
        time[4] = txf.GetintByIndex();
        monsterid[0] = txf.GetintByIndex();
        monsterid[1] = txf.GetintByIndex();
        monsterid[2] = txf.GetintByIndex();
        monsterid[3] = txf.GetintByIndex();
        monsterid[4] = txf.GetintByIndex();
        monsterFeatureId[0] = txf.GetintByIndex();
        monsterFeatureId[1] = txf.GetintByIndex();
        monsterFeatureId[2] = txf.GetintByIndex();
        monsterFeatureId[3] = txf.GetintByIndex();
        monsterFeatureId[4] = txf.GetintByIndex();
        monsterPropId[0] = txf.GetintByIndex();
        monsterPropId[1] = txf.GetintByIndex();
        monsterPropId[2] = txf.GetintByIndex();
        monsterPropId[3] = txf.GetintByIndex();
        monsterPropId[4] = txf.GetintByIndex();

        return true;
    }

}
