/*
 * Loads general reward packs into one shared manager keyed by id, each with a fixed reward group
 * and three rate and group pairs. Init reads a text source in full. InitBin reads a binary source
 * in full or, with m_readKeyOnly, just the ids, and GetConfig later seeks back into the binary
 * reader to finish such a row on its first request. Both loaders skip rows that fail or repeat an
 * id, counting them in m_ErrorCount, and ItemTable exposes a flat id-to-pack list.
 */
using System.Collections.Generic;
using Welritra;

public class GeneralRewardDescMgr : IConfigManager
{
    private static readonly object syslock = new object();
    private static GeneralRewardDescMgr _instance;
    /// <summary>
    /// Creates the single manager lazily; the second null check inside the lock stops two racing
    /// threads from each building one.
    /// </summary>
    public static GeneralRewardDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new GeneralRewardDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// Row wrapper holding the parsed pack, the binary line for a later seek, and whether all its
    /// columns are read.
    /// </summary>
    public class ItemData
    {
        public GeneralRewardDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    /// <summary>
    /// Main store sorted by id, holding the first row seen for each id.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();

    /// <summary>
    /// Built once from m_ItemTable on first access after a load. In key-only mode its packs are
    /// read in full through GetConfig first.
    /// </summary>
    protected SortedList<int, GeneralRewardDesc> m_ItemDescTable = new SortedList<int, GeneralRewardDesc>();
    public SortedList<int, GeneralRewardDesc> ItemTable
    {
        get
        {
            if (m_ItemDescTable.Count == 0)
            {
                foreach (var iter in m_ItemTable)
                {
                    GetConfig(iter.Key);
                    // Adds the same pack object that ItemData holds, not a separate one.
                    m_ItemDescTable.Add(iter.Key, iter.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }
    /// <summary>
    /// Binary reader kept for GetConfig's seeks into key-only rows.
    /// </summary>
    private TabBinFile m_tbf;
    /// <summary>
    /// Reports success whatever happens to single rows. Example: ids 10, 20, 10 store two packs,
    /// keep the first 10, and leave m_ErrorCount at 1.
    /// </summary>
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData itd = new ItemData();
            itd.Item = new GeneralRewardDesc();
            GeneralRewardDesc item = itd.Item;

            if (m_readKeyOnly)
            {
                m_tbf.SetCurrentCol(0);
            }

            // With m_readKeyOnly set, only id is read; fixedrewardGroupID and both arrays stay 0
            // until GetConfig.
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                m_ErrorCount++;
                continue;
            }
            // A repeated id is logged and skipped, so the earliest row wins.
            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tbf.CurrentLine);
                m_ErrorCount++;
                continue;
            }
            m_ItemTable.Add(item.GetKey1(), itd);

            // Key-only rows save their line for GetConfig; full rows are marked read so GetConfig
            // returns them directly.
            if (m_readKeyOnly)
            {
                itd.Line = m_tbf.CurrentLine;
            }
            else
            {
                itd.ReadAlready = true;
            }
        }
        return true;
    }
    private TabTextFile m_tf;
    /// <summary>
    /// Text counterpart of InitBin, following the same rules, but rows are always read in full.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            ItemData itd = new ItemData();
            itd.Item = new GeneralRewardDesc();
            GeneralRewardDesc item = itd.Item;

            if (!item.ReadItem(m_tf, false))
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
            m_ItemTable.Add(item.GetKey1(), itd);

            // Text rows are always complete, so both branches mark them read.
            if (m_readKeyOnly)
            {
                itd.Line = m_tf.CurrentLine;
                itd.ReadAlready = true;
            }
            else
            {
                itd.ReadAlready = true;
            }
        }
        return true;
    }
    /// <summary>
    /// Returns null for an unknown id. Otherwise it returns the cached pack, reading a key-only row
    /// in full from its saved binary line and column 0 on its first request.
    /// </summary>
    public GeneralRewardDesc GetConfig(int key)
    {
        ItemData ai;
        if (!m_ItemTable.TryGetValue(key, out ai))
        {
            return null;
        }
        if (ai.ReadAlready)
        {
            return ai.Item;
        }
        m_tbf.SetCurrentLine(ai.Line);
        m_tbf.SetCurrentCol(0);

        // The flag is set before the read, so the seek and parse happen at most once per row.
        ai.ReadAlready = true;
        if (!ai.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }
        return ai.Item;
    }
}

/// <summary>
/// One reward pack: id, fixedrewardGroupID, and parallel rewardRate and rewardGroup arrays in which
/// index i pairs a rate with a group.
/// </summary>
public class GeneralRewardDesc
{
	#region field name define
    /// <summary>
    /// Text column names; for example, _KEY_rewardRate_3_1 and _KEY_rewardGroup_3_1 fill index 1 of
    /// the two arrays.
    /// </summary>
    public static readonly string _KEY_id = "id";
    public static readonly string _KEY_fixedrewardGroupID = "fixedrewardGroupID";
    public static readonly string _KEY_rewardRate_3_0 = "rewardRate_3_0";
    public static readonly string _KEY_rewardGroup_3_0 = "rewardGroup_3_0";
    public static readonly string _KEY_rewardRate_3_1 = "rewardRate_3_1";
    public static readonly string _KEY_rewardGroup_3_1 = "rewardGroup_3_1";
    public static readonly string _KEY_rewardRate_3_2 = "rewardRate_3_2";
    public static readonly string _KEY_rewardGroup_3_2 = "rewardGroup_3_2";
    #endregion
    //常规字段
    /// <summary>
    /// id
    /// </summary>
    public int id
    {
        get;
        protected set;
    }
    /// <summary>
    /// 固定奖励ID
    /// </summary>
    public int fixedrewardGroupID
    {
        get;
        protected set;
    }
    /// <summary>
    /// 随机奖励组概率
    /// </summary>
    public int[] rewardRate
    {
        get;
        protected set;
    }
    /// <summary>
    /// 随机奖励组ID
    /// </summary>
    public int[] rewardGroup
    {
        get;
        protected set;
    }
    /// <summary>
    /// GeneralRewardDesc 构造函数
    /// </summary>
    public GeneralRewardDesc()
    {
        // Both arrays are sized 3 here to match the three column pairs, so the readers can index 0
        // to 2 directly.
        rewardRate = new int[3];
        rewardGroup = new int[3];
    }

    public int GetKey1()
    {
        return id;
    }
    /// <summary>
    /// Reads by column name. Pair i comes from rewardRate_3_i and rewardGroup_3_i, and with
    /// readKeyOnly only id is set.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        id = txf.Get<int>(_KEY_id);
        if (readKeyOnly)
        {
            return true;
        }
        fixedrewardGroupID = txf.Get<int>(_KEY_fixedrewardGroupID);
        rewardRate[0] = txf.Get<int>(_KEY_rewardRate_3_0);
        rewardGroup[0] = txf.Get<int>(_KEY_rewardGroup_3_0);
        rewardRate[1] = txf.Get<int>(_KEY_rewardRate_3_1);
        rewardGroup[1] = txf.Get<int>(_KEY_rewardGroup_3_1);
        rewardRate[2] = txf.Get<int>(_KEY_rewardRate_3_2);
        rewardGroup[2] = txf.Get<int>(_KEY_rewardGroup_3_2);
        return true;
    }

    /// <summary>
    /// Reads in sequence, so binary columns must come as id, fixedrewardGroupID, then rate and
    /// group alternating for pairs 0, 1 and 2.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        id = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        fixedrewardGroupID = txf.GetintByIndex();
        rewardRate[0] = txf.GetintByIndex();
        rewardGroup[0] = txf.GetintByIndex();
        rewardRate[1] = txf.GetintByIndex();
        rewardGroup[1] = txf.GetintByIndex();
        rewardRate[2] = txf.GetintByIndex();
        rewardGroup[2] = txf.GetintByIndex();

        return true;
    }
    //字段读取函数 END
}
