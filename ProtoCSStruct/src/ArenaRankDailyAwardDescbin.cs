/*
 * Loads the daily rank award table into a key-sorted table of ArenaRankDailyAwardDesc rows. Each
 * row has an id key, rank, rewardNum and four Rewards slots of Type, ID and Num.
 * ArenaRankDailyAwardDescMgr is a singleton created on first use; for each key it records the row
 * object, its binary line, and whether the row has been fully read. When m_readKeyOnly is set,
 * InitBin reads only each id and keeps the binary reader, and GetConfig later seeks back to the
 * stored line to read the rest on first request. Both loaders clear the tables, skip rows that
 * fail, and keep the first row of any duplicate id, logging and counting the rest in m_ErrorCount.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Welritra;



public class ArenaRankDailyAwardDescMgr : Welritra.IConfigManager
{
    private static ArenaRankDailyAwardDescMgr _instance;
    private static readonly object syslock = new object();
    
    public static ArenaRankDailyAwardDescMgr Instance
    {
        get
        {
            // Checked once without the lock so locking is skipped after creation, and again inside
            // the lock so racing threads build only one instance.
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new ArenaRankDailyAwardDescMgr();
                    }
                }
            }
            return _instance;
        }
    }
    
  
    /// <summary>
    /// Per-key load state. Item is created at load time, and Line is set only for rows read
    /// key-only from the binary table. ReadAlready tells GetConfig whether Item is already
    /// complete.
    /// </summary>
    public class ItemData
    {
        public ArenaRankDailyAwardDesc Item = null;
        public int Line = 0;
        public Boolean ReadAlready = false;
    }

    /// <summary>
    /// Keyed and sorted by id; GetConfig and ItemTable both read from this table.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    
    /// <summary>
    /// Key-to-row view behind ItemTable, holding the same Item objects as m_ItemTable.
    /// </summary>
    protected SortedList<int, ArenaRankDailyAwardDesc> m_ItemDescTable = new SortedList<int,ArenaRankDailyAwardDesc>(); 

    /// <summary>
    /// Built from m_ItemTable on first access and cleared by every load, so it follows a reload.
    /// While the table is empty it is rebuilt on each access. The values are the same objects held
    /// in m_ItemTable, and rows not yet fetched are read through GetConfig first.
    /// </summary>
    public SortedList<int, ArenaRankDailyAwardDesc> ItemTable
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
    /// The binary reader is kept after InitBin because GetConfig reads pending rows from it later.
    /// </summary>
    TabBinFile m_tbf = null;
    TabTextFile m_tf = null;

    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData itemData = new ItemData();
            itemData.Item = new ArenaRankDailyAwardDesc();
            ArenaRankDailyAwardDesc item = itemData.Item;
            // In key-only mode the column cursor is set back to 0 so the id is read from the first
            // column of the new row.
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
                // A row that failed to read is dropped before the duplicate check.
                continue;
            }
            
            // On a duplicate id the first row stays, and this one is logged and counted. For ids
            // 3, 7, 7 the table holds 3 and 7, and m_ErrorCount ends at 1.
            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}",
                                             this.ToString(), item.GetKey1(), m_tbf.CurrentLine);
                m_ErrorCount++;
            }
            else
            {
                m_ItemTable.Add(item.GetKey1(), itemData);
                // Key-only rows remember their line and stay unread. Full rows are marked done, so
                // GetConfig returns them directly.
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
    /// Same rules as InitBin, reading from the text table kept in m_tf, except that every row is
    /// read fully and marked ReadAlready, since GetConfig reads pending rows only from m_tbf.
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
            itemData.Item = new ArenaRankDailyAwardDesc();
            ArenaRankDailyAwardDesc item = itemData.Item;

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

    public ArenaRankDailyAwardDesc GetConfig(int key)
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
        // The flag is set before the read, so later calls return Item without seeking again.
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
    
    public ArenaRankDailyAwardDescMgr()
    {
    }
}
/// <summary>
/// Holder of one reward's three ints; the desc's readers write into it through the public setters.
/// </summary>
public class Rewards
{
    public int Type { get; set; }
    public int ID { get; set; }
    public int Num { get; set; }
    public Rewards()
    {

    }

}
public class ArenaRankDailyAwardDesc
{
    /// <summary>
    /// Column names for the text reader; rewards_{slot}_{field} maps to slots 0 to 3 of the rewards
    /// array.
    /// </summary>
    public static readonly string _KEY_id = @"id";
    public int id { get; protected set;}
    public static readonly string _KEY_rank = @"rank";
    public int rank { get; protected set;}
    public static readonly string _KEY_rewardNum = @"rewardNum";
    public int rewardNum { get; protected set;}
    public static readonly string _KEY_rewards_0_Type = @"rewards_0_Type";
    public static readonly string _KEY_rewards_0_ID = @"rewards_0_ID";
    public static readonly string _KEY_rewards_0_Num = @"rewards_0_Num";
    public static readonly string _KEY_rewards_1_Type = @"rewards_1_Type";
    public static readonly string _KEY_rewards_1_ID = @"rewards_1_ID";
    public static readonly string _KEY_rewards_1_Num = @"rewards_1_Num";
    public static readonly string _KEY_rewards_2_Type = @"rewards_2_Type";
    public static readonly string _KEY_rewards_2_ID = @"rewards_2_ID";
    public static readonly string _KEY_rewards_2_Num = @"rewards_2_Num";
    public static readonly string _KEY_rewards_3_Type = @"rewards_3_Type";
    public static readonly string _KEY_rewards_3_ID = @"rewards_3_ID";
    public static readonly string _KEY_rewards_3_Num = @"rewards_3_Num";
    public Rewards[] rewards { get; protected set;}

    /// <summary>
    /// All four slots exist from construction so the readers can set their properties. Both readers
    /// fill all four slots whatever rewardNum holds.
    /// </summary>
    public ArenaRankDailyAwardDesc()
    {

     rewards = new Rewards[4];
     rewards[0] = new Rewards();
     rewards[1] = new Rewards();
     rewards[2] = new Rewards();
     rewards[3] = new Rewards();

    }

    /// <summary>
    /// Key used by the manager's sorted table and its duplicate check.
    /// </summary>
    public int GetKey1()
    {
        return id;
    }

    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        id = txf.Get<Int32>(_KEY_id);
        // A key-only read stops here, leaving rank, rewardNum and rewards at their defaults.
        if (readKeyOnly) return true;

        rank = txf.Get<Int32>(_KEY_rank);
        rewardNum = txf.Get<Int32>(_KEY_rewardNum);
        rewards[0].Type = txf.Get<Int32>(_KEY_rewards_0_Type);
        rewards[0].ID = txf.Get<Int32>(_KEY_rewards_0_ID);
        rewards[0].Num = txf.Get<Int32>(_KEY_rewards_0_Num);
        rewards[1].Type = txf.Get<Int32>(_KEY_rewards_1_Type);
        rewards[1].ID = txf.Get<Int32>(_KEY_rewards_1_ID);
        rewards[1].Num = txf.Get<Int32>(_KEY_rewards_1_Num);
        rewards[2].Type = txf.Get<Int32>(_KEY_rewards_2_Type);
        rewards[2].ID = txf.Get<Int32>(_KEY_rewards_2_ID);
        rewards[2].Num = txf.Get<Int32>(_KEY_rewards_2_Num);
        rewards[3].Type = txf.Get<Int32>(_KEY_rewards_3_Type);
        rewards[3].ID = txf.Get<Int32>(_KEY_rewards_3_ID);
        rewards[3].Num = txf.Get<Int32>(_KEY_rewards_3_Num);
        return true;
    }

    /// <summary>
    /// Binary column order is id, rank, rewardNum, then Type, ID and Num for slots 0 to 3.
    /// GetConfig re-reads from column 0, so it relies on id being first.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        id = txf.GetintByIndex();
        if (readKeyOnly) return true;

        rank = txf.GetintByIndex();
        rewardNum = txf.GetintByIndex();
        rewards[0].Type = txf.GetintByIndex();
        rewards[0].ID = txf.GetintByIndex();
        rewards[0].Num = txf.GetintByIndex();
        rewards[1].Type = txf.GetintByIndex();
        rewards[1].ID = txf.GetintByIndex();
        rewards[1].Num = txf.GetintByIndex();
        rewards[2].Type = txf.GetintByIndex();
        rewards[2].ID = txf.GetintByIndex();
        rewards[2].Num = txf.GetintByIndex();
        rewards[3].Type = txf.GetintByIndex();
        rewards[3].ID = txf.GetintByIndex();
        rewards[3].Num = txf.GetintByIndex();
        return true;
    }
    
}
