/*
 * Holds per-level union parameters keyed by Level, loaded from a text or binary table and served
 * through a lazily created singleton. Init and InitBin reset both tables, then skip and count any
 * row that fails to read or repeats a Level, and carry on. In binary key-only mode only Level is
 * read at load time. GetConfig fills the remaining columns on first request from the kept
 * TabBinFile, and ItemTable builds a flat cache of every row once.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Welritra;

using System.Collections;

/// <summary>
/// One row per level: seven int values, settable only by the read methods.
/// </summary>
[Serializable]
public class UnionLevelParamDesc
{
    [Description("等级")]
    [Display(Name = "等级", Group = "工会等级配置", Order = 0, Description = "工会等级配置")]
    public int Level
    {
        get;
        protected set;
    }

    [Description("升级经验")]
    [Display(Name = "升级经验", Group = "工会等级配置", Order = 1, Description = "工会等级配置")]
    public int UpgradeExp
    {
        get;
        protected set;
    }

    [Description("最大成员数量")]
    [Display(Name = "最大成员数量", Group = "工会等级配置", Order = 2, Description = "工会等级配置")]
    public int MaxMemberCount
    {
        get;
        protected set;
    }

    [Description("最大长老数量")]
    [Display(Name = "最大长老数量", Group = "工会等级配置", Order = 3, Description = "工会等级配置")]
    public int MaxElderCount
    {
        get;
        protected set;
    }

    [Description("最大精英数量")]
    [Display(Name = "最大精英数量", Group = "工会等级配置", Order = 4, Description = "工会等级配置")]
    public int MaxEliteCount
    {
        get;
        protected set;
    }

    [Description("每日最大经验获得")]
    [Display(Name = "每日最大经验获得", Group = "工会等级配置", Order = 5, Description = "工会等级配置")]
    public int MaxOneDayExp
    {
        get;
        protected set;
    }

    [Description("狩猎BOSS最大可击杀数量")]
    [Display(Name = "狩猎BOSS最大可击杀数量", Group = "工会等级配置", Order = 6, Description = "工会等级配置")]
    public int MaxHuntActive
    {
        get;
        protected set;
    }

    public static readonly string _KEY_Level = "Level";
    public static readonly string _KEY_UpgradeExp = "UpgradeExp";
    public static readonly string _KEY_MaxMemberCount = "MaxMemberCount";
    public static readonly string _KEY_MaxElderCount = "MaxElderCount";
    public static readonly string _KEY_MaxEliteCount = "MaxEliteCount";
    public static readonly string _KEY_MaxOneDayExp = "MaxOneDayExp";
    public static readonly string _KEY_MaxHuntActive = "MaxHuntActive";
    /// <summary>
    /// Reads Level first and returns there when readKeyOnly is set, leaving the six limits at 0.
    /// Otherwise it reads each remaining column by name.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        this.Level = txf.Get<int>(UnionLevelParamDesc._KEY_Level);
        if (readKeyOnly)
            return true;
        this.UpgradeExp = txf.Get<int>(UnionLevelParamDesc._KEY_UpgradeExp);
        this.MaxMemberCount = txf.Get<int>(UnionLevelParamDesc._KEY_MaxMemberCount);
        this.MaxElderCount = txf.Get<int>(UnionLevelParamDesc._KEY_MaxElderCount);
        this.MaxEliteCount = txf.Get<int>(UnionLevelParamDesc._KEY_MaxEliteCount);
        this.MaxOneDayExp = txf.Get<int>(UnionLevelParamDesc._KEY_MaxOneDayExp);
        this.MaxHuntActive = txf.Get<int>(UnionLevelParamDesc._KEY_MaxHuntActive);
        return true;
    }

	/// <summary>
	/// The binary column layout follows the statement order, Level then the six limits; every read
	/// advances the file's column cursor by one field.
	/// </summary>
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		this.Level = txf.GetintByIndex();
		if (readKeyOnly)
			return true;
		this.UpgradeExp = txf.GetintByIndex();
		this.MaxMemberCount = txf.GetintByIndex();
		this.MaxElderCount = txf.GetintByIndex();
		this.MaxEliteCount = txf.GetintByIndex();
		this.MaxOneDayExp = txf.GetintByIndex();
		this.MaxHuntActive = txf.GetintByIndex();
		return true;
	}
    /// <summary>
    /// The single lookup key; a repeated Level is skipped and counted as an error at load time.
    /// </summary>
    public int GetKey1() { return this.Level; }   
}

public class UnionLevelParamDescMgr : IConfigManager
{
    public class ItemData
    {
        public UnionLevelParamDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    private static readonly object syslock = new object();
    private static UnionLevelParamDescMgr _instance;
    /// <summary>
    /// Double-checked locking creates a single instance on first use and skips the lock afterwards.
    /// </summary>
    public static UnionLevelParamDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new UnionLevelParamDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    protected SortedList<int, UnionLevelParamDesc> m_ItemDescTable = new SortedList<int, UnionLevelParamDesc>();
    /// <summary>
    /// Fills the cache only while it is empty, completing each row through GetConfig first. If a
    /// deferred read fails and GetConfig returns null, the ?? falls back to the stored item object,
    /// so every loaded Level still appears. For example, with levels 1 to 5 loaded keys-only, the
    /// first access reads all five rows in full and later accesses return the same list.
    /// </summary>
    public SortedList<int, UnionLevelParamDesc> ItemTable
    {
        get
        {
            if (m_ItemDescTable.Count == 0)
            {
                foreach (KeyValuePair<int, ItemData> item in m_ItemTable)
                {
                    m_ItemDescTable.Add(item.Key, GetConfig(item.Key) ?? item.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }

    private TabBinFile m_tbf;
    /// <summary>
    /// m_tbf is kept after loading because GetConfig reads deferred rows from it. An unreadable row
    /// or a repeated Level is logged, counted and skipped, so this always returns true.
    /// </summary>
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;

        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tbf = new TabBinFile(fileName, fileContent);

        while (m_tbf.Next())
        {
            ItemData itemdata = new ItemData();
            UnionLevelParamDesc item = itemdata.Item = new UnionLevelParamDesc();
            if(m_readKeyOnly)
            {
                // Moves the column cursor to the start of the row so the Level read takes the
                // first column.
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

            m_ItemTable.Add(item.GetKey1(), itemdata);
            // Key-only rows keep their line for GetConfig; full rows are marked done immediately.
            if (m_readKeyOnly)
            {
                itemdata.Line = m_tbf.CurrentLine;
            }
            else
            {
                itemdata.ReadAlready = true;
            }
        }

        return true;
    }

    private TabTextFile m_tf;
    /// <summary>
    /// Text rows are always read in full, so every entry is marked ReadAlready even in key-only
    /// mode, and GetConfig never needs m_tbf for them.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;

        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tf = new TabTextFile(fileName, fileContent);

        while (m_tf.Next())
        {
            ItemData itemdata = new ItemData();
            UnionLevelParamDesc item = itemdata.Item = new UnionLevelParamDesc();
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
            m_ItemTable.Add(item.GetKey1(), itemdata);
            if (m_readKeyOnly)
            {
                itemdata.Line = m_tf.CurrentLine;
                itemdata.ReadAlready = true;
            }
            else
            {
                itemdata.ReadAlready = true;
            }
        }
        return true;
    }

    /// <summary>
    /// Returns null for an unknown Level. A deferred row is read again from its saved line and
    /// column 0, so Level is read once more along with the six limits. ReadAlready is set before
    /// the read, so a failure is not retried and later calls return the partly filled object.
    /// </summary>
    public UnionLevelParamDesc GetConfig(int key)
    {
        ItemData item;
        if (!m_ItemTable.TryGetValue(key, out item))
        {
            return null;
        }
        if (item.ReadAlready)
        {
            return item.Item;
        }
        m_tbf.SetCurrentLine(item.Line);
        m_tbf.SetCurrentCol(0);
        item.ReadAlready = true;
        if (!item.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this, m_tbf.CurrentLine);
            return null;
        }
        return item.Item;
    }  
}
