/*
 * Loads turntable activity rows keyed by a single id from a text or binary tab table and serves
 * them through one shared instance. Unlike the two-key managers, a row that fails to read or
 * repeats an id is logged, counted in m_ErrorCount and skipped, and loading still returns true. In
 * key-only binary mode only the id is read at load time; GetConfig later seeks the kept binary
 * reader back to the row's line for the remaining twelve columns. ItemTable fills a flat
 * id-ordered cache of every row on first use.
 */
using Welritra;
using System.Collections.Generic;
using Microsoft.Win32;

public class ActivityTurnTableDescMgr : IConfigManager
{
    /// <summary>
    /// Entry holding a turntable row, its source line for a deferred read, and whether the row is
    /// fully read.
    /// </summary>
    public class ItemData
    {
        public ActivityTurnTableDesc Item;

        public int Line;

        public bool ReadAlready;
    }

    /// <summary>
    /// Every indexed row by id; skipped rows never get an entry.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    /// <summary>
    /// Flat cache filled by the ItemTable getter with the same row objects, all fully read.
    /// </summary>
    protected SortedList<int, ActivityTurnTableDesc> m_ItemDescTable = new SortedList<int, ActivityTurnTableDesc>();

    private static object syslock = new object();
    private static ActivityTurnTableDescMgr _instance = null;
    /// <summary>
    /// Set by InitBin and needed by GetConfig only for rows left deferred by a key-only binary
    /// load.
    /// </summary>
    TabBinFile m_tbf = null;
    TabTextFile m_tf = null;
    public static ActivityTurnTableDescMgr Instance
    {
        get
        {
            // Lock-free fast path once the instance exists; the check inside the lock stops two
            // threads from both constructing one.
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new ActivityTurnTableDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    public SortedList<int, ActivityTurnTableDesc> ItemTable
    {
        get
        {
            //这里是懒惰加载,当要求获取全表的时候才返回数据
            if (m_ItemDescTable.Count == 0)
            {
                // Built only while the cache is empty: each row is read in full if still deferred
                // and added in id order. With no rows at all the cache stays empty and this loop
                // simply runs again, doing nothing, on the next call.
                foreach (var item in m_ItemTable)
                {
                    if (!item.Value.ReadAlready)
                    {
                        GetConfig(item.Key);
                    }
                    m_ItemDescTable.Add(item.Key, item.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }

    /// <summary>
    /// Clears both tables and loads every row of the binary table; bad rows only raise
    /// m_ErrorCount, so callers must check that count to know whether anything was dropped.
    /// </summary>
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData data = new ItemData();
            data.Item = new ActivityTurnTableDesc();
            ActivityTurnTableDesc item = data.Item;
            if (m_readKeyOnly)
            {
                // Column reads are sequential from the cursor, so it starts at column 0 before the
                // id is taken.
                m_tbf.SetCurrentCol(0);
            }
            if (false == item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                m_ErrorCount++;
                // Skips this row and keeps loading instead of aborting the whole table.
                continue;
            }
            // The first row with an id wins: ids 5, 7, 5 leave two entries and one counted error.
            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tbf.CurrentLine);
                m_ErrorCount++;
                continue;
            }
            m_ItemTable.Add(item.GetKey1(), data);
            if (m_readKeyOnly)
            {
                // Deferred row: only its line is kept for GetConfig to read the other twelve
                // columns.
                data.Line = m_tbf.CurrentLine;
            }
            else
            {
                data.ReadAlready = true;
            }
        }
        return true;
    }

    /// <summary>
    /// Text counterpart of InitBin with the same skip-and-count rule; every kept row is fully read
    /// at once.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            ItemData data = new ItemData();
            data.Item = new ActivityTurnTableDesc();
            ActivityTurnTableDesc item = data.Item;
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
            m_ItemTable.Add(item.GetKey1(), data);
            if (m_readKeyOnly)
            {
                data.Line = m_tf.CurrentLine;
                data.ReadAlready = true;
            }
            else
            {
                data.ReadAlready = true;
            }
        }
        return true;
    }

    /// <summary>
    /// Returns null for an unknown id. A deferred row is read from its stored line at column 0
    /// through m_tbf before being returned; a row already read is returned directly.
    /// </summary>
    public ActivityTurnTableDesc GetConfig(int key)
    {
        ItemData data;
        if (!m_ItemTable.TryGetValue(key, out data))
        {
            return null;
        }
        if (data.ReadAlready)
        {
            return data.Item;
        }
        m_tbf.SetCurrentLine(data.Line);
        m_tbf.SetCurrentCol(0);
        data.ReadAlready = true;
        if (false == data.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }
        return data.Item;
    }
}


/// <summary>
/// Turntable activity row keyed by id, with timing fields, a coin item id and five core growth rate
/// values.
/// </summary>
public class ActivityTurnTableDesc
{
    public static readonly string _KEY_id = "id";
    public static readonly string _KEY_timeType = "timeType";
    public static readonly string _KEY_beginTime = "beginTime";
    // 截止时间
    public static readonly string _KEY_endTime = "endTime";
    public static readonly string _KEY_beginServerDay = "beginServerDay";
    // 活动持续时间
    public static readonly string _KEY_duration = "duration";
    // 两次活动轮播的间隔时间
    public static readonly string _KEY_cyclicGapDays = "cyclicGapDays";
    // 转盘道具ID
    public static readonly string _KEY_coinItemId = "coinItemId";
    public static readonly string _KEY_coreGrowRateFirst = "coreGrowRateFirst";
    public static readonly string _KEY_coreGrowRateSecend = "coreGrowRateSecend";
    public static readonly string _KEY_coreGrowRateThird = "coreGrowRateThird";
    public static readonly string _KEY_coreGrowRateFourth = "coreGrowRateFourth";
    public static readonly string _KEY_coreGrowRateFifth = "coreGrowRateFifth";

    public int id { get; protected set; }
    public int timeType { get; protected set; }
    /// <summary>
    /// beginTime and endTime are kept as the raw column strings; nothing here parses them.
    /// </summary>
    public string beginTime { get; protected set; }
    public string endTime { get; protected set; }
    public int beginServerDay { get; protected set; }
    public int duration { get; protected set; }
    public int cyclicGapDays { get; protected set; }
    public int coinItemId { get; protected set; }
    public int coreGrowRateFirst { get; protected set; }
    public int coreGrowRateSecend { get; protected set; }
    public int coreGrowRateThird { get; protected set; }
    public int coreGrowRateFourth { get; protected set; }
    public int coreGrowRateFifth { get; protected set; }

    public int GetKey1()
    {
        return this.id;
    }
    /// <summary>
    /// Columns are looked up by header name; with readKeyOnly only id is read.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        this.id = txf.Get<int>(_KEY_id);
        if (readKeyOnly)
        {
            return true;
        }
        this.timeType = txf.Get<int>(_KEY_timeType);
        this.beginTime = txf.Get<string>(_KEY_beginTime);
        this.endTime = txf.Get<string>(_KEY_endTime);
        this.beginServerDay = txf.Get<int>(_KEY_beginServerDay);
        this.duration = txf.Get<int>(_KEY_duration);
        this.cyclicGapDays = txf.Get<int>(_KEY_cyclicGapDays);
        this.coinItemId = txf.Get<int>(_KEY_coinItemId);
        this.coreGrowRateFirst = txf.Get<int>(_KEY_coreGrowRateFirst);
        this.coreGrowRateSecend = txf.Get<int>(_KEY_coreGrowRateSecend);
        this.coreGrowRateThird = txf.Get<int>(_KEY_coreGrowRateThird);
        this.coreGrowRateFourth = txf.Get<int>(_KEY_coreGrowRateFourth);
        this.coreGrowRateFifth = txf.Get<int>(_KEY_coreGrowRateFifth);
        return true;
    }
    /// <summary>
    /// Reads thirteen columns by position: id, timeType, beginTime and endTime as strings,
    /// beginServerDay, duration, cyclicGapDays, coinItemId, then the five growth rates from first
    /// to fifth. The binary file must keep this order, and a full read after a key-only one must
    /// start again at column 0.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        this.id = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        this.timeType = txf.GetintByIndex();
        this.beginTime = txf.GetstringByIndex();
        this.endTime = txf.GetstringByIndex();
        this.beginServerDay = txf.GetintByIndex();
        this.duration = txf.GetintByIndex();
        this.cyclicGapDays = txf.GetintByIndex();
        this.coinItemId = txf.GetintByIndex();
        this.coreGrowRateFirst = txf.GetintByIndex();
        this.coreGrowRateSecend = txf.GetintByIndex();
        this.coreGrowRateThird = txf.GetintByIndex();
        this.coreGrowRateFourth = txf.GetintByIndex();
        this.coreGrowRateFifth = txf.GetintByIndex();
        return true;
    }
}
