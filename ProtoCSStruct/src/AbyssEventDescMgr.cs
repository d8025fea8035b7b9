/*
 * Loads the abyss random-event table into a sorted index keyed by Id, from text through Init or
 * from binary through InitBin. In binary key-only mode a row is stored with just its key and line
 * number, and GetConfig reads the full row from the kept binary file on first lookup; otherwise
 * rows are read completely during loading. ItemTable lazily builds a second list of fully read
 * descriptors by pushing every pending row through GetConfig. Rows that fail to read or repeat a
 * key are logged, counted in m_ErrorCount and skipped, and loading still returns true. One shared
 * instance is created on first use.
 */
using System.Collections;
using System.Collections.Generic;
using Welritra;
// @Desc "深渊配置_随机事件"

// multi key : Id
public class AbyssEventDescMgr : IConfigManager
{
    /// <summary>
    /// Index entry for one row: Line is the binary line to come back to, and ReadAlready tells
    /// whether Item already holds every column.
    /// </summary>
    public class ItemData
    {
        public AbyssEventDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    /// <summary>
    /// m_ItemTable holds every indexed row; m_ItemDescTable is a cache of finished descriptors that
    /// only ItemTable fills and only Init or InitBin clears.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    protected SortedList<int, AbyssEventDesc> m_ItemDescTable = new SortedList<int, AbyssEventDesc>();
    static AbyssEventDescMgr _instance = null;
    /// <summary>
    /// m_tbf has to outlive InitBin, because GetConfig seeks back into it for rows that were only
    /// indexed by key.
    /// </summary>
    TabBinFile m_tbf;
    TabTextFile m_tf;

    private static readonly object syslock = new object();
    public static AbyssEventDescMgr Instance
    {
        get
        {
            // Checked again inside the lock so two threads racing on first use still create only
            // one manager.
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new AbyssEventDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    public SortedList<int, AbyssEventDesc> ItemTable
    {
        get
        {
            // The cache is built only while it is empty, so after it is filled it is not rebuilt
            // for rows added later unless a new load clears it first.
            if (m_ItemDescTable.Count == 0)
            {
                foreach (KeyValuePair<int, ItemData> entry in m_ItemTable)
                {
                    // Called only for its side effect of reading a pending row into
                    // entry.Value.Item; the return value is not used.
                    GetConfig(entry.Key);
                    m_ItemDescTable.Add(entry.Key, entry.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }

    public override bool InitBin(string fileName, byte[] fileContent)
    {
        // Resetting both tables lets a second load replace the first one completely rather than
        // merge with it.
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData ItemData = new ItemData();
            AbyssEventDesc SingleDesc = ItemData.Item = new AbyssEventDesc();
            if(m_readKeyOnly)
            {
                // In key-only mode the column is moved back to 0 so the first value read is Id.
                m_tbf.SetCurrentCol(0);
            }
            if (SingleDesc.ReadItemBin(m_tbf, m_readKeyOnly) == false)
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            // With a duplicate Id the first row is kept, and each later one is logged and dropped.
            if(m_ItemTable.ContainsKey(SingleDesc.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), SingleDesc.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            m_ItemTable.Add(SingleDesc.GetKey1(), ItemData);
            if (m_readKeyOnly)
            {
                // Only the line is stored and ReadAlready stays false, so GetConfig knows to read
                // the rest of this row later.
                ItemData.Line = m_tbf.CurrentLine;
            }
            else
            {
                ItemData.ReadAlready = true;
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
            ItemData ItemData = new ItemData();
            AbyssEventDesc SingleDesc = ItemData.Item = new AbyssEventDesc();
            if (SingleDesc.ReadItem(m_tf, false) == false)
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            if(m_ItemTable.ContainsKey(SingleDesc.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), SingleDesc.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            m_ItemTable.Add(SingleDesc.GetKey1(), ItemData);
            // Text rows are always read completely, so both branches mark them as read; the stored
            // Line is therefore never used to re-read a text row.
            if (m_readKeyOnly)
            {
                ItemData.Line = m_tf.CurrentLine;
                ItemData.ReadAlready = true;
            }
            else
            {
                ItemData.ReadAlready = true;
            }
        }
        return true;
    }

    public AbyssEventDesc GetConfig(int key)
    {
        ItemData itemData;
        if(!m_ItemTable.TryGetValue(key, out itemData))
        {
            // Returns null for an Id that no row had, and this is the only lookup miss.
            return null;
        }
        if(itemData.ReadAlready)
        {
            return itemData.Item;
        }

        // Moves to the stored line and column 0 before reading, because the binary reader consumes
        // columns in sequence from where it stands.
        m_tbf.SetCurrentLine(itemData.Line);
        m_tbf.SetCurrentCol(0);
        // Marked before the read, so each row is read from the binary file at most once, even when
        // that read reports failure.
        itemData.ReadAlready = true;
        if (itemData.Item.ReadItemBin(m_tbf, false) == false)
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }

        return itemData.Item;
    }

}
