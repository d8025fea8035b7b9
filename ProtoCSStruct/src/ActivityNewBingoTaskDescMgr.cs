/*
 * Keeps one shared table of bingo task rows sorted by id, filled from text by Init or from binary
 * by InitBin. In binary key-only mode each row keeps only its id and line number, and GetConfig
 * reads the rest on first use by seeking m_tbf back to that line. ItemTable collects every
 * description through GetConfig, so it only holds fully read rows. Unreadable rows and repeated
 * ids are logged, counted in m_ErrorCount and skipped without failing the load.
 */
using System;
using System.Collections.Generic;
using Welritra;

public class ActivityNewBingoTaskDescMgr : IConfigManager
{
    private static readonly System.Object syslock = new System.Object();

    private static ActivityNewBingoTaskDescMgr _instance = null;
    /// <summary>
    /// Creates the instance once; the second null check inside the lock keeps two racing threads
    /// from both building it.
    /// </summary>
    public static ActivityNewBingoTaskDescMgr Instance
    {
        get
        {
            if (null == _instance)
            {
                lock (syslock)
                {
                    if (null == _instance)
                    {
                        _instance = new ActivityNewBingoTaskDescMgr();
                    }
                }
            }

            return _instance;
        }
    }

    /// <summary>
    /// ReadAlready false means Item has only its id and Line points at its row in the binary file.
    /// </summary>
    public class ItemData
    {
        public ActivityNewBingoTaskDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();

    /// <summary>
    /// Built only while empty, so after the first call it keeps returning the same list until a
    /// loader clears it.
    /// </summary>
    public SortedList<int, ActivityNewBingoTaskDesc> ItemTable
    {
        get
        {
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

    protected SortedList<int, ActivityNewBingoTaskDesc> m_ItemDescTable = new SortedList<int, ActivityNewBingoTaskDesc>();

    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;

        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        // Stored in a field because deferred rows are later read back from this file by GetConfig.
        m_tbf = new TabBinFile(fileName, fileContent);

        while (m_tbf.Next())
        {
            var dataItem = new ItemData();
            dataItem.Item = new ActivityNewBingoTaskDesc();

            var item = dataItem.Item;

            // Starts the key-only read at the row's first column, where id is.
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

            // A repeated id keeps the earlier row; the later one is counted as an error.
            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}",
                        ToString(), item.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            m_ItemTable.Add(item.GetKey1(), dataItem);
            // Key-only rows keep their line and stay unread; full rows are marked read at once.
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
            dataItem.Item = new ActivityNewBingoTaskDesc();

            var item = dataItem.Item;

            // Text rows are always read in full, since GetConfig can only read deferred rows from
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
            // Either way the row is marked read, so GetConfig never touches m_tbf for text-loaded
            // rows.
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
    /// Unknown key returns null; a read row returns at once; otherwise the row is read from its
    /// stored line first.
    /// </summary>
    public ActivityNewBingoTaskDesc GetConfig(int key)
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

        // Rewinding to column 0 makes ReadItemBin read id again before taskid, matching its
        // positional order.
        m_tbf.SetCurrentLine(dataItem.Line);

        m_tbf.SetCurrentCol(0);

        // Marked before the read, so a failed read is not retried on later calls.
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
