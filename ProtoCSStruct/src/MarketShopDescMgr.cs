/*
 * Keeps MarketShopDesc rows keyed by shopId behind the lazily created Instance singleton. InitBin
 * and Init each reset the error count and both tables, then read the rows one by one. They log and
 * skip rows that fail to read or repeat a shopId, and return true even when rows were skipped. In
 * binary key-only mode only shopId and the row's line are stored, and GetConfig later finishes the
 * row from the kept binary reader. ItemTable exposes a full shopId-to-row table, filled on its
 * first read after a load.
 */
using System.Collections.Generic;
using Welritra;

/// <summary>
/// 文件名: MarketShopDescMgr.cs
/// 组成:管理类
/// </summary>
public class MarketShopDescMgr : IConfigManager
{
    private static MarketShopDescMgr _instance = null;
      
    private static readonly object syslock = new object();
    
    /// <summary>
    /// Double-checked locking, so the lock is taken only while the instance is still missing.
    /// </summary>
    public static MarketShopDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new MarketShopDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// A stored shop row, plus the binary line to reread it from and whether its fields are already
    /// loaded.
    /// </summary>
    public class ItemData
    {
        public MarketShopDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    //所有类型数据列表
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();

    //列表用来ID筛选
    protected SortedList<int, MarketShopDesc> m_ItemDescTable = new SortedList<int, MarketShopDesc>();
    public SortedList<int, MarketShopDesc> ItemTable
    {
        get
        {
            // Filled once per load from m_ItemTable. Shops not yet read in key-only mode are read
            // through GetConfig, and a shop whose read fails is stored as null.
            if (m_ItemDescTable.Count == 0)
            {
                // Count is the only test, so a load with no shops makes this loop run, with
                // nothing to add, on every access.
                foreach (var it in m_ItemTable)
                    m_ItemDescTable.Add(it.Key, GetConfig(it.Key));
            }
            return m_ItemDescTable;
        }
    }

    /// <summary>
    /// Kept after InitBin so GetConfig can return to a row's line when it fills in a key-only row.
    /// </summary>
    private TabBinFile m_tbf = null;
    /// <summary>
    /// 初始化类,读取 MarketShopDesc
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
            data.Item = new MarketShopDesc();
            MarketShopDesc desc = data.Item;
            if (m_readKeyOnly)
            {
                // Key-only reads take just shopId from the first column, so the column is reset to
                // 0 before the read.
                m_tbf.SetCurrentCol(0);
            }
            if (!desc.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(),
                            m_tbf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            // 判断重复key
            if (m_ItemTable.ContainsKey(desc.GetKey1()))
            {
                // A repeated shopId keeps the first row and drops this one, counting it as an
                // error.
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(),
                                    desc.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            m_ItemTable.Add(desc.GetKey1(), data);
            // Key-only rows are left unread with their line saved; full reads are complete and
            // marked read.
            if (m_readKeyOnly)
            {
                data.Line = m_tbf.CurrentLine;
            }
            else
                data.ReadAlready = true;
        }

        return true;
    }

    TabTextFile m_tf = null;
    /// <summary>
    /// 初始化类,读取 MarketShopDesc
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
            data.Item = new MarketShopDesc();
            MarketShopDesc desc = data.Item;
            // Text rows are always read in full, so m_readKeyOnly only affects what is recorded
            // below.
            if (!desc.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(),
                            m_tf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            // 判断重复key
            if (m_ItemTable.ContainsKey(desc.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(),
                                    desc.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            m_ItemTable.Add(desc.GetKey1(), data);
            // Both branches set ReadAlready, so rows from a text table are never reread through
            // the binary reader.
            if (m_readKeyOnly)
            {
                data.Line = m_tf.CurrentLine;
                data.ReadAlready = true;
            }
            else
                data.ReadAlready = true;
        }

        return true;
    }

    public MarketShopDesc GetConfig(int key)
    {
        ItemData data;
        if (m_ItemTable.TryGetValue(key, out data) == false)
            return null;

        if (data.ReadAlready)
            return data.Item;

        // Column 0 is needed because ReadItemBin starts with shopId and reads every column after
        // it in order.
        m_tbf.SetCurrentLine(data.Line);
        m_tbf.SetCurrentCol(0);
        data.ReadAlready = true;
        if (!data.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(),
                            m_tbf.CurrentLine);
            return null;
        }

        return data.Item;
    }
}
