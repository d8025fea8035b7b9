/*
 * Keeps one shared table of bingo reward descriptions keyed by id, loaded from a text file by Init
 * or a binary file by InitBin. With m_readKeyOnly set, InitBin reads only each row's id and
 * records its line; GetConfig later seeks m_tbf back to that line and reads the full row on first
 * access. ItemTable builds a second sorted list of descriptions through GetConfig, so every row in
 * it has been fully read. Rows that fail to read or repeat a key are logged, counted in
 * m_ErrorCount and skipped, while both loaders still return true.
 */
using System;
using System.Collections.Generic;
using Welritra;

public class ActivityNewBingoRewardDescMgr : IConfigManager
{
    /// <summary>
    /// Guards only the first creation of the singleton.
    /// </summary>
    private static readonly System.Object syslock = new System.Object();

    private static ActivityNewBingoRewardDescMgr _instance = null;
    /// <summary>
    /// Double-checked locking: the outer check skips the lock once the instance exists, and the
    /// inner check stops a second thread that waited on the lock from creating another.
    /// </summary>
    public static ActivityNewBingoRewardDescMgr Instance
    {
        get
        {
            if (null == _instance)
            {
                lock (syslock)
                {
                    if (null == _instance)
                    {
                        _instance = new ActivityNewBingoRewardDescMgr();
                    }
                }
            }

            return _instance;
        }
    }

    /// <summary>
    /// Line is only used when ReadAlready is false, meaning Item holds just its id and the rest
    /// must be read from the binary file.
    /// </summary>
    public class ItemData
    {
        public ActivityNewBingoRewardDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    /// <summary>
    /// Every loaded row, sorted by id; both loaders clear it first, so a reload replaces the old
    /// contents.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();

    /// <summary>
    /// Returns the cached list itself, so changes a caller makes to it are seen by later callers.
    /// </summary>
    public SortedList<int, ActivityNewBingoRewardDesc> ItemTable
    {
        get
        {
            // Built once from m_ItemTable; an empty result is rebuilt on every call, and key-only
            // rows are read in full through GetConfig first.
            if (m_ItemDescTable.Count == 0)
            {
                foreach (KeyValuePair<int, ItemData> pair in m_ItemTable)
                {
                    GetConfig(pair.Key);
                    m_ItemDescTable.Add(pair.Key, pair.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }

    /// <summary>
    /// Cleared by each loader so the next ItemTable call rebuilds it from the newly loaded rows.
    /// </summary>
    protected SortedList<int, ActivityNewBingoRewardDesc> m_ItemDescTable = new SortedList<int, ActivityNewBingoRewardDesc>();

    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;

        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        // Kept in a field, not a local, because GetConfig seeks back into this same file for
        // deferred rows.
        m_tbf = new TabBinFile(fileName, fileContent);

        while (m_tbf.Next())
        {
            var dataItem = new ItemData();
            dataItem.Item = new ActivityNewBingoRewardDesc();

            var item = dataItem.Item;

            // Moves to the row's first column so the key-only read takes id from the start of the
            // row.
            if (m_readKeyOnly)
            {
                m_tbf.SetCurrentCol(0);
            }

            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}",
                        ToString(), m_tbf.CurrentLine);

                ++m_ErrorCount;
                continue;
            }

            // The first row with a given id is kept; later duplicates are logged and dropped.
            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}",
                        ToString(), item.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            m_ItemTable.Add(item.GetKey1(), dataItem);
            if (m_readKeyOnly)
            {
                dataItem.Line = m_tbf.CurrentLine;
            }
            else
            {
                dataItem.ReadAlready = true;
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
            var dataItem = new ItemData();
            dataItem.Item = new ActivityNewBingoRewardDesc();

            var item = dataItem.Item;

            // Text rows are always read whole, since GetConfig can only fill in deferred rows from
            // the binary file.
            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tf.CurrentLine);

                ++m_ErrorCount;
                continue;
            }

            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", ToString(), item.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            m_ItemTable.Add(item.GetKey1(), dataItem);
            // Both branches mark the row as read, so GetConfig never seeks into m_tbf for a row
            // loaded from text; Line is only recorded in key-only mode.
            if (m_readKeyOnly)
            {
                dataItem.Line = m_tf.CurrentLine;
                dataItem.ReadAlready = true;
            }
            else
            {
                dataItem.ReadAlready = true;
            }
        }

        return true;
    }


    private TabBinFile m_tbf;
    private TabTextFile m_tf;

    /// <summary>
    /// Returns null for an unknown key, the cached item for a row already read, and otherwise reads
    /// the deferred row from the binary file first.
    /// </summary>
    public ActivityNewBingoRewardDesc GetConfig(int key)
    {
        ItemData dataItem;

        if (!m_ItemTable.TryGetValue(key, out dataItem))
        {
            return null;
        }

        if (dataItem.ReadAlready)
        {
            return dataItem.Item;
        }

        // Seeks to the stored line and column 0 so ReadItemBin reads id again and then the other
        // fields in column order.
        m_tbf.SetCurrentLine(dataItem.Line);

        m_tbf.SetCurrentCol(0);

        // The flag is set before reading, so a row whose read fails is not read again and later
        // calls return Item as the failed read left it.
        dataItem.ReadAlready = true;

        if (!dataItem.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}",
                   ToString(), m_tbf.CurrentLine);

            return null;
        }

        return dataItem.Item;
    }
}
