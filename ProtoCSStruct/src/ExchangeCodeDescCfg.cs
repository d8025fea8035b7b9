/*
 * Loads the exchange-code table into one shared manager, keyed by each row's id, from either a
 * tab-separated text source (Init) or a binary one (InitBin). Both loaders clear the old data,
 * parse each row into an ExchangeCodeDesc wrapped in ItemData, log and count rows that fail or
 * repeat an id, and keep the first row for each id. In key-only binary mode only the id is parsed
 * up front and the row's line is saved; GetConfig later seeks m_tbf back to that line to read the
 * rest. ItemTable turns the loaded entries into a flat id-to-row list the first time it is read
 * after a load.
 */
using System.Collections.Generic;
using Welritra;

public class ExchangeCodeDescMgr : IConfigManager
{
    private static readonly object syslock = new object();
    private static ExchangeCodeDescMgr _instance;
    /// <summary>
    /// Creates the one manager lazily with double-checked locking: the outer null test skips the
    /// lock once the instance exists, and the inner test stops two threads that both saw null from
    /// each building one.
    /// </summary>
    public static ExchangeCodeDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new ExchangeCodeDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// Wraps one parsed row with its load state: Line is the binary line to seek back to, and
    /// ReadAlready tells GetConfig whether the remaining columns still need reading.
    /// </summary>
    public class ItemData
    {
        public ExchangeCodeDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    /// <summary>
    /// Main store, kept in ascending id order by SortedList; it holds the first row seen for each
    /// id, whether fully read or key-only.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();

    protected SortedList<int, ExchangeCodeDesc> m_ItemDescTable = new SortedList<int, ExchangeCodeDesc>();
    /// <summary>
    /// Built from m_ItemTable on first access after a load, and Init/InitBin clear it again. In
    /// key-only mode each row is read in full through GetConfig before it is added.
    /// </summary>
    public SortedList<int, ExchangeCodeDesc> ItemTable
    {
        get
        {
            // An empty list counts as not built, so when a load produced no rows this loop runs
            // again on each access and adds nothing.
            if (m_ItemDescTable.Count == 0)
            {
                foreach (var iter in m_ItemTable)
                {
                    GetConfig(iter.Key);
                    // Adds the same object that ItemData holds, so both tables share each row
                    // instance.
                    m_ItemDescTable.Add(iter.Key, iter.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }
    /// <summary>
    /// Kept after InitBin so GetConfig can seek back into it for key-only rows; the next InitBin
    /// replaces it.
    /// </summary>
    private TabBinFile m_tbf;
    /// <summary>
    /// Returns true even when rows fail, leaving the number of bad and duplicate rows in
    /// m_ErrorCount. Example: rows with ids 7, 9, 7 store entries 7 and 9, keep the first 7, and
    /// end with m_ErrorCount at 1.
    /// </summary>
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        // Resetting the count and both tables first keeps a reload from mixing old rows or a stale
        // flattened view with the new data.
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData itd = new ItemData();
            itd.Item = new ExchangeCodeDesc();
            ExchangeCodeDesc item = itd.Item;

            if (m_readKeyOnly)
            {
                m_tbf.SetCurrentCol(0);
            }

            // With m_readKeyOnly set, only id is read here; the other fields keep their
            // constructor defaults until GetConfig fills them.
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                m_ErrorCount++;
                continue;
            }
            // Duplicate ids are rejected, so the earliest row with an id wins and later ones only
            // add to the error count.
            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tbf.CurrentLine);
                m_ErrorCount++;
                continue;
            }
            m_ItemTable.Add(item.GetKey1(), itd);

            // Key-only rows save their line for GetConfig and stay unread; full rows are marked
            // read so GetConfig returns them at once.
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
    /// Follows the same clearing, error counting and first-row-wins rule as InitBin, but for a text
    /// source.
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
            itd.Item = new ExchangeCodeDesc();
            ExchangeCodeDesc item = itd.Item;

            // Text rows are always read in full, since GetConfig can only seek back into m_tbf.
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

            // Both branches mark the row read because the text loop always parses every column;
            // Line is stored only in key-only mode.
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
    /// Returns null for an id that was not loaded. Otherwise it returns the cached row, first
    /// reading a key-only binary row in full by seeking m_tbf back to its saved line and column 0
    /// and parsing the whole row, key included.
    /// </summary>
    public ExchangeCodeDesc GetConfig(int key)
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
        // Reached only for rows that InitBin left unread, so m_tbf is the reader those rows came
        // from.
        m_tbf.SetCurrentLine(ai.Line);
        m_tbf.SetCurrentCol(0);

        // The flag is set before the read, so each row is sought and parsed here at most once,
        // whatever the read returns.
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
/// One reward slot of an exchange code, holding the three integers read from a slot's type, id and
/// value columns.
/// </summary>
public class ExchangeDrop
{
    public int type
    {
        get;
        set;
    }

    public int id
    {
        get;
        set;
    }

    public int value
    {
        get;
        set;
    }
};

/// <summary>
/// One exchange-code row. Both readers fill the same fields in the same order: ReadItem by column
/// name from text, ReadItemBin in sequence from binary.
/// </summary>
public class ExchangeCodeDesc
{
	#region field name define
    public static readonly string _KEY_id = "id";
    public static readonly string _KEY_code = "code";
    public static readonly string _KEY_beginTime = "beginTime";
    public static readonly string _KEY_endTime = "endTime";
    public static readonly string _KEY_mainline = "mainline";
    public static readonly string _KEY_maxExchangeNum = "maxExchangeNum";
    public static readonly string _KEY_exchangeDrop_0_type = "exchangeDrop_0_type";
    public static readonly string _KEY_exchangeDrop_0_id = "exchangeDrop_0_id";
    public static readonly string _KEY_exchangeDrop_0_value = "exchangeDrop_0_value";
    public static readonly string _KEY_exchangeDrop_1_type = "exchangeDrop_1_type";
    public static readonly string _KEY_exchangeDrop_1_id = "exchangeDrop_1_id";
    public static readonly string _KEY_exchangeDrop_1_value = "exchangeDrop_1_value";
    public static readonly string _KEY_exchangeDrop_2_type = "exchangeDrop_2_type";
    public static readonly string _KEY_exchangeDrop_2_id = "exchangeDrop_2_id";
    public static readonly string _KEY_exchangeDrop_2_value = "exchangeDrop_2_value";
    public static readonly string _KEY_exchangeDrop_3_type = "exchangeDrop_3_type";
    public static readonly string _KEY_exchangeDrop_3_id = "exchangeDrop_3_id";
    public static readonly string _KEY_exchangeDrop_3_value = "exchangeDrop_3_value";
    #endregion
    //常规字段
    /// <summary>
    /// 兑换码ID
    /// </summary>
    public int id
    {
        get;
        protected set;
    }
    /// <summary>
    /// 兑换码序列
    /// </summary>
    public string code
    {
        get;
        protected set;
    }
    /// <summary>
    /// 开始时间
    /// </summary>
    public string beginTime
    {
        get;
        protected set;
    }
    /// <summary>
    /// 结束时间
    /// </summary>
    public string endTime
    {
        get;
        protected set;
    }
    /// <summary>
    /// 道具掉落包ID
    /// </summary>
    public int mainline
    {
        get;
        protected set;
    }
    /// <summary>
    /// 最大兑换次数
    /// </summary>
    public int maxExchangeNum
    {
        get;
        protected set;
    }
    /// <summary>
    /// 掉落ID
    /// </summary>
    public ExchangeDrop[] exchangeDrop
    {
        get;
        protected set;
    }
    /// <summary>
    /// ExchangeCodeDesc 构造函数
    /// </summary>
    public ExchangeCodeDesc()
    {
        // All four slots are allocated here, so the readers can set each slot's fields directly
        // and exchangeDrop always has length 4.
        exchangeDrop = new ExchangeDrop[4];
        exchangeDrop[0] = new ExchangeDrop();
        exchangeDrop[1] = new ExchangeDrop();
        exchangeDrop[2] = new ExchangeDrop();
        exchangeDrop[3] = new ExchangeDrop();
    }

    /// <summary>
    /// The manager sorts, looks up and checks for duplicates by this id.
    /// </summary>
    public int GetKey1()
    {
        return id;
    }
    /// <summary>
    /// Reads by column name, so the order of text columns does not matter. With readKeyOnly only id
    /// is set before returning true.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        id = txf.Get<int>(_KEY_id);
        if (readKeyOnly)
        {
            return true;
        }
        code = txf.Get<string>(_KEY_code);
        beginTime = txf.Get<string>(_KEY_beginTime);
        endTime = txf.Get<string>(_KEY_endTime);
        mainline = txf.Get<int>(_KEY_mainline);
        maxExchangeNum = txf.Get<int>(_KEY_maxExchangeNum);
        exchangeDrop[0].type = txf.Get<int>(_KEY_exchangeDrop_0_type);
        exchangeDrop[0].id = txf.Get<int>(_KEY_exchangeDrop_0_id);
        exchangeDrop[0].value = txf.Get<int>(_KEY_exchangeDrop_0_value);
        exchangeDrop[1].type = txf.Get<int>(_KEY_exchangeDrop_1_type);
        exchangeDrop[1].id = txf.Get<int>(_KEY_exchangeDrop_1_id);
        exchangeDrop[1].value = txf.Get<int>(_KEY_exchangeDrop_1_value);
        exchangeDrop[2].type = txf.Get<int>(_KEY_exchangeDrop_2_type);
        exchangeDrop[2].id = txf.Get<int>(_KEY_exchangeDrop_2_id);
        exchangeDrop[2].value = txf.Get<int>(_KEY_exchangeDrop_2_value);
        exchangeDrop[3].type = txf.Get<int>(_KEY_exchangeDrop_3_type);
        exchangeDrop[3].id = txf.Get<int>(_KEY_exchangeDrop_3_id);
        exchangeDrop[3].value = txf.Get<int>(_KEY_exchangeDrop_3_value);
        return true;
    }

    /// <summary>
    /// Reads values in a fixed sequence with no column names, so binary columns must come in this
    /// order: id, code, beginTime, endTime, mainline, maxExchangeNum, then type, id and value for
    /// slots 0 to 3. With readKeyOnly it stops after id.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        id = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        code = txf.GetstringByIndex();
        beginTime = txf.GetstringByIndex();
        endTime = txf.GetstringByIndex();
        mainline = txf.GetintByIndex();
        maxExchangeNum = txf.GetintByIndex();
        exchangeDrop[0].type = txf.GetintByIndex();
        exchangeDrop[0].id = txf.GetintByIndex();
        exchangeDrop[0].value = txf.GetintByIndex();
        exchangeDrop[1].type = txf.GetintByIndex();
        exchangeDrop[1].id = txf.GetintByIndex();
        exchangeDrop[1].value = txf.GetintByIndex();
        exchangeDrop[2].type = txf.GetintByIndex();
        exchangeDrop[2].id = txf.GetintByIndex();
        exchangeDrop[2].value = txf.GetintByIndex();
        exchangeDrop[3].type = txf.GetintByIndex();
        exchangeDrop[3].id = txf.GetintByIndex();
        exchangeDrop[3].value = txf.GetintByIndex();

        return true;
    }
    //字段读取函数 END
}
