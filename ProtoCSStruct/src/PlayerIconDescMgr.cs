/*
 * Loads the player icon table into a singleton and looks rows up by their string id. Init (text)
 * or InitBin (binary) clears both tables and walks every row. In binary key-only mode a row keeps
 * just its id and line number, and GetConfig later moves the retained binary reader back to that
 * line to read it in full. ItemTable exposes a second sorted list built from the first on demand.
 * A row whose key was already seen is logged, counted in m_ErrorCount and dropped, so the first
 * row with a given id wins.
 */
using System.Collections;
using System.Collections.Generic;

using Welritra;

/*------------------------------------------------------------------------------
                             PlayerIconDescMgr
------------------------------------------------------------------------------*/
public class PlayerIconDescMgr : IConfigManager
{
    /// <summary>
    /// Per-row entry: the parsed item, its line in the binary file when only the key was read, and
    /// whether the full row has been read.
    /// </summary>
    public class ItemData
    {
        public PlayerIconDesc   Item;
        public int              Line; // Only for read key
        public bool             ReadAlready;
    }
    /// <summary>
    /// Main table, keyed by id; it holds every item that GetConfig and ItemTable hand out.
    /// </summary>
    protected SortedList<string, ItemData> m_ItemTable = new SortedList<string, ItemData>();
    protected SortedList<string, PlayerIconDesc> m_ItemDescTable = new SortedList<string, PlayerIconDesc>();
    /// <summary>
    /// Built once, on the first call that finds the cache empty, after GetConfig has read any
    /// key-only item in full. If the table has no rows, the cache is rebuilt on every call.
    /// </summary>
    public SortedList<string, PlayerIconDesc> ItemTable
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
    private static PlayerIconDescMgr _instance = null;
    public static PlayerIconDescMgr Instance
    {
        get
        {
            if (_instance == null)
                lock (syslock)
                {
                    if (_instance == null)
                        _instance = new PlayerIconDescMgr();
                }
            return _instance;
        }
    }
    private static readonly object syslock = new object();
    
    /// <summary>
    /// Kept after InitBin returns because GetConfig rereads deferred rows from it.
    /// </summary>
    TabBinFile m_tbf;
    TabTextFile m_tf;
    /// <summary>
    /// Returns true even when rows failed or repeated a key; callers see those problems only
    /// through the error count.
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
            data.Item = new PlayerIconDesc();
            
            PlayerIconDesc item = data.Item;
            
            // 如果只读取key，首先需要重置当前列
            if (m_readKeyOnly)
                m_tbf.SetCurrentCol(0);

            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            // Example: rows with ids "a", "b", "a" leave two entries, and the third row adds one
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
    
    /// <summary>
    /// Text loading never defers: every row ends with ReadAlready true, so GetConfig does not touch
    /// m_tbf after Init.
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
            data.Item = new PlayerIconDesc();
            
            PlayerIconDesc item = data.Item;

            // Text rows are always read whole, because only the binary file supports a deferred read.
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
    /// Returns null for an unknown key; otherwise it returns the item, first reading a deferred row
    /// from m_tbf, which requires InitBin to have run.
    /// </summary>
    public PlayerIconDesc GetConfig(string key)
    {
        ItemData data;
        if (!m_ItemTable.TryGetValue(key, out data))
            return null;

        if (data.ReadAlready)
            return data.Item;

        // Column 0 is set because the full read starts again from the key column.
        m_tbf.SetCurrentLine(data.Line);
        m_tbf.SetCurrentCol(0);

        // The flag is set before the read, so each deferred row is read from the file at most
        // once, whether or not that read succeeds.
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
