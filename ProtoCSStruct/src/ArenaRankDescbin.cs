/*
 * Loads the rank reward table into ArenaRankDesc rows, keyed and sorted by id, each carrying rank,
 * rewardNum and four Reward slots. ArenaRankDescMgr is a singleton built on first access. For each
 * key it keeps an ItemData recording the row object, the binary line it came from, and whether it
 * has been fully read. With m_readKeyOnly set, InitBin fills only ids, and GetConfig completes a
 * row from the kept binary reader the first time it is requested. Both loaders start by clearing
 * the tables and drop rows that fail to read; for a repeated id they keep the earlier row and log
 * and count the later one.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Welritra;



public class ArenaRankDescMgr : Welritra.IConfigManager
{
    private static ArenaRankDescMgr _instance;
    private static readonly object syslock = new object();
    
    public static ArenaRankDescMgr Instance
    {
        get
        {
            // The lock is taken only while the instance is missing. The re-test under the lock
            // keeps two racing threads from each creating one.
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new ArenaRankDescMgr();
                    }
                }
            }
            return _instance;
        }
    }
    
  
    /// <summary>
    /// Load state per key. Line matters only for rows left unread by a key-only binary load, and
    /// ReadAlready tells GetConfig whether it must seek and read.
    /// </summary>
    public class ItemData
    {
        public ArenaRankDesc Item = null;
        public int Line = 0;
        public Boolean ReadAlready = false;
    }

    /// <summary>
    /// Sorted by id, so iterating it, and ItemTable built from it, gives rows in ascending key
    /// order.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    
    protected SortedList<int, ArenaRankDesc> m_ItemDescTable = new SortedList<int,ArenaRankDesc>(); 

    /// <summary>
    /// Filled from m_ItemTable on first access and cleared by each load. It holds the same objects,
    /// and rows not yet read are read through GetConfig first.
    /// </summary>
    public SortedList<int, ArenaRankDesc> ItemTable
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


    /// <summary>
    /// Kept after InitBin, since GetConfig reads pending rows from it.
    /// </summary>
    TabBinFile m_tbf = null;
    TabTextFile m_tf = null;

    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        // Clearing the ItemTable view as well makes the next ItemTable access rebuild it from the
        // new rows.
        m_ItemDescTable.Clear();
        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData itemData = new ItemData();
            itemData.Item = new ArenaRankDesc();
            ArenaRankDesc item = itemData.Item;
            // Key-only mode starts each row at column 0 so that only the id is taken.
            if (m_readKeyOnly)
            {
                m_tbf.SetCurrentCol(0);
            }
            bool succeed = item.ReadItemBin(m_tbf, m_readKeyOnly);

            if (!succeed)
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}",
                                             this.ToString(), m_tbf.CurrentLine);
                m_ErrorCount++;
                // The failed row is skipped entirely: it gets no entry and no duplicate check.
                continue;
            }
            
            // A later row with an existing id is logged and counted and never replaces the first.
            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}",
                                             this.ToString(), item.GetKey1(), m_tbf.CurrentLine);
                m_ErrorCount++;
            }
            else
            {
                m_ItemTable.Add(item.GetKey1(), itemData);
                // Key-only rows keep their line for GetConfig to come back to; other rows are
                // already complete.
                if (m_readKeyOnly)
                {
                    itemData.Line = m_tbf.CurrentLine;
                }
                else
                {
                    itemData.ReadAlready = true;
                }
            }
        }
        return true;
    }
    /// <summary>
    /// Text load with the same clearing and duplicate rules as InitBin, using m_tf. Rows are always
    /// read in full here, since GetConfig reads pending rows only from m_tbf.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            ItemData itemData = new ItemData();
            itemData.Item = new ArenaRankDesc();
            ArenaRankDesc item = itemData.Item;

            bool succeed = item.ReadItem(m_tf, false);

            if (!succeed)
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}",
                                             this.ToString(), m_tf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}",
                                             this.ToString(), item.GetKey1(), m_tf.CurrentLine);
                m_ErrorCount++;
            }
            else
            {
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
        }
        return true;
    }

    public ArenaRankDesc GetConfig(int key)
    {
        ItemData itemData = null;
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
        // Marked before reading, so a second call never seeks again.
        itemData.ReadAlready = true;
        bool succeed = itemData.Item.ReadItemBin(m_tbf, false);      
        if (!succeed)
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}",
                                         this.ToString(), m_tbf.CurrentLine);
            return null;
        }
        
        return itemData.Item;
    }
    
    public ArenaRankDescMgr()
    {
    }
}
/// <summary>
/// Three ints describing one reward slot, set by ArenaRankDesc's readers.
/// </summary>
public class Reward
{
    public int Type { get; set; }
    public int ID { get; set; }
    public int Num { get; set; }
    public Reward()
    {

    }

}
public class ArenaRankDesc
{
    public static readonly string _KEY_id = @"id";
    public int id { get; protected set;}
    public static readonly string _KEY_rank = @"rank";
    public int rank { get; protected set;}
    public static readonly string _KEY_rewardNum = @"rewardNum";
    public int rewardNum { get; protected set;}
    /// <summary>
    /// Text column names of the form reward_{slot}_{field}, for slots 0 to 3.
    /// </summary>
    public static readonly string _KEY_reward_0_Type = @"reward_0_Type";
    public static readonly string _KEY_reward_0_ID = @"reward_0_ID";
    public static readonly string _KEY_reward_0_Num = @"reward_0_Num";
    public static readonly string _KEY_reward_1_Type = @"reward_1_Type";
    public static readonly string _KEY_reward_1_ID = @"reward_1_ID";
    public static readonly string _KEY_reward_1_Num = @"reward_1_Num";
    public static readonly string _KEY_reward_2_Type = @"reward_2_Type";
    public static readonly string _KEY_reward_2_ID = @"reward_2_ID";
    public static readonly string _KEY_reward_2_Num = @"reward_2_Num";
    public static readonly string _KEY_reward_3_Type = @"reward_3_Type";
    public static readonly string _KEY_reward_3_ID = @"reward_3_ID";
    public static readonly string _KEY_reward_3_Num = @"reward_3_Num";
    public Reward[] reward { get; protected set;}

    /// <summary>
    /// The four Reward objects are made here because the readers write directly to the properties
    /// of reward[i].
    /// </summary>
    public ArenaRankDesc()
    {

     reward = new Reward[4];
     reward[0] = new Reward();
     reward[1] = new Reward();
     reward[2] = new Reward();
     reward[3] = new Reward();

    }

    /// <summary>
    /// id is the key for the manager's sorted table, GetConfig and duplicate detection.
    /// </summary>
    public int GetKey1()
    {
        return id;
    }

    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        id = txf.Get<Int32>(_KEY_id);
        // Stops after the key when asked; the other fields keep their defaults until a full read.
        if (readKeyOnly) return true;

        rank = txf.Get<Int32>(_KEY_rank);
        rewardNum = txf.Get<Int32>(_KEY_rewardNum);
        reward[0].Type = txf.Get<Int32>(_KEY_reward_0_Type);
        reward[0].ID = txf.Get<Int32>(_KEY_reward_0_ID);
        reward[0].Num = txf.Get<Int32>(_KEY_reward_0_Num);
        reward[1].Type = txf.Get<Int32>(_KEY_reward_1_Type);
        reward[1].ID = txf.Get<Int32>(_KEY_reward_1_ID);
        reward[1].Num = txf.Get<Int32>(_KEY_reward_1_Num);
        reward[2].Type = txf.Get<Int32>(_KEY_reward_2_Type);
        reward[2].ID = txf.Get<Int32>(_KEY_reward_2_ID);
        reward[2].Num = txf.Get<Int32>(_KEY_reward_2_Num);
        reward[3].Type = txf.Get<Int32>(_KEY_reward_3_Type);
        reward[3].ID = txf.Get<Int32>(_KEY_reward_3_ID);
        reward[3].Num = txf.Get<Int32>(_KEY_reward_3_Num);
        return true;
    }

    /// <summary>
    /// Binary columns are read in call order: id, rank, rewardNum, then Type, ID and Num for each
    /// of the four slots, fifteen ints. The key-only path reads just the first.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        id = txf.GetintByIndex();
        if (readKeyOnly) return true;

        rank = txf.GetintByIndex();
        rewardNum = txf.GetintByIndex();
        reward[0].Type = txf.GetintByIndex();
        reward[0].ID = txf.GetintByIndex();
        reward[0].Num = txf.GetintByIndex();
        reward[1].Type = txf.GetintByIndex();
        reward[1].ID = txf.GetintByIndex();
        reward[1].Num = txf.GetintByIndex();
        reward[2].Type = txf.GetintByIndex();
        reward[2].ID = txf.GetintByIndex();
        reward[2].Num = txf.GetintByIndex();
        reward[3].Type = txf.GetintByIndex();
        reward[3].ID = txf.GetintByIndex();
        reward[3].Num = txf.GetintByIndex();
        return true;
    }
    
}
