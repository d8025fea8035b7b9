/*
 * Keeps one shared table of activity descriptions keyed by id, loaded from text by Init or from
 * binary by InitBin. InitBin in key-only mode stores just each id and its line, and GetConfig
 * reads the full row from m_tbf on first request. ItemTable gathers all rows through GetConfig
 * into a second sorted list, built once after each load. Rows that fail or repeat an id are
 * logged, counted in m_ErrorCount and left out, and both loaders return true regardless.
 */
using System;
using System.Collections.Generic;
using Welritra;

public class ActivityNewDescMgr : IConfigManager
{
    private static readonly System.Object syslock = new System.Object();

    private static ActivityNewDescMgr _instance = null;
    /// <summary>
    /// Double-checked locking on syslock so only one instance is ever created.
    /// </summary>
    public static ActivityNewDescMgr Instance
    {
        get
        {
            if (null == _instance)
            {
                lock (syslock)
                {
                    if (null == _instance)
                    {
                        _instance = new ActivityNewDescMgr();
                    }
                }
            }

            return _instance;
        }
    }

    /// <summary>
    /// Item holds only its id while ReadAlready is false; Line then names the binary row to read.
    /// </summary>
    public class ItemData
    {
        public ActivityNewDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();

    /// <summary>
    /// Rebuilt only when empty, so it reflects the rows loaded by the latest Init or InitBin.
    /// </summary>
    public SortedList<int, ActivityNewDesc> ItemTable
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

    protected SortedList<int, ActivityNewDesc> m_ItemDescTable = new SortedList<int, ActivityNewDesc>();

    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;

        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        // Kept as a field since GetConfig seeks back into this file for rows skipped here.
        m_tbf = new TabBinFile(fileName, fileContent);

        while (m_tbf.Next())
        {
            var dataItem = new ItemData();
            dataItem.Item = new ActivityNewDesc();

            var item = dataItem.Item;

            // Resets to the first column so the key-only read takes id from the start of the row.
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

            // On a repeated id the earlier row stays and this one is counted and skipped.
            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}",
                        ToString(), item.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            m_ItemTable.Add(item.GetKey1(), dataItem);
            // Key-only rows keep their line for GetConfig and stay unread; others are marked read
            // now.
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
            dataItem.Item = new ActivityNewDesc();

            var item = dataItem.Item;

            // Text rows are read whole; only binary rows are deferred.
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
            // Line is recorded only in key-only mode, but every text row is marked read, so
            // GetConfig returns it without seeking m_tbf.
            if (m_readKeyOnly)
            {
                dataItem.Line = m_tf.CurrentLine;
            }
            dataItem.ReadAlready = true;
        }

        return true;
    }


    private TabBinFile m_tbf;
    private TabTextFile m_tf;

    /// <summary>
    /// Null for an unknown key; otherwise the item, reading its deferred row from the binary file
    /// on first request.
    /// </summary>
    public ActivityNewDesc GetConfig(int key)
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

        // Seeks to the stored row and column 0 so ReadItemBin starts again at id.
        m_tbf.SetCurrentLine(dataItem.Line);

        m_tbf.SetCurrentCol(0);

        // Set before the read, so a failing row is not read again on later calls.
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
