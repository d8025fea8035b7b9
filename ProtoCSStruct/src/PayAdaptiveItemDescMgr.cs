/*
 * Loads PayAdaptiveItemDesc rows from a tab text or binary table into a two-level map keyed by
 * GetKey1, then GetKey2, and indexes them by adaptive type for lookups by condition or adaptive
 * id. InitBin or Init fills m_ItemTable. In binary key-only mode a row keeps only its line number,
 * and GetConfig reads the rest on demand by seeking m_tbf back to that line. GetGroup and the
 * ItemTable property turn each key1 group into a cached list in m_ItemDescTable, reading pending
 * rows along the way. ReadComplete must run after loading: it walks ItemTable, which forces every
 * row to be read, and builds cond2desc and adapId2desc, which GetPayAdapItemDescByCond needs.
 */
using System;
using System.Collections.Generic;

public class PayAdaptiveItemDescMgr : Welritra.IConfigManager
{

    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    /// <summary>
    /// Cache of finished key1 groups built by GetGroup; it is cleared on each load and can hold
    /// fewer groups than m_ItemTable until ItemTable is read.
    /// </summary>
    protected SortedList<int, SortedList<int, PayAdaptiveItemDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, PayAdaptiveItemDesc>>();
    public class ItemData
    {
        public PayAdaptiveItemDesc Item;
        /// <summary>
        /// Row position in m_tbf, stored in key-only mode so GetConfig can seek back to it.
        /// </summary>
        public int Line;
        /// <summary>
        /// False only for binary rows loaded key-only and not yet fetched in full.
        /// </summary>
        public bool ReadAlready;
    }

    /// <summary>
    /// Indexed by adaptive type, then condParam, then grade; null until ReadComplete runs.
    /// </summary>
    public SortedList<int, SortedList<int, PayAdaptiveItemDesc>>[] cond2desc;
    public SortedList<int, PayAdaptiveItemDesc>[] adapId2desc;
    bool IsValidAdapType(int adapType)
    {
        // Both 0 and PayAdaptiveType.Max are rejected, so slot 0 of the arrays built in
        // ReadComplete is never filled; adapType 0 or -1 returns false.
        return ((0 < adapType) && (adapType < (int)ProtoCSStruct.PayAdaptiveType.Max));
    }
    public List<PayAdaptiveItemDesc> GetPayAdapItemDescByCond(int adapType, int cond)
    {
        SortedList<int, PayAdaptiveItemDesc> condMap;
        // The type check runs first, so an out-of-range adapType never indexes cond2desc; a valid
        // type used before ReadComplete reaches a null array.
        if ((IsValidAdapType(adapType)) && (cond2desc[adapType].TryGetValue(cond, out condMap)))
        {
            // A new list is returned, so callers can change it without touching the index; items
            // come out in ascending grade order because SortedList keeps its keys sorted.
            List<PayAdaptiveItemDesc> list = new List<PayAdaptiveItemDesc>();
            list.AddRange(condMap.Values);
            return list;
        }

        // Null, not an empty list, means the type is invalid or no row has this condParam.
        return null;
    }
    public override void ReadComplete()
    {
        // Both arrays are rebuilt on every call, so any earlier index is dropped.
        cond2desc = new SortedList<int, SortedList<int, PayAdaptiveItemDesc>>[(int)ProtoCSStruct.PayAdaptiveType.Max];
        adapId2desc = new SortedList<int, PayAdaptiveItemDesc>[(int)ProtoCSStruct.PayAdaptiveType.Max];
        for (int i = 0; i < (int)ProtoCSStruct.PayAdaptiveType.Max; ++i)
        {
            cond2desc[i] = new SortedList<int, SortedList<int, PayAdaptiveItemDesc>>();
            adapId2desc[i] = new SortedList<int, PayAdaptiveItemDesc>();
        }
        // Iterating ItemTable rather than m_ItemTable makes every pending key-only row get read
        // before its fields are indexed.
        foreach (var group in ItemTable.Values)
        {
            foreach (var cfg in group.Values)
            {
                if (IsValidAdapType(cfg.adapType))
                {
                    if (!(cond2desc[cfg.adapType].ContainsKey(cfg.condParam)))
                    {
                        cond2desc[cfg.adapType].Add(cfg.condParam, new SortedList<int, PayAdaptiveItemDesc>());
                    }
                    if (!(cond2desc[cfg.adapType][cfg.condParam].ContainsKey(cfg.grade)))
                    {
                        cond2desc[cfg.adapType][cfg.condParam].Add(cfg.grade, cfg);
                    }
                    else
                    {
                        // A row whose type, condParam and grade repeat an earlier row stays out of
                        // cond2desc, but it still goes on to the adapId check below.
                        Welritra.TraceLog.Error("PayAdaptiveItemDescMgr.ReadComplete adapType {0} cond {1} grade {2} already exist", cfg.adapType, cfg.condParam, cfg.grade);
                        m_ErrorCount++;
                    }
                    // adapId
                    if (!(adapId2desc[cfg.adapType].ContainsKey(cfg.adapId)))
                    {
                        adapId2desc[cfg.adapType].Add(cfg.adapId, cfg);
                    }
                    else
                    {
                        // On a duplicate adapId within one type, the earlier row keeps the slot.
                        Welritra.TraceLog.Error("PayAdaptiveItemDescMgr.ReadComplete adapType {0} adapId {1} already exist", cfg.adapType, cfg.adapId);
                        m_ErrorCount++;
                    }
                }
            }
        }
    }
    #region SingtonKHero
    private static PayAdaptiveItemDescMgr _instance;
    public static PayAdaptiveItemDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                // The second null check inside the lock stops two racing threads from each
                // creating an instance.
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new PayAdaptiveItemDescMgr();
                    }
                }
            }
            return _instance;
        }
    }
    private static readonly object syslock = new object();
    #endregion

    public SortedList<int, SortedList<int, PayAdaptiveItemDesc>> ItemTable
    {
        get
        {
            // A count mismatch means some groups were never built. For example, with key1 groups
            // 5, 7 and 9 and only 7 cached, groups 5 and 9 are built here.
            if (m_ItemDescTable.Count != m_ItemTable.Count)
            {
                foreach (KeyValuePair<int, SortedList<int, ItemData>> pair in m_ItemTable)
                {
                    if (!m_ItemDescTable.ContainsKey(pair.Key))
                    {
                        GetGroup(pair.Key);
                    }
                }
            }
            // The live cache is returned, not a copy.
            return m_ItemDescTable;
        }
    }


    Welritra.TabBinFile m_tbf;
    public override bool InitBin(string fileName, byte[] fileContent)
    {

        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        // m_tbf is kept after loading because GetConfig seeks back into it for deferred rows.
        m_tbf = new Welritra.TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData tData = new ItemData();
            tData.Item = new PayAdaptiveItemDesc();
            PayAdaptiveItemDesc tDesc = tData.Item;
            if (m_readKeyOnly)
            {
                m_tbf.SetCurrentCol(0);
            }
            if (!tDesc.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                // Loading stops at the first bad row and returns false, leaving the rows read so
                // far in m_ItemTable.
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                m_ErrorCount++;
                return false;
            }

            // A new key1 gets a fresh inner list, so only an existing key1 needs the key2
            // duplicate check.
            if (!m_ItemTable.ContainsKey(tDesc.GetKey1()))
            {
                m_ItemTable.Add(tDesc.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[tDesc.GetKey1()].ContainsKey(tDesc.GetKey2()))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), tDesc.GetKey1(), tDesc.GetKey2(), m_tbf.CurrentLine);
                m_ErrorCount++;
                return false;
            }
            m_ItemTable[tDesc.GetKey1()].Add(tDesc.GetKey2(), tData);

            if (m_readKeyOnly)
            {
                // Only the line is kept, and ReadAlready stays false, so GetConfig reads the rest
                // on first request.
                tData.Line = m_tbf.CurrentLine;
            }
            else
            {
                tData.ReadAlready = true;
            }
        }
        return true;
    }
    Welritra.TabTextFile m_tf;
    /// <summary>
    /// The text reader has no deferred reading: m_tf is never read from again. Rows are read in
    /// full even in key-only mode, because GetConfig only uses m_tbf.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new Welritra.TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            ItemData tData = new ItemData();
            tData.Item = new PayAdaptiveItemDesc();
            PayAdaptiveItemDesc tDesc = tData.Item;

            if (!tDesc.ReadItem(m_tf, false))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                m_ErrorCount++;
                return false;
            }
            if (!m_ItemTable.ContainsKey(tDesc.GetKey1()))
            {
                m_ItemTable.Add(tDesc.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[tDesc.GetKey1()].ContainsKey(tDesc.GetKey2()))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), tDesc.GetKey1(), tDesc.GetKey2(), m_tf.CurrentLine);
                m_ErrorCount++;
                return false;
            }
            m_ItemTable[tDesc.GetKey1()].Add(tDesc.GetKey2(), tData);
            if (m_readKeyOnly)
            {
                tData.Line = m_tf.CurrentLine;
                tData.ReadAlready = true;
            }
            else
            {
                tData.ReadAlready = true;
            }


        }
        return true;
    }

    /// <summary>
    /// Returns null when either key is missing or the deferred read fails; the deferred path needs
    /// m_tbf, which only InitBin sets.
    /// </summary>
    public PayAdaptiveItemDesc GetConfig(int key1, int key2)
    {
        SortedList<int, ItemData> tData;

        m_ItemTable.TryGetValue(key1, out tData);
        if (tData == null)
        {
            return null;
        }
        ItemData item;
        tData.TryGetValue(key2, out item);
        if (item == null)
        {
            return null;
        }
        if (item.ReadAlready)
        {
            return item.Item;
        }
        m_tbf.SetCurrentLine(item.Line);
        m_tbf.SetCurrentCol(0);
        // ReadAlready is set before the read, so after a failed read later calls return the Item
        // as it stands without retrying.
        item.ReadAlready = true;
        if (!item.Item.ReadItemBin(m_tbf, false))
        {
            Welritra.TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }
        return item.Item;
    }
    public int GetCountKey1(int key1)
    {
        int count = 0;
        // Goes through GetGroup, so pending rows in the group are read and the group is cached; an
        // unknown key1 gives 0.
        SortedList<int, PayAdaptiveItemDesc> groupEntry = GetGroup(key1);
        if (groupEntry != null)
        {
            count = groupEntry.Count;
        }
        return count;
    }
    public SortedList<int, PayAdaptiveItemDesc> GetGroup(int key1)
    {
        SortedList<int, ItemData> tData;
        m_ItemTable.TryGetValue(key1, out tData);
        if (tData == null)
        {
            return null;
        }
        if (m_ItemDescTable.ContainsKey(key1))
        {
            return m_ItemDescTable[key1];
        }
        SortedList<int, PayAdaptiveItemDesc> tDescTable = new SortedList<int, PayAdaptiveItemDesc>();
        foreach (KeyValuePair<int, ItemData> pair in tData)
        {
            if (!pair.Value.ReadAlready)
            {
                // 读取
                PayAdaptiveItemDesc tDesc = GetConfig(key1, pair.Key);
            }
            // GetConfig fills pair.Value.Item in place, so its return value is not needed; after a
            // failed read the Item is still added as it stands.
            tDescTable.Add(pair.Key, pair.Value.Item);
        }
        m_ItemDescTable.Add(key1, tDescTable);
        return tDescTable;
    }
    public bool Has(int key1, int key2)
    {
        // Checks keys only and never triggers a deferred read.
        return ((m_ItemTable.ContainsKey(key1)) && (m_ItemTable[key1].ContainsKey(key2)));
    }

};
