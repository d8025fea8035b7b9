/*
 * Loads the plot task table into a singleton keyed by Id. InitBin reads a binary table, and in
 * key-only mode keeps only each row's Id and line so GetConfig can read the rest later from m_tbf.
 * Init reads a text table whole. Both clear the main table and the ItemTable cache, log and count
 * rows that fail or repeat an Id, and keep the first row for each Id. ItemTable is filled from the
 * main table, with deferred rows read in full, whenever it is found empty.
 */
using System.Collections;
using System.Collections.Generic;

using Welritra;

/*------------------------------------------------------------------------------
                             PlotTaskDescMgr
------------------------------------------------------------------------------*/
public class PlotTaskDescMgr : IConfigManager
{
    /// <summary>
    /// Line matters only while ReadAlready is false.
    /// </summary>
    public class ItemData
    {
        public PlotTaskDesc   Item;
        public int              Line; // Only for read key
        public bool             ReadAlready;
    }
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    /// <summary>
    /// Holds the same item objects as m_ItemTable rather than copies.
    /// </summary>
    protected SortedList<int, PlotTaskDesc> m_ItemDescTable = new SortedList<int, PlotTaskDesc>();
    /// <summary>
    /// Built once, on the first call that finds it empty, from the current items, each read in full
    /// through GetConfig first.
    /// </summary>
    public SortedList<int, PlotTaskDesc> ItemTable
    { 
        get
        {
            if (m_ItemDescTable.Count == 0)
            {
                // GetConfig runs for each key before its item is cached, so deferred rows are read
                // in full before they enter ItemTable.
                var itemTableEnumerator  = m_ItemTable.GetEnumerator();
                while (itemTableEnumerator.MoveNext())
                {
                    GetConfig(itemTableEnumerator.Current.Key);
                    m_ItemDescTable.Add(itemTableEnumerator.Current.Key, itemTableEnumerator.Current.Value.Item); //外部不可修改
                }
            }
            
            return m_ItemDescTable; 
        }
    }
    private static PlotTaskDescMgr _instance = null;
    public static PlotTaskDescMgr Instance
    {
        get
        {
            if (_instance == null)
                lock (syslock)
                {
                    if (_instance == null)
                        _instance = new PlotTaskDescMgr();
                }
            return _instance;
        }
    }
    private static readonly object syslock = new object();
    
    TabBinFile m_tbf;
    TabTextFile m_tf;
    /// <summary>
    /// Returns true whatever the row errors; callers read m_ErrorCount to judge the load.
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
            data.Item = new PlotTaskDesc();
            
            PlotTaskDesc item = data.Item;
            
            // 如果只读取key，首先需要重置当前列
            if (m_readKeyOnly)
                m_tbf.SetCurrentCol(0);

            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            // The first row with an Id is kept: for Ids 5, 5, 7 the table ends with 5 and 7 and
            // one counted error.
            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            m_ItemTable.Add(item.GetKey1(), data);

            if (m_readKeyOnly)
                data.Line = m_tbf.CurrentLine;
            else
                data.ReadAlready = true;
        }

        return true;
    }
    
    /// <summary>
    /// Sets m_tf and leaves m_tbf as it was; every row is complete, so GetConfig answers from
    /// memory after this load.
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
            data.Item = new PlotTaskDesc();
            
            PlotTaskDesc item = data.Item;

            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            m_ItemTable.Add(item.GetKey1(), data);

            if (m_readKeyOnly)
                data.Line = m_tf.CurrentLine;
            data.ReadAlready = true;
        }

        return true;
    }

    /// <summary>
    /// Returns null for an unknown Id or a failed deferred read, and the item otherwise.
    /// </summary>
    public PlotTaskDesc GetConfig(int key)
    {
        ItemData data;
        if (!m_ItemTable.TryGetValue(key, out data))
            return null;

        if (data.ReadAlready)
            return data.Item;

        // Seeks to the stored line and its first column, because ReadItemBin starts at Id.
        m_tbf.SetCurrentLine(data.Line);
        m_tbf.SetCurrentCol(0);

        data.ReadAlready = true;
        if (!data.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", 
                this.ToString(), m_tbf.CurrentLine);
            return null;
        }

        return data.Item;
    }
};
