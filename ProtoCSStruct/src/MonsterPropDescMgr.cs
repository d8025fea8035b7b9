/*
 * Loads the monster property table and serves its rows by id through one lazily created instance.
 * Each load clears both tables, then turns each row into an ItemData stored under its GetKey1
 * value, skipping rows that fail or repeat a key. After a key-only InitBin, rows hold just their
 * id and line number until GetConfig or ItemTable reads the rest from the same binary file. Text
 * loading always reads rows in full.
 */
using System.Collections;
using System.Collections.Generic;
using Welritra;

public class MonsterPropDescMgr : IConfigManager
{
    private static MonsterPropDescMgr _instance = null;
    /// <summary>
    /// Double-checked lock on syslock: once the instance exists, no lock is taken; inside the lock
    /// the second null test stops a second instance from being built.
    /// </summary>
    public static MonsterPropDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new MonsterPropDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    public SortedList<int, MonsterPropDesc> ItemTable
    {
        get
        {
            // The cached view is filled only when empty and cleared on each Init or InitBin. Rows
            // read key-only are completed through GetConfig before they enter it.
            if ((m_ItemDescTable.Count == 0))
            {
                foreach (KeyValuePair<int, MonsterPropDescMgr.ItemData> _item in m_ItemTable)
                {
                    GetConfig(_item.Key);
                    m_ItemDescTable.Add(_item.Key, _item.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }
    /// <summary>
    /// Must stay set after InitBin, since GetConfig seeks in it for rows that were loaded key-only.
    /// </summary>
    private TabBinFile m_tbf = null;
    /// <summary>
    /// Set by Init, but not read again in this class after the load loop.
    /// </summary>
    private TabTextFile m_tf = null;


    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new TabBinFile(fileName, fileContent);

        while (m_tbf.Next())
        {
            MonsterPropDescMgr.ItemData _item = new MonsterPropDescMgr.ItemData();
            _item.Item = new MonsterPropDesc();
            MonsterPropDesc _row = _item.Item;


            // Puts the reader on the key column before a key-only read, so the id is the one value
            // taken.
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
            // Duplicates are logged, counted and skipped, so the earliest row keeps the key. For
            // ids 3, 3, 3 one row is kept and m_ErrorCount ends at 2.
            if (m_ItemTable.ContainsKey(_row.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), _row.GetKey1(), m_tbf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            m_ItemTable.Add(_row.GetKey1(), _item);
            // Only key-only rows need a line number; full rows are finished, so GetConfig returns
            // them directly.
            if (m_readKeyOnly)
            {
                _item.Line = m_tbf.CurrentLine;
            }
            else
            {
                _item.ReadAlready = true;
            }

        }//while

        // Always true; rejected rows are counted in m_ErrorCount, not reported through the return
        // value.
        return true;
    }

    /// <summary>
    /// Text loading leaves m_tbf untouched and reads every row in full, since deferred completion
    /// in GetConfig works only after InitBin.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new TabTextFile(fileName, fileContent);

        while (m_tf.Next())
        {
            MonsterPropDescMgr.ItemData _item = new MonsterPropDescMgr.ItemData();
            _item.Item = new MonsterPropDesc();
            MonsterPropDesc _row = _item.Item;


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
            // Both branches set ReadAlready, so rows loaded from text never reach the m_tbf seek
            // in GetConfig.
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
    /// Gives null for a key that is not loaded and the cached row once it is complete. For a
    /// key-only row it seeks to the stored line, resets to column 0, and reads the row in full.
    /// </summary>
    public MonsterPropDesc GetConfig(int key)
    {
        MonsterPropDescMgr.ItemData _item;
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
        // Marked before reading, so a failed full read is not repeated; later calls return the row
        // as it was left.
        _item.ReadAlready = true;
        if (!_item.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }

        return _item.Item;
    }

    /// <summary>
    /// Per-row load state: Item is the row object, Line its binary line for deferred reading, and
    /// ReadAlready whether every field is filled.
    /// </summary>
    public class ItemData
    {
       public MonsterPropDesc Item;
       public int Line;
       public bool ReadAlready;
    }
    /// <summary>
    /// Keyed by monsterPropId and kept sorted, so ItemTable returns rows in ascending id order.
    /// </summary>
    protected SortedList<int, MonsterPropDescMgr.ItemData> m_ItemTable = new SortedList<int, MonsterPropDescMgr.ItemData>();
    protected SortedList<int, MonsterPropDesc> m_ItemDescTable = new SortedList<int, MonsterPropDesc>();
    private static readonly object syslock = new object();
}//class
