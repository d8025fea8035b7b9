/*
 * Loads a table of level-to-weight rows, keyed by iconLevel, into a single shared manager, from
 * binary or text input. Each loader clears both tables, reads row by row, and skips failed or
 * repeated keys while counting them in m_ErrorCount. A key-only binary load stores just each level
 * and its row number, and GetConfig reads the weight on first request by seeking the kept m_tbf.
 * ItemTable builds a sorted level-to-row view through GetConfig the first time it is read after a
 * load.
 */
using System.Collections.Generic;
using Welritra;

public class DungeonIconLevelWeightDescMgr : IConfigManager
{
    private static DungeonIconLevelWeightDescMgr _instance;
    private static readonly object syslock = new object();

    /// <summary>
    /// GetConfig seeks back into this reader after InitBin has finished, so the reader must outlive
    /// the load.
    /// </summary>
    private TabBinFile m_tbf;
    private TabTextFile m_tf;
    public static DungeonIconLevelWeightDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    // The check is repeated under the lock so that threads which passed the outer
                    // check together create only one instance.
                    if (_instance == null)
                    {
                        _instance = new DungeonIconLevelWeightDescMgr();
                    }
                }
            }

            return _instance;
        }
    }

    public SortedList<int, DungeonIconLevelWeightDesc> ItemTable
    {
        get {
            // Filled once on first access; rows not yet read in key-only mode are read through
            // GetConfig, and a failed read is stored as null.
            if(m_ItemDescTable.Count==0){
            foreach (var kv in m_ItemTable)
                m_ItemDescTable.Add(kv.Key,GetConfig(kv.Key));}
            return m_ItemDescTable;
        }
    }


    /// <summary>
    /// Line matters only for rows loaded key-only from binary; ReadAlready false means weight has
    /// not been read yet.
    /// </summary>
    public class ItemData
    {
        public DungeonIconLevelWeightDesc Item;
        public int Line;
        public bool ReadAlready;
    }
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    protected SortedList<int, DungeonIconLevelWeightDesc> m_ItemDescTable = new SortedList<int, DungeonIconLevelWeightDesc>();


    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        // Both tables are cleared because ItemTable rebuilds its own only when that table is
        // empty.
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new TabBinFile(fileName, fileContent);

        while (m_tbf.Next())
        {
            ItemData data = new ItemData();
            data.Item = new DungeonIconLevelWeightDesc();
            DungeonIconLevelWeightDesc item = data.Item;
            if (m_readKeyOnly)
                m_tbf.SetCurrentCol(0);
            
            // In key-only mode only iconLevel is read here; the row's weight stays 0 until
            // GetConfig reads it.
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            // Since the key is iconLevel, each level has at most one row. A second row for the
            // same level is logged, counted and skipped, and the first row is kept.
            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", ToString(), item.GetKey1(), m_tbf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            m_ItemTable.Add(item.GetKey1(), data);
            if (m_readKeyOnly)
            {
                data.Line = m_tbf.CurrentLine;
            }
            else
            {
                data.ReadAlready = true;
            }
        }
        // Reports success even when rows were skipped; m_ErrorCount holds the number of rejected
        // rows.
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
            ItemData data = new ItemData();
            data.Item = new DungeonIconLevelWeightDesc();
            DungeonIconLevelWeightDesc item = data.Item;
            if (!item.ReadItem(m_tf, false))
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

            m_ItemTable.Add(item.GetKey1(), data);
            // ReadItem was called with false, so text rows are always complete and both branches
            // mark them read; Line is only a record here.
            if (m_readKeyOnly)
            {
                data.Line = m_tf.CurrentLine;
                data.ReadAlready = true;
            }
            else
            {
                data.ReadAlready = true;
            }
        }
        return true;
    }

    public DungeonIconLevelWeightDesc GetConfig(int key)
    {
        ItemData data;
        // Returns null for a level with no row.
        if (!m_ItemTable.TryGetValue(key, out data))
            return null;

        if (data.ReadAlready)
            return data.Item; ;

        m_tbf.SetCurrentLine(data.Line);
        m_tbf.SetCurrentCol(0);
        data.ReadAlready = true;
        if (!data.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
            return null;
        }

        return data.Item;
    }
}

/// <summary>
/// One row: the level key and its weight.
/// </summary>
public class DungeonIconLevelWeightDesc
{
    // 副棋子等级
    public int iconLevel { get; protected set; }
    // 每确定一个副棋子等级后，同副棋子等级的不同id的副棋子随机权重
    public int weight { get; protected set; }


    public static readonly string _KEY_iconLevel = "iconLevel";
    public static readonly string _KEY_weight = "weight";


    public int GetKey1() { return iconLevel; }

    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {

        iconLevel = txf.Get<int>(_KEY_iconLevel);

        if (readKeyOnly)
            return true;

        weight = txf.Get<int>(_KEY_weight);

        return true;
    }

    /// <summary>
    /// Binary rows hold two ints in this order: iconLevel, then weight.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {

        iconLevel = txf.GetintByIndex();

        if (readKeyOnly)
            return true;

        weight = txf.GetintByIndex();

        return true;
    }

};
