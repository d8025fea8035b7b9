/*
 * Maps rows of two arena peak tables onto objects, reading either a text table by column name or a
 * binary table by column position. ArenaPeakDesc holds an int key and two fixed five-slot int
 * arrays, and it can stop after the key when asked. ArenaPeakRobotTeamMgr is a singleton created
 * on first use. On each Init or InitBin it empties its list and appends one ArenaPeakRobotTeam per
 * readable row, in file order and with no key check, so duplicate rows all stay. Rows that fail to
 * read are logged and counted in m_ErrorCount, and the load carries on.
 */
using System;
using System.Collections.Generic;
using Welritra;



/// <summary>
/// 巅峰竞技表项。
/// </summary>
public class ArenaPeakDesc
{
    /// <summary>
    /// Column names used by the text reader. The _5_n suffixes name the five cells that fill slots
    /// 0 to 4 of the matching array.
    /// </summary>
    public static readonly string _KEY_id = @"id";
    public int id { get; protected set;}
    public static readonly string _KEY_banHeros_5_0 = @"banHeros_5_0";
    public static readonly string _KEY_banHeros_5_1 = @"banHeros_5_1";
    public static readonly string _KEY_banHeros_5_2 = @"banHeros_5_2";
    public static readonly string _KEY_banHeros_5_3 = @"banHeros_5_3";
    public static readonly string _KEY_banHeros_5_4 = @"banHeros_5_4";
    public int[] banHeros { get; protected set;}
    public static readonly string _KEY_buffs_5_0 = @"buffs_5_0";
    public static readonly string _KEY_buffs_5_1 = @"buffs_5_1";
    public static readonly string _KEY_buffs_5_2 = @"buffs_5_2";
    public static readonly string _KEY_buffs_5_3 = @"buffs_5_3";
    public static readonly string _KEY_buffs_5_4 = @"buffs_5_4";
    public int[] buffs { get; protected set;}

    /// <summary>
    /// Both arrays are created here at length 5 so the readers can assign by index. The protected
    /// setters keep the array references fixed, but callers can still change the elements.
    /// </summary>
    public ArenaPeakDesc()
    {
        banHeros = new int[5];
        buffs = new int[5];
    }

    /// <summary>
    /// The row key. Both readers read id first, so it is set even when readKeyOnly stops the read.
    /// </summary>
    public int GetKey1()
    {
        return id;
    }

    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        id = txf.Get<Int32>(_KEY_id);
        // With readKeyOnly, only id is filled and both arrays keep their default zeros.
        if (readKeyOnly) return true;

        banHeros[0] = txf.Get<Int32>(_KEY_banHeros_5_0);
        banHeros[1] = txf.Get<Int32>(_KEY_banHeros_5_1);
        banHeros[2] = txf.Get<Int32>(_KEY_banHeros_5_2);
        banHeros[3] = txf.Get<Int32>(_KEY_banHeros_5_3);
        banHeros[4] = txf.Get<Int32>(_KEY_banHeros_5_4);
        buffs[0] = txf.Get<Int32>(_KEY_buffs_5_0);
        buffs[1] = txf.Get<Int32>(_KEY_buffs_5_1);
        buffs[2] = txf.Get<Int32>(_KEY_buffs_5_2);
        buffs[3] = txf.Get<Int32>(_KEY_buffs_5_3);
        buffs[4] = txf.Get<Int32>(_KEY_buffs_5_4);
        return true;
    }

    /// <summary>
    /// The binary reader takes no column names, so these calls must follow the binary table's
    /// column order: id, then five banHeros cells, then five buffs cells, eleven ints in all.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        id = txf.GetintByIndex();
        if (readKeyOnly) return true;

         banHeros[0] = txf.GetintByIndex();
         banHeros[1] = txf.GetintByIndex();
         banHeros[2] = txf.GetintByIndex();
         banHeros[3] = txf.GetintByIndex();
         banHeros[4] = txf.GetintByIndex();
         buffs[0] = txf.GetintByIndex();
         buffs[1] = txf.GetintByIndex();
         buffs[2] = txf.GetintByIndex();
         buffs[3] = txf.GetintByIndex();
         buffs[4] = txf.GetintByIndex();
        return true;
    }
}
public class ArenaPeakRobotTeamMgr : Welritra.IConfigManager
{
    /// <summary>
    /// Created on the first use of Instance and never replaced after that.
    /// </summary>
    private static ArenaPeakRobotTeamMgr _instance;
    private static readonly object syslock = new object();
    
    public static ArenaPeakRobotTeamMgr Instance
    {
        get
        {
            // Double-checked lock: the outer test skips locking once the instance exists, and the
            // inner test stops two threads that both saw null from each creating one.
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new ArenaPeakRobotTeamMgr();
                    }
                }
            }
            return _instance;
        }
    }
    
    /// <summary>
    /// Rows are kept in file order. The list is not keyed, so finding a row by a field means
    /// scanning it.
    /// </summary>
    protected List<ArenaPeakRobotTeam> m_ItemTable = new List<ArenaPeakRobotTeam>();

    public List<ArenaPeakRobotTeam> ItemTable
    {
        get { return m_ItemTable; }
    }

    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        // Clearing first makes a reload replace the previous rows rather than add to them.
        // ItemTable returns this same list, so anyone holding it sees the reload.
        m_ItemTable.Clear();
        TabTextFile tf = new TabTextFile(fileName, fileContent);
        while (tf.Next())
        {
            ArenaPeakRobotTeam item = new ArenaPeakRobotTeam();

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
        // Returns true even when rows failed; failures show only in the log and in m_ErrorCount.
        return true;
    }

    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        TabBinFile tf = new TabBinFile(fileName, fileContent);
        while (tf.Next())
        {
            ArenaPeakRobotTeam item = new ArenaPeakRobotTeam();
            // Same flow as Init, but over the binary table.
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
    
    public ArenaPeakRobotTeamMgr()
    {
    }
}

/// <summary>
/// 巅峰竞技机器人队伍表项。
/// </summary>
public class ArenaPeakRobotTeam
{
 
    public static readonly string _KEY_index = @"index";
    public int index { get; protected set;}
    public static readonly string _KEY_season = @"season";
    public int season { get; protected set;}
    public static readonly string _KEY_levelLow = @"levelLow";
    public int levelLow { get; protected set;}
    public static readonly string _KEY_levelHigh = @"levelHigh";
    public int levelHigh { get; protected set;}
    public static readonly string _KEY_heroNum = @"heroNum";
    public int heroNum { get; protected set;}
    public static readonly string _KEY_heroLvLow = @"heroLvLow";
    public int heroLvLow { get; protected set;}
    public static readonly string _KEY_heroLvHigh = @"heroLvHigh";
    public int heroLvHigh { get; protected set;}

    public ArenaPeakRobotTeam()
    {
    }

    /// <summary>
    /// Each value is looked up by its column name through the _KEY_ strings.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        index = txf.Get<Int32>(_KEY_index);
        season = txf.Get<Int32>(_KEY_season);
        levelLow = txf.Get<Int32>(_KEY_levelLow);
        levelHigh = txf.Get<Int32>(_KEY_levelHigh);
        heroNum = txf.Get<Int32>(_KEY_heroNum);
        heroLvLow = txf.Get<Int32>(_KEY_heroLvLow);
        heroLvHigh = txf.Get<Int32>(_KEY_heroLvHigh);
        return true;
    }

    /// <summary>
    /// Reads seven ints in column order: index, season, levelLow, levelHigh, heroNum, heroLvLow,
    /// heroLvHigh. Reordering these lines changes which column lands in which field.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        index = txf.GetintByIndex();
        season = txf.GetintByIndex();
        levelLow = txf.GetintByIndex();
        levelHigh = txf.GetintByIndex();
        heroNum = txf.GetintByIndex();
        heroLvLow = txf.GetintByIndex();
        heroLvHigh = txf.GetintByIndex();
        return true;
    }
}
