/*
 * Holds per-mainland boss lineup rows, keyed by mainlandId, each with an addRate, a maxRate and
 * ten hero slots, behind a manager shared through Instance. Init fills every row from a text table
 * by column name. InitBin reads a binary table by column position, and with m_readKeyOnly set it
 * stores just the key and row number so GetConfig can complete the row from the kept m_tbf reader
 * on first request. ItemTable forces every row to be read and caches them as a sorted list until
 * the next load.
 */
using System;
using System.Security.Cryptography;
using System.Collections.Generic;
using Welritra;

[Serializable]
public class BossLineupRecommendDesc
{
    public int mainlandId { get; protected set; }
    public int addRate { get; protected set; }
    public int maxRate { get; protected set; }
    /// <summary>
    /// Always 10 slots, allocated by the constructor; slot i comes from column heros_10_i.
    /// </summary>
    public int[] heros { get; protected set; }
    public static readonly string _KEY_mainlandId = "mainlandId";
    public static readonly string _KEY_addRate = "addRate";
    public static readonly string _KEY_maxRate = "maxRate";
    public static readonly string _KEY_heros_10_0 = "heros_10_0";
    public static readonly string _KEY_heros_10_1 = "heros_10_1";
    public static readonly string _KEY_heros_10_2 = "heros_10_2";
    public static readonly string _KEY_heros_10_3 = "heros_10_3";
    public static readonly string _KEY_heros_10_4 = "heros_10_4";
    public static readonly string _KEY_heros_10_5 = "heros_10_5";
    public static readonly string _KEY_heros_10_6 = "heros_10_6";
    public static readonly string _KEY_heros_10_7 = "heros_10_7";
    public static readonly string _KEY_heros_10_8 = "heros_10_8";
    public static readonly string _KEY_heros_10_9 = "heros_10_9";

    public BossLineupRecommendDesc()
    {
        // The readers write by index and assume these 10 slots already exist.
        heros = new int[10];
    }

    public int GetKey1() 
    { 
        return mainlandId;
    }

    /// <summary>
    /// Text reader: values come by column name, so for example heros_10_0 fills heros[0] wherever
    /// that column sits.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        mainlandId = txf.Get<int>(_KEY_mainlandId);
        if (readKeyOnly)
        {
            return true;
        }
        addRate = txf.Get<int>(_KEY_addRate);
        maxRate = txf.Get<int>(_KEY_maxRate);
        heros[0] = txf.Get<int>(_KEY_heros_10_0);
        heros[1] = txf.Get<int>(_KEY_heros_10_1);
        heros[2] = txf.Get<int>(_KEY_heros_10_2);
        heros[3] = txf.Get<int>(_KEY_heros_10_3);
        heros[4] = txf.Get<int>(_KEY_heros_10_4);
        heros[5] = txf.Get<int>(_KEY_heros_10_5);
        heros[6] = txf.Get<int>(_KEY_heros_10_6);
        heros[7] = txf.Get<int>(_KEY_heros_10_7);
        heros[8] = txf.Get<int>(_KEY_heros_10_8);
        heros[9] = txf.Get<int>(_KEY_heros_10_9);
        return true;
    }
    
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        // Binary rows hold 13 ints read in sequence: mainlandId, addRate, maxRate, then heros[0]
        // to heros[9]. Changing this order shifts every later value.
        mainlandId = txf.GetintByIndex();
        // In key-only mode only mainlandId is read and the row stays partly filled until
        // GetConfig.
        if (readKeyOnly)
        {
            return true;
        }
        addRate = txf.GetintByIndex();
        maxRate = txf.GetintByIndex();
        heros[0] = txf.GetintByIndex();
        heros[1] = txf.GetintByIndex();
        heros[2] = txf.GetintByIndex();
        heros[3] = txf.GetintByIndex();
        heros[4] = txf.GetintByIndex();
        heros[5] = txf.GetintByIndex();
        heros[6] = txf.GetintByIndex();
        heros[7] = txf.GetintByIndex();
        heros[8] = txf.GetintByIndex();
        heros[9] = txf.GetintByIndex();
        return true;
    }
}

public class BossLineupRecommendDescMgr : IConfigManager
{  
    private static readonly object syslock = new object();
    private static BossLineupRecommendDescMgr _instance;
    /// <summary>
    /// Double-checked lock so only one manager is created even if threads race on first access.
    /// </summary>
    public static BossLineupRecommendDescMgr Instance
    {
        get 
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {            
                        _instance = new BossLineupRecommendDescMgr();
                    }
                }
            }
            return _instance;
        }
    }
    
    /// <summary>
    /// Line is set only for key-only binary rows; ReadAlready decides whether GetConfig must read
    /// the row again.
    /// </summary>
    public class ItemData
    {
        public BossLineupRecommendDesc Item;
        public int Line;
        public bool ReadAlready;
    } 
    protected SortedList<int, ItemData> m_ItemTable = new SortedList <int, ItemData>();
    protected SortedList<int, BossLineupRecommendDesc> m_ItemDescTable = new SortedList <int, BossLineupRecommendDesc>();
    /// <summary>
    /// Returns the cached list, building it on the first access after a load by reading each entry
    /// through GetConfig.
    /// </summary>
    public SortedList<int, BossLineupRecommendDesc> ItemTable
    {
        get 
        {
            if (m_ItemDescTable.Count == 0)
            {
                foreach(var kv in m_ItemTable)
                {
                    GetConfig(kv.Key);
                    // Adds kv.Value.Item itself, the same object GetConfig filled, so the list and
                    // lookups share row instances.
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
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        // The reader is kept so deferred reads can seek back into the same content.
        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData itemData = new ItemData{Item = new BossLineupRecommendDesc()};
            BossLineupRecommendDesc item = itemData.Item;
            
            // Rewinds to the first column so the key read starts at mainlandId.
            if (m_readKeyOnly)
            {
                m_tbf.SetCurrentCol(0);
            }

            // A false from ReadItemBin is logged, counted and the row skipped.
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }                   
            // Repeated mainlandId: the later row is rejected; rows keyed 2, 2, 4 keep the first 2
            // and 4, with one error.
            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            m_ItemTable.Add(item.GetKey1(), itemData);
            if (m_readKeyOnly) 
            {
                itemData.Line = m_tbf.CurrentLine;
            }
            else
            {
                itemData.ReadAlready = true;
            }
        }

        // Returns true even with rejected rows; callers can check m_ErrorCount.
        return true;
    }

    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear(); 
        // Each call builds a new text reader and starts from empty tables.
        m_tf = new TabTextFile(fileName, fileContent);  
        while (m_tf.Next())
        {
            ItemData itemData = new ItemData{Item = new BossLineupRecommendDesc()};
            BossLineupRecommendDesc item = itemData.Item;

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
            // Text rows are read in full, so both branches leave the entry marked as read.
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
    /// Returns null for an unknown mainlandId; a deferred entry is completed from its stored line
    /// on first call.
    /// </summary>
    public BossLineupRecommendDesc GetConfig(int key)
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

        m_tbf.SetCurrentLine(itemData.Line);
        // Back to column 0 because the full read starts again with mainlandId.
        m_tbf.SetCurrentCol(0);
        // Marked read before the attempt, so a failure is not retried by later calls.
        itemData.ReadAlready = true;
        if (!itemData.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }

        return itemData.Item;
    }
}
