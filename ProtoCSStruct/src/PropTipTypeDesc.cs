/*
 * Loads a table that pairs each PropID with a TipType from text or binary content into a sorted
 * index keyed by PropID, and returns rows by key. In key-only mode the binary loader only records
 * each row's line. GetConfig then reads the remaining column from the kept binary reader on first
 * request. ItemTable walks every row through GetConfig once and caches the results. Both loaders
 * clear the index and the cache, so one of them must run before lookups.
 */
using System;
using System.Collections.Generic;

using Welritra;

#pragma warning disable 169, 219, 414

/// <summary>
/// Lookups read the singleton's tables, which Init or InitBin fill.
/// </summary>
public class PropTipTypeDescMgr : IConfigManager
{
    #region data
    public class ItemData
    {
        public PropTipTypeDesc Item;
        public int Line;
        public bool ReadAlready = false;
    }
    /// <summary>
    /// PropID to row holder; when a PropID repeats, the first row with it is kept.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    private static readonly Object syslock = new Object();
    private static PropTipTypeDescMgr _instance = null;
    private TabBinFile m_tbf;
    private TabTextFile m_tf;

    protected SortedList<int, PropTipTypeDesc> m_ItemDescTable = new SortedList<int, PropTipTypeDesc>();
    /// <summary>
    /// The lock is only taken while no instance exists yet; the inner check keeps a second thread
    /// from creating another one.
    /// </summary>
    public static PropTipTypeDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new PropTipTypeDescMgr();
                    }
                }
            }
            return _instance;
        }
    }
    #endregion

    #region propertys
    public SortedList<int, PropTipTypeDesc> ItemTable
    {
        get 
        {
            // Built once from whatever rows are loaded; rows not yet lazily read are read through
            // GetConfig first.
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
    /// A failed row or repeated key is logged, counted in m_ErrorCount and skipped, and loading
    /// goes on. The method returns true even when rows were dropped, so only m_ErrorCount and the
    /// log show them.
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
            itemData.Item = new PropTipTypeDesc();
            PropTipTypeDesc item = itemData.Item;

            // Moves the column cursor to the first column so the positional read starts at PropID.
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
            // A key-only row stays unread and keeps its line so GetConfig can seek back to it.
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
    /// Reads each row in full and both branches mark it read, so m_tf is not read again once this
    /// returns.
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
            itemData.Item = new PropTipTypeDesc();
            PropTipTypeDesc item = itemData.Item;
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
    /// Returns null for an unknown key. A deferred row is read by seeking m_tbf to its line and
    /// column 0; the flag is set before the read, so the file is read for a row at most once.
    /// </summary>
    public PropTipTypeDesc GetConfig(int key)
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
/// One row: PropID is the key and TipType its value.
/// </summary>
public class PropTipTypeDesc
{
    public int PropID { get; protected set; } // PropID
    public static readonly string _KEY_PropID = "PropID";
    public int TipType { get; protected set; } // TipType
    public static readonly string _KEY_TipType = "TipType";

    public PropTipTypeDesc()
    {
    }
    public int GetKey1()
    {
        return PropID;
    }
    /// <summary>
    /// Looks up columns by name; with readKeyOnly TipType is not read and keeps its default.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        PropID = txf.Get<int>(_KEY_PropID);
        if (readKeyOnly)
        {
            return true;
        }
        TipType = txf.Get<int>(_KEY_TipType);
        return true;
    }
    /// <summary>
    /// Reads by position, so PropID must come before TipType in the binary columns.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        PropID = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        TipType = txf.GetintByIndex();
        return true;
    }
}
