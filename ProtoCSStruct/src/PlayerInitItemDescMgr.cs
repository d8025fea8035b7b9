/*
 * Loads the player initial item table into a singleton keyed by the int index column. Init parses
 * a text table and reads every row in full. InitBin parses a binary table, and when m_readKeyOnly
 * is set it reads only the index and stores the row's line, so GetConfig can finish the row later
 * from the retained m_tbf. ItemTable derives a second sorted list from the main one the first time
 * it is read after a load. Both loaders clear the tables and skip any row whose index repeats an
 * earlier one, logging it and adding to m_ErrorCount.
 */
using System.Collections;
using System.Collections.Generic;

using Welritra;

/*------------------------------------------------------------------------------
                             PlayerInitItemDescMgr
------------------------------------------------------------------------------*/
public class PlayerInitItemDescMgr : IConfigManager
{
    /// <summary>
    /// One entry per index: the item, the binary line to return to for a deferred read, and whether
    /// the full row is in place.
    /// </summary>
    public class ItemData
    {
        public PlayerInitItemDesc   Item;
        public int              Line; // Only for read key
        public bool             ReadAlready;
    }
    /// <summary>
    /// Sorted by index, so enumerating it, and so building ItemTable, goes in ascending index
    /// order.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    protected SortedList<int, PlayerInitItemDesc> m_ItemDescTable = new SortedList<int, PlayerInitItemDesc>();
    /// <summary>
    /// Filled lazily only while empty; it holds the same item objects as m_ItemTable, and a
    /// key-only item is read in full through GetConfig first.
    /// </summary>
    public SortedList<int, PlayerInitItemDesc> ItemTable
    { 
        get
        {
            if (m_ItemDescTable.Count == 0)
            {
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
    /// <summary>
    /// Created on first use; the second null check inside the lock stops two threads from each
    /// making an instance.
    /// </summary>
    private static PlayerInitItemDescMgr _instance = null;
    public static PlayerInitItemDescMgr Instance
    {
        get
        {
            if (_instance == null)
                lock (syslock)
                {
                    if (_instance == null)
                        _instance = new PlayerInitItemDescMgr();
                }
            return _instance;
        }
    }
    private static readonly object syslock = new object();
    
    TabBinFile m_tbf;
    TabTextFile m_tf;
    /// <summary>
    /// Always returns true; bad or duplicate rows only raise the error count.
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
            data.Item = new PlayerInitItemDesc();
            
            PlayerInitItemDesc item = data.Item;
            
            // 如果只读取key，首先需要重置当前列
            if (m_readKeyOnly)
                m_tbf.SetCurrentCol(0);

            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            // A repeated index keeps the earlier row: indexes 1, 2, 1 give two entries and one
            // error.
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
    
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tf = new TabTextFile(fileName, fileContent);

        while (m_tf.Next())
        {
            ItemData data = new ItemData();
            data.Item = new PlayerInitItemDesc();
            
            PlayerInitItemDesc item = data.Item;

            // The text reader cannot serve deferred reads in GetConfig, so text rows are always read whole.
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
    /// Returns null for an unknown index. A row loaded key-only is reread in full from m_tbf on the
    /// first call, and later calls return the stored item.
    /// </summary>
    public PlayerInitItemDesc GetConfig(int key)
    {
        ItemData data;
        if (!m_ItemTable.TryGetValue(key, out data))
            return null;

        if (data.ReadAlready)
            return data.Item;

        // Moves the binary reader back to the stored line and its first column, since ReadItemBin
        // reads the index again before the other columns.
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
