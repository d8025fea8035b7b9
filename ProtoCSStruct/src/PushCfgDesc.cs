/*
 * Loads push rows keyed by pushID from text or binary content into a sorted index and returns them
 * by id. Each row mixes int and string columns. In key-only mode the binary loader only records
 * each row's line. GetConfig then reads the rest from the kept binary reader on first request, and
 * ItemTable caches an id-to-row list built through GetConfig. Both loaders reset the index and
 * cache, so Init or InitBin must be called before lookups, and a reload discards earlier results.
 */
using System;
using System.Collections.Generic;

using Welritra;

#pragma warning disable 169, 219, 414

public class PushCfgDescMgr : IConfigManager
{
    #region data
    /// <summary>
    /// Row holder: the object, its binary line while deferred, and whether its fields are filled.
    /// </summary>
    public class ItemData
    {
        public PushCfgDesc Item;
        public int Line;
        public bool ReadAlready = false;
    }
    /// <summary>
    /// pushID to row holder; a repeated pushID is rejected, so the earliest row keeps the key.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    private static readonly Object syslock = new Object();
    private static PushCfgDescMgr _instance = null;
    private TabBinFile m_tbf;
    private TabTextFile m_tf;

    protected SortedList<int, PushCfgDesc> m_ItemDescTable = new SortedList<int, PushCfgDesc>();
    /// <summary>
    /// Built on first access; the check inside the lock keeps concurrent first callers from
    /// creating two instances.
    /// </summary>
    public static PushCfgDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new PushCfgDescMgr();
                    }
                }
            }
            return _instance;
        }
    }
    #endregion

    #region propertys
    public SortedList<int, PushCfgDesc> ItemTable
    {
        get 
        {
            // Built once per load: an empty cache triggers the walk, which reads deferred rows
            // through GetConfig before adding each row object. With no rows loaded the walk
            // repeats on every call but adds nothing.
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
    /// Errors do not end the load: a bad row or repeated pushID is logged, counted and skipped, and
    /// true is returned regardless.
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
            itemData.Item = new PushCfgDesc();
            PushCfgDesc item = itemData.Item;

            // Resets the column cursor so the positional read begins at pushID.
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
            // Only key-only rows keep a line; the others are complete and marked read.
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
    /// Always reads full rows and marks each one read, so m_tbf plays no part for text-loaded data.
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
            itemData.Item = new PushCfgDesc();
            PushCfgDesc item = itemData.Item;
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
    /// Returns null for an unknown pushID. A deferred row is read by seeking m_tbf to its line and
    /// column 0 and filling the existing object. The flag is set before the read, so the file is
    /// read once per row.
    /// </summary>
    public PushCfgDesc GetConfig(int key)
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
/// One push row keyed by pushID; pushTime and pushContent are strings, the rest ints.
/// </summary>
public class PushCfgDesc
{
    public int pushID { get; protected set; } // 推送ID
    public static readonly string _KEY_pushID = "pushID";
    public int pushType { get; protected set; } // 推送类型
    public static readonly string _KEY_pushType = "pushType";
    public string pushTime { get; protected set; } // 推送时间点
    public static readonly string _KEY_pushTime = "pushTime";
    public string pushContent { get; protected set; } // 推送内容 
    public static readonly string _KEY_pushContent = "pushContent";
    public int pushContentParam { get; protected set; } // 推送内容参数
    public static readonly string _KEY_pushContentParam = "pushContentParam";
    public int testUid { get; protected set; } // 测试账号Uid
    public static readonly string _KEY_testUid = "testUid";
    public int pushToAll { get; protected set; } // 是否推送给所有人
    public static readonly string _KEY_pushToAll = "pushToAll";
    public int pushMailToAll { get; protected set; } // 邮件推送给所有人
    public static readonly string _KEY_pushMailToAll = "pushMailToAll";

    public PushCfgDesc()
    {
    }
    public int GetKey1()
    {
        return pushID;
    }
    /// <summary>
    /// Looks up columns by name with the type given to Get; with readKeyOnly only pushID is set.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        pushID = txf.Get<int>(_KEY_pushID);
        if (readKeyOnly)
        {
            return true;
        }
        pushType = txf.Get<int>(_KEY_pushType);
        pushTime = txf.Get<string>(_KEY_pushTime);
        pushContent = txf.Get<string>(_KEY_pushContent);
        pushContentParam = txf.Get<int>(_KEY_pushContentParam);
        testUid = txf.Get<int>(_KEY_testUid);
        pushToAll = txf.Get<int>(_KEY_pushToAll);
        pushMailToAll = txf.Get<int>(_KEY_pushMailToAll);
        return true;
    }
    /// <summary>
    /// Positional read in column order: pushID, pushType, pushTime, pushContent, pushContentParam,
    /// testUid, pushToAll, pushMailToAll. Each call must also match its column's type,
    /// GetstringByIndex for the two string columns and GetintByIndex for the rest, or later fields
    /// shift.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        pushID = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        pushType = txf.GetintByIndex();
        pushTime = txf.GetstringByIndex();
        pushContent = txf.GetstringByIndex();
        pushContentParam = txf.GetintByIndex();
        testUid = txf.GetintByIndex();
        pushToAll = txf.GetintByIndex();
        pushMailToAll = txf.GetintByIndex();
        return true;
    }
}
