/*
 * Loads a table of equipment skill refresh rows keyed by skillLevel and serves them through a
 * lazily created shared manager. InitBin reads a binary table and, in key-only mode, keeps each
 * row's key and line so GetConfig can read the rest on first request; Init reads a text table in
 * full. Unlike the two-key managers, a bad row or duplicate key is logged, counted in m_ErrorCount
 * and skipped, and loading continues, so both loaders return true and the first row with a given
 * key wins. Each row holds two lock costs, two refresh costs and ten changeLevel values.
 */
using System;
using System.Collections.Generic;
using Welritra;

public class EquipmentSkillRefreshDescMgr : IConfigManager
{
    private static EquipmentSkillRefreshDescMgr _instance;
    private static readonly object syslock = new Object();

    public EquipmentSkillRefreshDescMgr()
    {

    }
    public static EquipmentSkillRefreshDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                // Double-checked locking: the inner test stops a second thread that passed the
                // outer test from replacing the instance.
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new EquipmentSkillRefreshDescMgr();
                    }
                }
            }
            return _instance;
        }
    }
    #region config mrg

    /// <summary>
    /// One entry per skillLevel; Item may hold only its key until GetConfig reads the row.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    protected SortedList<int, EquipmentSkillRefreshDesc> m_ItemDescTable = new SortedList<int, EquipmentSkillRefreshDesc>();
    TabBinFile m_tbf;
    TabTextFile m_tf = null;
    /// <summary>
    /// Fills only when empty, reading each unread row through GetConfig before copying Item.
    /// </summary>
    public SortedList<int, EquipmentSkillRefreshDesc> ItemTable
    {
        get
        {
            // A reload clears m_ItemDescTable, so the next access rebuilds it from the new rows;
            // an empty m_ItemTable leaves it empty, and the check runs again on each access.
            if (m_ItemDescTable.Count == 0)
                foreach (KeyValuePair<int, ItemData> pair in m_ItemTable)
                {
                    GetConfig(pair.Key);
                    m_ItemDescTable.Add(pair.Key, pair.Value.Item);
                }
            return m_ItemDescTable;
        }
    }

    /// <summary>
    /// Per-row state: Line points back into the binary file for a deferred read, and ReadAlready
    /// says whether Item is complete.
    /// </summary>
    public class ItemData
    {
        public EquipmentSkillRefreshDesc Item;
        public int Line;
        public bool ReadAlready;
    }
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;

        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new TabBinFile(fileName, fileContent);

        while (m_tbf.Next())
        {
            ItemData item = new ItemData();
            item.Item = new EquipmentSkillRefreshDesc();
            EquipmentSkillRefreshDesc cfg = item.Item;

            if (m_readKeyOnly)  //! 只读主键时，注意必须先读第一列
                m_tbf.SetCurrentCol(0);

            if (!cfg.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                // Skipping keeps loading past a bad row; apart from the log, the caller sees
                // failures only through m_ErrorCount.
                continue;
            }

            // A later row repeating a skillLevel is dropped, so the earliest row with that key is
            // the one kept.
            if (m_ItemTable.ContainsKey(cfg.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), cfg.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            m_ItemTable.Add(cfg.GetKey1(), item);

            // Key-only rows keep their line for GetConfig; full rows are marked read and need no
            // line.
            if (m_readKeyOnly)
                item.Line = m_tbf.CurrentLine;
            else
                item.ReadAlready = true;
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
            item.Item = new EquipmentSkillRefreshDesc();
            EquipmentSkillRefreshDesc cfg = item.Item;

            // Text rows are read in full regardless of key-only mode, because GetConfig can only
            // re-read rows from the binary file.
            if (!cfg.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            if (m_ItemTable.ContainsKey(cfg.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), cfg.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            m_ItemTable.Add(cfg.GetKey1(), item);

            if (m_readKeyOnly)
                item.Line = m_tf.CurrentLine;
            item.ReadAlready = true;
        }
        return true;
    }

    /// <summary>
    /// Returns null for an unknown key. A row loaded key-only is read here once: the binary reader
    /// seeks to its saved line and column 0, and ReadAlready is set before parsing so the row is
    /// not parsed twice.
    /// </summary>
    public EquipmentSkillRefreshDesc GetConfig(int key)
    {
        ItemData item;
        if (!m_ItemTable.TryGetValue(key, out item)) return null;

        if (item.ReadAlready)
            return item.Item;

        m_tbf.SetCurrentLine(item.Line);
        m_tbf.SetCurrentCol(0);
        item.ReadAlready = true;
        // With readKeyOnly false, ReadItemBin rereads the key and then every other column,
        // starting from column 0.
        if (!item.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }

        return item.Item;
    }

    #endregion
}
/// <summary>
/// Filled in place by the row readers, which write type, Id and value one column at a time.
/// </summary>
public class LockCost
{
    public int type { get; set; }
    public int Id { get; set; }
    public int value { get; set; }
}
/// <summary>
/// Same three-field shape as LockCost, kept as a separate type for the refreshCost slots.
/// </summary>
public class RefreshCost
{
    public int type { get; set; }
    public int Id { get; set; }
    public int value { get; set; }
}
/// <summary>
/// In binary form the columns run skillLevel, then type, Id and value for lockCost 0 and 1, then
/// the same for refreshCost 0 and 1, then changeLevel 0 to 9: 23 columns in all, read strictly in
/// that order by ReadItemBin.
/// </summary>
public class EquipmentSkillRefreshDesc
{
    public static readonly string _KEY_skillLevel = "skillLevel";
    public int skillLevel { get; protected set; }
    public int GetKey1() { return skillLevel; }
    public static readonly string _KEY_lockCost_0_type = "lockCost_0_type";
    public static readonly string _KEY_lockCost_0_Id = "lockCost_0_Id";
    public static readonly string _KEY_lockCost_0_value = "lockCost_0_value";
    public static readonly string _KEY_lockCost_1_type = "lockCost_1_type";
    public static readonly string _KEY_lockCost_1_Id = "lockCost_1_Id";
    public static readonly string _KEY_lockCost_1_value = "lockCost_1_value";
    public LockCost[] lockCost { get; protected set; }
    public static readonly string _KEY_refreshCost_0_type = "refreshCost_0_type";
    public static readonly string _KEY_refreshCost_0_Id = "refreshCost_0_Id";
    public static readonly string _KEY_refreshCost_0_value = "refreshCost_0_value";
    public static readonly string _KEY_refreshCost_1_type = "refreshCost_1_type";
    public static readonly string _KEY_refreshCost_1_Id = "refreshCost_1_Id";
    public static readonly string _KEY_refreshCost_1_value = "refreshCost_1_value";
    public RefreshCost[] refreshCost { get; protected set; }
    public static readonly string _KEY_changeLevel_10_0 = "changeLevel_10_0";
    public static readonly string _KEY_changeLevel_10_1 = "changeLevel_10_1";
    public static readonly string _KEY_changeLevel_10_2 = "changeLevel_10_2";
    public static readonly string _KEY_changeLevel_10_3 = "changeLevel_10_3";
    public static readonly string _KEY_changeLevel_10_4 = "changeLevel_10_4";
    public static readonly string _KEY_changeLevel_10_5 = "changeLevel_10_5";
    public static readonly string _KEY_changeLevel_10_6 = "changeLevel_10_6";
    public static readonly string _KEY_changeLevel_10_7 = "changeLevel_10_7";
    public static readonly string _KEY_changeLevel_10_8 = "changeLevel_10_8";
    public static readonly string _KEY_changeLevel_10_9 = "changeLevel_10_9";
    public int[] changeLevel { get; protected set; }

    /// <summary>
    /// Allocates every array and element up front, since both readers assign into existing slots
    /// instead of creating them; a key-only row keeps these zeroed defaults until it is read in
    /// full.
    /// </summary>
    public EquipmentSkillRefreshDesc()
    {

        lockCost = new LockCost[2];
        lockCost[0] = new LockCost();
        lockCost[1] = new LockCost();

        refreshCost = new RefreshCost[2];
        refreshCost[0] = new RefreshCost();
        refreshCost[1] = new RefreshCost();

        changeLevel = new int[10];
    }
    /// <summary>
    /// Looks each column up by the names held in the _KEY_ fields, so column order in the text file
    /// does not matter here, unlike in ReadItemBin.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        // read key
        skillLevel = txf.Get<int>(_KEY_skillLevel);
        if (readKeyOnly) return true;
        lockCost[0].type = txf.Get<int>(_KEY_lockCost_0_type);
        lockCost[0].Id = txf.Get<int>(_KEY_lockCost_0_Id);
        lockCost[0].value = txf.Get<int>(_KEY_lockCost_0_value);

        lockCost[1].type = txf.Get<int>(_KEY_lockCost_1_type);
        lockCost[1].Id = txf.Get<int>(_KEY_lockCost_1_Id);
        lockCost[1].value = txf.Get<int>(_KEY_lockCost_1_value);
        refreshCost[0].type = txf.Get<int>(_KEY_refreshCost_0_type);
        refreshCost[0].Id = txf.Get<int>(_KEY_refreshCost_0_Id);
        refreshCost[0].value = txf.Get<int>(_KEY_refreshCost_0_value);

        refreshCost[1].type = txf.Get<int>(_KEY_refreshCost_1_type);
        refreshCost[1].Id = txf.Get<int>(_KEY_refreshCost_1_Id);
        refreshCost[1].value = txf.Get<int>(_KEY_refreshCost_1_value);
        changeLevel[0] = txf.Get<int>(_KEY_changeLevel_10_0);
        changeLevel[1] = txf.Get<int>(_KEY_changeLevel_10_1);
        changeLevel[2] = txf.Get<int>(_KEY_changeLevel_10_2);
        changeLevel[3] = txf.Get<int>(_KEY_changeLevel_10_3);
        changeLevel[4] = txf.Get<int>(_KEY_changeLevel_10_4);
        changeLevel[5] = txf.Get<int>(_KEY_changeLevel_10_5);
        changeLevel[6] = txf.Get<int>(_KEY_changeLevel_10_6);
        changeLevel[7] = txf.Get<int>(_KEY_changeLevel_10_7);
        changeLevel[8] = txf.Get<int>(_KEY_changeLevel_10_8);
        changeLevel[9] = txf.Get<int>(_KEY_changeLevel_10_9);
        return true;
    }

    /// <summary>
    /// Each GetintByIndex call takes the next column, so reordering any line here shifts every
    /// later value into the wrong field.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        // read key
        skillLevel = txf.GetintByIndex();

        if (readKeyOnly) return true;
        lockCost[0].type = txf.GetintByIndex();
        lockCost[0].Id = txf.GetintByIndex();
        lockCost[0].value = txf.GetintByIndex();

        lockCost[1].type = txf.GetintByIndex();
        lockCost[1].Id = txf.GetintByIndex();
        lockCost[1].value = txf.GetintByIndex();
        refreshCost[0].type = txf.GetintByIndex();
        refreshCost[0].Id = txf.GetintByIndex();
        refreshCost[0].value = txf.GetintByIndex();

        refreshCost[1].type = txf.GetintByIndex();
        refreshCost[1].Id = txf.GetintByIndex();
        refreshCost[1].value = txf.GetintByIndex();
        changeLevel[0] = txf.GetintByIndex();
        changeLevel[1] = txf.GetintByIndex();
        changeLevel[2] = txf.GetintByIndex();
        changeLevel[3] = txf.GetintByIndex();
        changeLevel[4] = txf.GetintByIndex();
        changeLevel[5] = txf.GetintByIndex();
        changeLevel[6] = txf.GetintByIndex();
        changeLevel[7] = txf.GetintByIndex();
        changeLevel[8] = txf.GetintByIndex();
        changeLevel[9] = txf.GetintByIndex();
        return true;
    }

}
