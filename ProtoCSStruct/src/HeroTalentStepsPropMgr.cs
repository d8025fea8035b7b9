/*
 * Loads the hero talent step table into a single shared manager and serves rows by int id. InitBin
 * or Init parses the whole file into m_ItemTable, skipping and counting repeated ids. In binary
 * key-only mode only ids are read, and each row's line is kept so GetConfig can read the full row
 * on first request. ItemTable builds a second sorted view over the same row objects for callers
 * that enumerate.
 */
using System.Collections.Generic;
using Welritra;

public class HeroTalentStepsPropMgr : IConfigManager
{
    /// <summary>
    /// HeroTalentStepsPropMgr单体对象
    /// </summary>
    private static HeroTalentStepsPropMgr _instance;

    private static readonly object syslock = new object();

    /// <summary>
    /// Double-checked locking: the unlocked check avoids taking syslock once the instance exists,
    /// and the check inside the lock stops two racing threads from each creating one.
    /// </summary>
    public static HeroTalentStepsPropMgr Instance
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
                    _instance = new HeroTalentStepsPropMgr();
                }
            }
            return _instance;
        }
    }

    #region Private Member

    /// <summary>
    /// Binary reader kept after InitBin, since GetConfig seeks back into it for rows loaded
    /// key-only.
    /// </summary>
    private TabBinFile m_tbf;
    
    private TabTextFile m_tf;

    /// <summary>
    /// Keyed by GetKey1, that is id. SortedList keeps keys in ascending order, so enumeration and
    /// ItemTable follow id order.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();

    protected SortedList<int, HeroTalentStepsProp> m_ItemDescTable = new SortedList<int, HeroTalentStepsProp>();
    #endregion
    #region API
    /// <summary>
    /// Built lazily from m_ItemTable on first access and then cached. The items are the same
    /// objects, and rows not yet fully read are read through GetConfig first. An empty source table
    /// leaves this empty, and the copy is retried on every call.
    /// </summary>
    public SortedList<int, HeroTalentStepsProp> ItemTable 
    {
        get
        {
            if (m_ItemDescTable.Count == 0)
            {
                foreach (KeyValuePair<int, ItemData> item in m_ItemTable)
                {
                    GetConfig(item.Key);
                    m_ItemDescTable.Add(item.Key, item.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }
    #endregion

    public override bool InitBin(string fileName, byte[] fileContent)
    {
        // Errors and both tables are reset first, so a reload replaces earlier content and
        // ItemTable rebuilds from the new rows.
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData newItem = new ItemData { Item = new HeroTalentStepsProp() };

            HeroTalentStepsProp itemDesc = newItem.Item;
            // Key-only mode rewinds to column 0 so the id read starts at the first column of the
            // row.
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
            
            // The first row with a given id wins; each later duplicate is logged with its line and
            // counted in m_ErrorCount.
            if (m_ItemTable.ContainsKey(itemDesc.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this, itemDesc.GetKey1(), m_tbf.CurrentLine);
                m_ErrorCount ++;
                continue;
            }
            
            m_ItemTable.Add(itemDesc.GetKey1(), newItem);
            if (m_readKeyOnly)
            {
                newItem.Line = m_tbf.CurrentLine;
            }
            else
            {
                newItem.ReadAlready = true;
            }
        }

        // Returns true even when rows were skipped; failures show only through m_ErrorCount and
        // the log.
        return true;
    }
    
    /// <summary>
    /// Same flow as InitBin, but for text content. Lines saved here are text-file lines, and rows
    /// are read in full so GetConfig never re-reads them through the binary reader.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            ItemData newItem = new ItemData { Item = new HeroTalentStepsProp() };
            
            HeroTalentStepsProp itemDesc = newItem.Item;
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
    public HeroTalentStepsProp GetConfig(int key)
    {
        ItemData newItem;
        
        if (!m_ItemTable.TryGetValue(key, out newItem))
        {
            return null;
        }

        if (newItem.ReadAlready)
        {
            return newItem.Item;
        }
        m_tbf.SetCurrentLine(newItem.Line);
        m_tbf.SetCurrentCol(0);

        // Marking the row before the read means each row is read at most once, even if that read
        // reports failure.
        newItem.ReadAlready = true;
        if (!newItem.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this, m_tbf.CurrentLine);
            return null;
        }

        return newItem.Item;
    }
    
    /// <summary>
    /// Per-row slot: Item is created at load time, Line is the saved reader line for key-only rows,
    /// and ReadAlready tells GetConfig whether Item is complete.
    /// </summary>
    public class ItemData
    {
        public HeroTalentStepsProp Item;
        public int Line;
        public bool ReadAlready;
    }
}
