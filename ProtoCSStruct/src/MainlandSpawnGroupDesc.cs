/*
 * Holds one row of a spawn group table keyed by groupId and index. Each row has eight slots of
 * monster, feature, prop, X and Z position and facing. The file also holds a singleton manager
 * that indexes MainlandSpawnPosDesc rows by posId alone. The manager loads from tab text or
 * binary; binary key-only loading records each row's line and leaves the rest of the read to
 * GetConfig. Unlike the two-key group manager, it skips bad or duplicate rows and keeps loading,
 * counting them in m_ErrorCount.
 */
using System.Collections.Generic;

using Welritra;

    /// <summary>
    /// The six int arrays are parallel: slot i of each describes one monster placement. There are
    /// exactly eight slots, matching the _8_0 to _8_7 columns.
    /// </summary>
    public class MainlandSpawnGroupDesc
    {
        /// <summary>
        /// Column names for the text reader; the binary reader goes by column order and does not
        /// use them.
        /// </summary>
        public static readonly string _KEY_groupId = "groupId"; 
        public static readonly string _KEY_index = "index"; 
        public static readonly string _KEY_delayTime = "delayTime"; 
        public static readonly string _KEY_num = "num"; 
        public static readonly string _KEY_monsterId_8_0 = "monsterId_8_0"; 
        public static readonly string _KEY_featureId_8_0 = "featureId_8_0"; 
        public static readonly string _KEY_propId_8_0 = "propId_8_0"; 
        public static readonly string _KEY_posX_8_0 = "posX_8_0"; 
        public static readonly string _KEY_posZ_8_0 = "posZ_8_0"; 
        public static readonly string _KEY_facing_8_0 = "facing_8_0"; 
        public static readonly string _KEY_monsterId_8_1 = "monsterId_8_1"; 
        public static readonly string _KEY_featureId_8_1 = "featureId_8_1"; 
        public static readonly string _KEY_propId_8_1 = "propId_8_1"; 
        public static readonly string _KEY_posX_8_1 = "posX_8_1"; 
        public static readonly string _KEY_posZ_8_1 = "posZ_8_1"; 
        public static readonly string _KEY_facing_8_1 = "facing_8_1"; 
        public static readonly string _KEY_monsterId_8_2 = "monsterId_8_2"; 
        public static readonly string _KEY_featureId_8_2 = "featureId_8_2"; 
        public static readonly string _KEY_propId_8_2 = "propId_8_2"; 
        public static readonly string _KEY_posX_8_2 = "posX_8_2"; 
        public static readonly string _KEY_posZ_8_2 = "posZ_8_2"; 
        public static readonly string _KEY_facing_8_2 = "facing_8_2"; 
        public static readonly string _KEY_monsterId_8_3 = "monsterId_8_3"; 
        public static readonly string _KEY_featureId_8_3 = "featureId_8_3"; 
        public static readonly string _KEY_propId_8_3 = "propId_8_3"; 
        public static readonly string _KEY_posX_8_3 = "posX_8_3"; 
        public static readonly string _KEY_posZ_8_3 = "posZ_8_3"; 
        public static readonly string _KEY_facing_8_3 = "facing_8_3"; 
        public static readonly string _KEY_monsterId_8_4 = "monsterId_8_4"; 
        public static readonly string _KEY_featureId_8_4 = "featureId_8_4"; 
        public static readonly string _KEY_propId_8_4 = "propId_8_4"; 
        public static readonly string _KEY_posX_8_4 = "posX_8_4"; 
        public static readonly string _KEY_posZ_8_4 = "posZ_8_4"; 
        public static readonly string _KEY_facing_8_4 = "facing_8_4"; 
        public static readonly string _KEY_monsterId_8_5 = "monsterId_8_5"; 
        public static readonly string _KEY_featureId_8_5 = "featureId_8_5"; 
        public static readonly string _KEY_propId_8_5 = "propId_8_5"; 
        public static readonly string _KEY_posX_8_5 = "posX_8_5"; 
        public static readonly string _KEY_posZ_8_5 = "posZ_8_5"; 
        public static readonly string _KEY_facing_8_5 = "facing_8_5"; 
        public static readonly string _KEY_monsterId_8_6 = "monsterId_8_6"; 
        public static readonly string _KEY_featureId_8_6 = "featureId_8_6"; 
        public static readonly string _KEY_propId_8_6 = "propId_8_6"; 
        public static readonly string _KEY_posX_8_6 = "posX_8_6"; 
        public static readonly string _KEY_posZ_8_6 = "posZ_8_6"; 
        public static readonly string _KEY_facing_8_6 = "facing_8_6"; 
        public static readonly string _KEY_monsterId_8_7 = "monsterId_8_7"; 
        public static readonly string _KEY_featureId_8_7 = "featureId_8_7"; 
        public static readonly string _KEY_propId_8_7 = "propId_8_7"; 
        public static readonly string _KEY_posX_8_7 = "posX_8_7"; 
        public static readonly string _KEY_posZ_8_7 = "posZ_8_7"; 
        public static readonly string _KEY_facing_8_7 = "facing_8_7"; 

        /// <summary>
        /// 分组ID
        /// </summary>
        public int groupId { get; protected set; }
        /// <summary>
        /// 下标
        /// </summary>
        public int index { get; protected set; }
        /// <summary>
        /// 延迟
        /// </summary>
        public int delayTime { get; protected set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int num { get; protected set; }
        /// <summary>
        /// 怪物
        /// </summary>
        public int[] monsterId { get; protected set; } 
        /// <summary>
        /// 特征
        /// </summary>
        public int[] featureId { get; protected set; } 
        /// <summary>
        /// 道具
        /// </summary>
        public int[] propId { get; protected set; } 
        /// <summary>
        /// 位置X坐标
        /// </summary>
        public int[] posX { get; protected set; } 
        /// <summary>
        /// 位置Z坐标
        /// </summary>
        public int[] posZ { get; protected set; } 
        /// <summary>
        /// 朝向
        /// </summary>
        public int[] facing { get; protected set; } 

        /// <summary>
        /// The arrays are allocated here because the readers write into them slot by slot. A
        /// key-only read leaves all 48 slot values at zero.
        /// </summary>
        public MainlandSpawnGroupDesc()
        {
            //怪物
            monsterId = new int[8];
            //特征
            featureId = new int[8];
            //道具
            propId = new int[8];
            //位置X坐标
            posX = new int[8];
            //位置Z坐标
            posZ = new int[8];
            //朝向
            facing = new int[8];
            
        }
        /// <summary>
        /// groupId is the outer key and index the inner one. The group manager rejects a row whose
        /// pair of keys is already present.
        /// </summary>
        public int GetKey1()
        {
            return this.groupId;
        }
        public int GetKey2()
        {
            return this.index;
        }
        /// <summary>
        /// Reads by column name. In key-only mode both keys are read before returning, since the
        /// manager needs both to place the row. Every path returns true.
        /// </summary>
        public bool ReadItem(TabTextFile txf, bool readKeyOnly)
        {
            //groupId
            this.groupId = txf.Get<int>(_KEY_groupId);
            //index
            this.index = txf.Get<int>(_KEY_index);
            if (readKeyOnly)
            {
                return true;
            }
            
            //延迟
            this.delayTime = txf.Get<int>(_KEY_delayTime);
            //数量
            this.num = txf.Get<int>(_KEY_num);
            //怪物
            this.monsterId[0] = txf.Get<int>(_KEY_monsterId_8_0);
            // Slots are read one whole placement at a time. ReadItemBin repeats this order, and
            // there it fixes the binary column layout.
            this.featureId[0] = txf.Get<int>(_KEY_featureId_8_0);
            this.propId[0] = txf.Get<int>(_KEY_propId_8_0);
            this.posX[0] = txf.Get<int>(_KEY_posX_8_0);
            this.posZ[0] = txf.Get<int>(_KEY_posZ_8_0);
            this.facing[0] = txf.Get<int>(_KEY_facing_8_0);
            this.monsterId[1] = txf.Get<int>(_KEY_monsterId_8_1);
            this.featureId[1] = txf.Get<int>(_KEY_featureId_8_1);
            this.propId[1] = txf.Get<int>(_KEY_propId_8_1);
            this.posX[1] = txf.Get<int>(_KEY_posX_8_1);
            this.posZ[1] = txf.Get<int>(_KEY_posZ_8_1);
            this.facing[1] = txf.Get<int>(_KEY_facing_8_1);
            this.monsterId[2] = txf.Get<int>(_KEY_monsterId_8_2);
            this.featureId[2] = txf.Get<int>(_KEY_featureId_8_2);
            this.propId[2] = txf.Get<int>(_KEY_propId_8_2);
            this.posX[2] = txf.Get<int>(_KEY_posX_8_2);
            this.posZ[2] = txf.Get<int>(_KEY_posZ_8_2);
            this.facing[2] = txf.Get<int>(_KEY_facing_8_2);
            this.monsterId[3] = txf.Get<int>(_KEY_monsterId_8_3);
            this.featureId[3] = txf.Get<int>(_KEY_featureId_8_3);
            this.propId[3] = txf.Get<int>(_KEY_propId_8_3);
            this.posX[3] = txf.Get<int>(_KEY_posX_8_3);
            this.posZ[3] = txf.Get<int>(_KEY_posZ_8_3);
            this.facing[3] = txf.Get<int>(_KEY_facing_8_3);
            this.monsterId[4] = txf.Get<int>(_KEY_monsterId_8_4);
            this.featureId[4] = txf.Get<int>(_KEY_featureId_8_4);
            this.propId[4] = txf.Get<int>(_KEY_propId_8_4);
            this.posX[4] = txf.Get<int>(_KEY_posX_8_4);
            this.posZ[4] = txf.Get<int>(_KEY_posZ_8_4);
            this.facing[4] = txf.Get<int>(_KEY_facing_8_4);
            this.monsterId[5] = txf.Get<int>(_KEY_monsterId_8_5);
            this.featureId[5] = txf.Get<int>(_KEY_featureId_8_5);
            this.propId[5] = txf.Get<int>(_KEY_propId_8_5);
            this.posX[5] = txf.Get<int>(_KEY_posX_8_5);
            this.posZ[5] = txf.Get<int>(_KEY_posZ_8_5);
            this.facing[5] = txf.Get<int>(_KEY_facing_8_5);
            this.monsterId[6] = txf.Get<int>(_KEY_monsterId_8_6);
            this.featureId[6] = txf.Get<int>(_KEY_featureId_8_6);
            this.propId[6] = txf.Get<int>(_KEY_propId_8_6);
            this.posX[6] = txf.Get<int>(_KEY_posX_8_6);
            this.posZ[6] = txf.Get<int>(_KEY_posZ_8_6);
            this.facing[6] = txf.Get<int>(_KEY_facing_8_6);
            this.monsterId[7] = txf.Get<int>(_KEY_monsterId_8_7);
            this.featureId[7] = txf.Get<int>(_KEY_featureId_8_7);
            this.propId[7] = txf.Get<int>(_KEY_propId_8_7);
            this.posX[7] = txf.Get<int>(_KEY_posX_8_7);
            this.posZ[7] = txf.Get<int>(_KEY_posZ_8_7);
            this.facing[7] = txf.Get<int>(_KEY_facing_8_7);
            
            return true;
        }
        /// <summary>
        /// Reads by position. The columns must be groupId, index, delayTime and num, then for each
        /// of slots 0 to 7: monsterId, featureId, propId, posX, posZ, facing, giving 52 columns.
        /// Key-only mode consumes just the first two. Reordering any line here shifts every field
        /// after it.
        /// </summary>
        public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
        {
            //groupId
            this.groupId = txf.GetintByIndex();
            //index
            this.index = txf.GetintByIndex();
            if (readKeyOnly)
            {
                return true;
            }
            
            //延迟
            this.delayTime = txf.GetintByIndex();
            //数量
            this.num = txf.GetintByIndex();
            //怪物
            this.monsterId[0] = txf.GetintByIndex();
            this.featureId[0] = txf.GetintByIndex();
            this.propId[0] = txf.GetintByIndex();
            this.posX[0] = txf.GetintByIndex();
            this.posZ[0] = txf.GetintByIndex();
            this.facing[0] = txf.GetintByIndex();
            this.monsterId[1] = txf.GetintByIndex();
            this.featureId[1] = txf.GetintByIndex();
            this.propId[1] = txf.GetintByIndex();
            this.posX[1] = txf.GetintByIndex();
            this.posZ[1] = txf.GetintByIndex();
            this.facing[1] = txf.GetintByIndex();
            this.monsterId[2] = txf.GetintByIndex();
            this.featureId[2] = txf.GetintByIndex();
            this.propId[2] = txf.GetintByIndex();
            this.posX[2] = txf.GetintByIndex();
            this.posZ[2] = txf.GetintByIndex();
            this.facing[2] = txf.GetintByIndex();
            this.monsterId[3] = txf.GetintByIndex();
            this.featureId[3] = txf.GetintByIndex();
            this.propId[3] = txf.GetintByIndex();
            this.posX[3] = txf.GetintByIndex();
            this.posZ[3] = txf.GetintByIndex();
            this.facing[3] = txf.GetintByIndex();
            this.monsterId[4] = txf.GetintByIndex();
            this.featureId[4] = txf.GetintByIndex();
            this.propId[4] = txf.GetintByIndex();
            this.posX[4] = txf.GetintByIndex();
            this.posZ[4] = txf.GetintByIndex();
            this.facing[4] = txf.GetintByIndex();
            this.monsterId[5] = txf.GetintByIndex();
            this.featureId[5] = txf.GetintByIndex();
            this.propId[5] = txf.GetintByIndex();
            this.posX[5] = txf.GetintByIndex();
            this.posZ[5] = txf.GetintByIndex();
            this.facing[5] = txf.GetintByIndex();
            this.monsterId[6] = txf.GetintByIndex();
            this.featureId[6] = txf.GetintByIndex();
            this.propId[6] = txf.GetintByIndex();
            this.posX[6] = txf.GetintByIndex();
            this.posZ[6] = txf.GetintByIndex();
            this.facing[6] = txf.GetintByIndex();
            this.monsterId[7] = txf.GetintByIndex();
            this.featureId[7] = txf.GetintByIndex();
            this.propId[7] = txf.GetintByIndex();
            this.posX[7] = txf.GetintByIndex();
            this.posZ[7] = txf.GetintByIndex();
            this.facing[7] = txf.GetintByIndex();
            
            return true;
        }
    }
#region MainlandSpawnPosDescMgr
/// <summary>
/// Single-key cache for position rows. m_ItemTable maps posId to an ItemData, and m_ItemDescTable
/// is a flat posId-to-desc view built by the ItemTable property.
/// </summary>
public class MainlandSpawnPosDescMgr : IConfigManager
{
    //SortedList<key,ItemData>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    /// <summary>
    /// Filled only by the ItemTable getter and cleared by both loaders.
    /// </summary>
    protected SortedList<int, MainlandSpawnPosDesc> m_ItemDescTable = new SortedList<int, MainlandSpawnPosDesc>();
    public SortedList<int, MainlandSpawnPosDesc> ItemTable
    {
        get {
            // Builds the view the first time it is read while empty, loading each delayed row
            // through GetConfig before adding it in ascending posId order. Emptiness is the only
            // test, so the view is built once per load unless there are no rows at all.
            if (m_ItemDescTable.Count == 0) {
                foreach (var kvp in m_ItemTable) {                    
                    GetConfig(kvp.Key);
                    m_ItemDescTable.Add(kvp.Key, kvp.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }


    /// <summary>
    /// Lazily created single instance; syslock guards its creation inside Instance.
    /// </summary>
    static private MainlandSpawnPosDescMgr _instance;
    static private readonly object syslock = new object();
    
    /// <summary>
    /// Same meaning as in the group manager: the row object, its binary line for a later read, and
    /// whether every field is already loaded.
    /// </summary>
    public class ItemData
    {
        public MainlandSpawnPosDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    /// <summary>
    /// Kept so that GetConfig can return to a delayed row. It stays null after a text Init, where
    /// no row is delayed.
    /// </summary>
    private TabBinFile m_tbf = null;
	private TabTextFile m_tf = null;
    static public MainlandSpawnPosDescMgr Instance
    {
        get
        {
            // Double-checked locking: the lock is taken only while the instance may still be null.
            if (MainlandSpawnPosDescMgr._instance == null)
            {
                lock (MainlandSpawnPosDescMgr.syslock)
                {
                    if (MainlandSpawnPosDescMgr._instance == null)
                    {
                        MainlandSpawnPosDescMgr._instance = new MainlandSpawnPosDescMgr();
                    }
                }
            }

            return MainlandSpawnPosDescMgr._instance;
        }
    }

    /// <summary>
    /// Rebuilds the index from a binary table. A row whose read fails, or whose posId is already
    /// present, is logged, counted in m_ErrorCount and skipped. The first row with a given posId
    /// wins, and the method always returns true, so callers must read m_ErrorCount to notice
    /// skipped rows. Example: posIds 10, 11, 10 give two entries and an error count of 1.
    /// </summary>
    public override bool InitBin(string fileName, byte[] fileContent)
    {
		m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
	
		
		
		m_tbf = new TabBinFile(fileName, fileContent);

        while (m_tbf.Next())
        {
            ItemData newItem = new ItemData();
			newItem.Item = new MainlandSpawnPosDesc();
			
            MainlandSpawnPosDesc item = newItem.Item;

            if (m_readKeyOnly)
            {
                // Returns the cursor to column 0 so the key column is read from the start of the
                // row.
                m_tbf.SetCurrentCol(0);
            }
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                m_ErrorCount++;
				continue;
            }

            else if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tbf.CurrentLine);
                m_ErrorCount++;
				continue;
            }
            m_ItemTable.Add(item.GetKey1(), newItem);

            // Key-only rows remember their line for GetConfig; full rows are marked read.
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
	/// Text loading always reads whole rows, so every entry is marked read and GetConfig never
	/// needs m_tbf; Line is stored as well. Bad and duplicate rows are skipped just as in InitBin.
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
			newItem.Item = new MainlandSpawnPosDesc();
			
            MainlandSpawnPosDesc item = newItem.Item;

           
            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                m_ErrorCount++;
				continue;
            }

            else if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tf.CurrentLine);
                m_ErrorCount++;
				continue;
            }
            m_ItemTable.Add(item.GetKey1(), newItem);

            newItem.Line = m_tf.CurrentLine;
            newItem.ReadAlready = true;

        }
		
		return true;
    }
    /// <summary>
    /// Returns null for an unknown posId. A delayed row is read in full by moving the shared m_tbf
    /// to its saved line and column 0. ReadAlready is set before the read, so later calls return
    /// Item as it stands without reading again.
    /// </summary>
    public MainlandSpawnPosDesc GetConfig(int key)
    {
        ItemData node;

        if (!m_ItemTable.TryGetValue(key, out node))
        {
            return null;
        }
        if (node.ReadAlready)
        {
            return node.Item;
        }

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

    
    
}
#endregion
