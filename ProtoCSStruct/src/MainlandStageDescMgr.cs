/*
 * Keeps a two-level index of stage rows, by mainland id and then by stage, loaded from either a
 * binary or a text table, and hands out MainlandStageDesc rows from it. InitBin or Init fills
 * m_ItemTable with ItemData wrappers. In binary key-only mode each wrapper holds only the keys and
 * its row number, and GetConfig later moves m_tbf back to that row to fill it in. GetGroup and the
 * ItemTable property build per-mainland lists of finished rows in m_ItemDescTable, reading lazy
 * rows on the way, and reuse those lists afterwards. Both init methods clear these tables, so a
 * load must come before any lookup, and a reload discards earlier results.
 */
#pragma warning disable
using System.Collections.Generic;
using System;
using Welritra;

/// <summary>
/// Loads stage layout records keyed by mainland id (key1) and then stage (key2). In binary key-only
/// mode a record holds just its keys and the binary line number, and the full row is read from the
/// binary file the first time it is asked for.
/// </summary>
public class MainlandStageDescMgr : Welritra.IConfigManager
{
    #region Singleton
    private static MainlandStageDescMgr _instance;
    private static readonly object syslock = new object();
    
    public static MainlandStageDescMgr Instance
    {
        get
        {
            // 双重判断
            if (_instance == null)
            {
                lock (syslock)
                {
                    // Tested again under the lock because another thread may have created the
                    // instance between the first test and taking the lock; without it two
                    // instances could be made.
                    if (_instance == null)
                    {
                        _instance = new MainlandStageDescMgr();
                    }
                }
            }
            return _instance;
        }
    }
    #endregion Singleton
    
    /// <summary>
    /// Raw rows by mainland id, then by stage. Each ItemData may still hold only keys until
    /// GetConfig reads the rest of its row.
    /// </summary>
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    TabBinFile m_tbf;
    TabTextFile m_tf;
    /// <summary>
    /// Finished rows per mainland id, filled by GetGroup. A mainland has an entry here only after
    /// its group was built, and each list holds the same Item objects as m_ItemTable.
    /// </summary>
    protected SortedList<int, SortedList<int, MainlandStageDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, MainlandStageDesc>>();
    public SortedList<int, SortedList<int, MainlandStageDesc>> ItemTable
    {
        get
        {
            // The counts differ while some mainland has no cached group yet, and each missing one
            // is built through GetGroup, which also reads any lazy rows. Example: with 5 mainlands
            // loaded and 2 groups already fetched, the counts are 5 and 2, so the other 3 groups
            // are built now.
            if (m_ItemDescTable.Count != m_ItemTable.Count)
            {
                foreach (KeyValuePair<int, SortedList<int, ItemData>> pair in m_ItemTable)
                {
                    if (!m_ItemDescTable.ContainsKey(pair.Key))
                        GetGroup(pair.Key);
                }
            }
            return m_ItemDescTable; 
        }
        
    }

    #region IConfigManager
    /// <summary>
    /// Reads every row of the binary table into m_ItemTable. A row that fails to read, or that
    /// repeats an existing (mainlandId, stage) pair, logs an error, raises m_ErrorCount and stops
    /// the load with false, leaving the rows added so far in place.
    /// </summary>
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        // Both tables are cleared so a reload never mixes with earlier data. m_ItemDescTable must
        // go too, because its lists point at the old Item objects.
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        // m_tbf is kept after loading, because GetConfig moves back into it to read key-only rows.
        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData rec = new ItemData();
            rec.Item = new MainlandStageDesc();
            MainlandStageDesc item = rec.Item;
            // ReadItemBin takes columns in order from the cursor, so in key-only mode the cursor
            // is set to column 0 to make the two key reads hit the first two columns.
            if (m_readKeyOnly) m_tbf.SetCurrentCol(0);
            if (false == item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
                m_ErrorCount++;
                return false;
            }

            // A new mainland id gets an empty stage list, and for a known one the stage is checked
            // for a duplicate. Example: rows (1,1), (1,2), (1,2) add mainland 1 with stages 1 and
            // 2, and the third row fails the whole load.
            if (false == m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", ToString(), item.GetKey1(), item.GetKey2(), m_tbf.CurrentLine);
                m_ErrorCount++;
                return false;
            }

            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), rec);
            // Key-only rows keep their binary line for GetConfig and stay unread, while full rows
            // are marked read at once.
            if (m_readKeyOnly) rec.Line = m_tbf.CurrentLine;
            else rec.ReadAlready = true;
        }
        return true;
    }

    /// <summary>
    /// Text counterpart of InitBin, with the same rules for failures and duplicates. Rows are
    /// always read in full here, since GetConfig can only finish lazy records through m_tbf.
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
            rec.Item = new MainlandStageDesc();
            MainlandStageDesc item = rec.Item;
            if (false == item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tf.CurrentLine);
                m_ErrorCount++;
                return false;
            }

            if (false == m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", ToString(), item.GetKey1(), item.GetKey2(), m_tf.CurrentLine);
                m_ErrorCount++;
                return false;
            }

            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), rec);
            // Line is stored in key-only mode, but ReadAlready is always set here, so GetConfig
            // never moves into m_tbf for rows loaded from text.
            if (m_readKeyOnly) rec.Line = m_tf.CurrentLine;
            rec.ReadAlready = true;
        }
        return true;
    }
    #endregion IConfigManager
    
    #region Method
    /// <summary>
    /// Wraps one row. Item is filled either at load time or later by GetConfig, and Line is the
    /// row's position in m_tbf, used only while ReadAlready is false.
    /// </summary>
    public class ItemData
    {
        public MainlandStageDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    /// <summary>
    /// Looks up the mainland and then the stage, and returns null if either is missing. A full row
    /// returns at once. A key-only row is read now by moving m_tbf to its stored line and first
    /// column and reading the whole row into the same Item object, so references handed out earlier
    /// see the filled fields.
    /// </summary>
    public MainlandStageDesc GetConfig(int key1, int key2)
    {
        SortedList<int, ItemData> t;
        m_ItemTable.TryGetValue(key1, out t);
        if (t == null)
            return null;
        ItemData record;
        t.TryGetValue(key2, out record);
        if (record == null)
            return null;
        if (record.ReadAlready) return record.Item;
        m_tbf.SetCurrentLine(record.Line);
        m_tbf.SetCurrentCol(0);
        // The flag is set before the read, so a row is fetched from the file at most once.
        record.ReadAlready = true;
        if (false == record.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
            return null;
        }
        return record.Item;
    }

    /// <summary>
    /// Returns the number of stages under a mainland, or 0 if the mainland is unknown. It goes
    /// through GetGroup, so counting also reads all lazy rows of that mainland and caches its
    /// group.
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
    /// Returns the cached stage list for a mainland and builds it on the first call. Each still
    /// key-only ItemData is finished through GetConfig, and its Item is added under the same stage
    /// key, so the list keeps ascending stage order. Returns null for an unknown mainland id. The
    /// list is the cached object itself, so a caller that changes it changes the cache.
    /// </summary>
    public SortedList<int, MainlandStageDesc> GetGroup(int key1)
    {
        SortedList<int, ItemData> t;
        m_ItemTable.TryGetValue(key1, out t);
        if (t == null)
            return null;
        if (m_ItemDescTable.ContainsKey(key1))
            return m_ItemDescTable[key1];
        SortedList<int, MainlandStageDesc> temp = new SortedList<int, MainlandStageDesc>();
        foreach (KeyValuePair<int, ItemData> pair in t)
        {
            if (!pair.Value.ReadAlready)
                GetConfig(key1, pair.Key);
            temp.Add(pair.Key, pair.Value.Item);
        }
        m_ItemDescTable.Add(key1, temp);
        return temp;
        
    }
    /// <summary>
    /// Checks the keys only, so it never triggers a lazy row read.
    /// </summary>
    public bool Has(int key1, int key2)
    {
        return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
    }
    #endregion Method
}

/// <summary>
/// One stage row: the two keys, a num value and eight slots, where slot i is spread over the same
/// index of six parallel arrays.
/// </summary>
public class MainlandStageDesc
{
    #region Field
	/// <summary>
	/// Column names used by ReadItem. The _8_i suffix marks slot i of eight.
	/// </summary>
	public static readonly string _KEY_mainlandId = "mainlandId";
	public static readonly string _KEY_stage = "stage";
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
    #endregion Field

    #region Property
    public int mainlandId { get; protected set; }
    public int stage { get; protected set; }
    public int num { get; protected set; }
    public int[] monsterId { get; protected set; }
    public int[] featureId { get; protected set; }
    public int[] propId { get; protected set; }
    public int[] posX { get; protected set; }
    public int[] posZ { get; protected set; }
    public int[] facing { get; protected set; }
    
    #endregion Property

    #region Constructor
    /// <summary>
    /// The arrays are sized 8 up front so both readers can fill indexes 0 to 7. In key-only mode
    /// they stay all zero.
    /// </summary>
    public MainlandStageDesc()
    {
        this.monsterId = new int[8];
        this.featureId = new int[8];
        this.propId = new int[8];
        this.posX = new int[8];
        this.posZ = new int[8];
        this.facing = new int[8];
    }
    #endregion Constructor
    
    /// <summary>
    /// mainlandId is the manager's first key, and stage, returned by GetKey2, is its second.
    /// </summary>
    public int GetKey1()
    {
        return this.mainlandId;
    }
    
    public int GetKey2()
    {
        return this.stage;
    }

    #region Method
    /// <summary>
    /// Reads a text row by column name, so the column order in the file does not matter. With
    /// readKeyOnly only the two keys are read. The method itself always returns true.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        this.mainlandId = txf.Get<int>(_KEY_mainlandId);
        this.stage = txf.Get<int>(_KEY_stage);
        if (readKeyOnly) return true;
        this.num = txf.Get<int>(_KEY_num);
        this.monsterId[0] = txf.Get<int>(_KEY_monsterId_8_0);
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
    /// Reads a binary row by position. Each GetintByIndex takes the next column, so this order must
    /// match the file's layout: mainlandId, stage, num, then for slots 0 to 7 the six values
    /// monsterId, featureId, propId, posX, posZ, facing. A full row is 2 + 1 + 8 × 6 = 51 ints.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        this.mainlandId = txf.GetintByIndex();
        this.stage = txf.GetintByIndex();
        // Stopping here leaves the cursor after the second column. GetConfig later resets it to
        // column 0 and reads the whole row again, keys included.
        if (readKeyOnly) return true;
        this.num = txf.GetintByIndex();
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
    #endregion Method
}
