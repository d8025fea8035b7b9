/*
 * Defines a two-column row that maps a level to its activityPoints, and a single shared manager
 * that loads these rows from binary or text tables keyed by level. Binary loads may keep only the
 * level of each row and read activityPoints on the first GetConfig for that level. Text loads
 * always read both columns. Rows with a repeated level are logged, counted and skipped.
 */
using System.Collections.Generic;
using Welritra;

/// <summary>
/// Only the readers and subclasses use the protected setters; level is also the row key.
/// </summary>
public class HeroWeaponPointDesc
{
    public int level
    {
        get;
        protected set;
    }
    public int activityPoints
    {
        get;
        protected set;
    }
    public static readonly string _KEY_level = "level";
    public static readonly string _KEY_activityPoints = "activityPoints";

    public HeroWeaponPointDesc()
    {
    }
    
    public int GetKey1()
    {
        return level;}
    
    public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
    {
        level = txf.Get<int>(_KEY_level);

        if (readKeyOnly)
        {
            return true;
        }
        activityPoints = txf.Get<int>(_KEY_activityPoints);

        return true;
    }
    
    /// <summary>
    /// Binary column order is level, then activityPoints. With readKeyOnly the call stops after
    /// level, leaving activityPoints at 0 until a full read.
    /// </summary>
    public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
    {
        level = txf.GetintByIndex();

        if (readKeyOnly)
        {
            return true;
        }
        activityPoints = txf.GetintByIndex();
        return true;
    }

}

public class HeroWeaponPointDescMgr : IConfigManager
{
    /// <summary>
    /// HeroWeaponPointDescMgr单体对象
    /// </summary>
    private static HeroWeaponPointDescMgr _instance;

    private static readonly object syslock = new object();

    /// <summary>
    /// Creation is locked on syslock; once the instance is set, callers return through the unlocked
    /// check.
    /// </summary>
    public static HeroWeaponPointDescMgr Instance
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
                    _instance = new HeroWeaponPointDescMgr();
                }
            }
            return _instance;
        }
    }

    #region Private Member

    /// <summary>
    /// Kept after InitBin because GetConfig seeks into it by saved line for key-only rows.
    /// </summary>
    private TabBinFile m_tbf;
    
    private TabTextFile m_tf;

    /// <summary>
    /// Main table by level; entries may stay key-only until GetConfig completes them.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();

    protected SortedList<int, HeroWeaponPointDesc> m_ItemDescTable = new SortedList<int, HeroWeaponPointDesc>();
    #endregion
    #region API
    /// <summary>
    /// Returns a cached SortedList of completed rows, filled on first access by calling GetConfig
    /// on each key. Each later load clears it, so the next access refills it from the new data.
    /// </summary>
    public SortedList<int, HeroWeaponPointDesc> ItemTable 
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

    /// <summary>
    /// Reset before parsing, so rows and error counts from an earlier load are dropped.
    /// </summary>
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData newItem = new ItemData { Item = new HeroWeaponPointDesc() };

            HeroWeaponPointDesc itemDesc = newItem.Item;
            // Column 0 is the level column, so key-only mode rewinds there before reading the key.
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
            
            // A repeated level keeps the earlier row; m_ErrorCount counts each rejected one.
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

        // Reports success whatever rows were skipped; callers check m_ErrorCount.
        return true;
    }
    
    /// <summary>
    /// Text load keyed by the "level" header, with the same duplicate handling. Rows are read in full,
    /// since GetConfig rereads only through the binary reader.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            ItemData newItem = new ItemData { Item = new HeroWeaponPointDesc() };
            
            HeroWeaponPointDesc itemDesc = newItem.Item;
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
    public HeroWeaponPointDesc GetConfig(int key)
    {
        ItemData newItem;
        
        // A level that is not loaded returns null.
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

        // Set first, so this row is read from the binary data at most once.
        newItem.ReadAlready = true;
        if (!newItem.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this, m_tbf.CurrentLine);
            return null;
        }

        return newItem.Item;
    }
    
    /// <summary>
    /// Item is the row object shared with ItemTable, Line is the binary line of a key-only row, and
    /// ReadAlready says whether Item holds all columns.
    /// </summary>
    public class ItemData
    {
        public HeroWeaponPointDesc Item;
        public int Line;
        public bool ReadAlready;
    }
}
