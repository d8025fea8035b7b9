/*
 * A single shared manager for item descriptions keyed by uint, which loads ItemDesc rows from
 * binary or text tables. Both loaders fill m_ItemTable through ItemDesc.GetKey1, and they skip and
 * count repeated keys. In binary key-only mode each row's line is saved for a later full read.
 * GetConfig completes such rows on demand, and ItemTable exposes the completed rows as a sorted
 * view.
 */
using System.Collections.Generic;
using Welritra;

public class ItemDescMgr : IConfigManager
{
    /// <summary>
    /// ItemDescMgr单体对象
    /// </summary>
    private static ItemDescMgr _instance;

    private static readonly object syslock = new object();

    /// <summary>
    /// The double-checked lock on syslock keeps a single shared instance.
    /// </summary>
    public static ItemDescMgr Instance
    {
        get
        {
            if (_instance != null)
            {
                return _instance;
            }
            lock (syslock)
            {
                if (_instance == null)
                {
                    _instance = new ItemDescMgr();
                }
            }
            return _instance;
        }
    }

    #region Private Member

    /// <summary>
    /// Reader kept from the last InitBin; GetConfig depends on it for key-only rows.
    /// </summary>
    private TabBinFile m_tbf;
    
    private TabTextFile m_tf;

    /// <summary>
    /// Keys are uint, unlike the int-keyed managers; SortedList orders them ascending.
    /// </summary>
    protected SortedList<uint, ItemData> m_ItemTable = new SortedList<uint, ItemData>();

    protected SortedList<uint, ItemDesc> m_ItemDescTable = new SortedList<uint, ItemDesc>();
    #endregion
    #region API
    /// <summary>
    /// Built once from m_ItemTable when empty. It shares item objects, and rows that were only
    /// key-read are read in full through GetConfig first.
    /// </summary>
    public SortedList<uint, ItemDesc> ItemTable 
    {
        get
        {
            if (m_ItemDescTable.Count == 0)
            {
                foreach (KeyValuePair<uint, ItemData> item in m_ItemTable)
                {
                    GetConfig(item.Key);
                    m_ItemDescTable.Add(item.Key, item.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }
    #endregion

    /// <summary>
    /// Every binary row is read through ItemDesc.ReadItemBin, either in full or key-only, as
    /// m_readKeyOnly says.
    /// </summary>
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData newItem = new ItemData { Item = new ItemDesc() };

            ItemDesc itemDesc = newItem.Item;
            // Rewinds to the first column so the key-only read starts at the key.
            if (m_readKeyOnly)
            {
                m_tbf.SetCurrentCol(0);
            }
            if (!itemDesc.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this, m_tbf.CurrentLine);
                m_ErrorCount ++;
                continue;
            }
            
            // A repeated key keeps the first row; each later one is logged and counted.
            if (m_ItemTable.ContainsKey(itemDesc.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this, itemDesc.GetKey1(), m_tbf.CurrentLine);
                m_ErrorCount ++;
                continue;
            }
            
            m_ItemTable.Add(itemDesc.GetKey1(), newItem);
            // Key-only rows remember their line and stay incomplete; rows read in full are marked
            // complete at once.
            if (m_readKeyOnly)
            {
                newItem.Line = m_tbf.CurrentLine;
            }
            else
            {
                newItem.ReadAlready = true;
            }
        }

        // Returns true even when rows were skipped; see m_ErrorCount.
        return true;
    }
    
    /// <summary>
    /// Text load, with the same rules as InitBin, except that rows are always read in full.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            ItemData newItem = new ItemData { Item = new ItemDesc() };
            
            ItemDesc itemDesc = newItem.Item;
            if (!itemDesc.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this, m_tf.CurrentLine);
                m_ErrorCount ++;
                continue;
            }
            
            if (m_ItemTable.ContainsKey(itemDesc.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this, itemDesc.GetKey1(), m_tf.CurrentLine);
                m_ErrorCount ++;
                continue;
            }

            m_ItemTable.Add(itemDesc.GetKey1(), newItem);
            if (m_readKeyOnly)
            {
                newItem.Line = m_tf.CurrentLine;
                newItem.ReadAlready = true;
            }
            else
            {
                newItem.ReadAlready = true;
            }
        }

        return true;
    }
    ///取得Config
    public ItemDesc GetConfig(uint key)
    {
        ItemData newItem;
        
        // Null for keys that were not loaded.
        if (!m_ItemTable.TryGetValue(key, out newItem))
        {
            return null;
        }

        if (newItem.ReadAlready)
        {
            return newItem.Item;
        }
        // A key-only row is read again from its saved line at column 0, so ReadItemBin consumes
        // the whole row from the key onward.
        m_tbf.SetCurrentLine(newItem.Line);
        m_tbf.SetCurrentCol(0);

        // Set before reading, so each row is fetched from the binary data at most once.
        newItem.ReadAlready = true;
        if (!newItem.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this, m_tbf.CurrentLine);
            return null;
        }

        return newItem.Item;
    }
    
    /// <summary>
    /// Item is shared with ItemTable, Line matters only for key-only binary rows, and ReadAlready
    /// marks Item as complete.
    /// </summary>
    public class ItemData
    {
        public ItemDesc Item;
        public int Line;
        public bool ReadAlready;
    }
}
