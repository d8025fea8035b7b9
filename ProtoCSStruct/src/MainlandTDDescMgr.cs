/*
 * Keeps one MainlandTDDesc row per mainland id, loaded from a binary or text table. A bad or
 * duplicate row is logged, counted in m_ErrorCount and skipped, and the load still returns true,
 * so callers must check the error count to detect problems. In binary key-only mode a row holds
 * only its key until GetConfig moves m_tbf back to it, and ItemTable exposes all rows as a
 * finished list. InitBin or Init clears both tables, so a load must come before lookups.
 */
#pragma warning disable
using System.Collections.Generic;
using Welritra;

public class MainlandTDDescMgr : Welritra.IConfigManager
{
    #region Singleton
    private static MainlandTDDescMgr _instance;
    private static readonly object syslock = new object();
    
    public static MainlandTDDescMgr Instance
    {
        get
        {
            // 双重判断
            if (_instance == null)
            {
                lock (syslock)
                {
                    // Tested again under the lock so a thread that waited on the lock does not
                    // replace an instance another thread has just made.
                    if (_instance == null)
                    {
                        _instance = new MainlandTDDescMgr();
                    }
                }
            }
            return _instance;
        }
    }
    #endregion Singleton
    
    /// <summary>
    /// Raw records by mainland id. In binary key-only mode an entry holds only mainlandId until
    /// GetConfig reads the rest of its row.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    TabBinFile m_tbf;
    TabTextFile m_tf;
    /// <summary>
    /// Finished rows keyed like m_ItemTable. Only the ItemTable getter fills it, and each load
    /// clears it.
    /// </summary>
    protected SortedList<int, MainlandTDDesc> m_ItemDescTable = new SortedList<int, MainlandTDDesc>();
    public SortedList<int, MainlandTDDesc> ItemTable
    {
        get
        {
            // Built once, when the cache is empty. In key-only mode rows that have not been read
            // yet are read through GetConfig first.
            if (m_ItemDescTable.Count == 0)
            {
                foreach (KeyValuePair<int, ItemData> pair in m_ItemTable)
                {
                    // The return value is ignored; the call is there only to read a key-only row
                    // into pair.Value.Item before it is cached. If the table holds no rows, the
                    // cache stays empty and this check runs again on every access.
                    GetConfig(pair.Key);
                    m_ItemDescTable.Add(pair.Key, pair.Value.Item);
                }
            }
            return m_ItemDescTable; 
        }
        
    }

    #region IConfigManager
    /// <summary>
    /// Loads the binary table. A row that fails to read or repeats a mainland id is skipped with an
    /// error and raises m_ErrorCount, so the first row with a given id wins. Example: ids 3, 4, 3
    /// keep rows 3 and 4 and end with m_ErrorCount at 1. Always returns true.
    /// </summary>
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        // m_tbf stays alive after loading, because GetConfig reads lazy rows from it.
        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData rec = new ItemData();
            rec.Item = new MainlandTDDesc();
            MainlandTDDesc item = rec.Item;
            // ReadItemBin takes columns from the cursor on, so in key-only mode the cursor is put
            // at column 0 so that the single key read takes the first column.
            if (m_readKeyOnly) m_tbf.SetCurrentCol(0);
            if (false == item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", ToString(), item.GetKey1(), m_tbf.CurrentLine);
                m_ErrorCount++;
                continue;
            }
            
            m_ItemTable.Add(item.GetKey1(), rec);
            // Key-only rows remember their binary line and stay unread until GetConfig, while full
            // rows are marked read.
            if (m_readKeyOnly) rec.Line = m_tbf.CurrentLine;
            else rec.ReadAlready = true;
        }
        return true;
    }

    /// <summary>
    /// Text counterpart of InitBin. Rows are always read in full here, since GetConfig can only
    /// complete lazy records from m_tbf.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            ItemData rec = new ItemData();
            rec.Item = new MainlandTDDesc();
            MainlandTDDesc item = rec.Item;
            if (false == item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", ToString(), item.GetKey1(), m_tf.CurrentLine);
                m_ErrorCount++;
                continue;
            }
            
            m_ItemTable.Add(item.GetKey1(), rec);
            if (m_readKeyOnly) rec.Line = m_tf.CurrentLine;
            // ReadAlready is set even when Line is recorded, so rows loaded from text never go
            // back to m_tbf.
            rec.ReadAlready = true;
        }
        return true;
    }
    #endregion IConfigManager
    
    #region Method
    /// <summary>
    /// Item is filled at load time or later by GetConfig. Line is used only while ReadAlready is
    /// false.
    /// </summary>
    public class ItemData
    {
        public MainlandTDDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    /// <summary>
    /// Returns null for an unknown id. A key-only row is read now by moving m_tbf to its stored
    /// line and first column and reading the full row into the existing Item, so references taken
    /// earlier see the new fields. The flag is set before reading, so each row is read from the
    /// file at most once.
    /// </summary>
    public MainlandTDDesc GetConfig(int key)
    {
        ItemData record;
        if (!m_ItemTable.TryGetValue(key, out record))
        {
            return null;
        }
        if (record.ReadAlready) return record.Item;
        m_tbf.SetCurrentLine(record.Line);
        m_tbf.SetCurrentCol(0);
        record.ReadAlready = true;
        if (false == record.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
            return null;
        }
        return record.Item;
    }
    #endregion Method
}

/// <summary>
/// One row: mainlandId as the key, eight single values, and five spawn entries, where entry i is
/// spread over index i of spawnId, spawnPosX and spawnPosZ.
/// </summary>
public class MainlandTDDesc
{
    #region Field
	public static readonly string _KEY_mainlandId = "mainlandId";
	public static readonly string _KEY_towerId = "towerId";
	public static readonly string _KEY_towerFeatureId = "towerFeatureId";
	public static readonly string _KEY_towerPropId = "towerPropId";
	public static readonly string _KEY_posX = "posX";
	public static readonly string _KEY_posZ = "posZ";
	public static readonly string _KEY_initCost = "initCost";
	public static readonly string _KEY_waveCount = "waveCount";
	public static readonly string _KEY_waveEndWaitTime = "waveEndWaitTime";
    /// <summary>
    /// The _5_i suffix marks entry i of five.
    /// </summary>
    public static readonly string _KEY_spawnId_5_0 = "spawnId_5_0";
    public static readonly string _KEY_spawnId_5_1 = "spawnId_5_1";
    public static readonly string _KEY_spawnId_5_2 = "spawnId_5_2";
    public static readonly string _KEY_spawnId_5_3 = "spawnId_5_3";
    public static readonly string _KEY_spawnId_5_4 = "spawnId_5_4";
    public static readonly string _KEY_spawnPosX_5_0 = "spawnPosX_5_0";
    public static readonly string _KEY_spawnPosX_5_1 = "spawnPosX_5_1";
    public static readonly string _KEY_spawnPosX_5_2 = "spawnPosX_5_2";
    public static readonly string _KEY_spawnPosX_5_3 = "spawnPosX_5_3";
    public static readonly string _KEY_spawnPosX_5_4 = "spawnPosX_5_4";
    public static readonly string _KEY_spawnPosZ_5_0 = "spawnPosZ_5_0";
    public static readonly string _KEY_spawnPosZ_5_1 = "spawnPosZ_5_1";
    public static readonly string _KEY_spawnPosZ_5_2 = "spawnPosZ_5_2";
    public static readonly string _KEY_spawnPosZ_5_3 = "spawnPosZ_5_3";
    public static readonly string _KEY_spawnPosZ_5_4 = "spawnPosZ_5_4";
    #endregion Field

    #region Property
    public int mainlandId { get; protected set; }
    public int towerId { get; protected set; }
    public int towerFeatureId { get; protected set; }
    public int towerPropId { get; protected set; }
    public int posX { get; protected set; }
    public int posZ { get; protected set; }
    public int initCost { get; protected set; }
    public int waveCount { get; protected set; }
    public int waveEndWaitTime { get; protected set; }
    public int[] spawnId { get; protected set; }
    public int[] spawnPosX { get; protected set; }
    public int[] spawnPosZ { get; protected set; }
    
    #endregion Property

    #region Constructor
    /// <summary>
    /// The arrays are sized 5 so both readers can fill indexes 0 to 4. They stay zero in key-only
    /// mode.
    /// </summary>
    public MainlandTDDesc()
    {
        this.spawnId = new int[5];
        this.spawnPosX = new int[5];
        this.spawnPosZ = new int[5];
    }
    #endregion Constructor
    
    public int GetKey1()
    {
        return this.mainlandId;
    }

    #region Method
    /// <summary>
    /// Reads by column name, and with readKeyOnly only mainlandId is read. The method itself always
    /// returns true.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        this.mainlandId = txf.Get<int>(_KEY_mainlandId);
        if (readKeyOnly) return true;
        this.towerId = txf.Get<int>(_KEY_towerId);
        this.towerFeatureId = txf.Get<int>(_KEY_towerFeatureId);
        this.towerPropId = txf.Get<int>(_KEY_towerPropId);
        this.posX = txf.Get<int>(_KEY_posX);
        this.posZ = txf.Get<int>(_KEY_posZ);
        this.initCost = txf.Get<int>(_KEY_initCost);
        this.waveCount = txf.Get<int>(_KEY_waveCount);
        this.waveEndWaitTime = txf.Get<int>(_KEY_waveEndWaitTime);
        this.spawnId[0] = txf.Get<int>(_KEY_spawnId_5_0);
        this.spawnId[1] = txf.Get<int>(_KEY_spawnId_5_1);
        this.spawnId[2] = txf.Get<int>(_KEY_spawnId_5_2);
        this.spawnId[3] = txf.Get<int>(_KEY_spawnId_5_3);
        this.spawnId[4] = txf.Get<int>(_KEY_spawnId_5_4);
        this.spawnPosX[0] = txf.Get<int>(_KEY_spawnPosX_5_0);
        this.spawnPosX[1] = txf.Get<int>(_KEY_spawnPosX_5_1);
        this.spawnPosX[2] = txf.Get<int>(_KEY_spawnPosX_5_2);
        this.spawnPosX[3] = txf.Get<int>(_KEY_spawnPosX_5_3);
        this.spawnPosX[4] = txf.Get<int>(_KEY_spawnPosX_5_4);
        this.spawnPosZ[0] = txf.Get<int>(_KEY_spawnPosZ_5_0);
        this.spawnPosZ[1] = txf.Get<int>(_KEY_spawnPosZ_5_1);
        this.spawnPosZ[2] = txf.Get<int>(_KEY_spawnPosZ_5_2);
        this.spawnPosZ[3] = txf.Get<int>(_KEY_spawnPosZ_5_3);
        this.spawnPosZ[4] = txf.Get<int>(_KEY_spawnPosZ_5_4);
        return true;
    }

    /// <summary>
    /// Reads by position, so this order must match the binary columns: mainlandId, the eight single
    /// values, then all five spawnId, all five spawnPosX and all five spawnPosZ, grouped by field
    /// rather than by entry. A full row is 1 + 8 + 3 × 5 = 24 ints.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        this.mainlandId = txf.GetintByIndex();
        if (readKeyOnly) return true;
        this.towerId = txf.GetintByIndex();
        this.towerFeatureId = txf.GetintByIndex();
        this.towerPropId = txf.GetintByIndex();
        this.posX = txf.GetintByIndex();
        this.posZ = txf.GetintByIndex();
        this.initCost = txf.GetintByIndex();
        this.waveCount = txf.GetintByIndex();
        this.waveEndWaitTime = txf.GetintByIndex();
        this.spawnId[0] = txf.GetintByIndex();
        this.spawnId[1] = txf.GetintByIndex();
        this.spawnId[2] = txf.GetintByIndex();
        this.spawnId[3] = txf.GetintByIndex();
        this.spawnId[4] = txf.GetintByIndex();
        this.spawnPosX[0] = txf.GetintByIndex();
        this.spawnPosX[1] = txf.GetintByIndex();
        this.spawnPosX[2] = txf.GetintByIndex();
        this.spawnPosX[3] = txf.GetintByIndex();
        this.spawnPosX[4] = txf.GetintByIndex();
        this.spawnPosZ[0] = txf.GetintByIndex();
        this.spawnPosZ[1] = txf.GetintByIndex();
        this.spawnPosZ[2] = txf.GetintByIndex();
        this.spawnPosZ[3] = txf.GetintByIndex();
        this.spawnPosZ[4] = txf.GetintByIndex();

        return true;
    }
    #endregion Method
}
