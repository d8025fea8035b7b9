/*
 * Indexes the mainland-area activity table by two keys, first key then second key, in nested
 * sorted lists. Rows are loaded from text or binary as in the single-key managers, but a bad row
 * or a repeated key pair stops the load at once and returns false. GetConfig reads key-only rows
 * on demand, and GetGroup builds and caches all configs for one first key. ItemTable fills in any
 * uncached groups. ReadComplete then maps each mainland id to the id of the config that lists it,
 * which GetMainlandActivityId looks up.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Welritra;
// @Desc "服务时间限时活动配置总表 大陆区"

// multi key : id, mainlandId
public class TimeLimitActivityMainlandMgr : IConfigManager
{
    public class ItemData
    {
        public TimeLimitActivityMainland Item;
        public int Line;
        public bool ReadAlready;
    }

    /// <summary>
    /// The outer list is keyed by GetKey1 and each inner list by GetKey2; m_ItemDescTable caches
    /// finished groups under the same first key.
    /// </summary>
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    protected SortedList<int, SortedList<int, TimeLimitActivityMainland>> m_ItemDescTable = new SortedList<int, SortedList<int, TimeLimitActivityMainland>>();
    /// <summary>
    /// Created only in ReadComplete, so it stays null until ReadComplete has run.
    /// </summary>
    public Dictionary<int, int> mainlandToActivityId;

    static TimeLimitActivityMainlandMgr _instance = null;
    TabBinFile m_tbf;
    TabTextFile m_tf;

    /// <summary>
    /// Returns 0 when the mainland is not in the map, because TryGetValue leaves the out value at
    /// its default; this needs ReadComplete to have run first.
    /// </summary>
    public int GetMainlandActivityId(int mainlandId)
    {
        int activityId;
        mainlandToActivityId.TryGetValue(mainlandId, out activityId);
        return activityId;
    }

    /// <summary>
    /// Rebuilds the map from scratch each time. The loops follow ascending order of first key, then
    /// second key, so for a mainland listed in more than one config, the first config visited keeps
    /// it. For example, if the first config, with id 1, lists {3, 0} and a later one, with id 2,
    /// lists {3, 5}, the map becomes 3→1 and 5→2, and an error is logged for 3.
    /// </summary>
    public override void ReadComplete()
    {
        // build relation: mainlandId <=> activityId
        // one mainland only have one activity, and one activity can have multiple mainlands.
        mainlandToActivityId = new Dictionary<int, int>();
        foreach (var activityCfgs in ItemTable.Values)
        foreach (var cfg in activityCfgs.Values)
        foreach (var mainlandId in cfg.mainlandId)
        {
            // A 0 entry in mainlandId is ignored and never mapped.
            if (mainlandId == 0)
            {
                continue;
            }
            int existActivityId;
            if (mainlandToActivityId.TryGetValue(mainlandId, out existActivityId))
            {
                TraceLog.Error("TimeLimitActivityMainlandMgr.ReadComplete mainland {0} already in activity {1}", mainlandId, existActivityId);
                continue;
            }

            mainlandToActivityId[mainlandId] = cfg.id;
        }
    }

    private static readonly object syslock = new object();
    public static TimeLimitActivityMainlandMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new TimeLimitActivityMainlandMgr();
                    }
                }
            }
            return _instance;
        }
    }

    public SortedList<int, SortedList<int, TimeLimitActivityMainland>> ItemTable
    {
        get
        {
            // The counts differ while some first key has no cached group yet; GetGroup adds each
            // missing group to m_ItemDescTable itself, so this loop only triggers it.
            if (m_ItemDescTable.Count != m_ItemTable.Count)
            {
                foreach (KeyValuePair<int, SortedList<int, ItemData>> entry in m_ItemTable)
                {
                    if (!m_ItemDescTable.ContainsKey(entry.Key))
                    {
                       GetGroup(entry.Key);
                    }
                }
            }
            return m_ItemDescTable;
        }
    }

    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData ItemData = new ItemData();
            TimeLimitActivityMainland SingleDesc = ItemData.Item = new TimeLimitActivityMainland();
            if(m_readKeyOnly)
            {
                m_tbf.SetCurrentCol(0);
            }
            if (SingleDesc.ReadItemBin(m_tbf, m_readKeyOnly) == false)
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                // Unlike the single-key managers, one unreadable row ends the whole load with
                // false, and rows already indexed stay in the table.
                return false;
            }

            if(!m_ItemTable.ContainsKey(SingleDesc.GetKey1()))
            {
                // The first row for a first key creates its inner list, so a duplicate key pair
                // can only occur in the else branch.
                m_ItemTable.Add(SingleDesc.GetKey1(), new SortedList<int, ItemData> ());
            }
            else if(m_ItemTable[SingleDesc.GetKey1()].ContainsKey(SingleDesc.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), SingleDesc.GetKey1(), SingleDesc.GetKey2(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                // A repeated key pair also aborts the load instead of skipping the row.
                return false;
            }
            m_ItemTable[SingleDesc.GetKey1()].Add(SingleDesc.GetKey2(), ItemData);

            if (m_readKeyOnly)
            {
                // Key-only binary rows keep their line for GetConfig and stay unread until then.
                ItemData.Line = m_tbf.CurrentLine;
            }
            else
            {
                ItemData.ReadAlready = true;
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
            ItemData ItemData = new ItemData();
            TimeLimitActivityMainland SingleDesc = ItemData.Item = new TimeLimitActivityMainland();
            if (SingleDesc.ReadItem(m_tf, false) == false)
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }

            if(!m_ItemTable.ContainsKey(SingleDesc.GetKey1()))
            {
                m_ItemTable.Add(SingleDesc.GetKey1(), new SortedList<int, ItemData> ());
            }
            else if(m_ItemTable[SingleDesc.GetKey1()].ContainsKey(SingleDesc.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), SingleDesc.GetKey1(), SingleDesc.GetKey2(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            m_ItemTable[SingleDesc.GetKey1()].Add(SingleDesc.GetKey2(), ItemData);
            // Text rows are always fully read, so both branches mark them as read.
            if (m_readKeyOnly)
            {
                ItemData.Line = m_tf.CurrentLine;
                ItemData.ReadAlready = true;
            }
            else
            {
                ItemData.ReadAlready = true;
            }
        }
        return true;
    }

    public TimeLimitActivityMainland GetConfig(int key1, int key2)
    {
        SortedList<int, ItemData> tableItem;
        // On a miss TryGetValue sets tableItem to null, which the next check turns into a null
        // result.
        m_ItemTable.TryGetValue(key1, out tableItem);
        if(tableItem == null)
        {
            return null;
        }
        ItemData itemData;
        tableItem.TryGetValue(key2, out itemData);
        if(itemData == null)
        {
            return null;
        }
        if(itemData.ReadAlready)
        {
            return itemData.Item;
        }

        // Seeks to the row's stored line at column 0 because the binary reader consumes columns in
        // order.
        m_tbf.SetCurrentLine(itemData.Line);
        m_tbf.SetCurrentCol(0);
        // Marked before reading so the row is read from the binary file only once.
        itemData.ReadAlready = true;
        if (itemData.Item.ReadItemBin(m_tbf, false) == false)
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }

        return itemData.Item;
    }

    /// <summary>
    /// Returns 0 for an unknown first key; as a side effect the group is built and cached.
    /// </summary>
    public int GetCountKey1(int key1)
    {
        int count = 0;
        SortedList<int, TimeLimitActivityMainland>  list = GetGroup(key1);
        if(list != null)
        {
            count = list.Count;
        }
        return count;
    }

    public SortedList<int, TimeLimitActivityMainland> GetGroup(int key1)
    {
        SortedList<int, ItemData> tableItem;
        m_ItemTable.TryGetValue(key1, out tableItem);
        if(tableItem == null)
        {
            return null;
        }
        // A cached group is returned as it is, so the same list object comes back on every call
        // until the next load.
        if(m_ItemDescTable.ContainsKey(key1))
        {
            return m_ItemDescTable[key1];
        }

        SortedList<int, TimeLimitActivityMainland> result = new SortedList<int, TimeLimitActivityMainland> ();

        foreach (KeyValuePair<int, ItemData> entry in tableItem)
        {
            // Rows still pending are read through GetConfig first, so the list holds full configs.
            if(!entry.Value.ReadAlready)
            {
                GetConfig(key1, entry.Key);
            }
            result.Add(entry.Key, entry.Value.Item);
        }
        m_ItemDescTable.Add(key1, result);
        return result;
    }

    /// <summary>
    /// Checks only the index and does not read a pending row.
    /// </summary>
    public bool Has(int key1, int key2)
    {
        return m_ItemTable.ContainsKey(key1)
            && m_ItemTable[key1].ContainsKey(key2);
    }
}
