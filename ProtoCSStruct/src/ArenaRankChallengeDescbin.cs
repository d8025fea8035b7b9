/*
 * Loads the rank challenge table into a list of ArenaRankChallengeDesc. Each row holds an int
 * RankID and five Region entries of three ints each. ArenaRankChallengeDescMgr is a singleton
 * created on first use. Init reads the text table by column name and InitBin reads the binary
 * table by column position; both empty the list first, then append each readable row in file
 * order. There is no key check, so two rows with the same RankID both stay, and failed rows are
 * logged and counted in m_ErrorCount while the load goes on.
 */
using System;
using System.Collections.Generic;
using Welritra;



public class ArenaRankChallengeDescMgr : Welritra.IConfigManager
{
    private static ArenaRankChallengeDescMgr _instance;
    private static readonly object syslock = new object();
    
    public static ArenaRankChallengeDescMgr Instance
    {
        get
        {
            // The outer null test avoids taking the lock once the instance exists. The second test
            // under the lock ensures only one instance is built when threads race.
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new ArenaRankChallengeDescMgr();
                    }
                }
            }
            return _instance;
        }
    }
    
    /// <summary>
    /// ItemTable hands out this list itself, not a copy, so changes made by callers and later
    /// reloads affect the same object.
    /// </summary>
    protected List<ArenaRankChallengeDesc> m_ItemTable = new List<ArenaRankChallengeDesc>();

    public List<ArenaRankChallengeDesc> ItemTable
    {
        get { return m_ItemTable; }
    }

    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        // Emptied before reading so a second load replaces the rows rather than appending to them.
        m_ItemTable.Clear();
        TabTextFile tf = new TabTextFile(fileName, fileContent);
        while (tf.Next())
        {
            ArenaRankChallengeDesc item = new ArenaRankChallengeDesc();

            bool succeed = item.ReadItem(tf, false);

            if (!succeed)
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}",
                                             this.ToString(), tf.CurrentLine);
                m_ErrorCount++;
            }
            else
            {
                m_ItemTable.Add(item);
            }

        }
        // Always returns true; a partial load is visible only through m_ErrorCount and the log.
        return true;
    }

    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        TabBinFile tf = new TabBinFile(fileName, fileContent);
        while (tf.Next())
        {
            ArenaRankChallengeDesc item = new ArenaRankChallengeDesc();
            // Reads the binary row field by field; ArenaRankChallengeDesc.ReadItemBin fixes the
            // column order.
            bool succeed = item.ReadItemBin(tf, false);

            if (!succeed)
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}",
                                             this.ToString(), tf.CurrentLine);
                m_ErrorCount++;
            }
            else
            {
                m_ItemTable.Add(item);
            }

        }
        return true;
    }

    
    
    public ArenaRankChallengeDescMgr()
    {
    }
}
/// <summary>
/// Plain holder of three ints filled by ArenaRankChallengeDesc's readers. The public setters let
/// those readers assign to array elements directly.
/// </summary>
public class Region
{

    public int direction { get; set; }

    public int leftdis { get; set; }

    public int lenth { get; set; }
    public Region()
    {

    }

}
/// <summary>
/// 排行榜挑战信息表项。
/// </summary>
public class ArenaRankChallengeDesc
{
    public static readonly string _KEY_RankID = @"RankID";
    public int RankID { get; protected set;}
    /// <summary>
    /// Column names follow region_{slot}_{field}, where a slot of 0 to 4 picks the array element.
    /// </summary>
    public static readonly string _KEY_region_0_direction = @"region_0_direction";
    public static readonly string _KEY_region_0_leftdis = @"region_0_leftdis";
    public static readonly string _KEY_region_0_lenth = @"region_0_lenth";
    public static readonly string _KEY_region_1_direction = @"region_1_direction";
    public static readonly string _KEY_region_1_leftdis = @"region_1_leftdis";
    public static readonly string _KEY_region_1_lenth = @"region_1_lenth";
    public static readonly string _KEY_region_2_direction = @"region_2_direction";
    public static readonly string _KEY_region_2_leftdis = @"region_2_leftdis";
    public static readonly string _KEY_region_2_lenth = @"region_2_lenth";
    public static readonly string _KEY_region_3_direction = @"region_3_direction";
    public static readonly string _KEY_region_3_leftdis = @"region_3_leftdis";
    public static readonly string _KEY_region_3_lenth = @"region_3_lenth";
    public static readonly string _KEY_region_4_direction = @"region_4_direction";
    public static readonly string _KEY_region_4_leftdis = @"region_4_leftdis";
    public static readonly string _KEY_region_4_lenth = @"region_4_lenth";
    public Region[] region { get; protected set;}

    /// <summary>
    /// All five Region objects are created up front because the readers assign to their properties,
    /// which would throw NullReferenceException on a null element.
    /// </summary>
    public ArenaRankChallengeDesc()
    {

     region = new Region[5];
     region[0] = new Region();
     region[1] = new Region();
     region[2] = new Region();
     region[3] = new Region();
     region[4] = new Region();

    }

    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        // Text reader: every value is looked up by name through the _KEY_ strings above.
        RankID = txf.Get<Int32>(_KEY_RankID);
        region[0].direction = txf.Get<Int32>(_KEY_region_0_direction);
        region[0].leftdis = txf.Get<Int32>(_KEY_region_0_leftdis);
        region[0].lenth = txf.Get<Int32>(_KEY_region_0_lenth);
        region[1].direction = txf.Get<Int32>(_KEY_region_1_direction);
        region[1].leftdis = txf.Get<Int32>(_KEY_region_1_leftdis);
        region[1].lenth = txf.Get<Int32>(_KEY_region_1_lenth);
        region[2].direction = txf.Get<Int32>(_KEY_region_2_direction);
        region[2].leftdis = txf.Get<Int32>(_KEY_region_2_leftdis);
        region[2].lenth = txf.Get<Int32>(_KEY_region_2_lenth);
        region[3].direction = txf.Get<Int32>(_KEY_region_3_direction);
        region[3].leftdis = txf.Get<Int32>(_KEY_region_3_leftdis);
        region[3].lenth = txf.Get<Int32>(_KEY_region_3_lenth);
        region[4].direction = txf.Get<Int32>(_KEY_region_4_direction);
        region[4].leftdis = txf.Get<Int32>(_KEY_region_4_leftdis);
        region[4].lenth = txf.Get<Int32>(_KEY_region_4_lenth);
        return true;
    }

    /// <summary>
    /// Binary reader: takes sixteen ints in call order, RankID first, then direction, leftdis and
    /// lenth for regions 0 to 4. Reordering these lines changes which column lands in which field.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        RankID = txf.GetintByIndex();
        region[0].direction = txf.GetintByIndex();
        region[0].leftdis = txf.GetintByIndex();
        region[0].lenth = txf.GetintByIndex();
        region[1].direction = txf.GetintByIndex();
        region[1].leftdis = txf.GetintByIndex();
        region[1].lenth = txf.GetintByIndex();
        region[2].direction = txf.GetintByIndex();
        region[2].leftdis = txf.GetintByIndex();
        region[2].lenth = txf.GetintByIndex();
        region[3].direction = txf.GetintByIndex();
        region[3].leftdis = txf.GetintByIndex();
        region[3].lenth = txf.GetintByIndex();
        region[4].direction = txf.GetintByIndex();
        region[4].leftdis = txf.GetintByIndex();
        region[4].lenth = txf.GetintByIndex();
        return true;
    }
}
