/*
 * Loads pass-card level rows, keyed by cardIndex and then seq, into a two-level sorted table
 * served through a lazily created singleton. Init and InitBin clear both tables and read each row.
 * An unreadable row or a repeated (cardIndex, seq) pair makes the load return false at once,
 * leaving the rows read so far in place. With m_readKeyOnly set, InitBin stores only the two keys
 * and the row position, and GetConfig later seeks the kept binary reader to fill the row. GetGroup
 * builds and caches one full inner list per cardIndex; ItemTable and GetCountKey1 both go through
 * it.
 */
using System;
using System.Collections.Generic;

public class PassCardDescMgr : Welritra.IConfigManager
{
    private static readonly object syslock = new object();
    private static PassCardDescMgr _instance;
    public static PassCardDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    // The inner null test under the lock keeps two threads that raced past the
                    // outer test from each creating an instance.
                    if (_instance == null)
                        _instance = new PassCardDescMgr();
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// Per-row slot. Item holds either the full row, or only its two keys with Line giving the
    /// binary row to revisit. ReadAlready marks a full row.
    /// </summary>
    public class ItemData
    {
        public PassCardDesc Item;
        public int Line;
        public bool ReadAlready = false;
    }
    /// <summary>
    /// Outer key cardIndex, inner key seq. An inner list exists for a cardIndex as soon as one of
    /// its rows has been stored.
    /// </summary>
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    /// <summary>
    /// Full groups built by GetGroup, one entry per cardIndex that has been requested; both loaders
    /// clear it.
    /// </summary>
    protected SortedList<int, SortedList<int, PassCardDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, PassCardDesc>>();
    /// <summary>这个不能常用，ItemDescTable最好用GetGroup(int key1)单独取分组</summary>
    public SortedList<int, SortedList<int, PassCardDesc>> ItemTable
    {
        get
        {
            // Counts differ while some cardIndex has no cached group. Example: rows (1,1), (1,2)
            // and (2,1) give two outer keys; if GetGroup(1) has already run, the counts are 1 and
            // 2, and only group 2 is built here.
            if (m_ItemDescTable.Count != m_ItemTable.Count)
            {
                foreach (var kvp in m_ItemTable)
                {
                    if (!m_ItemDescTable.ContainsKey(kvp.Key))
                        GetGroup(kvp.Key);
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
            itemData.Item = new PassCardDesc();
            PassCardDesc item = itemData.Item;
            // Puts the column cursor at the row start before the keys are read, as GetConfig does
            // before a full read.
            if (m_readKeyOnly)
                m_tbf.SetCurrentCol(0);
            // Any failed row ends the load with false; m_ErrorCount is then 1 and earlier rows
            // stay in the tables.
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }

            // A new cardIndex gets an empty inner list first. Only an existing cardIndex can
            // already hold this seq, which ends the load with false.
            if (!m_ItemTable.ContainsKey(item.GetKey1()))
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), item.GetKey1(), item.GetKey2(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemData);

            // Key-only rows keep their position for GetConfig; full rows are marked complete at
            // once.
            if (m_readKeyOnly)
                itemData.Line = m_tbf.CurrentLine;
            else
                itemData.ReadAlready = true;
        }
        // Reached only when every row was read and stored.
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
            itemData.Item = new PassCardDesc();
            PassCardDesc item = itemData.Item;
            // Text rows are always read in full, whatever m_readKeyOnly says.
            if (!item.ReadItem(m_tf, false))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }

            if (!m_ItemTable.ContainsKey(item.GetKey1()))
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), item.GetKey1(), item.GetKey2(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemData);

            // Line is stored in key-only mode, but ReadAlready is still set, so GetConfig never
            // seeks m_tbf for text-loaded rows.
            if (m_readKeyOnly)
                itemData.Line = m_tf.CurrentLine;
            itemData.ReadAlready = true;
        }
        return true;
    }
    /// <summary>
    /// TryGetValue leaves the out value null on a miss, so an unknown cardIndex or seq returns
    /// null. A key-only row is read in full the first time it is asked for.
    /// </summary>
    public PassCardDesc GetConfig(int key1, int key2)
    {
        SortedList<int, ItemData> itemData;
        m_ItemTable.TryGetValue(key1, out itemData);
        if (itemData == null)
            return null;
        ItemData descData;
        itemData.TryGetValue(key2, out descData);
        if (descData == null)
            return null;
        if (descData.ReadAlready)
            return descData.Item;

        // Moves the binary reader back to the row saved at load time and to its first column, so
        // ReadItemBin reads from the keys onward.
        m_tbf.SetCurrentLine(descData.Line);
        m_tbf.SetCurrentCol(0);
        // Set before the read, so a later call returns Item without reading again, whatever this
        // read returns.
        descData.ReadAlready = true;
        if (!descData.Item.ReadItemBin(m_tbf, false))
        {
            Welritra.TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }
        return descData.Item;
    }
    /// <summary>
    /// Counting builds the whole group through GetGroup, reading any key-only rows of that
    /// cardIndex; an unknown cardIndex gives 0.
    /// </summary>
    public int GetCountKey1(int key1)
    {
        int count = 0;
        var configs = GetGroup(key1);
        if (configs != null)
            count = configs.Count;
        return count;
    }
    /// <summary>
    /// Returns null for an unknown cardIndex and the cached group once built. Otherwise it reads
    /// each key-only row through GetConfig, collects the Items by seq and caches the list, so later
    /// calls and ItemTable reuse the same instance until the next load.
    /// </summary>
    public SortedList<int, PassCardDesc> GetGroup(int key1)
    {
        SortedList<int, ItemData> itemTable;
        m_ItemTable.TryGetValue(key1, out itemTable);
        if (itemTable == null)
            return null;
        if (m_ItemDescTable.ContainsKey(key1))
            return m_ItemDescTable[key1];

        SortedList<int, PassCardDesc> group = new SortedList<int, PassCardDesc>();
        foreach (var kvp in itemTable)
        {
            if (!kvp.Value.ReadAlready)
                GetConfig(key1, kvp.Key);
            group.Add(kvp.Key, kvp.Value.Item);
        }
        m_ItemDescTable.Add(key1, group);
        return group;
    }
    /// <summary>
    /// Checks only that both keys were loaded; it reads no row and builds no group.
    /// </summary>
    public bool Has(int key1, int key2)
    {
        return m_ItemTable.ContainsKey(key1)
            && m_ItemTable[key1].ContainsKey(key2);
    }
}
public class PassCardDesc
{
    public static readonly string _KEY_cardIndex = "cardIndex";
    public static readonly string _KEY_seq = "seq";
    public static readonly string _KEY_isNode = "isNode";
    public static readonly string _KEY_costDiamond = "costDiamond";
    public static readonly string _KEY_passcardPoint = "passcardPoint";
    public static readonly string _KEY_passbattle = "passbattle";
    public static readonly string _KEY_freeType = "freeType";
    public static readonly string _KEY_freeId = "freeId";
    public static readonly string _KEY_freeValue = "freeValue";
    public static readonly string _KEY_freePriority = "freePriority";
    public static readonly string _KEY_payType = "payType";
    public static readonly string _KEY_payId = "payId";
    public static readonly string _KEY_payValue = "payValue";
    public static readonly string _KEY_payTypePriority = "payTypePriority";
    public static readonly string _KEY_isImportantReward1 = "isImportantReward1";
    public static readonly string _KEY_payType2 = "payType2";
    public static readonly string _KEY_payId2 = "payId2";
    public static readonly string _KEY_payValue2 = "payValue2";
    public static readonly string _KEY_payType2Priority = "payType2Priority";
    public static readonly string _KEY_isImportantReward2 = "isImportantReward2";
    public static readonly string _KEY_paySpecialReward = "paySpecialReward";
    public static readonly string _KEY_paySpecialRewardParam = "paySpecialRewardParam";
    public static readonly string _KEY_paySpecialRewardParam2 = "paySpecialRewardParam2";
    public static readonly string _KEY_isImportantReward3 = "isImportantReward3";

    #region Property
    public int cardIndex { get; protected set; }
    public int seq { get; protected set; }
    public int isNode { get; protected set; }
    public int costDiamond { get; protected set; }
    public int passcardPoint { get; protected set; }
    public int passbattle { get; protected set; }
    public int freeType { get; protected set; }
    public int freeId { get; protected set; }
    public int freeValue { get; protected set; }
    public int freePriority { get; protected set; }
    public int payType { get; protected set; }
    public int payId { get; protected set; }
    public int payValue { get; protected set; }
    public int payTypePriority { get; protected set; }
    public int isImportantReward1 { get; protected set; }
    public int payType2 { get; protected set; }
    public int payId2 { get; protected set; }
    public int payValue2 { get; protected set; }
    public int payType2Priority { get; protected set; }
    public int isImportantReward2 { get; protected set; }
    public int paySpecialReward { get; protected set; }
    public int paySpecialRewardParam { get; protected set; }
    public int paySpecialRewardParam2 { get; protected set; }
    public int isImportantReward3 { get; protected set; }
    #endregion

    public PassCardDesc() { }

    /// <summary>
    /// cardIndex selects the outer list and seq the entry within it.
    /// </summary>
    public int GetKey1() { return cardIndex; }
    public int GetKey2() { return seq; }

    /// <summary>
    /// Looks values up by column name in the text file, so column order there does not matter.
    /// </summary>
    public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
    {
        cardIndex = txf.Get<int>(_KEY_cardIndex);
        seq = txf.Get<int>(_KEY_seq);
        if (readKeyOnly)
            return true;

        isNode = txf.Get<int>(_KEY_isNode);
        costDiamond = txf.Get<int>(_KEY_costDiamond);
        passcardPoint = txf.Get<int>(_KEY_passcardPoint);
        passbattle = txf.Get<int>(_KEY_passbattle);
        freeType = txf.Get<int>(_KEY_freeType);
        freeId = txf.Get<int>(_KEY_freeId);
        freeValue = txf.Get<int>(_KEY_freeValue);
        freePriority = txf.Get<int>(_KEY_freePriority);
        payType = txf.Get<int>(_KEY_payType);
        payId = txf.Get<int>(_KEY_payId);
        payValue = txf.Get<int>(_KEY_payValue);
        payTypePriority = txf.Get<int>(_KEY_payTypePriority);
        isImportantReward1 = txf.Get<int>(_KEY_isImportantReward1);
        payType2 = txf.Get<int>(_KEY_payType2);
        payId2 = txf.Get<int>(_KEY_payId2);
        payValue2 = txf.Get<int>(_KEY_payValue2);
        payType2Priority = txf.Get<int>(_KEY_payType2Priority);
        isImportantReward2 = txf.Get<int>(_KEY_isImportantReward2);
        paySpecialReward = txf.Get<int>(_KEY_paySpecialReward);
        paySpecialRewardParam = txf.Get<int>(_KEY_paySpecialRewardParam);
        paySpecialRewardParam2 = txf.Get<int>(_KEY_paySpecialRewardParam2);
        isImportantReward3 = txf.Get<int>(_KEY_isImportantReward3);

        return true;
    }

    /// <summary>
    /// Each GetintByIndex call takes the next column, so cardIndex and seq must be the first two
    /// binary columns and the rest must follow in this order. With readKeyOnly, reading stops after
    /// the two keys.
    /// </summary>
    public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
    {
        cardIndex = txf.GetintByIndex();
        seq = txf.GetintByIndex();
        if (readKeyOnly)
            return true;

        isNode = txf.GetintByIndex();
        costDiamond = txf.GetintByIndex();
        passcardPoint = txf.GetintByIndex();
        passbattle = txf.GetintByIndex();
        freeType = txf.GetintByIndex();
        freeId = txf.GetintByIndex();
        freeValue = txf.GetintByIndex();
        freePriority = txf.GetintByIndex();
        payType = txf.GetintByIndex();
        payId = txf.GetintByIndex();
        payValue = txf.GetintByIndex();
        payTypePriority = txf.GetintByIndex();
        isImportantReward1 = txf.GetintByIndex();
        payType2 = txf.GetintByIndex();
        payId2 = txf.GetintByIndex();
        payValue2 = txf.GetintByIndex();
        payType2Priority = txf.GetintByIndex();
        isImportantReward2 = txf.GetintByIndex();
        paySpecialReward = txf.GetintByIndex();
        paySpecialRewardParam = txf.GetintByIndex();
        paySpecialRewardParam2 = txf.GetintByIndex();
        isImportantReward3 = txf.GetintByIndex();

        return true;
    }
};
