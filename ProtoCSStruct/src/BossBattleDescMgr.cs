/*
 * Holds boss battle rows, each an Id, a Recommend value, ten RecommendHeros slots and a
 * HeroQuality, keyed by Id in a shared manager created on first use. Rows come either from a text
 * table read by column name through Init, which fills each row at once, or from a binary table
 * read by position through InitBin. When m_readKeyOnly is set, InitBin stores only each Id and its
 * row, and GetConfig reopens that row on first request through the kept m_tbf reader. ItemTable
 * turns every entry into a fully read sorted list on demand.
 */
using System;
using System.Security.Cryptography;
using System.Collections.Generic;
using Welritra;

[Serializable]
public class BossBattleDesc
{
    public int Id { get; protected set; }
    public int Recommend { get; protected set; }
    /// <summary>
    /// A 10-element array from the constructor; slot i comes from column RecommendHeros_10_i, so
    /// RecommendHeros_10_3 fills index 3.
    /// </summary>
    public int[] RecommendHeros { get; protected set; }
    public int HeroQuality { get; protected set; }
    public static readonly string _KEY_Id = "Id";
    public static readonly string _KEY_Recommend = "Recommend";
    public static readonly string _KEY_RecommendHeros_10_0 = "RecommendHeros_10_0";
    public static readonly string _KEY_RecommendHeros_10_1 = "RecommendHeros_10_1";
    public static readonly string _KEY_RecommendHeros_10_2 = "RecommendHeros_10_2";
    public static readonly string _KEY_RecommendHeros_10_3 = "RecommendHeros_10_3";
    public static readonly string _KEY_RecommendHeros_10_4 = "RecommendHeros_10_4";
    public static readonly string _KEY_RecommendHeros_10_5 = "RecommendHeros_10_5";
    public static readonly string _KEY_RecommendHeros_10_6 = "RecommendHeros_10_6";
    public static readonly string _KEY_RecommendHeros_10_7 = "RecommendHeros_10_7";
    public static readonly string _KEY_RecommendHeros_10_8 = "RecommendHeros_10_8";
    public static readonly string _KEY_RecommendHeros_10_9 = "RecommendHeros_10_9";
    public static readonly string _KEY_HeroQuality = "HeroQuality";

    public BossBattleDesc()
    {
        // Allocated here so both readers can store into fixed indexes 0 to 9.
        RecommendHeros = new int[10];
    }

    public int GetKey1() 
    { 
        return Id;
    }

    /// <summary>
    /// Each value is looked up by column name, so text columns may appear in any order; every path
    /// shown returns true.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        Id = txf.Get<int>(_KEY_Id);
        if (readKeyOnly)
        {
            return true;
        }
        Recommend = txf.Get<int>(_KEY_Recommend);
        RecommendHeros[0] = txf.Get<int>(_KEY_RecommendHeros_10_0);
        RecommendHeros[1] = txf.Get<int>(_KEY_RecommendHeros_10_1);
        RecommendHeros[2] = txf.Get<int>(_KEY_RecommendHeros_10_2);
        RecommendHeros[3] = txf.Get<int>(_KEY_RecommendHeros_10_3);
        RecommendHeros[4] = txf.Get<int>(_KEY_RecommendHeros_10_4);
        RecommendHeros[5] = txf.Get<int>(_KEY_RecommendHeros_10_5);
        RecommendHeros[6] = txf.Get<int>(_KEY_RecommendHeros_10_6);
        RecommendHeros[7] = txf.Get<int>(_KEY_RecommendHeros_10_7);
        RecommendHeros[8] = txf.Get<int>(_KEY_RecommendHeros_10_8);
        RecommendHeros[9] = txf.Get<int>(_KEY_RecommendHeros_10_9);
        HeroQuality = txf.Get<int>(_KEY_HeroQuality);
        return true;
    }
    
    /// <summary>
    /// A full binary row is 13 ints read in sequence: Id, Recommend, the ten heroes in slot order,
    /// then HeroQuality. The column order in the file must match.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        Id = txf.GetintByIndex();
        // Key-only reads stop after Id and leave the other values at their defaults.
        if (readKeyOnly)
        {
            return true;
        }
        Recommend = txf.GetintByIndex();
        RecommendHeros[0] = txf.GetintByIndex();
        RecommendHeros[1] = txf.GetintByIndex();
        RecommendHeros[2] = txf.GetintByIndex();
        RecommendHeros[3] = txf.GetintByIndex();
        RecommendHeros[4] = txf.GetintByIndex();
        RecommendHeros[5] = txf.GetintByIndex();
        RecommendHeros[6] = txf.GetintByIndex();
        RecommendHeros[7] = txf.GetintByIndex();
        RecommendHeros[8] = txf.GetintByIndex();
        RecommendHeros[9] = txf.GetintByIndex();
        HeroQuality = txf.GetintByIndex();
        return true;
    }
}

public class BossBattleDescMgr : IConfigManager
{  
    /// <summary>
    /// syslock guards only the creation of _instance, not the tables.
    /// </summary>
    private static readonly object syslock = new object();
    private static BossBattleDescMgr _instance;
    public static BossBattleDescMgr Instance
    {
        get 
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {            
                        _instance = new BossBattleDescMgr();
                    }
                }
            }
            return _instance;
        }
    }
    
    /// <summary>
    /// Per-row record: Item is the row object, Line its position in the binary table for deferred
    /// reads, ReadAlready whether Item has been filled.
    /// </summary>
    public class ItemData
    {
        public BossBattleDesc Item;
        public int Line;
        public bool ReadAlready;
    } 
    protected SortedList<int, ItemData> m_ItemTable = new SortedList <int, ItemData>();
    protected SortedList<int, BossBattleDesc> m_ItemDescTable = new SortedList <int, BossBattleDesc>();
    public SortedList<int, BossBattleDesc> ItemTable
    {
        get 
        {
            // An empty list triggers a rebuild, and this also happens on every access when no rows
            // were loaded.
            if (m_ItemDescTable.Count == 0)
            {
                foreach(var kv in m_ItemTable)
                {
                    // Forces any deferred row to be read before its Item is added; the return
                    // value can be ignored because the same Item object is taken from kv.Value.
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
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        // Kept in a field because GetConfig later seeks within this same reader.
        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData itemData = new ItemData{Item = new BossBattleDesc()};
            BossBattleDesc item = itemData.Item;
            
            // Moves the reader to the first column so the key is read from column 0.
            if (m_readKeyOnly)
            {
                m_tbf.SetCurrentCol(0);
            }

            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }                   
            // Duplicate Ids are logged and counted, and the earlier row is kept.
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

        // Returns true even when rows were rejected; m_ErrorCount holds how many were.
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
            ItemData itemData = new ItemData{Item = new BossBattleDesc()};
            BossBattleDesc item = itemData.Item;

            // Text loading always reads full rows, whatever m_readKeyOnly is.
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
            // Both branches mark the entry as read; in key-only mode the line is also kept.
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
    /// Unknown Id gives null, an entry already read returns at once, and otherwise the stored row
    /// is read again in full from column 0.
    /// </summary>
    public BossBattleDesc GetConfig(int key)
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
        m_tbf.SetCurrentCol(0);
        // Set before the read, so a failed read is not tried again by later calls.
        itemData.ReadAlready = true;
        if (!itemData.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }

        return itemData.Item;
    }
}
