/*
 * Loads star-score rows into one table keyed by star and serves them from a single shared
 * instance. Init and InitBin clear both tables and then rebuild the key table. When the base
 * class's key-only flag is set, InitBin keys each binary row and remembers its line. GetConfig
 * later seeks back into the kept binary file to read the rest of that row, the first time its key
 * is asked for. Rows that fail to read or repeat a key are logged, counted in m_ErrorCount and
 * skipped, and the load still returns true.
 */
using System.Collections.Generic;
using Welritra;


public class StarScoreDescMgr : IConfigManager
{
    private static StarScoreDescMgr _instance = null;
    private static readonly object syslock = new object();
    /// <summary>
    /// The instance is created on first access. The second null check inside the lock stops two
    /// threads that both saw null from each creating an instance.
    /// </summary>
    public static StarScoreDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new StarScoreDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// Line is the binary row to seek back to. ReadAlready tells GetConfig whether the row still
    /// needs its full read.
    /// </summary>
    public class ItemData
    {
        public StarScoreDesc Item;

        public int Line = 0;
        public bool ReadAlready = false;
    }
    // key1
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    protected SortedList<int, StarScoreDesc> m_ItemDescTable = new SortedList<int, StarScoreDesc>();
    /// <summary>
    /// Filled only when empty, so rows added by a later Init will not appear until the table is
    /// cleared. In key-only binary mode its items are read through GetConfig first.
    /// </summary>
    public SortedList<int, StarScoreDesc> ItemTable
    {
        get
        {
            if (m_ItemDescTable.Count == 0)
            {
                foreach (var item in m_ItemTable)
                {
                    GetConfig(item.Key);
                    m_ItemDescTable.Add(item.Key, item.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }
    /// <summary>
    /// Kept after InitBin returns, because GetConfig seeks back into it for rows that were loaded
    /// key-only.
    /// </summary>
    TabBinFile m_tbf = null;
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData childItemData = new ItemData();
            StarScoreDesc childItem = new StarScoreDesc();
            childItemData.Item = childItem;
            // ReadItemBin reads columns in order from the current column, so the cursor is set to
            // column 0 before the key is read.
            if (m_readKeyOnly)
            {
                m_tbf.SetCurrentCol(0);
            }
            if (!childItem.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            // The first row with a given key wins. For example, keys 3, 5, 3 leave 3 and 5 in the
            // table and m_ErrorCount at 1.
            if (m_ItemTable.ContainsKey(childItem.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", ToString(), childItem.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            m_ItemTable.Add(childItem.GetKey1(), childItemData);
            // Only key-only rows need their line kept for a later full read; full rows are already
            // complete.
            if (m_readKeyOnly)
            {
                childItemData.Line = m_tbf.CurrentLine;
            }
            else
            {
                childItemData.ReadAlready = true;
            }
        }
        return true;
    }
    TabTextFile m_tf = null;
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tf = new TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            ItemData childItemData = new ItemData();
            StarScoreDesc childItem = new StarScoreDesc();
            childItemData.Item = childItem;
            if (!childItem.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            if (m_ItemTable.ContainsKey(childItem.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", ToString(), childItem.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            m_ItemTable.Add(childItem.GetKey1(), childItemData);
            // ReadItem was called with false above, so text rows are already whole. Both branches
            // mark them read, and GetConfig never touches m_tbf for them.
            if (m_readKeyOnly)
            {
                childItemData.Line = m_tf.CurrentLine;
                childItemData.ReadAlready = true;
            }
            else
            {
                childItemData.ReadAlready = true;
            }
        }
        return true;
    }
    /// <summary>
    /// Returns null for an unknown key. Otherwise it returns the stored row, first reading its full
    /// binary row if it was loaded key-only.
    /// </summary>
    public StarScoreDesc GetConfig(int key)
    {
        ItemData childData;
        if (!m_ItemTable.TryGetValue(key, out childData))
        {
            return null;
        }else
        {
            if(childData.ReadAlready)
            {
                return childData.Item;
            }
            m_tbf.SetCurrentLine(childData.Line);
            m_tbf.SetCurrentCol(0);
            // Set before the read, so a row whose full read fails is not read again on later
            // calls.
            childData.ReadAlready = true;
            if(!childData.Item.ReadItemBin(m_tbf, false))
            {
                TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
                return null;
            }
            return childData.Item;
        }
        
    }

}
