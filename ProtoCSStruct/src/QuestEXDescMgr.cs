/*
 * Loads the quest table from binary or text content and keeps one entry per questId in a sorted
 * list, reached through a lazily created single instance. In key-only mode, InitBin reads just
 * each row's questId and stores its line. GetConfig later reads the rest of that row from the kept
 * binary reader on first request, while Init always reads whole rows. Rows that fail to read or
 * repeat a key are logged, counted in m_ErrorCount and skipped, and both loaders still return
 * true.
 */
using System;
using System.Collections.Generic;

using Welritra;

public class QuestEXDescMgr : IConfigManager
{
    /// <summary>
    /// A wrapper for each row. Line is the reader line used for a deferred read, and ReadAlready
    /// tells GetConfig whether Item is complete.
    /// </summary>
    public class ItemData
    {
        public QuestEXDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    private static readonly System.Object syslock = new System.Object();
    private static QuestEXDescMgr _instance = null;
    /// <summary>
    /// Uses double-checked locking: the outer null test skips the lock once the instance exists,
    /// and the inner test stops two threads that both saw null from each creating an instance.
    /// </summary>
    public static QuestEXDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new QuestEXDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    public SortedList<int, QuestEXDesc> ItemTable
    {
        get
        {
            // This key-to-description view is built on the first call after a load and then
            // cached. It stays out of sync if m_ItemTable changes while the view is non-empty. In
            // key-only mode each item is read through GetConfig before it is added.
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

    protected SortedList<int, QuestEXDesc> m_ItemDescTable = new SortedList<int, QuestEXDesc>();
    
    #region ReadBinary
    /// <summary>
    /// Kept after InitBin so that GetConfig can return to a row later; each InitBin call replaces
    /// it.
    /// </summary>
    Welritra.TabBinFile m_tbf = null;
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new Welritra.TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData item = new ItemData();
            item.Item = new QuestEXDesc();
            QuestEXDesc cfg = item.Item;
            if (m_readKeyOnly)
                m_tbf.SetCurrentCol(0);
            if (!cfg.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                Welritra.TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            // When a questId repeats, the first row stays and each later one is logged and
            // skipped.
            if (m_ItemTable.ContainsKey(cfg.GetKey1()))
            {
                Welritra.TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), cfg.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            m_ItemTable.Add(cfg.GetKey1(), item);
            if (m_readKeyOnly)
                item.Line = m_tbf.CurrentLine;
            else
                item.ReadAlready = true;
        }
        return true;
    }
    #endregion

    #region Read
    TabTextFile m_tf = null;
    /// <summary>
    /// Passes false to ReadItem, so every row is complete and marked ReadAlready, and GetConfig
    /// does not need m_tbf for these rows.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new Welritra.TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            ItemData item = new ItemData();
            item.Item = new QuestEXDesc();
            QuestEXDesc cfg = item.Item;
            if (!cfg.ReadItem(m_tf, false))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            if (m_ItemTable.ContainsKey(cfg.GetKey1()))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), cfg.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            m_ItemTable.Add(cfg.GetKey1(), item);
            if (m_readKeyOnly)
                item.Line = m_tf.CurrentLine;
            item.ReadAlready = true;
        }
        return true;
    }
    #endregion

    /// <summary>
    /// Returns null for an unknown key. For a row loaded key-only, it moves the binary reader back
    /// to the stored line and column 0 and reads the full row into the existing object.
    /// </summary>
    public QuestEXDesc GetConfig(int key)
    {
        ItemData item;
        if (m_ItemTable.TryGetValue(key, out item) == false)
        {
            return null;
        }
        if (item.ReadAlready)
            return item.Item;
        m_tbf.SetCurrentLine(item.Line);
        m_tbf.SetCurrentCol(0);
        // ReadAlready is set before reading, so if the read returns false the next call returns
        // the item as filled so far instead of reading again.
        item.ReadAlready = true;
        if (!item.Item.ReadItemBin(m_tbf, false))
        {
            Welritra.TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }
        return item.Item;
    }
}
