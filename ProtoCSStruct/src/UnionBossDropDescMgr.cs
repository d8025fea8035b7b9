/*
 * Loads ranking rewards into a table keyed by two integers, bossType then awardLevel, and serves
 * lookups through a lazily created singleton. The rows come from either a tab-separated text table
 * or a binary table. Init and InitBin clear both tables, read the rows one after another into
 * UnionBossDropDesc objects, and stop with false at the first unreadable row or repeated key pair.
 * In binary key-only mode only the two key columns are read at load time and each row's line is
 * remembered, so GetConfig can seek back and fill in the rest later. GetGroup and ItemTable build
 * a second, cached view that maps each bossType to completed objects.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Welritra;

using System.Collections;

/// <summary>
/// One reward entry, filled in the order GoodsType, GoodsID, Param, Num. UnionBossDropDesc holds
/// three of these, and every value is read as an int.
/// </summary>
[Serializable]
public class FinalAward
{
    [Description("类型")]
    [Display(Name = "类型", Group = "奖励信息", Order = 0, Description = "最终奖励类型")]
    public int GoodsType
    {
        get;
        set;
    }

    [Description("物品id")]
    [Display(Name = "物品id", Group = "奖励信息", Order = 1, Description = "该类型对应的ID,如果是货币ID无效")]
    public int GoodsID
    {
        get;
        set;
    }

    [Description("参数")]
    [Display(Name = "参数", Group = "奖励信息", Order = 2, Description = "类型参数表")]
    public int Param
    {
        get;
        set;
    }

    [Description("数量")]
    [Display(Name = "数量", Group = "奖励信息", Order = 3, Description = "数量(万)")]
    public int Num
    {
        get;
        set;
    }
};

/// <summary>
/// 排名奖励
/// </summary>
[Serializable]
public class UnionBossDropDesc
{
    /// <summary>
    /// First lookup key, settable only by the read methods. Together with awardLevel it must be
    /// unique across the table, or loading stops.
    /// </summary>
    [Description("Boss类型")]
    [Display(Name = "Boss类型", Group = "排名信息", Order = 0, Description = "1,活动boss\t2,天赋boss\t3,属性boss\t4,fabao boss")]
    public int bossType
    {
        get;
        protected set;
    }

    [Description("排名等级")]
    [Display(Name = "排名等级", Group = "排名信息", Order = 1, Description = "排名等级, 1,2,3")]
    public int awardLevel
    {
        get;
        protected set;
    }

    /// <summary>
    /// This is the only column read as a 64-bit value, so in the binary layout it uses the long
    /// reader where every other column uses the int reader.
    /// </summary>
    [Description("最低伤害")]
    [Display(Name = "最低伤害", Group = "排名信息", Order = 2, Description = "最低伤害")]
    public long needDamage
    {
        get;
        protected set;
    }

    [Description("战利品ID")]
    [Display(Name = "战利品ID", Group = "战利品信息", Order = 3, Description = "战利品ID")]
    public int dropId
    {
        get;
        protected set;
    }

    /// <summary>
    /// Holds three entries after construction. The readers index positions 0 to 2 directly, so a
    /// shorter array would make them throw IndexOutOfRangeException.
    /// </summary>
    [Description("数据")]
    [Display(Name = "数据", Group = "最终奖励Id", Order = 4, Description = "数据")]
    public FinalAward[] finalAward
    {
        get;
        protected set;
    }


	[Description("ID")]
	[Display(Name = "ID", Group = "最终奖励Id", Order = 5, Description = "ID")]
	public int finalAward_1GoodsID
	{
		get;
		protected set;
	}

    /// <summary>
    /// Pre-fills every slot so the readers can assign fields without null checks. An award left
    /// unread keeps all its values at 0.
    /// </summary>
    public UnionBossDropDesc()
    {
        finalAward = new FinalAward[3];
        for(int i = 0; i < 3; i++)
        {
            finalAward[i] = new FinalAward();
        }
    }

    public int GetKey1()
    {
        return this.bossType;
    }

    public int GetKey2()
    {
        return this.awardLevel;
    }

    /// <summary>
    /// Column names passed to TabTextFile.Get by ReadItem; each string selects one column of the
    /// text table by name.
    /// </summary>
    public static readonly string _KEY_bossType = "bossType";
    public static readonly string _KEY_awardLevel = "awardLevel";
    public static readonly string _KEY_needDamage = "needDamage";
    public static readonly string _KEY_dropId = "dropId";
    public static readonly string _KEY_finalAward_0_GoodsType = "finalAward_0_GoodsType";
    public static readonly string _KEY_finalAward_0_GoodsID = "finalAward_0_GoodsID";
    public static readonly string _KEY_finalAward_0_Param = "finalAward_0_Param";
    public static readonly string _KEY_finalAward_0_Num = "finalAward_0_Num";
    public static readonly string _KEY_finalAward_1_GoodsType = "finalAward_1_GoodsType";
    public static readonly string _KEY_finalAward_1GoodsID = "finalAward_1GoodsID";
    public static readonly string _KEY_finalAward_1_Param = "finalAward_1_Param";
    public static readonly string _KEY_finalAward_1_Num = "finalAward_1_Num";
    public static readonly string _KEY_finalAward_2_GoodsType = "finalAward_2_GoodsType";
    public static readonly string _KEY_finalAward_2_GoodsID = "finalAward_2_GoodsID";
    public static readonly string _KEY_finalAward_2_Param = "finalAward_2_Param";
    public static readonly string _KEY_finalAward_2_Num = "finalAward_2_Num";
    /// <summary>
    /// Reads the two keys first and returns as soon as readKeyOnly is set, leaving every other
    /// property at its default. Otherwise it fills needDamage, dropId and the award columns by name
    /// and returns true.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        this.bossType = txf.Get<int>(UnionBossDropDesc._KEY_bossType);
        this.awardLevel = txf.Get<int>(UnionBossDropDesc._KEY_awardLevel);
        if (readKeyOnly)
            return true;
        this.needDamage = txf.Get<long>(UnionBossDropDesc._KEY_needDamage);
        this.dropId = txf.Get<int>(UnionBossDropDesc._KEY_dropId);
        this.finalAward[0].GoodsType = txf.Get<int>(UnionBossDropDesc._KEY_finalAward_0_GoodsType);
        this.finalAward[0].GoodsID = txf.Get<int>(UnionBossDropDesc._KEY_finalAward_0_GoodsID);
        this.finalAward[0].Param = txf.Get<int>(UnionBossDropDesc._KEY_finalAward_0_Param);
        this.finalAward[0].Num = txf.Get<int>(UnionBossDropDesc._KEY_finalAward_0_Num);
        this.finalAward[1].GoodsType = txf.Get<int>(UnionBossDropDesc._KEY_finalAward_1_GoodsType);
        this.finalAward_1GoodsID = txf.Get<int>(UnionBossDropDesc._KEY_finalAward_1GoodsID);
        this.finalAward[1].Param = txf.Get<int>(UnionBossDropDesc._KEY_finalAward_1_Param);
        this.finalAward[1].Num = txf.Get<int>(UnionBossDropDesc._KEY_finalAward_1_Num);
        this.finalAward[2].GoodsType = txf.Get<int>(UnionBossDropDesc._KEY_finalAward_2_GoodsType);
        this.finalAward[2].GoodsID = txf.Get<int>(UnionBossDropDesc._KEY_finalAward_2_GoodsID);
        this.finalAward[2].Param = txf.Get<int>(UnionBossDropDesc._KEY_finalAward_2_Param);
        this.finalAward[2].Num = txf.Get<int>(UnionBossDropDesc._KEY_finalAward_2_Num);
        return true;
    }

	/// <summary>
	/// Columns are consumed strictly in order from the file's running column cursor, so the
	/// statement order is the binary column layout: the two keys, needDamage as a long, dropId,
	/// then four ints for each of three awards. Reordering or inserting a read shifts every later
	/// field.
	/// </summary>
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		this.bossType = txf.GetintByIndex();
		this.awardLevel = txf.GetintByIndex();
		if (readKeyOnly)
			return true;
		this.needDamage = txf.GetlongByIndex();
		this.dropId = txf.GetintByIndex();
		this.finalAward[0].GoodsType = txf.GetintByIndex();
		this.finalAward[0].GoodsID = txf.GetintByIndex();
		this.finalAward[0].Param = txf.GetintByIndex();
		this.finalAward[0].Num = txf.GetintByIndex();
		this.finalAward[1].GoodsType = txf.GetintByIndex();
		this.finalAward_1GoodsID = txf.GetintByIndex();
		this.finalAward[1].Param = txf.GetintByIndex();
		this.finalAward[1].Num = txf.GetintByIndex();
		this.finalAward[2].GoodsType = txf.GetintByIndex();
		this.finalAward[2].GoodsID = txf.GetintByIndex();
		this.finalAward[2].Param = txf.GetintByIndex();
		this.finalAward[2].Num = txf.GetintByIndex();
		return true;
	}

}

/// <summary>
/// Keeps two tables with the same outer keys. m_ItemTable holds every loaded row wrapped in
/// ItemData. m_ItemDescTable caches per-boss groups of completed objects, built on demand by
/// GetGroup.
/// </summary>
public class UnionBossDropDescMgr : IConfigManager
{
    /// <summary>
    /// Line is the row position in m_tbf for a row read keys-only. ReadAlready tells GetConfig
    /// whether Item is complete or must still be filled from that line.
    /// </summary>
    public class ItemData
    {
        public UnionBossDropDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    private static readonly object syslock = new object();
    private static UnionBossDropDescMgr _instance;
    /// <summary>
    /// Double-checked locking creates a single instance on first use; once _instance is set, later
    /// reads skip the lock.
    /// </summary>
    public static UnionBossDropDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new UnionBossDropDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    protected SortedList<int, SortedList<int, UnionBossDropDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, UnionBossDropDesc>>();
    /// <summary>
    /// Builds any missing cached groups before returning. The check compares only the number of
    /// outer keys. For example, with boss types 1, 2 and 3 loaded and only GetGroup(2) called so
    /// far, the counts are 3 and 1, so the loop calls GetGroup for 1 and 3. Groups already cached
    /// are returned unchanged.
    /// </summary>
    public SortedList<int, SortedList<int, UnionBossDropDesc>> ItemTable
    {
        get
        {
            if (m_ItemDescTable.Count != m_ItemTable.Count)
            {
                foreach (KeyValuePair<int, SortedList<int, ItemData>> item in m_ItemTable)
                {
                    if (!m_ItemDescTable.ContainsKey(item.Key))
                    {
                        GetGroup(item.Key);
                    }
                }
            }
            return m_ItemDescTable;
        }
    }

    private TabBinFile m_tbf;
    /// <summary>
    /// Resets the error count and both tables. The new TabBinFile is kept in m_tbf because
    /// GetConfig reads pending rows from it later. Returns false at the first unreadable row or
    /// duplicate key pair, leaving the rows read so far in m_ItemTable.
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
            UnionBossDropDesc item = itemdata.Item = new UnionBossDropDesc();
            if(m_readKeyOnly)
            {
                // Moves the column cursor to the start of the row so the two key reads take the
                // first two columns.
                m_tbf.SetCurrentCol(0);
            }
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this, m_tbf.CurrentLine);
                m_ErrorCount++;
                return false;
            }

            // A new bossType gets an empty inner list. Only an existing bossType can already hold
            // the same awardLevel, which is why the duplicate check sits in the else branch.
            if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this, item.GetKey1(), item.GetKey2(), m_tbf.CurrentLine);
                m_ErrorCount++;
                return false;
            }

            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemdata);
            // In key-only mode the row stays incomplete and its line is saved for GetConfig;
            // otherwise the full row has been read and is marked done.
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
    /// The text path always reads full rows, so every entry is marked ReadAlready even in key-only
    /// mode. As a result, GetConfig never touches m_tbf for rows loaded here.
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
            UnionBossDropDesc item = itemdata.Item = new UnionBossDropDesc();
            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this, m_tf.CurrentLine);
                m_ErrorCount++;
                return false;
            }

            if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this, item.GetKey1(), item.GetKey2(), m_tf.CurrentLine);
                m_ErrorCount++;
                return false;
            }
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemdata);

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
    /// Returns null when either key is absent. For a row read keys-only, it seeks m_tbf to the
    /// saved line at column 0 and reads the whole row again, keys included. ReadAlready is set
    /// before that read, so after a reported failure later calls return the same object without
    /// reading again.
    /// </summary>
    public UnionBossDropDesc GetConfig(int key1, int key2)
    {
        SortedList<int, ItemData> group;
        m_ItemTable.TryGetValue(key1, out group);
        
        if (group == null)
        {
            return null;
        }

        ItemData item;
        group.TryGetValue(key2, out item);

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
        item.ReadAlready = true;
        if (!item.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this, m_tbf.CurrentLine);
            return null;
        }
        return item.Item;
    }

    /// <summary>
    /// Returns 0 for an unknown bossType. Because it goes through GetGroup, the first call for a
    /// boss type also completes and caches that type's rows.
    /// </summary>
    public int GetCountKey1(int key1)
    {
        int count = 0;
        SortedList<int, UnionBossDropDesc> group = GetGroup(key1);
        if (group != null)
        {
            count = group.Count;
        }
        return count;
    }

    /// <summary>
    /// Returns null for an unknown bossType, otherwise the cached group. On the first request it
    /// builds the group by completing each pending row through GetConfig and placing the same item
    /// objects into a new list sorted by awardLevel. The group is not rebuilt until the next Init
    /// or InitBin clears the cache.
    /// </summary>
    public SortedList<int, UnionBossDropDesc> GetGroup(int key1)
    {
        SortedList<int, ItemData> group;
        m_ItemTable.TryGetValue(key1, out group);
        if (group == null)
        {
            return null;
        }
        if (m_ItemDescTable.ContainsKey(key1))
        {
            return m_ItemDescTable[key1];
        }
        SortedList<int, UnionBossDropDesc> group1 = new SortedList<int, UnionBossDropDesc>();

        foreach (KeyValuePair<int, ItemData> item in group)
        {
            if (!item.Value.ReadAlready)
            {
                GetConfig(key1, item.Key);
            }
            group1.Add(item.Key, item.Value.Item);
        }
        m_ItemDescTable.Add(key1, group1);
        return group1;
    }

    /// <summary>
    /// Checks only whether the key pair is present; it never triggers a deferred row read.
    /// </summary>
    public bool Has(int key1, int key2)
    {
        return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
    }
}
