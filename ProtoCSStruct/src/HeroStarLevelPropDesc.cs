/*
 * Loads a table of per-level rows from either a named-column text file or an index-ordered binary
 * file, and serves them by level; each row holds a key level, 23 growth integers and an attack
 * parameter. The manager is reached through a lazily created singleton. Init or InitBin clears
 * both lookups and refills the row table, and rows that fail to read or repeat an earlier key are
 * skipped and counted in m_ErrorCount. When m_readKeyOnly is set, InitBin decodes only the key and
 * remembers the row's line, and GetConfig later seeks the kept binary reader back to that line to
 * decode the rest on first request. ItemTable exposes every row and forces any pending decodes.
 */
using System.Collections.Generic;
using System.Collections;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using Welritra;
using Newtonsoft.Json;

// 自动生成，请不要修改 ///
public class HeroStarLevelPropDescMgr : IConfigManager {

    /// <summary>
    /// Pairs a row with the reader line it came from; ReadAlready false means only the key has been
    /// decoded and GetConfig must still read the rest from Line.
    /// </summary>
    public class ItemData
    {
        public HeroStarLevelPropDesc Item;
        public int Line;
        public bool ReadAlready = false;
    }

    /// <summary>
    /// Keyed by GetKey1, so by level; SortedList keeps keys ascending and Add throws on a repeated
    /// key, which is why both loaders test ContainsKey before adding.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    /// <summary>
    /// Holds references to the same HeroStarLevelPropDesc objects stored in m_ItemTable, not
    /// copies.
    /// </summary>
    protected SortedList<int, HeroStarLevelPropDesc> m_ItemDescTable = new SortedList<int, HeroStarLevelPropDesc>();

    public SortedList<int, HeroStarLevelPropDesc> ItemTable
    {
        get { 
            // Built once, on first access after a load; every load clears it so it is rebuilt from
            // the new rows. Rows still unread in key-only mode are read through GetConfig first.
            if (m_ItemDescTable.Count == 0)
            {
                foreach(var item in m_ItemTable)
                {
                    GetConfig(item.Key);
                    m_ItemDescTable.Add(item.Key, item.Value.Item);
                }
            }
            return m_ItemDescTable; 
        }
    }

    static HeroStarLevelPropDescMgr _instance = null;  //静态变量
    private static readonly object syslock = new object(); 

    public static HeroStarLevelPropDescMgr Instance     //单体模式公开属性
    {
        get {
            // The outer check skips the lock once the instance exists; the inner check stops a
            // thread that waited on the lock from creating a second instance.
            if( _instance == null ) {
                lock( syslock ) {
                    if( _instance == null ) {
                        _instance = new HeroStarLevelPropDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// Kept after InitBin returns because GetConfig reads deferred rows from it; the next binary
    /// load replaces it and also clears the table that refers to its lines.
    /// </summary>
    private TabBinFile m_tbf = null;
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData itemData = new ItemData()
            {
                Item = new HeroStarLevelPropDesc()
            };

            HeroStarLevelPropDesc item = itemData.Item;
            if (m_readKeyOnly)
            {
                // Resets the column index so the key-only ReadItemBin takes its single value from
                // the first column of the new row.
                m_tbf.SetCurrentCol(0);
            }
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
            }
            //主键不能相同
            else if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                // The first row with a given level is kept; later rows with the same level are
                // logged and dropped.
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
            }
            else
            {
                m_ItemTable.Add(item.GetKey1(), itemData);
                if (m_readKeyOnly)
                {
                    // Only the line is kept here; GetConfig seeks back to it to finish the row.
                    itemData.Line = m_tbf.CurrentLine;
                }
                else
                {
                    itemData.ReadAlready = true;
                }
            }
        }

        return true;
    }

    private TabTextFile m_tf = null;
    /// <summary>
    /// Text rows are always read whole, because ReadItem is called with false, so every stored row
    /// is marked read in either mode and GetConfig never touches the binary reader for them.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tf = new TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            ItemData itemData = new ItemData()
            {
                Item = new HeroStarLevelPropDesc()
            };

            HeroStarLevelPropDesc item = itemData.Item;
            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
            }
            //主键不能相同
            else if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
            }
            else
            {
                m_ItemTable.Add(item.GetKey1(), itemData);
                if (m_readKeyOnly)
                {
                    // With ReadAlready also true, this Line is never used for seeking; GetConfig
                    // returns the row directly.
                    itemData.Line = m_tf.CurrentLine;
                    itemData.ReadAlready = true;
                }
                else
                {
                    itemData.ReadAlready = true;
                }
            }
        }

        return true;
    }

    /// <summary>
    /// Returns null for an unknown level; otherwise returns the stored row, first decoding it from
    /// the binary reader if InitBin read only its key.
    /// </summary>
    public HeroStarLevelPropDesc GetConfig(int key)
    {
        ItemData itemData;
        if (!m_ItemTable.TryGetValue(key, out itemData))
        {
            return null;
        }

        //读过直接返回
        if (itemData.ReadAlready)
        {
            return itemData.Item;
        }

        // Seeking to the stored line and resetting the column index makes the full ReadItemBin
        // start again at the key column, so level is re-read before the growth values.
        m_tbf.SetCurrentLine(itemData.Line);
        m_tbf.SetCurrentCol(0);//重置count
        // Set before the read, so each deferred row is decoded from the file at most once, even
        // when that read fails.
        itemData.ReadAlready = true;
        if (!itemData.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }
        return itemData.Item;
    }
}

/// <summary>
/// One row per level: growth has exactly 23 slots, filled from columns growth_23_0 to growth_23_22
/// at matching indices, followed by atkLevelParam.
/// </summary>
public class HeroStarLevelPropDesc {

    /// <summary>
    /// Column names that ReadItem looks values up by in a text file, so the text reader does not
    /// depend on column order.
    /// </summary>
    public static readonly string _KEY_level = "level";
    public static readonly string _KEY_growth_23_0 = "growth_23_0";
    public static readonly string _KEY_growth_23_1 = "growth_23_1";
    public static readonly string _KEY_growth_23_2 = "growth_23_2";
    public static readonly string _KEY_growth_23_3 = "growth_23_3";
    public static readonly string _KEY_growth_23_4 = "growth_23_4";
    public static readonly string _KEY_growth_23_5 = "growth_23_5";
    public static readonly string _KEY_growth_23_6 = "growth_23_6";
    public static readonly string _KEY_growth_23_7 = "growth_23_7";
    public static readonly string _KEY_growth_23_8 = "growth_23_8";
    public static readonly string _KEY_growth_23_9 = "growth_23_9";
    public static readonly string _KEY_growth_23_10 = "growth_23_10";
    public static readonly string _KEY_growth_23_11 = "growth_23_11";
    public static readonly string _KEY_growth_23_12 = "growth_23_12";
    public static readonly string _KEY_growth_23_13 = "growth_23_13";
    public static readonly string _KEY_growth_23_14 = "growth_23_14";
    public static readonly string _KEY_growth_23_15 = "growth_23_15";
    public static readonly string _KEY_growth_23_16 = "growth_23_16";
    public static readonly string _KEY_growth_23_17 = "growth_23_17";
    public static readonly string _KEY_growth_23_18 = "growth_23_18";
    public static readonly string _KEY_growth_23_19 = "growth_23_19";
    public static readonly string _KEY_growth_23_20 = "growth_23_20";
    public static readonly string _KEY_growth_23_21 = "growth_23_21";
    public static readonly string _KEY_growth_23_22 = "growth_23_22";
    public static readonly string _KEY_atkLevelParam = "atkLevelParam";

    public HeroStarLevelPropDesc()
    {
        // Allocated here so both readers can fill slots by index; after a key-only read all 23
        // slots stay zero.
        growth = new int[23];
    }

    // Field
    public int level { get; protected set; }
    public int[] growth { get; protected set; }
    public int atkLevelParam { get; protected set; }

    /// <summary>
    /// Supplies the table key, so level must be unique across rows of one file.
    /// </summary>
    public int GetKey1()
    {
        return level;
    }
    /// <summary>
    /// In the shown code it returns true on every path; with readKeyOnly it stops after level and
    /// leaves growth and atkLevelParam at their defaults.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        {
            this.level = txf.Get<int>(HeroStarLevelPropDesc._KEY_level);
            if (readKeyOnly)
            {
                return true;
            }
        }
        this.growth[0] = txf.Get<int>(HeroStarLevelPropDesc._KEY_growth_23_0);
        this.growth[1] = txf.Get<int>(HeroStarLevelPropDesc._KEY_growth_23_1);
        this.growth[2] = txf.Get<int>(HeroStarLevelPropDesc._KEY_growth_23_2);
        this.growth[3] = txf.Get<int>(HeroStarLevelPropDesc._KEY_growth_23_3);
        this.growth[4] = txf.Get<int>(HeroStarLevelPropDesc._KEY_growth_23_4);
        this.growth[5] = txf.Get<int>(HeroStarLevelPropDesc._KEY_growth_23_5);
        this.growth[6] = txf.Get<int>(HeroStarLevelPropDesc._KEY_growth_23_6);
        this.growth[7] = txf.Get<int>(HeroStarLevelPropDesc._KEY_growth_23_7);
        this.growth[8] = txf.Get<int>(HeroStarLevelPropDesc._KEY_growth_23_8);
        this.growth[9] = txf.Get<int>(HeroStarLevelPropDesc._KEY_growth_23_9);
        this.growth[10] = txf.Get<int>(HeroStarLevelPropDesc._KEY_growth_23_10);
        this.growth[11] = txf.Get<int>(HeroStarLevelPropDesc._KEY_growth_23_11);
        this.growth[12] = txf.Get<int>(HeroStarLevelPropDesc._KEY_growth_23_12);
        this.growth[13] = txf.Get<int>(HeroStarLevelPropDesc._KEY_growth_23_13);
        this.growth[14] = txf.Get<int>(HeroStarLevelPropDesc._KEY_growth_23_14);
        this.growth[15] = txf.Get<int>(HeroStarLevelPropDesc._KEY_growth_23_15);
        this.growth[16] = txf.Get<int>(HeroStarLevelPropDesc._KEY_growth_23_16);
        this.growth[17] = txf.Get<int>(HeroStarLevelPropDesc._KEY_growth_23_17);
        this.growth[18] = txf.Get<int>(HeroStarLevelPropDesc._KEY_growth_23_18);
        this.growth[19] = txf.Get<int>(HeroStarLevelPropDesc._KEY_growth_23_19);
        this.growth[20] = txf.Get<int>(HeroStarLevelPropDesc._KEY_growth_23_20);
        this.growth[21] = txf.Get<int>(HeroStarLevelPropDesc._KEY_growth_23_21);
        this.growth[22] = txf.Get<int>(HeroStarLevelPropDesc._KEY_growth_23_22);
        this.atkLevelParam = txf.Get<int>(HeroStarLevelPropDesc._KEY_atkLevelParam);
        return true;
    }

    /// <summary>
    /// Reads 25 ints strictly in sequence, level, growth 0 to 22, then atkLevelParam, by advancing
    /// the reader's column index, so this order must match the binary column layout; GetConfig and
    /// key-only InitBin reset the index to column 0 before calling it.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        {
            this.level = txf.GetintByIndex();
            if (readKeyOnly)
            {
                return true;
            }
        }
        this.growth[0] = txf.GetintByIndex();
        this.growth[1] = txf.GetintByIndex();
        this.growth[2] = txf.GetintByIndex();
        this.growth[3] = txf.GetintByIndex();
        this.growth[4] = txf.GetintByIndex();
        this.growth[5] = txf.GetintByIndex();
        this.growth[6] = txf.GetintByIndex();
        this.growth[7] = txf.GetintByIndex();
        this.growth[8] = txf.GetintByIndex();
        this.growth[9] = txf.GetintByIndex();
        this.growth[10] = txf.GetintByIndex();
        this.growth[11] = txf.GetintByIndex();
        this.growth[12] = txf.GetintByIndex();
        this.growth[13] = txf.GetintByIndex();
        this.growth[14] = txf.GetintByIndex();
        this.growth[15] = txf.GetintByIndex();
        this.growth[16] = txf.GetintByIndex();
        this.growth[17] = txf.GetintByIndex();
        this.growth[18] = txf.GetintByIndex();
        this.growth[19] = txf.GetintByIndex();
        this.growth[20] = txf.GetintByIndex();
        this.growth[21] = txf.GetintByIndex();
        this.growth[22] = txf.GetintByIndex();
        this.atkLevelParam = txf.GetintByIndex();
        return true;
    }
}
