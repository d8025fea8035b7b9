/*
 * Loads addition rows keyed by id, each tagged with layer, depth and type and carrying three
 * addition values, into a single shared manager from binary or text tables. Both loaders reset the
 * tables, parse each row, and skip failed rows and repeated ids while counting them in
 * m_ErrorCount. A key-only binary load keeps only each id and its row number, and GetConfig reads
 * the other six columns from the kept m_tbf when that id is first requested. ItemTable returns a
 * sorted id-to-row snapshot, built through GetConfig on the first access after a load.
 */
using System.Collections.Generic;
using Welritra;

public class DungeonPowerAdditionDescMgr : IConfigManager
{
    private static DungeonPowerAdditionDescMgr _instance;
    private static readonly object syslock = new object();

    /// <summary>
    /// GetConfig reads back from this reader after loading, so it stays referenced for the
    /// manager's lifetime.
    /// </summary>
    private TabBinFile m_tbf;
    private TabTextFile m_tf;
    public static DungeonPowerAdditionDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    // Checked again under the lock so that racing first callers create only one
                    // instance.
                    if (_instance == null)
                    {
                        _instance = new DungeonPowerAdditionDescMgr();
                    }
                }
            }

            return _instance;
        }
    }

    public SortedList<int, DungeonPowerAdditionDesc> ItemTable
    {
        get {
            // Filled once on first access; in key-only mode, unread rows are read via GetConfig.
            if(m_ItemDescTable.Count==0){
            foreach (var kv in m_ItemTable)
                m_ItemDescTable.Add(kv.Key,GetConfig(kv.Key));}
            return m_ItemDescTable;
        }
    }


    /// <summary>
    /// Line locates the binary row for a deferred read; ReadAlready turns true once all seven
    /// columns have been read.
    /// </summary>
    public class ItemData
    {
        public DungeonPowerAdditionDesc Item;
        public int Line;
        public bool ReadAlready;
    }
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    protected SortedList<int, DungeonPowerAdditionDesc> m_ItemDescTable = new SortedList<int, DungeonPowerAdditionDesc>();


    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        // Clearing the snapshot too matters, because ItemTable only rebuilds it when it is empty.
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new TabBinFile(fileName, fileContent);

        while (m_tbf.Next())
        {
            ItemData data = new ItemData();
            data.Item = new DungeonPowerAdditionDesc();
            DungeonPowerAdditionDesc item = data.Item;
            if (m_readKeyOnly)
                m_tbf.SetCurrentCol(0);
            
            // A key-only read leaves layer through sxAdd at 0 until GetConfig reads the row in
            // full.
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            // The key is id alone, so rows may repeat layer, depth or type freely; only a repeated
            // id is logged, counted and skipped.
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
        // The result is true regardless of skipped rows; m_ErrorCount carries the number of
        // failures.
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
            data.Item = new DungeonPowerAdditionDesc();
            DungeonPowerAdditionDesc item = data.Item;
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
            // Text rows are read with readKeyOnly false, so they are complete and marked read in
            // both branches.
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

    public DungeonPowerAdditionDesc GetConfig(int key)
    {
        ItemData data;
        // A missing id yields null.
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
/// One addition row: id is the key; layer and depth place it, type selects which of powerAdd,
/// diffAdd and sxAdd applies.
/// </summary>
public class DungeonPowerAdditionDesc
{
    // 编号
    public int id { get; protected set; }
    // 层数
    public int layer { get; protected set; }
    // 依据副棋子层数分层的深度
    public int depth { get; protected set; }
    // 1战力加成,2锁星加成,3悬赏难度
    public int type { get; protected set; }
    // 战力
    public int powerAdd { get; protected set; }
    // 难度
    public int diffAdd { get; protected set; }
    // 锁星概率
    public int sxAdd { get; protected set; }


    public static readonly string _KEY_id = "id";
    public static readonly string _KEY_layer = "layer";
    public static readonly string _KEY_depth = "depth";
    public static readonly string _KEY_type = "type";
    public static readonly string _KEY_powerAdd = "powerAdd";
    public static readonly string _KEY_diffAdd = "diffAdd";
    public static readonly string _KEY_sxAdd = "sxAdd";


    public int GetKey1() { return id; }

    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {

        id = txf.Get<int>(_KEY_id);

        if (readKeyOnly)
            return true;

        layer = txf.Get<int>(_KEY_layer);
        depth = txf.Get<int>(_KEY_depth);
        type = txf.Get<int>(_KEY_type);
        powerAdd = txf.Get<int>(_KEY_powerAdd);
        diffAdd = txf.Get<int>(_KEY_diffAdd);
        sxAdd = txf.Get<int>(_KEY_sxAdd);

        return true;
    }

    /// <summary>
    /// Seven ints in fixed binary order: id, layer, depth, type, powerAdd, diffAdd, sxAdd.
    /// Reordering the calls reassigns columns.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {

        id = txf.GetintByIndex();

        if (readKeyOnly)
            return true;

        layer = txf.GetintByIndex();
        depth = txf.GetintByIndex();
        type = txf.GetintByIndex();
        powerAdd = txf.GetintByIndex();
        diffAdd = txf.GetintByIndex();
        sxAdd = txf.GetintByIndex();

        return true;
    }

};
