/*
 * Holds one row of a mainland spawn table keyed by mainlandId. Each row has six slots of monster,
 * feature, prop and position ids, plus a group id. The file also holds a singleton manager that
 * indexes MainlandSpawnGroupDesc rows by groupId and then by index. The manager loads rows from
 * tab text or from a binary table. In binary key-only mode it records each row's line and delays
 * the full read until GetConfig or GetGroup asks for that row, then moves the shared TabBinFile
 * back to it.
 */
using System;
using System.Collections.Generic;

using Welritra;

    /// <summary>
    /// The four int arrays are parallel: slot i of monster_id, monsterFeatureId, monsterPropId and
    /// posId together describe one spawn entry. There are exactly six slots, matching the _6_0 to
    /// _6_5 columns.
    /// </summary>
    public class MainlandSpawnDesc
    {
        /// <summary>
        /// Column names used by ReadItem to look up cells in the text table; ReadItemBin does not
        /// use them and goes by column order instead.
        /// </summary>
        public static readonly string _KEY_mainlandId = "mainlandId"; 
        public static readonly string _KEY__name = "_name"; 
        public static readonly string _KEY_monster_id_6_0 = "monster_id_6_0"; 
        public static readonly string _KEY_monsterFeatureId_6_0 = "monsterFeatureId_6_0"; 
        public static readonly string _KEY_monsterPropId_6_0 = "monsterPropId_6_0"; 
        public static readonly string _KEY_posId_6_0 = "posId_6_0"; 
        public static readonly string _KEY_monster_id_6_1 = "monster_id_6_1"; 
        public static readonly string _KEY_monsterFeatureId_6_1 = "monsterFeatureId_6_1"; 
        public static readonly string _KEY_monsterPropId_6_1 = "monsterPropId_6_1"; 
        public static readonly string _KEY_posId_6_1 = "posId_6_1"; 
        public static readonly string _KEY_monster_id_6_2 = "monster_id_6_2"; 
        public static readonly string _KEY_monsterFeatureId_6_2 = "monsterFeatureId_6_2"; 
        public static readonly string _KEY_monsterPropId_6_2 = "monsterPropId_6_2"; 
        public static readonly string _KEY_posId_6_2 = "posId_6_2"; 
        public static readonly string _KEY_monster_id_6_3 = "monster_id_6_3"; 
        public static readonly string _KEY_monsterFeatureId_6_3 = "monsterFeatureId_6_3"; 
        public static readonly string _KEY_monsterPropId_6_3 = "monsterPropId_6_3"; 
        public static readonly string _KEY_posId_6_3 = "posId_6_3"; 
        public static readonly string _KEY_monster_id_6_4 = "monster_id_6_4"; 
        public static readonly string _KEY_monsterFeatureId_6_4 = "monsterFeatureId_6_4"; 
        public static readonly string _KEY_monsterPropId_6_4 = "monsterPropId_6_4"; 
        public static readonly string _KEY_posId_6_4 = "posId_6_4"; 
        public static readonly string _KEY_monster_id_6_5 = "monster_id_6_5"; 
        public static readonly string _KEY_monsterFeatureId_6_5 = "monsterFeatureId_6_5"; 
        public static readonly string _KEY_monsterPropId_6_5 = "monsterPropId_6_5"; 
        public static readonly string _KEY_posId_6_5 = "posId_6_5"; 
        public static readonly string _KEY_groupId = "groupId"; 

        /// <summary>
        /// 大区ID
        /// </summary>
        public int mainlandId { get; protected set; }
        /// <summary>
        /// 大区名
        /// </summary>
        public string _name { get; protected set; }
        /// <summary>
        /// 怪物ID
        /// </summary>
        public int[] monster_id { get; protected set; } 
        /// <summary>
        /// 特征ID
        /// </summary>
        public int[] monsterFeatureId { get; protected set; } 
        /// <summary>
        /// 道具ID
        /// </summary>
        public int[] monsterPropId { get; protected set; } 
        /// <summary>
        /// 点位ID
        /// </summary>
        public int[] posId { get; protected set; } 
        /// <summary>
        /// 分组ID
        /// </summary>
        public int groupId { get; protected set; }

        /// <summary>
        /// The arrays are allocated here because both readers write into them by index rather than
        /// replacing them. A row read with readKeyOnly leaves every slot at zero.
        /// </summary>
        public MainlandSpawnDesc()
        {
            //怪物ID
            monster_id = new int[6];
            //特征ID
            monsterFeatureId = new int[6];
            //道具ID
            monsterPropId = new int[6];
            //点位ID
            posId = new int[6];
            
        }
        public int GetKey1()
        {
            return this.mainlandId;
        }
        /// <summary>
        /// Reads a row by column name, so the text file's columns may come in any order. With
        /// readKeyOnly it stops after mainlandId, leaving _name null and every other field at its
        /// default. Every path returns true, so any reporting of a bad or missing cell rests with
        /// txf.Get.
        /// </summary>
        public bool ReadItem(TabTextFile txf, bool readKeyOnly)
        {
            //mainlandId
            this.mainlandId = txf.Get<int>(_KEY_mainlandId);
            if (readKeyOnly)
            {
                return true;
            }
            
            //大区名
            this._name = txf.Get<string>(_KEY__name);
            //怪物ID
            this.monster_id[0] = txf.Get<int>(_KEY_monster_id_6_0);
            // Slots are filled one whole entry at a time rather than array by array. In the text
            // path this order has no effect, but ReadItemBin repeats it, and there it fixes the
            // column layout.
            this.monsterFeatureId[0] = txf.Get<int>(_KEY_monsterFeatureId_6_0);
            this.monsterPropId[0] = txf.Get<int>(_KEY_monsterPropId_6_0);
            this.posId[0] = txf.Get<int>(_KEY_posId_6_0);
            this.monster_id[1] = txf.Get<int>(_KEY_monster_id_6_1);
            this.monsterFeatureId[1] = txf.Get<int>(_KEY_monsterFeatureId_6_1);
            this.monsterPropId[1] = txf.Get<int>(_KEY_monsterPropId_6_1);
            this.posId[1] = txf.Get<int>(_KEY_posId_6_1);
            this.monster_id[2] = txf.Get<int>(_KEY_monster_id_6_2);
            this.monsterFeatureId[2] = txf.Get<int>(_KEY_monsterFeatureId_6_2);
            this.monsterPropId[2] = txf.Get<int>(_KEY_monsterPropId_6_2);
            this.posId[2] = txf.Get<int>(_KEY_posId_6_2);
            this.monster_id[3] = txf.Get<int>(_KEY_monster_id_6_3);
            this.monsterFeatureId[3] = txf.Get<int>(_KEY_monsterFeatureId_6_3);
            this.monsterPropId[3] = txf.Get<int>(_KEY_monsterPropId_6_3);
            this.posId[3] = txf.Get<int>(_KEY_posId_6_3);
            this.monster_id[4] = txf.Get<int>(_KEY_monster_id_6_4);
            this.monsterFeatureId[4] = txf.Get<int>(_KEY_monsterFeatureId_6_4);
            this.monsterPropId[4] = txf.Get<int>(_KEY_monsterPropId_6_4);
            this.posId[4] = txf.Get<int>(_KEY_posId_6_4);
            this.monster_id[5] = txf.Get<int>(_KEY_monster_id_6_5);
            this.monsterFeatureId[5] = txf.Get<int>(_KEY_monsterFeatureId_6_5);
            this.monsterPropId[5] = txf.Get<int>(_KEY_monsterPropId_6_5);
            this.posId[5] = txf.Get<int>(_KEY_posId_6_5);
            //分组ID
            this.groupId = txf.Get<int>(_KEY_groupId);
            
            return true;
        }
        /// <summary>
        /// Reads the same fields by position: each GetintByIndex or GetstringByIndex call takes the
        /// next column. The binary layout must therefore be mainlandId, _name, then the monster,
        /// feature, prop and pos ids for each of slots 0 to 5, then groupId: 27 columns in all.
        /// Moving any line here shifts every later field. Key-only mode consumes only the first
        /// column.
        /// </summary>
        public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
        {
            //mainlandId
            this.mainlandId = txf.GetintByIndex();
            if (readKeyOnly)
            {
                return true;
            }
            
            //大区名
            this._name = txf.GetstringByIndex();
            //怪物ID
            this.monster_id[0] = txf.GetintByIndex();
            this.monsterFeatureId[0] = txf.GetintByIndex();
            this.monsterPropId[0] = txf.GetintByIndex();
            this.posId[0] = txf.GetintByIndex();
            this.monster_id[1] = txf.GetintByIndex();
            this.monsterFeatureId[1] = txf.GetintByIndex();
            this.monsterPropId[1] = txf.GetintByIndex();
            this.posId[1] = txf.GetintByIndex();
            this.monster_id[2] = txf.GetintByIndex();
            this.monsterFeatureId[2] = txf.GetintByIndex();
            this.monsterPropId[2] = txf.GetintByIndex();
            this.posId[2] = txf.GetintByIndex();
            this.monster_id[3] = txf.GetintByIndex();
            this.monsterFeatureId[3] = txf.GetintByIndex();
            this.monsterPropId[3] = txf.GetintByIndex();
            this.posId[3] = txf.GetintByIndex();
            this.monster_id[4] = txf.GetintByIndex();
            this.monsterFeatureId[4] = txf.GetintByIndex();
            this.monsterPropId[4] = txf.GetintByIndex();
            this.posId[4] = txf.GetintByIndex();
            this.monster_id[5] = txf.GetintByIndex();
            this.monsterFeatureId[5] = txf.GetintByIndex();
            this.monsterPropId[5] = txf.GetintByIndex();
            this.posId[5] = txf.GetintByIndex();
            //分组ID
            this.groupId = txf.GetintByIndex();
            
            return true;
        }
    }
#region MainlandSpawnGroupDescMgr
/// <summary>
/// 二级key读表 的缓存管理类,且二级key为数值，适合key1的子项数量不多的情况下, 优先查询二级key,不存在则返回空
/// </summary>
public class MainlandSpawnGroupDescMgr : IConfigManager
{
    //SortedList<key1,SortedList<key2,ItemData>>
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    //对于需要key1快速遍历的情况，提供ItemDescTable缓存，必要的时候保存key1的SortedList<key2,MainlandSpawnGroupDesc>
    protected SortedList<int, SortedList<int, MainlandSpawnGroupDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, MainlandSpawnGroupDesc>>();
    /// <summary>
    /// ItemData只是子key及changeline, ItemDescTable为对于需要key1快速遍历的情况，提供缓存，必要的时候保存 子SortedList<key2,MainlandSpawnGroupDesc>
    /// </summary>
    public SortedList<int, SortedList<int, MainlandSpawnGroupDesc>> ItemTable
    {
        // Completes the per-group cache on demand. When it holds fewer groups than m_ItemTable,
        // each missing groupId goes through GetGroup, which reads any delayed rows and stores the
        // group. The count comparison is only a quick check: once every group is cached, later
        // calls return the same object without scanning.
        get {
            if (m_ItemDescTable.Count != m_ItemTable.Count) {
                foreach (var kvp in m_ItemTable) {
                    if (!m_ItemDescTable.ContainsKey(kvp.Key)) {
                        GetGroup(kvp.Key);
                    }
                }
            }
            return m_ItemDescTable;
        }
    }

    /// <summary>
    /// Lazily created single instance; syslock guards its creation inside Instance.
    /// </summary>
    static private MainlandSpawnGroupDescMgr _instance;
    static private readonly object syslock = new object();

    /// <summary>
    /// Index entry for one row. Item is allocated at load time, and Line is the binary row to
    /// return to when the row was loaded key-only. ReadAlready tells GetConfig whether Item already
    /// holds every field.
    /// </summary>
    public class ItemData
    {
        public MainlandSpawnGroupDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    /// <summary>
    /// m_tbf is kept after InitBin so that delayed rows can be read later, and only GetConfig uses
    /// it. It stays null after a text Init, where Init marks every row as read, so GetConfig never
    /// reaches it.
    /// </summary>
    private TabBinFile m_tbf = null;
	private TabTextFile m_tf = null;
    static public MainlandSpawnGroupDescMgr Instance
    {
        get
        {
            // Double-checked locking: the outer test skips the lock once the instance exists, and
            // the inner test stops two threads that both saw null from each creating a manager.
            if (MainlandSpawnGroupDescMgr._instance == null)
            {
                lock (MainlandSpawnGroupDescMgr.syslock)
                {
                    if (MainlandSpawnGroupDescMgr._instance == null)
                    {
                        MainlandSpawnGroupDescMgr._instance = new MainlandSpawnGroupDescMgr();
                    }
                }
            }

            return MainlandSpawnGroupDescMgr._instance;
        }
    }

    /// <summary>
    /// Rebuilds both indexes from a binary table, filing each row as an ItemData under groupId and
    /// then index. A read failure or a repeated (groupId, index) pair logs, increments m_ErrorCount
    /// and returns false at once, leaving the rows read before it in the tables. With m_readKeyOnly
    /// set, only the two keys are read now and the rest later through GetConfig.
    /// </summary>
    public override bool InitBin(string fileName, byte[] fileContent)
    {
		m_ErrorCount = 0;
        // Both caches are cleared together; otherwise GetGroup would keep returning a group cached
        // from the previous load.
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
	
		
		
		m_tbf = new TabBinFile(fileName, fileContent);

        while (m_tbf.Next())
        {
            ItemData newItem = new ItemData();
			newItem.Item = new MainlandSpawnGroupDesc();
			
            MainlandSpawnGroupDesc item = newItem.Item;

            if (m_readKeyOnly)
            {
                // Puts the cursor back on column 0 so the two key columns are read from the start
                // of this row.
                m_tbf.SetCurrentCol(0);
            }
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                m_ErrorCount++;
				return false;
            }

            // A new groupId gets an empty inner list, and only an existing group can already hold
            // the same index, so the duplicate check sits in the else branch. Example: for rows
            // (5,1), (5,2), (5,1), the third finds index 1 already under group 5 and stops the
            // load.
            if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else
            {
                if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), item.GetKey1(), item.GetKey2(), m_tbf.CurrentLine);
                    m_ErrorCount++;
					return false;
                }
            }
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), newItem);

            // Key-only rows keep their line number and stay unread; full rows are marked read and
            // need no line.
            if (m_readKeyOnly)
            {
                newItem.Line = m_tbf.CurrentLine;
            }
            else
            {
                newItem.ReadAlready = true;
            }

        }
		
		return true;
    }

	/// <summary>
	/// Text loading always reads the full row, because readKeyOnly is passed as false. Every node
	/// therefore ends up with ReadAlready set whatever m_readKeyOnly says; the flag only decides
	/// whether Line is recorded. As in InitBin, the first bad or duplicate row stops the load with
	/// false.
	/// </summary>
	public override bool Init(string fileName, string fileContent)
    {
		m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
	
		
		
		m_tf = new TabTextFile(fileName, fileContent);

        while (m_tf.Next())
        {
            ItemData newItem = new ItemData();
			newItem.Item = new MainlandSpawnGroupDesc();
			
            MainlandSpawnGroupDesc item = newItem.Item;

           
            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                m_ErrorCount++;
				return false;
            }

            if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else
            {
                if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), item.GetKey1(), item.GetKey2(), m_tf.CurrentLine);
                    m_ErrorCount++;
					return false;
                }
            }
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), newItem);

            if (m_readKeyOnly)
            {
                newItem.Line = m_tf.CurrentLine;
                newItem.ReadAlready = true;
            }
            else
            {
                newItem.ReadAlready = true;
            }

        }
		
		return true;
    }
    /// <summary>
    /// Two-step lookup that returns null when either the groupId or the index is absent. A delayed
    /// row is read in full by moving m_tbf to its saved line and column 0. ReadAlready is set
    /// before the read, so a later call returns Item as it stands without reading the file again,
    /// even if this read returned false.
    /// </summary>
    public MainlandSpawnGroupDesc GetConfig(int key1, int key2)
    {
        SortedList<int, ItemData> key2Table;

        m_ItemTable.TryGetValue(key1, out key2Table);
        if (key2Table == null)
        {
            return null;
        }

        ItemData node;
        key2Table.TryGetValue(key2, out node);
        if (node == null)
        {
            return null;
        }
        if (node.ReadAlready)
        {
            return node.Item;
        }

        // The move is needed because every row shares m_tbf, and after InitBin or another delayed
        // read its cursor sits on some other line.
        m_tbf.SetCurrentLine(node.Line);
        m_tbf.SetCurrentCol(0);

        node.ReadAlready = true;
        if (!node.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }

        return node.Item;
    }

	/// <summary>
	/// Counts the rows under one groupId, or 0 if the group is unknown. It goes through GetGroup,
	/// so asking for a count also reads and caches the whole group.
	/// </summary>
	public int GetCountKey1(int key1)
    {
        int count = 0;
        SortedList<int, MainlandSpawnGroupDesc> table = GetGroup(key1);
        if (table != null)
        {
            count = table.Count;
        }
        return count;
    }

    /// <summary>
    /// Returns a group's rows as an index-to-desc list, or null if the groupId is absent. The first
    /// call for a group sends every delayed row through GetConfig, builds the list and caches it;
    /// later calls return that same list, which callers share. Example: group 5 with indices 1 and
    /// 3, where row 3 is delayed, reads row 3 and yields two entries, 1 and 3.
    /// </summary>
    public SortedList<int, MainlandSpawnGroupDesc> GetGroup(int key1)
    {
        SortedList<int, ItemData> key2Table;
        m_ItemTable.TryGetValue(key1, out key2Table);
        if (key2Table == null)
        {
            return null;
        }
        if (m_ItemDescTable.ContainsKey(key1))
        {
            return m_ItemDescTable[key1];
        }

        SortedList<int, MainlandSpawnGroupDesc> newItem = new SortedList<int, MainlandSpawnGroupDesc>();
        foreach (var tableSub in key2Table)
        {
            if (tableSub.Value.ReadAlready == false)
            {
                GetConfig(key1, tableSub.Key);
            }
            // Adds the same MainlandSpawnGroupDesc objects that the ItemData entries hold, not
            // copies.
            newItem.Add(tableSub.Key, tableSub.Value.Item);
        }
        m_ItemDescTable.Add(key1, newItem);

        return newItem;
    }

    /// <summary>
    /// Checks only the key index and never reads a delayed row, so it returns true even for rows
    /// whose other fields are not loaded yet.
    /// </summary>
    public bool Has(int key1, int key2)
    {
        return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
    }


    

}
#endregion
