/*
 * Loads pass-card settings rows, keyed by cardType, from a binary or text tab file into a lazily
 * created singleton. Init and InitBin both clear the tables, then wrap each row in an ItemData,
 * logging, counting and skipping unreadable rows and repeated keys. When the inherited
 * m_readKeyOnly flag is set, InitBin reads only the key and remembers the row; GetConfig later
 * seeks the kept binary reader back to that row to fill in the rest. ItemTable copies all rows
 * into a second cached list, loading any key-only rows on the way.
 */
using System.Collections.Generic;

public class PassCardCfgMgr : Welritra.IConfigManager
{
    private static readonly object syslock = new object();
    private static PassCardCfgMgr _instance;
    public static PassCardCfgMgr Instance
    {
        get
        {
            // Double-checked locking: the outer test skips the lock once the instance exists, and
            // the inner test stops two threads that both saw null from each creating one.
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                        _instance = new PassCardCfgMgr();
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// Per-row slot in m_ItemTable. Item is filled in full, or with only its key plus Line, the
    /// binary row index GetConfig seeks back to.
    /// </summary>
    public class ItemData
    {
        public PassCardCfg Item;
        public int Line;
        /// <summary>
        /// True once Item holds every column; GetConfig reads the row only while this is false.
        /// </summary>
        public bool ReadAlready = false;
    }
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    protected SortedList<int, PassCardCfg> m_ItemDescTable = new SortedList<int, PassCardCfg>();
    /// <summary>
    /// Built once from m_ItemTable on the first call after a load; rows read key-only are fetched
    /// through GetConfig first.
    /// </summary>
    public SortedList<int, PassCardCfg> ItemTable
    {
        get
        {
            // With an empty m_ItemTable this test stays true and the loop runs over nothing on
            // every call. The cached list itself is returned, not a copy.
            if (m_ItemDescTable.Count == 0)
            {
                foreach (var kvp in m_ItemTable)
                {
                    GetConfig(kvp.Key);
                    m_ItemDescTable.Add(kvp.Key, kvp.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }

    /// <summary>
    /// Kept after InitBin returns, because GetConfig reads deferred rows through it.
    /// </summary>
    Welritra.TabBinFile m_tbf = null;
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new Welritra.TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData itemData = new ItemData();
            itemData.Item = new PassCardCfg();
            PassCardCfg item = itemData.Item;
            if (m_readKeyOnly)
                m_tbf.SetCurrentCol(0);
            // A failed row is logged, counted in m_ErrorCount and skipped; loading goes on with
            // the next row.
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                Welritra.TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            // A repeated cardType keeps the first row stored; the later one is only logged and
            // counted.
            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                Welritra.TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            m_ItemTable.Add(item.GetKey1(), itemData);

            // Key-only rows keep their position for GetConfig; full rows are marked complete at
            // once.
            if (m_readKeyOnly)
                itemData.Line = m_tbf.CurrentLine;
            else
                itemData.ReadAlready = true;
        }
        // Returns true even when rows were skipped; m_ErrorCount is the only sign of them.
        return true;
    }
    Welritra.TabTextFile m_tf = null;
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new Welritra.TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            ItemData itemData = new ItemData();
            itemData.Item = new PassCardCfg();
            PassCardCfg item = itemData.Item;
            if (!item.ReadItem(m_tf, false))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            m_ItemTable.Add(item.GetKey1(), itemData);

            // Text rows are always read in full. Line is stored in key-only mode, but ReadAlready
            // is still set, so GetConfig never seeks m_tbf for these rows.
            if (m_readKeyOnly)
                itemData.Line = m_tf.CurrentLine;
            itemData.ReadAlready = true;
        }
        return true;
    }
    /// <summary>
    /// Returns null for an unknown key and the stored Item for a complete row. For a key-only row
    /// it moves the binary reader to the saved line and column 0, then reads the whole row into the
    /// existing Item.
    /// </summary>
    public PassCardCfg GetConfig(int key)
    {
        ItemData itemData;
        if (!m_ItemTable.TryGetValue(key, out itemData))
            return null;
        if (itemData.ReadAlready)
            return itemData.Item;

        m_tbf.SetCurrentLine(itemData.Line);
        m_tbf.SetCurrentCol(0);
        // Set before the read, so a later call returns Item without reading again, whatever this
        // read returns.
        itemData.ReadAlready = true;
        if (!itemData.Item.ReadItemBin(m_tbf, false))
        {
            Welritra.TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }
        return itemData.Item;
    }
}
public class PassCardCfg
{
    public static readonly string _KEY_cardType = "cardType";
    public static readonly string _KEY_resetDays = "resetDays";
    public static readonly string _KEY_maxLevel = "maxLevel";
    public static readonly string _KEY_buyPassCardPointDays = "buyPassCardPointDays";
    public static readonly string _KEY_currVersion = "currVersion";
    public static readonly string _KEY_rewardTaskNum = "rewardTaskNum";
    public static readonly string _KEY_rewardType = "rewardType";
    public static readonly string _KEY_rewardId = "rewardId";
    public static readonly string _KEY_rewardValue = "rewardValue";

    #region Property
    public int cardType { get; protected set; }
    public int resetDays { get; protected set; }
    public int maxLevel { get; protected set; }
    public int buyPassCardPointDays { get; protected set; }
    public int currVersion { get; protected set; }
    public int rewardTaskNum { get; protected set; }
    public int rewardType { get; protected set; }
    public int rewardId { get; protected set; }
    public int rewardValue { get; protected set; }
    #endregion

    public PassCardCfg() { }

    public int GetKey1() { return cardType; }

    public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
    {
        cardType = txf.Get<int>(_KEY_cardType);
        if (readKeyOnly)
            return true;

        resetDays = txf.Get<int>(_KEY_resetDays);
        maxLevel = txf.Get<int>(_KEY_maxLevel);
        buyPassCardPointDays = txf.Get<int>(_KEY_buyPassCardPointDays);
        currVersion = txf.Get<int>(_KEY_currVersion);
        rewardTaskNum = txf.Get<int>(_KEY_rewardTaskNum);
        rewardType = txf.Get<int>(_KEY_rewardType);
        rewardId = txf.Get<int>(_KEY_rewardId);
        rewardValue = txf.Get<int>(_KEY_rewardValue);

        return true;
    }

    /// <summary>
    /// Each GetintByIndex call takes the next column, so the property order here must match the
    /// binary column order. With readKeyOnly, reading stops after the first column.
    /// </summary>
    public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
    {
        cardType = txf.GetintByIndex();
        if (readKeyOnly)
            return true;

        resetDays = txf.GetintByIndex();
        maxLevel = txf.GetintByIndex();
        buyPassCardPointDays = txf.GetintByIndex();
        currVersion = txf.GetintByIndex();
        rewardTaskNum = txf.GetintByIndex();
        rewardType = txf.GetintByIndex();
        rewardId = txf.GetintByIndex();
        rewardValue = txf.GetintByIndex();

        return true;
    }
};
