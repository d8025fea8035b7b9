/*
 * Loads the first-draw-card table into one shared manager keyed by indexId. Init parses a text
 * source in full. InitBin parses a binary source in full or, when m_readKeyOnly is set, only each
 * row's key, saving the line for later. Rows whose read fails or whose key repeats are logged,
 * counted in m_ErrorCount and skipped. GetConfig serves one row and finishes a key-only row on its
 * first request, and ItemTable builds a flat key-to-row list.
 */
using System.Collections.Generic;
using Welritra;

public class FirstDrawCardDescMgr : IConfigManager
{
    private static readonly object syslock = new object();
    private static FirstDrawCardDescMgr _instance;
    /// <summary>
    /// Lazy double-checked singleton; the lock is taken only while the instance is still null.
    /// </summary>
    public static FirstDrawCardDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new FirstDrawCardDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// Per-row record: the parsed object, the binary line to return to, and whether its non-key
    /// columns are already read.
    /// </summary>
    public class ItemData
    {
        public FirstDrawCardDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    /// <summary>
    /// Main store in ascending indexId order, with only the first row for each key.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();

    /// <summary>
    /// Built once from m_ItemTable on first access after a load. In key-only mode its items are
    /// read in full through GetConfig first.
    /// </summary>
    protected SortedList<int, FirstDrawCardDesc> m_ItemDescTable = new SortedList<int, FirstDrawCardDesc>();
    public SortedList<int, FirstDrawCardDesc> ItemTable
    {
        get
        {
            if (m_ItemDescTable.Count == 0)
            {
                foreach (var iter in m_ItemTable)
                {
                    GetConfig(iter.Key);
                    // Stores the same instance that ItemData holds, read in full by the GetConfig
                    // call just before.
                    m_ItemDescTable.Add(iter.Key, iter.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }
    /// <summary>
    /// Kept after InitBin so GetConfig can seek back into it.
    /// </summary>
    private TabBinFile m_tbf;
    /// <summary>
    /// Returns true whatever happens to single rows, so callers check m_ErrorCount. Example: a
    /// binary source with indexIds 1, 2, 2 and 3 stores three entries and leaves m_ErrorCount at 1.
    /// </summary>
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        // Clearing both tables and the count lets InitBin be called again to reload.
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData itd = new ItemData();
            itd.Item = new FirstDrawCardDesc();
            FirstDrawCardDesc item = itd.Item;

            if (m_readKeyOnly)
            {
                m_tbf.SetCurrentCol(0);
            }

            // In key-only mode only indexId is filled here; the seven other ids stay 0 until
            // GetConfig.
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                m_ErrorCount++;
                continue;
            }
            // For a repeated indexId the first row is kept and the later one is only counted.
            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tbf.CurrentLine);
                m_ErrorCount++;
                continue;
            }
            m_ItemTable.Add(item.GetKey1(), itd);

            // Only key-only rows need their line saved; full rows are marked read.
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
    /// Same steps as InitBin for a text source, but every row is parsed in full, so every stored
    /// row is marked read.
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
            itd.Item = new FirstDrawCardDesc();
            FirstDrawCardDesc item = itd.Item;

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
    /// Returns null for an unknown indexId. A key-only row is completed on its first request: the
    /// binary reader goes back to the saved line and column 0, and the whole row is read again, key
    /// included.
    /// </summary>
    public FirstDrawCardDesc GetConfig(int key)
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

        // Set before reading, so a row is parsed here at most once.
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
/// One first-draw-card row: the indexId key and seven integer ids, read by column name from text or
/// in fixed order from binary.
/// </summary>
public class FirstDrawCardDesc
{
	#region field name define
    public static readonly string _KEY_indexId = "indexId";
    public static readonly string _KEY_firstCardId = "firstCardId";
    public static readonly string _KEY_firstItemId = "firstItemId";
    public static readonly string _KEY_tenCardId = "tenCardId";
    public static readonly string _KEY_tenItemId = "tenItemId";
    public static readonly string _KEY_twentyDropId = "twentyDropId";
    public static readonly string _KEY_partnerCardId = "partnerCardId";
    public static readonly string _KEY_partnerItemId = "partnerItemId";
    #endregion
    //常规字段
    /// <summary>
    /// indexID 
    /// </summary>
    public int indexId
    {
        get;
        protected set;
    }
    /// <summary>
    /// 第一次召唤卡牌ID 
    /// </summary>
    public int firstCardId
    {
        get;
        protected set;
    }
    /// <summary>
    /// 第一次召唤道具ID 
    /// </summary>
    public int firstItemId
    {
        get;
        protected set;
    }
    /// <summary>
    /// 前十召唤卡牌ID 
    /// </summary>
    public int tenCardId
    {
        get;
        protected set;
    }
    /// <summary>
    /// 前十召唤道具ID 
    /// </summary>
    public int tenItemId
    {
        get;
        protected set;
    }
    /// <summary>
    /// 战魂召唤固定奖励包 
    /// </summary>
    public int twentyDropId
    {
        get;
        protected set;
    }
    /// <summary>
    /// 战魂召唤卡牌ID
    /// </summary>
    public int partnerCardId
    {
        get;
        protected set;
    }
    /// <summary>
    /// 战魂召唤道具ID 
    /// </summary>
    public int partnerItemId
    {
        get;
        protected set;
    }
    /// <summary>
    /// FirstDrawCardDesc 构造函数
    /// </summary>
    public FirstDrawCardDesc()
    {

    }

    /// <summary>
    /// indexId is the key that FirstDrawCardDescMgr sorts by, looks up and checks for duplicates.
    /// </summary>
    public int GetKey1()
    {
        return indexId;
    }
    /// <summary>
    /// Looks each value up by column name; with readKeyOnly only indexId is set.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        indexId = txf.Get<int>(_KEY_indexId);
        if (readKeyOnly)
        {
            return true;
        }
        firstCardId = txf.Get<int>(_KEY_firstCardId);
        firstItemId = txf.Get<int>(_KEY_firstItemId);
        tenCardId = txf.Get<int>(_KEY_tenCardId);
        tenItemId = txf.Get<int>(_KEY_tenItemId);
        twentyDropId = txf.Get<int>(_KEY_twentyDropId);
        partnerCardId = txf.Get<int>(_KEY_partnerCardId);
        partnerItemId = txf.Get<int>(_KEY_partnerItemId);
        return true;
    }

    /// <summary>
    /// Reads values in sequence, so binary columns must follow declaration order: indexId,
    /// firstCardId, firstItemId, tenCardId, tenItemId, twentyDropId, partnerCardId, partnerItemId.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        indexId = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        firstCardId = txf.GetintByIndex();
        firstItemId = txf.GetintByIndex();
        tenCardId = txf.GetintByIndex();
        tenItemId = txf.GetintByIndex();
        twentyDropId = txf.GetintByIndex();
        partnerCardId = txf.GetintByIndex();
        partnerItemId = txf.GetintByIndex();

        return true;
    }
    //字段读取函数 END
}
