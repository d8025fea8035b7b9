/*
 * Loads the monster group table and serves its rows by group id through one lazily created
 * instance. InitBin or Init rebuilds the table from binary or text content. Each row becomes an
 * ItemData in m_ItemTable, keyed by GetKey1. In key-only mode InitBin reads just the key and keeps
 * the line number, and GetConfig later goes back to that line to read the rest. ItemTable builds a
 * plain key-to-row list from m_ItemTable on first use after a load.
 */
using System.Collections;
using System.Collections.Generic;
using Welritra;

public class MonsterGroupDescMgr : IConfigManager
{
    private static MonsterGroupDescMgr _instance = null;
    /// <summary>
    /// Double-checked lock: the outer null test skips locking once the instance exists, and the
    /// inner test keeps two threads from each creating one.
    /// </summary>
    public static MonsterGroupDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new MonsterGroupDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    public SortedList<int, MonsterGroupDesc> ItemTable
    {
        get
        {
            // The cached list is rebuilt only while it is empty. Both loaders clear it, so the
            // first read after a load fills it again. With no rows loaded the loop does nothing
            // and the empty list is returned.
            if ((m_ItemDescTable.Count == 0))
            {
                foreach (KeyValuePair<int, MonsterGroupDescMgr.ItemData> _item in m_ItemTable)
                {
                    // Rows held back by key-only loading are read through GetConfig first.
                    GetConfig(_item.Key);
                    m_ItemDescTable.Add(_item.Key, _item.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }
    /// <summary>
    /// Kept after InitBin because GetConfig reads deferred rows from it; the next InitBin replaces
    /// it.
    /// </summary>
    private TabBinFile m_tbf = null;
    private TabTextFile m_tf = null;


    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new TabBinFile(fileName, fileContent);

        while (m_tbf.Next())
        {
            MonsterGroupDescMgr.ItemData _item = new MonsterGroupDescMgr.ItemData();
            _item.Item = new MonsterGroupDesc();
            MonsterGroupDesc _row = _item.Item;


            // Moves to the first column so ReadItemBin starts at the key, which it reads first.
            if (m_readKeyOnly)
            {
                m_tbf.SetCurrentCol(0);
            }
            if (!_row.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                m_ErrorCount++;
                continue;
            }
            // A repeated key is logged, counted and dropped, so the first row with that key wins.
            // For keys 5, 7, 5 the table ends with two rows and m_ErrorCount is 1.
            if (m_ItemTable.ContainsKey(_row.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), _row.GetKey1(), m_tbf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            m_ItemTable.Add(_row.GetKey1(), _item);
            // Key-only rows store their line for GetConfig and leave ReadAlready false; fully read
            // rows are marked done.
            if (m_readKeyOnly)
            {
                _item.Line = m_tbf.CurrentLine;
            }
            else
            {
                _item.ReadAlready = true;
            }

        }//while

        // Returns true even when rows were rejected; failures show only in m_ErrorCount and the
        // log.
        return true;
    }

    /// <summary>
    /// Loads from the text form. Unlike InitBin, it leaves m_tbf unset, so text rows are always
    /// read in full, as GetConfig could not complete them later.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new TabTextFile(fileName, fileContent);

        while (m_tf.Next())
        {
            MonsterGroupDescMgr.ItemData _item = new MonsterGroupDescMgr.ItemData();
            _item.Item = new MonsterGroupDesc();
            MonsterGroupDesc _row = _item.Item;


            if (!_row.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                m_ErrorCount++;
                continue;
            }
            if (m_ItemTable.ContainsKey(_row.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), _row.GetKey1(), m_tf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            m_ItemTable.Add(_row.GetKey1(), _item);
            // In text mode both branches mark the row as read, so GetConfig never seeks in m_tbf
            // for rows loaded here.
            if (m_readKeyOnly)
            {
                _item.Line = m_tf.CurrentLine;
                _item.ReadAlready = true;
            }
            else
            {
                _item.ReadAlready = true;
            }

        }//while

        return true;
    }

    /// <summary>
    /// Returns null for an unknown key. Otherwise it returns the row, first reading the rest of it
    /// from m_tbf if the row was loaded key-only.
    /// </summary>
    public MonsterGroupDesc GetConfig(int key)
    {
        MonsterGroupDescMgr.ItemData _item;
        if (!m_ItemTable.TryGetValue(key, out _item))
        {
            return null;
        }
        if (_item.ReadAlready)
        {
            return _item.Item;
        }

        m_tbf.SetCurrentLine(_item.Line);
        m_tbf.SetCurrentCol(0);
        // Set before the read, so a row whose full read fails is not tried again; later calls
        // return it as it stands.
        _item.ReadAlready = true;
        if (!_item.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }

        return _item.Item;
    }

    /// <summary>
    /// Pairs a row with its loading state: Line is the binary line to go back to, and ReadAlready
    /// says whether every field has been read.
    /// </summary>
    public class ItemData
    {
       public MonsterGroupDesc Item;
       public int Line;
       public bool ReadAlready;
    }
    /// <summary>
    /// Sorted by key, so ItemTable lists rows in ascending id order.
    /// </summary>
    protected SortedList<int, MonsterGroupDescMgr.ItemData> m_ItemTable = new SortedList<int, MonsterGroupDescMgr.ItemData>();
    protected SortedList<int, MonsterGroupDesc> m_ItemDescTable = new SortedList<int, MonsterGroupDesc>();
    private static readonly object syslock = new object();
}//class
