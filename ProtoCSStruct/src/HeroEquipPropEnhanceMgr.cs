/*
 * Loads HeroEquipPropEnhance rows from a binary or text tab file into a singleton manager keyed by
 * each row's GetKey1 value, using the same load, lazy-read and cache scheme as HeroDescMgr. Bad
 * rows and repeated keys are logged, counted in m_ErrorCount and skipped, and the first row for a
 * key is kept. In key-only mode the binary loader records each row's line; GetConfig later rewinds
 * the shared m_tbf reader to it and reads the whole row once.
 */
using System.Collections.Generic;
using Welritra;

public class HeroEquipPropEnhanceMgr : IConfigManager
{
    /// <summary>
    /// Entries by key. ReadAlready false marks a binary row that is still to be read in full from
    /// Line.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    protected SortedList<int, HeroEquipPropEnhance> m_ItemDescTable = new SortedList<int, HeroEquipPropEnhance>();

    public SortedList<int, HeroEquipPropEnhance> ItemTable 
    { 
        get 
        {
            // Built once when empty after a load. In key-only mode rows not yet read are read
            // through GetConfig first.
            if (m_ItemDescTable.Count == 0)
            {
                foreach (KeyValuePair<int, HeroEquipPropEnhanceMgr.ItemData> item in m_ItemTable)
                {
                    GetConfig(item.Key);
                    m_ItemDescTable.Add(item.Key, item.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }

    /// <summary>   The instance. </summary>
    private static HeroEquipPropEnhanceMgr _instance;
    /// <summary>   The TabTextFile object changer. </summary>
    private TabBinFile m_tbf;
    private TabTextFile m_tf;
    private static readonly object syslock = new object();

    public class ItemData
    {
        public HeroEquipPropEnhance Item;
        public int Line;
        public bool ReadAlready;
    } 

    /// <summary>   Gets the instance. </summary>
    ///
    /// <value> The instance. </value>
    public static HeroEquipPropEnhanceMgr Instance
    {
        get
        {
            // Double-checked locking: only the first caller that finds no instance creates one,
            // under syslock.
            if (null == _instance)
            {
                lock (syslock)
                {
                    if (null == _instance)
                    {
                        _instance = new HeroEquipPropEnhanceMgr();
                    }
                }
            }
            return _instance;
        }
    }

    public override bool InitBin(string fileName, byte[] fileContent)
    {
        // Resets the error count and both tables so a reload replaces the previous rows and
        // ItemTable rebuilds on its next access.
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        // Kept as a field because GetConfig seeks it later. It must be the reader of the load
        // whose Line values are stored.
        m_tbf = new TabBinFile(fileName, fileContent);

        while (m_tbf.Next())
        {
            //item
            ItemData it = new ItemData();
            it.Item = new HeroEquipPropEnhance();
            HeroEquipPropEnhance one = it.Item;
            if (m_readKeyOnly)
            {
                // Column 0, so the key-only read starts at the row's first column, matching
                // GetConfig's reset before the full read.
                m_tbf.SetCurrentCol(0);
            }
            if (!one.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            if (m_ItemTable.ContainsKey(one.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), one.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            m_ItemTable.Add(one.GetKey1(), it);
            // Key-only rows keep their line for GetConfig; other rows are already complete.
            if (m_readKeyOnly)
            {
                it.Line = m_tbf.CurrentLine;
            }
            else
            {
                it.ReadAlready = true;
            }
        }
        // Returns true even if rows were skipped; m_ErrorCount holds how many were.
        return true;
    }

    /// <summary>
    /// GetConfig's lazy read uses only m_tbf. Rows loaded here are always read in full, since the
    /// lazy read cannot complete them from this text file.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new TabTextFile(fileName, fileContent);

        while (m_tf.Next())
        {
            //item
            ItemData it = new ItemData();
            it.Item = new HeroEquipPropEnhance();
            HeroEquipPropEnhance one = it.Item;

            if (!one.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            if (m_ItemTable.ContainsKey(one.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), one.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
                
            m_ItemTable.Add(one.GetKey1(), it);
            // Text rows are always read in full, so both branches mark them done, and the stored
            // Line is not used afterward.
            if (m_readKeyOnly)
            {
                it.Line = m_tf.CurrentLine;
                it.ReadAlready = true;
            }
            else
            {
                it.ReadAlready = true;
            }
        }
        return true;
    }

    public HeroEquipPropEnhance GetConfig(int key)
    {
        HeroEquipPropEnhanceMgr.ItemData itdata;
        // An unknown key yields null.
        if (!m_ItemTable.TryGetValue(key, out itdata))
        {
            return null;
        }
        if (itdata.ReadAlready)
        {
            return itdata.Item;
        }
        m_tbf.SetCurrentLine(itdata.Line);
        m_tbf.SetCurrentCol(0);
        // Marked before reading, so a row is read from the file at most once, even if this read
        // fails and null is returned.
        itdata.ReadAlready = true;
        var isOk = itdata.Item.ReadItemBin(m_tbf, false);
        if (!isOk)
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}",this.ToString(), m_tbf.CurrentLine);
            return null;
        }
        return itdata.Item;
    }
}
