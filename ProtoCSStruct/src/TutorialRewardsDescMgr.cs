/*
 * Loads TutorialRewardsDesc rows into one shared instance keyed by id. InitBin and Init clear both
 * tables and index each row. A row that fails to read or repeats an earlier id is logged, counted
 * in m_ErrorCount and skipped, and loading goes on, so both loaders return true even with errors.
 * In key-only binary mode rows keep just the id and their line, and GetConfig reads the rest from
 * the kept binary file the first time a row is requested. ItemTable exposes a plain id-to-row list
 * built from the index.
 */
using System.Collections.Generic;

using Welritra;


public class TutorialRewardsDescMgr : IConfigManager
{
    private static readonly object syslock = new object();

    /// <summary>
    /// Index entry: the row, its binary line for a later full read, and whether its fields are
    /// already filled.
    /// </summary>
    public class ItemData
    {
        public TutorialRewardsDesc Item;
        public int Line;
        public bool ReadAlready;
    }
    private static TutorialRewardsDescMgr _instance = null;
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    protected SortedList<int, TutorialRewardsDesc> m_ItemDescTable = new SortedList<int, TutorialRewardsDesc>();
    private TabBinFile m_tbf;
    private TabTextFile m_tf;

    public static TutorialRewardsDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new TutorialRewardsDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    public SortedList<int, TutorialRewardsDesc> ItemTable
    {
        get
        {
            // This is filled only while it is empty. Rows that were read key-only are completed
            // through GetConfig first, and a table with no rows is looked at again on every call.
            if (m_ItemDescTable.Count == 0)
            {
                foreach (var i in m_ItemTable)
                {
                    GetConfig(i.Key);
                    m_ItemDescTable.Add(i.Key, i.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }

    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData itemdata = new ItemData();
            itemdata.Item = new TutorialRewardsDesc();
            TutorialRewardsDesc item = itemdata.Item;

            // Resets the column cursor so the key-only read starts at the id column.
            if (m_readKeyOnly)
            {
                m_tbf.SetCurrentCol(0);
            }

            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            // The first row with a given id wins. For example, ids 5, 7, 5 load rows for 5 and 7
            // and count one error.
            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", ToString(), item.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            m_ItemTable.Add(item.GetKey1(), itemdata);
            // Key-only rows keep their line and stay unread. Full rows are marked read and need no
            // line.
            if (m_readKeyOnly)
            {
                itemdata.Line = m_tbf.CurrentLine;
            }
            else
            {
                itemdata.ReadAlready = true;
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
            ItemData itemdata = new ItemData();
            itemdata.Item = new TutorialRewardsDesc();
            TutorialRewardsDesc item = itemdata.Item;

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

            m_ItemTable.Add(item.GetKey1(), itemdata);
            // The text loader always reads full rows, so rows end up marked read in both branches
            // and only the kept line differs.
            if (m_readKeyOnly)
            {
                itemdata.Line = m_tf.CurrentLine;
                itemdata.ReadAlready = true;
            }
            else
            {
                itemdata.ReadAlready = true;
            }
        }
        return true;
    }

    /// <summary>
    /// Returns null for an unknown id. An unread row is filled by seeking m_tbf to its stored line
    /// and column 0 and reading the whole row. ReadAlready is set first, so each row is read from
    /// the file at most once.
    /// </summary>
    public TutorialRewardsDesc GetConfig(int key)
    {
        ItemData item;
        if (!m_ItemTable.TryGetValue(key, out item))
        {
            return null;
        }
        if (item.ReadAlready)
        {
            return item.Item;
        }

        m_tbf.SetCurrentLine(item.Line);
        m_tbf.SetCurrentCol(0);
        item.ReadAlready = true;
        if (!item.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
            return null;
        }
        return item.Item;
    }

}
