/*
 * Loads chapter rows of seven integers each, keyed by chapter number, into a shared manager
 * created on first use. Init reads a text table by column name and fills each row right away.
 * InitBin reads a binary table by column position and, with m_readKeyOnly set, keeps only the
 * chapter number and row so the full read happens in GetConfig on first request. Both loaders
 * reset the error count and both tables, so a second call replaces earlier data. ItemTable
 * supplies every chapter fully read, in ascending order.
 */
using System;
using System.Security.Cryptography;
using System.Collections.Generic;
using Welritra;

[Serializable]
public class BossChapter
{
    public int chapter { get; protected set; }
    public int enterSysId { get; protected set; }
    public int initTimes { get; protected set; }
    public int dailyTimes { get; protected set; }
    public int maxTimes { get; protected set; }
    public int ticketId { get; protected set; }
    public int ticketRate { get; protected set; }
    public static readonly string _KEY_chapter = "chapter";
    public static readonly string _KEY_enterSysId = "enterSysId";
    public static readonly string _KEY_initTimes = "initTimes";
    public static readonly string _KEY_dailyTimes = "dailyTimes";
    public static readonly string _KEY_maxTimes = "maxTimes";
    public static readonly string _KEY_ticketId = "ticketId";
    public static readonly string _KEY_ticketRate = "ticketRate";

    public BossChapter()
    {
    }

    public int GetKey1() 
    { 
        return chapter;
    }

    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        // chapter alone forms the key, so two rows with the same chapter number clash even if
        // every other value differs.
        chapter = txf.Get<int>(_KEY_chapter);
        if (readKeyOnly)
        {
            return true;
        }
        enterSysId = txf.Get<int>(_KEY_enterSysId);
        initTimes = txf.Get<int>(_KEY_initTimes);
        dailyTimes = txf.Get<int>(_KEY_dailyTimes);
        maxTimes = txf.Get<int>(_KEY_maxTimes);
        ticketId = txf.Get<int>(_KEY_ticketId);
        ticketRate = txf.Get<int>(_KEY_ticketRate);
        return true;
    }
    
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        // Binary order is chapter, enterSysId, initTimes, dailyTimes, maxTimes, ticketId,
        // ticketRate: seven ints per full row, matched to the file's columns by position.
        chapter = txf.GetintByIndex();
        // In key-only mode just the first column is consumed and the rest of the row is left for
        // GetConfig.
        if (readKeyOnly)
        {
            return true;
        }
        enterSysId = txf.GetintByIndex();
        initTimes = txf.GetintByIndex();
        dailyTimes = txf.GetintByIndex();
        maxTimes = txf.GetintByIndex();
        ticketId = txf.GetintByIndex();
        ticketRate = txf.GetintByIndex();
        return true;
    }
}

public class BossChapterMgr : IConfigManager
{  
    private static readonly object syslock = new object();
    private static BossChapterMgr _instance;
    /// <summary>
    /// Created lazily under syslock; the second null check stops a race from making two managers.
    /// </summary>
    public static BossChapterMgr Instance
    {
        get 
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {            
                        _instance = new BossChapterMgr();
                    }
                }
            }
            return _instance;
        }
    }
    
    public class ItemData
    {
        public BossChapter Item;
        public int Line;
        public bool ReadAlready;
    } 
    /// <summary>
    /// All accepted rows keyed by chapter; being a SortedList it iterates in ascending key order.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList <int, ItemData>();
    /// <summary>
    /// Cache behind ItemTable; cleared whenever either loader runs.
    /// </summary>
    protected SortedList<int, BossChapter> m_ItemDescTable = new SortedList <int, BossChapter>();
    public SortedList<int, BossChapter> ItemTable
    {
        get 
        {
            if (m_ItemDescTable.Count == 0)
            {
                // Iterates in key order, so chapters loaded as 3, 1, 2 appear as 1, 2, 3.
                foreach(var kv in m_ItemTable)
                {
                    GetConfig(kv.Key);
                    m_ItemDescTable.Add(kv.Key, kv.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }

    private TabBinFile m_tbf;
    private TabTextFile m_tf;
    
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        // Resetting here means m_ErrorCount counts only the rows rejected by this load.
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData itemData = new ItemData{Item = new BossChapter()};
            BossChapter item = itemData.Item;
            
            if (m_readKeyOnly)
            {
                // Sets the reader to column 0 so the chapter number comes from the first column.
                m_tbf.SetCurrentCol(0);
            }

            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }                   
            // A repeated chapter is logged with its row, counted, and dropped; the first
            // occurrence stays.
            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            m_ItemTable.Add(item.GetKey1(), itemData);
            if (m_readKeyOnly) 
            {
                // The row position is what GetConfig needs to find this chapter again.
                itemData.Line = m_tbf.CurrentLine;
            }
            else
            {
                itemData.ReadAlready = true;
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
            ItemData itemData = new ItemData{Item = new BossChapter()};
            BossChapter item = itemData.Item;

            // Always a full read: key-only loading applies only to binary tables.
            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }                   
            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            m_ItemTable.Add(item.GetKey1(), itemData);
            if (m_readKeyOnly) 
            {
                itemData.Line = m_tf.CurrentLine;
                itemData.ReadAlready = true;
            }
            else
            {
                itemData.ReadAlready = true;
            }
        }
        return true;
    }
    
    /// <summary>
    /// In text mode every entry is already read, so lookups return at once; only binary key-only
    /// entries reach the seek below.
    /// </summary>
    public BossChapter GetConfig(int key)
    {         
        ItemData itemData;
        if (!m_ItemTable.TryGetValue(key, out itemData))
        {
            return null;
        }

        if (itemData.ReadAlready)
        {
            return itemData.Item;
        }

        // Seeks back to the recorded row; this depends on m_tbf still being the reader from the
        // last InitBin.
        m_tbf.SetCurrentLine(itemData.Line);
        m_tbf.SetCurrentCol(0);
        itemData.ReadAlready = true;
        if (!itemData.Item.ReadItemBin(m_tbf, false))
        {
            // Logs the row that failed and returns null; the entry stays marked as read.
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }

        return itemData.Item;
    }
}
