/*
 * Loads reward rows keyed by id from text or binary content into a sorted index and returns them
 * by id. Each row holds two counts and one reward entry of type, id and value. In key-only mode
 * the binary loader records only each row's line. GetConfig later reads the remaining columns from
 * the kept binary reader on first request. ItemTable builds a cached id-to-row list once per load
 * through GetConfig. Init and InitBin both clear the index and the cache, so a load must come
 * before lookups.
 */
using System;
using System.Collections.Generic;

using Welritra;

#pragma warning disable 169, 219, 414

public class ProvingGroundsRewardDescMgr : IConfigManager
{
    #region data
    /// <summary>
    /// Per-row holder: the row object, its binary line for a deferred read, and whether its fields
    /// are filled.
    /// </summary>
    public class ItemData
    {
        public ProvingGroundsRewardDesc Item;
        public int Line;
        public bool ReadAlready = false;
    }
    /// <summary>
    /// id to row holder; the first row with a given id wins and later ones are skipped.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    private static readonly Object syslock = new Object();
    private static ProvingGroundsRewardDescMgr _instance = null;
    private TabBinFile m_tbf;
    private TabTextFile m_tf;

    protected SortedList<int, ProvingGroundsRewardDesc> m_ItemDescTable = new SortedList<int, ProvingGroundsRewardDesc>();
    /// <summary>
    /// Double-checked creation: the lock is entered only while _instance is still null.
    /// </summary>
    public static ProvingGroundsRewardDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new ProvingGroundsRewardDescMgr();
                    }
                }
            }
            return _instance;
        }
    }
    #endregion

    #region propertys
    public SortedList<int, ProvingGroundsRewardDesc> ItemTable
    {
        get 
        {
            // Filled on the first call after a load and reused until the next load clears it.
            // GetConfig is called to read a deferred row into r.Value.Item before that object is
            // added.
            if (m_ItemDescTable.Count == 0)
            {
                foreach (var r in m_ItemTable)
                {
                    GetConfig(r.Key);
                    m_ItemDescTable.Add(r.Key, r.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }
    #endregion

    /// <summary>
    /// A bad row or repeated id is logged, counted and skipped rather than ending the load. The
    /// result is true even when m_ErrorCount is above 0.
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
            itemData.Item = new ProvingGroundsRewardDesc();
            ProvingGroundsRewardDesc item = itemData.Item;

            // Starts the positional read at the first column, where id sits.
            if (m_readKeyOnly)
            {
                m_tbf.SetCurrentCol(0);
            }
            if (false == item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                m_ErrorCount++;
                continue;
            }
            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tbf.CurrentLine);
                m_ErrorCount++;
                continue;
            }
            m_ItemTable.Add(item.GetKey1(), itemData);
            // Deferred rows keep their line for GetConfig; full rows are marked read at once.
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
    /// Reads every row in full and marks it read in both branches, so lookups on text-loaded data
    /// never touch m_tbf.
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
            itemData.Item = new ProvingGroundsRewardDesc();
            ProvingGroundsRewardDesc item = itemData.Item;
            if (false == item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                m_ErrorCount++;
                continue;
            }
            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tf.CurrentLine);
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
    /// Returns null for an unknown id. For a deferred row it seeks m_tbf to the saved line and
    /// column 0 and fills the existing object. The flag is set first, so each row is read from the
    /// file at most once.
    /// </summary>
    public ProvingGroundsRewardDesc GetConfig(int key)
    {
        ItemData config = null;
        if (false == m_ItemTable.TryGetValue(key, out config))
        {
            return null;
        }
        if (config.ReadAlready)
        {
            return config.Item;
        }

        m_tbf.SetCurrentLine(config.Line);
        m_tbf.SetCurrentCol(0);
        config.ReadAlready = true;
        if (false == config.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }

        return config.Item;
    }

}
/// <summary>
/// Plain holder for one reward entry; its setters are public so the row readers can fill it in
/// place.
/// </summary>
public class ProvingRreward
{
    public int Type { get; set; }
    public int Id { get; set; }
    public int Value { get; set; }
    public ProvingRreward()
    {
    }
}
/// <summary>
/// One reward row keyed by id, with one provingRreward entry.
/// </summary>
public class ProvingGroundsRewardDesc
{
    public int id { get; protected set; } // 巡考领取奖励的id
    public static readonly string _KEY_id = "id";
    public int mainlandLimit { get; protected set; } // 主大陆每个大厅需要的巡考数量
    public static readonly string _KEY_mainlandLimit = "mainlandLimit";
    public int nums { get; protected set; } // 可领取巡考奖励的数量
    public static readonly string _KEY_nums = "nums";
    public ProvingRreward[] provingRreward { get; protected set; }// 奖励
    public static readonly string _KEY_provingRreward_0_Type = "provingRreward_0_Type";
    public static readonly string _KEY_provingRreward_0_Id = "provingRreward_0_Id";
    public static readonly string _KEY_provingRreward_0_Value = "provingRreward_0_Value";

    public ProvingGroundsRewardDesc()
    {
        // The single entry is created here because both readers write into provingRreward[0]
        // rather than allocating it.
        provingRreward = new ProvingRreward[1];
        provingRreward[0] = new ProvingRreward();
    }
    public int GetKey1()
    {
        return id;
    }
    /// <summary>
    /// Columns are found by name; with readKeyOnly only id is set.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        id = txf.Get<int>(_KEY_id);
        if (readKeyOnly)
        {
            return true;
        }
        mainlandLimit = txf.Get<int>(_KEY_mainlandLimit);
        nums = txf.Get<int>(_KEY_nums);
        provingRreward[0].Type = txf.Get<int>(_KEY_provingRreward_0_Type);
        provingRreward[0].Id = txf.Get<int>(_KEY_provingRreward_0_Id);
        provingRreward[0].Value = txf.Get<int>(_KEY_provingRreward_0_Value);
        return true;
    }
    /// <summary>
    /// Positional read: the calls must match the column order id, mainlandLimit, nums, then the
    /// entry's Type, Id and Value. Moving one read shifts every value after it.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        id = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        mainlandLimit = txf.GetintByIndex();
        nums = txf.GetintByIndex();
        provingRreward[0].Type = txf.GetintByIndex();
        provingRreward[0].Id = txf.GetintByIndex();
        provingRreward[0].Value = txf.GetintByIndex();
        return true;
    }
}
