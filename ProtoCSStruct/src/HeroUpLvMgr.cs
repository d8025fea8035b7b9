/*
 * Defines the hero level-up row, six int columns keyed by lv, and a single shared manager that
 * loads those rows from a binary or text table. The manager keeps the rows in a SortedList by lv.
 * A binary load may read only the lv column of each row and read the rest when GetConfig first
 * asks for that key. Repeated lv values are logged and counted, and the first row is kept.
 */
using System.Collections.Generic;
using Welritra;

/// <summary>
/// One row; the setters are protected, so values change only through ReadItem, ReadItemBin or a
/// subclass.
/// </summary>
public class HeroUpLv
{
    public int lv
    {
        get;
        protected set;
    }
    public int needExp
    {
        get;
        protected set;
    }
    public int needGold
    {
        get;
        protected set;
    }
    public int minLevel
    {
        get;
        protected set;
    }
    public int provingAddPropId
    {
        get;
        protected set;
    }
    public int provingAddPropValue
    {
        get;
        protected set;
    }
    /// <summary>
    /// Header names for the lookups in ReadItem; the binary reader does not use them.
    /// </summary>
    public static readonly string _KEY_lv = "lv";
    public static readonly string _KEY_needExp = "needExp";
    public static readonly string _KEY_needGold = "needGold";
    public static readonly string _KEY_minLevel = "minLevel";
    public static readonly string _KEY_provingAddPropId = "provingAddPropId";
    public static readonly string _KEY_provingAddPropValue = "provingAddPropValue";

    public HeroUpLv()
    {
    }
    
    public int GetKey1()
    {
        return lv;}
    
    /// <summary>
    /// Text read by header: lv first, then, unless readKeyOnly is set, the other five columns in
    /// any file order. Returns true on both paths.
    /// </summary>
    public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
    {
        lv = txf.Get<int>(_KEY_lv);

        if (readKeyOnly)
        {
            return true;
        }
        needExp = txf.Get<int>(_KEY_needExp);
        needGold = txf.Get<int>(_KEY_needGold);
        minLevel = txf.Get<int>(_KEY_minLevel);
        provingAddPropId = txf.Get<int>(_KEY_provingAddPropId);
        provingAddPropValue = txf.Get<int>(_KEY_provingAddPropValue);

        return true;
    }
    
    /// <summary>
    /// Positional read, so the columns must be lv, needExp, needGold, minLevel, provingAddPropId
    /// and provingAddPropValue, six in all. With readKeyOnly only lv is consumed and the other
    /// properties stay 0.
    /// </summary>
    public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
    {
        lv = txf.GetintByIndex();

        if (readKeyOnly)
        {
            return true;
        }
        needExp = txf.GetintByIndex();
        needGold = txf.GetintByIndex();
        minLevel = txf.GetintByIndex();
        provingAddPropId = txf.GetintByIndex();
        provingAddPropValue = txf.GetintByIndex();
        return true;
    }

}

public class HeroUpLvMgr : IConfigManager
{
    /// <summary>
    /// HeroUpLvMgr单体对象
    /// </summary>
    private static HeroUpLvMgr _instance;

    private static readonly object syslock = new object();

    /// <summary>
    /// Created on first access; syslock guards the creation so only one instance is ever stored.
    /// </summary>
    public static HeroUpLvMgr Instance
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
                    _instance = new HeroUpLvMgr();
                }
            }
            return _instance;
        }
    }

    #region Private Member

    private TabBinFile m_tbf;
    
    private TabTextFile m_tf;

    /// <summary>
    /// Holds every accepted row by lv, whether fully read or key-only.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();

    protected SortedList<int, HeroUpLv> m_ItemDescTable = new SortedList<int, HeroUpLv>();
    #endregion
    #region API
    /// <summary>
    /// Public view that shares Item objects with m_ItemTable. When it is empty, it sends each key
    /// through GetConfig so key-only rows are completed, then adds them. Because it checks Count,
    /// an empty source leaves it empty and the copy is tried again on each call; Init and InitBin
    /// clear it, so the next access rebuilds it.
    /// </summary>
    public SortedList<int, HeroUpLv> ItemTable 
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
    /// Parses every binary row. With m_readKeyOnly set, only lv is read and the row's line is saved
    /// for GetConfig; otherwise the row is read in full and marked complete.
    /// </summary>
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData newItem = new ItemData { Item = new HeroUpLv() };

            HeroUpLv itemDesc = newItem.Item;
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
            
            // For example, with two rows at lv 3, the first is stored and the second is logged
            // with its line and adds 1 to m_ErrorCount.
            if (m_ItemTable.ContainsKey(itemDesc.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this, itemDesc.GetKey1(), m_tbf.CurrentLine);
                m_ErrorCount ++;
                continue;
            }
            
            m_ItemTable.Add(itemDesc.GetKey1(), newItem);
            // Line is needed only for the later full read, so it is stored only in key-only mode.
            if (m_readKeyOnly)
            {
                newItem.Line = m_tbf.CurrentLine;
            }
            else
            {
                newItem.ReadAlready = true;
            }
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
            ItemData newItem = new ItemData { Item = new HeroUpLv() };
            
            HeroUpLv itemDesc = newItem.Item;
            // Text rows are always read in full, because the on-demand read in GetConfig is binary-only.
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
    public HeroUpLv GetConfig(int key)
    {
        ItemData newItem;
        
        // Returns null for an lv that was never loaded or was dropped as a duplicate.
        if (!m_ItemTable.TryGetValue(key, out newItem))
        {
            return null;
        }

        if (newItem.ReadAlready)
        {
            return newItem.Item;
        }
        // Later full read: move back to the saved line and column 0 so ReadItemBin starts at lv
        // again and consumes all six columns.
        m_tbf.SetCurrentLine(newItem.Line);
        m_tbf.SetCurrentCol(0);

        // Set before reading, so a failed read is not tried again on later calls.
        newItem.ReadAlready = true;
        if (!newItem.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this, m_tbf.CurrentLine);
            return null;
        }

        return newItem.Item;
    }
    
    /// <summary>
    /// Record per lv: the row object, its binary line when loaded key-only, and whether the row is
    /// complete.
    /// </summary>
    public class ItemData
    {
        public HeroUpLv Item;
        public int Line;
        public bool ReadAlready;
    }
}
