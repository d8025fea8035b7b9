/*
 * Indexes MarketShopGoodsDesc rows in two levels, first by shopId and then by goodsIndex, behind
 * the Instance singleton. Init reads every field from a text table. In key-only mode, InitBin
 * keeps just the two keys and the line of each binary row, and GetConfig reads the rest later from
 * the kept binary reader. Both loaders stop and return false at the first unreadable row or
 * repeated key pair, keeping the rows added before it. GetGroup turns one inner table into a
 * cached goodsIndex-to-row list, and ItemTable fills that cache for every shopId.
 */
using System;
using System.Collections.Generic;
using Welritra;

/// <summary>
/// 文件名: MarketShopGoodsDescMgr.cs
/// 组成:管理类
/// </summary>
public class MarketShopGoodsDescMgr : IConfigManager
{
    private static MarketShopGoodsDescMgr _instance = null;
      
    private static readonly object syslock = new object();
    
    /// <summary>
    /// Double-checked locking: the lock is taken only while the instance is missing, and the second
    /// test stops a duplicate.
    /// </summary>
    public static MarketShopGoodsDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new MarketShopGoodsDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// A stored goods row, the binary line to reread it from, and whether its fields are loaded
    /// yet.
    /// </summary>
    public class ItemData
    {
        public MarketShopGoodsDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    //所有类型数据列表
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();

    //列表用来ID筛选
    protected SortedList<int, SortedList<int, MarketShopGoodsDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, MarketShopGoodsDesc>>();
    /// <summary>
    /// Compares counts rather than testing for emptiness, because GetGroup may already have cached
    /// some shopIds. Only the missing ones are built, and GetGroup adds each one to m_ItemDescTable
    /// itself. Example: with shops 1, 2 and 3 loaded and only shop 2 cached, the counts 3 and 1
    /// differ, so GetGroup runs for shops 1 and 3.
    /// </summary>
    public SortedList<int, SortedList<int, MarketShopGoodsDesc>> ItemTable
    {
        get
        {
            if (m_ItemDescTable.Count != m_ItemTable.Count)
            {
                foreach (var it in m_ItemTable)
                {
                    if (!m_ItemDescTable.ContainsKey(it.Key))
                        GetGroup(it.Key);
                }
            }
            return m_ItemDescTable;
        }
    }

    /// <summary>
    /// Kept after InitBin so GetConfig can seek back to rows loaded key-only.
    /// </summary>
    private TabBinFile m_tbf = null;
    /// <summary>
    /// 初始化类,读取 MarketShopGoodsDesc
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
            data.Item = new MarketShopGoodsDesc();
            MarketShopGoodsDesc desc = data.Item;
            if (m_readKeyOnly)
            {
                // Key-only reads take just the two leading key columns, so the column is reset to
                // 0 first.
                m_tbf.SetCurrentCol(0);
            }
            if (!desc.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(),
                            m_tbf.CurrentLine);
                m_ErrorCount++;
                // A row that fails to read ends the whole load with false; rows added before it
                // stay in the table.
                return false;
            }

            // 判断重复key
            if (!m_ItemTable.ContainsKey(desc.GetKey1()))
            {
                // A new shopId gets an empty inner table; for an existing one, the same goodsIndex
                // is checked for instead.
                m_ItemTable.Add(desc.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[desc.GetKey1()].ContainsKey(desc.GetKey2()))
            {
                // A repeated pair, for example shopId 3 with goodsIndex 2 seen twice, ends the
                // load with false after logging both keys.
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(),
                                    desc.GetKey1(), desc.GetKey2(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            m_ItemTable[desc.GetKey1()].Add(desc.GetKey2(), data);
            // Key-only rows keep their line and stay unread; full reads are complete and marked
            // read.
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
    /// 初始化类,读取 MarketShopGoodsDesc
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
            data.Item = new MarketShopGoodsDesc();
            MarketShopGoodsDesc desc = data.Item;
            if (!desc.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(),
                            m_tf.CurrentLine);
                m_ErrorCount++;
                // As in InitBin, the first unreadable text row stops the load with false.
                return false;
            }

            // 判断重复key
            if (!m_ItemTable.ContainsKey(desc.GetKey1()))
            {
                m_ItemTable.Add(desc.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[desc.GetKey1()].ContainsKey(desc.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(),
                                    desc.GetKey1(), desc.GetKey2(), m_tf.CurrentLine);
                ++m_ErrorCount;
                // A repeated shopId and goodsIndex pair in the text table also stops the load.
                return false;
            }
            m_ItemTable[desc.GetKey1()].Add(desc.GetKey2(), data);
            if (m_readKeyOnly)
            {
                // ReadAlready is set in both branches because every text row is read in full, so
                // GetConfig never uses the binary reader for these rows.
                data.Line = m_tf.CurrentLine;
                data.ReadAlready = true;
            }
            else
                data.ReadAlready = true;
        }

        return true;
    }

    /// <summary>
    /// Either key missing returns null. A row loaded key-only is read once from its saved binary
    /// line. ReadAlready is set before the read, so a failed read is not tried again.
    /// </summary>
    public MarketShopGoodsDesc GetConfig(int key1, int key2)
    {
        SortedList<int, ItemData> group;
        m_ItemTable.TryGetValue(key1, out group);
        if (group == null)
            return null;

        ItemData data;
        group.TryGetValue(key2, out data);
        if (data == null)
            return null;

        if (data.ReadAlready)
            return data.Item;

        // Seeks to the row and column 0 so ReadItemBin reads both keys and then every other column
        // in order.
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

    /// <summary>
    /// Goes through GetGroup, so counting a shop also reads its key-only rows and caches its list.
    /// An unknown shopId gives 0.
    /// </summary>
    public int GetCountKey1(int key1)
    {
        int c = 0;
        var group = GetGroup(key1);
        if (group != null)
        {
            c = group.Count;
        }
        return c;
    }

    /// <summary>
    /// Returns null for an unknown shopId, or the cached list if one exists. Otherwise it reads
    /// each unread row through GetConfig, then copies every Item into a new list in goodsIndex
    /// order and caches it. Example: for shopId 4 with goodsIndex 1 and 2 both unread, both rows
    /// are read and the cached list holds two entries.
    /// </summary>
    public SortedList<int, MarketShopGoodsDesc> GetGroup(int key1)
    {
        SortedList<int, ItemData> group;
        m_ItemTable.TryGetValue(key1, out group);
        if (group == null)
            return null;

        // Cached lists last until the next Init or InitBin clears m_ItemDescTable.
        if (m_ItemDescTable.ContainsKey(key1))
            return m_ItemDescTable[key1];

        SortedList<int, MarketShopGoodsDesc> result = new SortedList<int, MarketShopGoodsDesc>();
        foreach (var item in group)
        {
            if (!item.Value.ReadAlready)
                GetConfig(key1, item.Key);
            result.Add(item.Key, item.Value.Item);
        }
        m_ItemDescTable.Add(key1, result);
        return result;
    }

    /// <summary>
    /// Checks only that the keys are present. It reads no row, so it does not touch the binary
    /// reader even in key-only mode.
    /// </summary>
    public bool Has(int key1, int key2)
    {
        return m_ItemTable.ContainsKey(key1) 
                && m_ItemTable[key1].ContainsKey(key2);
    }
}
