/*
 * Loads a table of integer rows into BattleSummonFirstHero objects keyed by firstHeroId and serves
 * them through one shared manager created on first use. Init parses a text table by column name
 * and fills every row at once. InitBin walks a binary table; when m_readKeyOnly is set it reads
 * only the key column and records the row, and GetConfig later seeks back to read the rest on
 * first lookup. That deferred path relies on the m_tbf reader staying in the field after loading.
 * ItemTable gives a sorted, fully read view built from the same entries.
 */
using System;
using System.Security.Cryptography;
using System.Collections.Generic;
using Welritra;

[Serializable]
public class BattleSummonFirstHero
{
    public int firstHeroId { get; protected set; }
    public int monsterId { get; protected set; }
    public int featureId { get; protected set; }
    public int propId { get; protected set; }
    public int posX { get; protected set; }
    public int posZ { get; protected set; }
    /// <summary>
    /// Each column name is looked up by ReadItem, so the order of columns in the text table does
    /// not matter.
    /// </summary>
    public static readonly string _KEY_firstHeroId = "firstHeroId";
    public static readonly string _KEY_monsterId = "monsterId";
    public static readonly string _KEY_featureId = "featureId";
    public static readonly string _KEY_propId = "propId";
    public static readonly string _KEY_posX = "posX";
    public static readonly string _KEY_posZ = "posZ";

    public BattleSummonFirstHero()
    {
    }

    public int GetKey1() 
    { 
        return firstHeroId;
    }

    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        firstHeroId = txf.Get<int>(_KEY_firstHeroId);
        // With readKeyOnly only the key is filled; the other fields stay 0 until a full read.
        if (readKeyOnly)
        {
            return true;
        }
        monsterId = txf.Get<int>(_KEY_monsterId);
        featureId = txf.Get<int>(_KEY_featureId);
        propId = txf.Get<int>(_KEY_propId);
        posX = txf.Get<int>(_KEY_posX);
        posZ = txf.Get<int>(_KEY_posZ);
        return true;
    }
    
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        // Binary columns are read by position in this order: firstHeroId, monsterId, featureId,
        // propId, posX, posZ. Reordering these calls misreads every existing binary file.
        firstHeroId = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        monsterId = txf.GetintByIndex();
        featureId = txf.GetintByIndex();
        propId = txf.GetintByIndex();
        posX = txf.GetintByIndex();
        posZ = txf.GetintByIndex();
        return true;
    }
}

public class BattleSummonFirstHeroMgr : IConfigManager
{  
    private static readonly object syslock = new object();
    private static BattleSummonFirstHeroMgr _instance;
    /// <summary>
    /// Double-checked lock: the outer null test skips locking once the instance exists, and the
    /// inner one stops two racing threads from both constructing it.
    /// </summary>
    public static BattleSummonFirstHeroMgr Instance
    {
        get 
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {            
                        _instance = new BattleSummonFirstHeroMgr();
                    }
                }
            }
            return _instance;
        }
    }
    
    /// <summary>
    /// Line holds the row to seek back to for a deferred read; ReadAlready tells GetConfig whether
    /// Item is already filled.
    /// </summary>
    public class ItemData
    {
        public BattleSummonFirstHero Item;
        public int Line;
        public bool ReadAlready;
    } 
    protected SortedList<int, ItemData> m_ItemTable = new SortedList <int, ItemData>();
    protected SortedList<int, BattleSummonFirstHero> m_ItemDescTable = new SortedList <int, BattleSummonFirstHero>();
    /// <summary>
    /// Built once, when read while empty, by forcing GetConfig on every key in ascending order;
    /// Init and InitBin clear it, so the next access rebuilds it from the new rows.
    /// </summary>
    public SortedList<int, BattleSummonFirstHero> ItemTable
    {
        get 
        {
            if (m_ItemDescTable.Count == 0)
            {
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
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData itemData = new ItemData{Item = new BattleSummonFirstHero()};
            BattleSummonFirstHero item = itemData.Item;
            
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
            // The first row with a key wins: rows keyed 5, 7, 5 leave 5 (from the first row) and
            // 7, with m_ErrorCount at 1.
            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            m_ItemTable.Add(item.GetKey1(), itemData);
            // Key-only rows keep their line for GetConfig; rows read in full are marked done.
            if (m_readKeyOnly) 
            {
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
            ItemData itemData = new ItemData{Item = new BattleSummonFirstHero()};
            BattleSummonFirstHero item = itemData.Item;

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
    /// Returns null for an unknown key or a failed deferred read; otherwise the same Item object on
    /// every call.
    /// </summary>
    public BattleSummonFirstHero GetConfig(int key)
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

        // The column goes back to 0 because ReadItemBin with false starts again at the key column.
        m_tbf.SetCurrentLine(itemData.Line);
        m_tbf.SetCurrentCol(0);
        // Marked before reading, so after a failed read later calls return Item as it stands
        // instead of reading again.
        itemData.ReadAlready = true;
        if (!itemData.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }

        return itemData.Item;
    }
}
