/*
 * Defines row types for equipment config tables and managers that load them from text or binary
 * table files. Each manager is a lazily created singleton whose Init or InitBin parses every row
 * into a desc object. It keeps the first row per key in a sorted table and logs and counts
 * rejected rows. In binary loading with the inherited key-only flag set, only key columns are read
 * at first and the row's line is saved; GetConfig later seeks back to that line and reads the full
 * row on first access. ItemTable builds a flat key-to-desc copy on demand, and before either Init
 * runs the tables are empty and GetConfig returns null.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using Welritra;
/* config_cs_start */

public class EquipEnhanceDesc
{
    /// <summary>
    /// Column names that ReadItem uses to look values up by name; the _3_0 to _3_2 suffixes map to
    /// slots 0 to 2 of the otherGoodsId and otherGoodsNum arrays.
    /// </summary>
    public static readonly string _KEY_upStarCode = "upStarCode";
    public static readonly string _KEY_star = "star";
    public static readonly string _KEY_StarSpellLv = "StarSpellLv";
    public static readonly string _KEY_addBaseGrowth = "addBaseGrowth";
    public static readonly string _KEY_rndPropGroup = "rndPropGroup";
    public static readonly string _KEY_upLVMax1 = "upLVMax1";
    public static readonly string _KEY_upLVMax2 = "upLVMax2";
    public static readonly string _KEY_costMoney = "costMoney";
    public static readonly string _KEY_costSameGoodsNum = "costSameGoodsNum";
    public static readonly string _KEY_costGoodsNum = "costGoodsNum";
    public static readonly string _KEY_specialGoodsId = "specialGoodsId";
    public static readonly string _KEY_specialGoodsNum = "specialGoodsNum";
    public static readonly string _KEY_otherGoodsId_3_0 = "otherGoodsId_3_0";
    public static readonly string _KEY_otherGoodsNum_3_0 = "otherGoodsNum_3_0";
    public static readonly string _KEY_otherGoodsId_3_1 = "otherGoodsId_3_1";
    public static readonly string _KEY_otherGoodsNum_3_1 = "otherGoodsNum_3_1";
    public static readonly string _KEY_otherGoodsId_3_2 = "otherGoodsId_3_2";
    public static readonly string _KEY_otherGoodsNum_3_2 = "otherGoodsNum_3_2";

    /// <summary>
    /// Setters are protected, so only the read methods here or a subclass fill these values.
    /// </summary>
    public int upStarCode { get; protected set; }
    public int star { get; protected set; }
    public int StarSpellLv { get; protected set; }
    public int addBaseGrowth { get; protected set; }
    public int rndPropGroup { get; protected set; }
    public int upLVMax1 { get; protected set; }
    public int upLVMax2 { get; protected set; }
    public int costMoney { get; protected set; }
    public int costSameGoodsNum { get; protected set; }
    public int costGoodsNum { get; protected set; }
    public int specialGoodsId { get; protected set; }
    public int specialGoodsNum { get; protected set; }
    /// <summary>
    /// Parallel arrays: otherGoodsId[i] pairs with otherGoodsNum[i], and both hold three slots.
    /// </summary>
    public int[] otherGoodsId { get;protected set; }
    public int[] otherGoodsNum { get;protected set; }

    /// <summary>
    /// Allocates both arrays so the read methods can assign by index; without this the first
    /// otherGoods assignment would throw on a null array.
    /// </summary>
    public EquipEnhanceDesc()
    {
        otherGoodsId = new int[3];
        otherGoodsNum = new int[3];
    }

    /// <summary>
    /// upStarCode and star together form the row's key; GetKey1 gives the first part and GetKey2
    /// the second.
    /// </summary>
    public int GetKey1()
    {
        return upStarCode;
    }
    public int GetKey2()
    {
        return star;
    }

    /// <summary>
    /// Reads the current row of txf by column name, so column order in the text file does not
    /// matter here. With readKeyOnly only the two key columns are filled, and every other field
    /// keeps its earlier value (zero for a new object). Returns true on every path shown.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        upStarCode = txf.Get<int>(_KEY_upStarCode);
        star = txf.Get<int>(_KEY_star);

        if (readKeyOnly)
        {
            return true;
        }
        StarSpellLv = txf.Get<int>(_KEY_StarSpellLv);
        addBaseGrowth = txf.Get<int>(_KEY_addBaseGrowth);
        rndPropGroup = txf.Get<int>(_KEY_rndPropGroup);
        upLVMax1 = txf.Get<int>(_KEY_upLVMax1);
        upLVMax2 = txf.Get<int>(_KEY_upLVMax2);
        costMoney = txf.Get<int>(_KEY_costMoney);
        costSameGoodsNum = txf.Get<int>(_KEY_costSameGoodsNum);
        costGoodsNum = txf.Get<int>(_KEY_costGoodsNum);
        specialGoodsId = txf.Get<int>(_KEY_specialGoodsId);
        specialGoodsNum = txf.Get<int>(_KEY_specialGoodsNum);
        otherGoodsId[0] = txf.Get<int>(_KEY_otherGoodsId_3_0);
        otherGoodsNum[0] = txf.Get<int>(_KEY_otherGoodsNum_3_0);
        otherGoodsId[1] = txf.Get<int>(_KEY_otherGoodsId_3_1);
        otherGoodsNum[1] = txf.Get<int>(_KEY_otherGoodsNum_3_1);
        otherGoodsId[2] = txf.Get<int>(_KEY_otherGoodsId_3_2);
        otherGoodsNum[2] = txf.Get<int>(_KEY_otherGoodsNum_3_2);
        return true;
    }
    /// <summary>
    /// Reads columns in sequence through GetintByIndex, so the statement order must match the
    /// column order of the binary file: the two keys, the ten scalar fields, then the three id/num
    /// pairs interleaved. Returning after the keys leaves the reader just past the second column.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        upStarCode = txf.GetintByIndex();
        star = txf.GetintByIndex();

        if (readKeyOnly)
        {
            return true;
        }
        StarSpellLv = txf.GetintByIndex();
        addBaseGrowth = txf.GetintByIndex();
        rndPropGroup = txf.GetintByIndex();
        upLVMax1 = txf.GetintByIndex();
        upLVMax2 = txf.GetintByIndex();
        costMoney = txf.GetintByIndex();
        costSameGoodsNum = txf.GetintByIndex();
        costGoodsNum = txf.GetintByIndex();
        specialGoodsId = txf.GetintByIndex();
        specialGoodsNum = txf.GetintByIndex();
        otherGoodsId[0] = txf.GetintByIndex();
        otherGoodsNum[0] = txf.GetintByIndex();
        otherGoodsId[1] = txf.GetintByIndex();
        otherGoodsNum[1] = txf.GetintByIndex();
        otherGoodsId[2] = txf.GetintByIndex();
        otherGoodsNum[2] = txf.GetintByIndex();
        return true;
    }
}

public class EquipmentAllSkillLevelExpDescMgr : Welritra.IConfigManager
{
    /// <summary>
    /// The lock and the second null test make concurrent first calls to Instance create only one
    /// manager.
    /// </summary>
    private static readonly object syslock = new object();
    private static EquipmentAllSkillLevelExpDescMgr _instance = null;
    public static EquipmentAllSkillLevelExpDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                        _instance = new EquipmentAllSkillLevelExpDescMgr();
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// Per-row slot: Item is the parsed desc, Line is the file row to seek back to when only the
    /// key was read, and ReadAlready tells GetConfig whether Item is already filled.
    /// </summary>
    public class ItemData
    {
        public EquipmentAllSkillLevelExpDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    /// <summary>
    /// m_ItemTable is the primary store keyed by GetKey1; m_ItemDescTable is the flat cache handed
    /// out by ItemTable and cleared on every reload.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    protected SortedList<int, EquipmentAllSkillLevelExpDesc> m_ItemDescTable = new SortedList<int, EquipmentAllSkillLevelExpDesc>();

    public SortedList<int, EquipmentAllSkillLevelExpDesc> ItemTable
    {
        get
        {
            // The copy is made only when the cache is empty. With an empty table it is rebuilt,
            // still empty, on every call. Rows not yet read are read through GetConfig before
            // they are copied.
            if (m_ItemDescTable.Count == 0)
            {
                foreach (KeyValuePair<int, ItemData> ite in m_ItemTable)
                {
                    GetConfig(ite.Key);
                    m_ItemDescTable.Add(ite.Key,ite.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }
    /// <summary>
    /// The binary reader is kept after InitBin because GetConfig seeks back into it for rows that
    /// were read key-only.
    /// </summary>
    private TabBinFile m_tbf = null;
    private TabTextFile m_tf = null;

    /// <summary>
    /// Rebuilds the tables from binary content. Resetting m_ErrorCount and both tables first makes
    /// a reload replace earlier data rather than merge with it. Rows that fail to read or repeat an
    /// earlier key are logged, counted and skipped, and the method still returns true, so the error
    /// count is the only sign of rejected rows.
    /// </summary>
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData itemData = new ItemData();
            itemData.Item = new EquipmentAllSkillLevelExpDesc();
            EquipmentAllSkillLevelExpDesc item = itemData.Item;
            if (m_readKeyOnly)
            {
                // Puts the reader at column 0, where the key sits, before the key-only read.
                m_tbf.SetCurrentCol(0);
            }

            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this, m_tbf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            // Duplicate keys keep the first row: if ids 5, 7, 5 arrive in that order, the third
            // row is logged and skipped and m_ErrorCount ends at 1.
            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this, item.GetKey1(), m_tbf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            m_ItemTable.Add(item.GetKey1(), itemData);
            // In key-only mode the row number is saved and ReadAlready stays false, so GetConfig
            // reads the rest later; otherwise the row is already complete.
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
    /// Text loading always reads full rows, because readKeyOnly is passed as false. As a result
    /// every stored row ends with ReadAlready true, and GetConfig never needs m_tbf for data loaded
    /// here.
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
            itemData.Item = new EquipmentAllSkillLevelExpDesc();
            EquipmentAllSkillLevelExpDesc item = itemData.Item;

            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this, m_tf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this, item.GetKey1(), m_tf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            m_ItemTable.Add(item.GetKey1(), itemData);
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
    /// Returns null for an unknown key. For a key-only row it seeks m_tbf to the saved line and
    /// column 0, then rereads the whole row, keys included, into the existing Item.
    /// </summary>
    public EquipmentAllSkillLevelExpDesc GetConfig(int key)
    {
        ItemData itemData;
        if (!m_ItemTable.TryGetValue(key, out itemData))
        {
            return null;
        }

        if (itemData.ReadAlready)
        {
            return itemData.Item;
        }

        m_tbf.SetCurrentLine(itemData.Line);
        m_tbf.SetCurrentCol(0);

        // Set before the read, so each row is read from the file at most once even when the read
        // fails; a later call then returns Item as it stands.
        itemData.ReadAlready = true;
        if (!itemData.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}",
                this, m_tbf.CurrentLine);
            return null;
        }
        return itemData.Item;
    }
    
}

/// <summary>
/// One row of an experience table, keyed by id, with a single exp value column.
/// </summary>
public class EquipmentAllSkillLevelExpDesc
{
    public static readonly string _KEY_id = "id";
    public static readonly string _KEY_exp = "exp";

    public int id { get; protected set; }
    public int exp { get; protected set; }
    
    public int GetKey1()
    {
        return id;
    }

    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        id = txf.Get<int>(_KEY_id);

        if (readKeyOnly)
        {
            return true;
        }
        exp = txf.Get<int>(_KEY_exp);
        return true;
    }
    /// <summary>
    /// Reads id and then exp in binary column order; with readKeyOnly, exp keeps its earlier value.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        id = txf.GetintByIndex();

        if (readKeyOnly)
        {
            return true;
        }
        exp = txf.GetintByIndex();
        return true;
    }
}

/// <summary>
/// Uses the same loading, duplicate-key and lazy-read scheme as the experience-table manager above,
/// storing EquipmentDesc rows keyed by their GetKey1.
/// </summary>
public class EquipmentDescMgr : Welritra.IConfigManager
{
    private static readonly object syslock = new object();
    private static EquipmentDescMgr _instance = null;
    public static EquipmentDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                        _instance = new EquipmentDescMgr();
                }
            }
            return _instance;
        }
    }

    public class ItemData
    {
        public EquipmentDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    protected SortedList<int, EquipmentDesc> m_ItemDescTable = new SortedList<int, EquipmentDesc>();

    public SortedList<int, EquipmentDesc> ItemTable
    {
        get
        {
            // Both Init methods clear this cache, so the first ItemTable call after a reload
            // copies the new rows; a non-empty cache is returned as it is.
            if (m_ItemDescTable.Count == 0)
            {
                foreach (KeyValuePair<int, ItemData> ite in m_ItemTable)
                {
                    GetConfig(ite.Key);
                    m_ItemDescTable.Add(ite.Key,ite.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }
    private TabBinFile m_tbf = null;
    private TabTextFile m_tf = null;

    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData itemData = new ItemData();
            itemData.Item = new EquipmentDesc();
            EquipmentDesc item = itemData.Item;
            // Key-only mode starts at column 0 so ReadItemBin consumes only the key columns of
            // this row.
            if (m_readKeyOnly)
            {
                m_tbf.SetCurrentCol(0);
            }

            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this, m_tbf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this, item.GetKey1(), m_tbf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            // Only the first row for each key reaches this point, since duplicates were skipped
            // just above.
            m_ItemTable.Add(item.GetKey1(), itemData);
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

    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tf = new TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            ItemData itemData = new ItemData();
            itemData.Item = new EquipmentDesc();
            EquipmentDesc item = itemData.Item;

            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this, m_tf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this, item.GetKey1(), m_tf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            m_ItemTable.Add(item.GetKey1(), itemData);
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

    public EquipmentDesc GetConfig(int key)
    {
        ItemData itemData;
        if (!m_ItemTable.TryGetValue(key, out itemData))
        {
            return null;
        }

        if (itemData.ReadAlready)
        {
            return itemData.Item;
        }

        // Seeks to the saved row and to column 0 so ReadItemBin starts at the key column, as its
        // full read expects.
        m_tbf.SetCurrentLine(itemData.Line);
        m_tbf.SetCurrentCol(0);

        itemData.ReadAlready = true;
        if (!itemData.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}",
                this, m_tbf.CurrentLine);
            return null;
        }
        return itemData.Item;
    }
    
}

/// <summary>
/// Settable holder of a base type with base and grow values; no code in this file fills or reads
/// it.
/// </summary>
public class Propequip
{
    public int BaseType { get; set; }

    public int BaseValue { get; set; }

    public int GrowValue { get; set; }
}

/// <summary>
/// Settable holder of a type, an id and a count; no code in this file fills or reads it.
/// </summary>
public class TransferCostGoods
{
    public int Type { get; set; }

    public int Id { get; set; }

    public int Num { get; set; }
}
/* config_cs_end */
