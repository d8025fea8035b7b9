/*
 * Holds one row of a drop table that has two keys, id and dungeonType, plus thirteen further ints.
 * It fills the row from a text table by column name or from a binary table in column order.
 * DungeonDropDescMgr groups rows first by GetKey1 and then by GetKey2, so a row is identified by
 * the pair. With readKeyOnly set, both readers fill id and dungeonType and stop, leaving the other
 * thirteen fields at 0.
 */
using Welritra;
using System.Collections;
using System;

public class DungeonDropDesc
{
    /// <summary>
    /// Key字段: id    非空
    /// </summary>
    public  int id { get; protected set; } 

    /// <summary>
    /// 字段(单个): dungeonType    非空
    /// </summary>
    public  int dungeonType { get; protected set; } 

    /// <summary>
    /// 字段(单个): layer    非空
    /// </summary>
    public  int layer { get; protected set; } 

    /// <summary>
    /// 字段(单个): depth    非空
    /// </summary>
    public  int depth { get; protected set; } 

    /// <summary>
    /// 字段(单个): type    非空
    /// </summary>
    public  int type {get; protected set; } 

    /// <summary>
    /// 字段(单个): dungeonID    非空
    /// </summary>
    public  int dungeonID { get; protected set; } 

    /// <summary>
    /// 字段(单个): droptype    非空
    /// </summary>
    public  int droptype { get; protected set; } 

    /// <summary>
    /// 字段(单个): worldDrop    非空
    /// </summary>
    public  int worldDrop { get; protected set; } 

    /// <summary>
    /// 字段(单个): diffWorldDrop    非空
    /// </summary>
    public  int diffWorldDrop { get; protected set; } 

    /// <summary>
    /// 字段(单个): moneyMinute    非空
    /// </summary>
    public  int moneyMinute { get; protected set; } 

    /// <summary>
    /// 字段(单个): expMinute    非空
    /// </summary>
    public  int expMinute { get; protected set; } 

    /// <summary>
    /// 字段(单个): heroExpMinute    非空
    /// </summary>
    public  int heroExpMinute { get; protected set; } 

    /// <summary>
    /// 字段(单个): treasureExpMinute    非空
    /// </summary>
    public  int treasureExpMinute { get; protected set; } 

    /// <summary>
    /// 字段(单个): fenchenHour    非空
    /// </summary>
    public  int fenchenHour { get; protected set; } 

    /// <summary>
    /// 字段(单个): getEnergy    非空
    /// </summary>
    public  int getEnergy { get; protected set; } 

    /// <summary>
    /// Nothing to set up: every field is an int, so a new row starts as all zeros.
    /// </summary>
    public DungeonDropDesc() 
    {

    }

    /// <summary>
    /// KEY1 Getter
    /// </summary>
    public int GetKey1()
    {
        // First key; the manager groups all rows sharing an id together.
        return id;
    }

    /// <summary>
    /// KEY2 Getter
    /// </summary>
    public int GetKey2()
    {
        // Second key. Within one id, rows are told apart by dungeonType, so the same dungeonType
        // may appear under different ids.
        return dungeonType;
    }

    /// <summary>
    /// Column names for ReadItem; each one equals the name of the property it fills.
    /// </summary>
    public static readonly string _KEY_id = "id";
    public static readonly string _KEY_dungeonType = "dungeonType";
    public static readonly string _KEY_layer = "layer";
    public static readonly string _KEY_depth = "depth";
    public static readonly string _KEY_type = "type";
    public static readonly string _KEY_dungeonID = "dungeonID";
    public static readonly string _KEY_droptype = "droptype";
    public static readonly string _KEY_worldDrop = "worldDrop";
    public static readonly string _KEY_diffWorldDrop = "diffWorldDrop";
    public static readonly string _KEY_moneyMinute = "moneyMinute";
    public static readonly string _KEY_expMinute = "expMinute";
    public static readonly string _KEY_heroExpMinute = "heroExpMinute";
    public static readonly string _KEY_treasureExpMinute = "treasureExpMinute";
    public static readonly string _KEY_fenchenHour = "fenchenHour";
    public static readonly string _KEY_getEnergy = "getEnergy";

    /// <summary>
    /// Reads by column name. Both keys are read before the key-only check because the manager needs
    /// the pair to place the row.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        id = txf.Get<Int32>(_KEY_id);
        dungeonType = txf.Get<Int32>(_KEY_dungeonType);
        if(readKeyOnly)
        {
            return true;
        }
        layer = txf.Get<Int32>(_KEY_layer);
        depth = txf.Get<Int32>(_KEY_depth);
        type = txf.Get<Int32>(_KEY_type);
        dungeonID = txf.Get<Int32>(_KEY_dungeonID);
        droptype = txf.Get<Int32>(_KEY_droptype);
        worldDrop = txf.Get<Int32>(_KEY_worldDrop);
        diffWorldDrop = txf.Get<Int32>(_KEY_diffWorldDrop);
        moneyMinute = txf.Get<Int32>(_KEY_moneyMinute);
        expMinute = txf.Get<Int32>(_KEY_expMinute);
        heroExpMinute = txf.Get<Int32>(_KEY_heroExpMinute);
        treasureExpMinute = txf.Get<Int32>(_KEY_treasureExpMinute);
        fenchenHour = txf.Get<Int32>(_KEY_fenchenHour);
        getEnergy = txf.Get<Int32>(_KEY_getEnergy);
        return true;
    }

    /// <summary>
    /// The order must match the binary columns: id, dungeonType, then layer through getEnergy as
    /// listed, 15 columns in all. A key-only read consumes the first two.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        id = txf.GetintByIndex();
        dungeonType = txf.GetintByIndex();
        if(readKeyOnly)
        {
            return true;
        }
        layer = txf.GetintByIndex();
        depth = txf.GetintByIndex();
        type = txf.GetintByIndex();
        dungeonID = txf.GetintByIndex();
        droptype = txf.GetintByIndex();
        worldDrop = txf.GetintByIndex();
        diffWorldDrop = txf.GetintByIndex();
        moneyMinute = txf.GetintByIndex();
        expMinute = txf.GetintByIndex();
        heroExpMinute = txf.GetintByIndex();
        treasureExpMinute = txf.GetintByIndex();
        fenchenHour = txf.GetintByIndex();
        getEnergy = txf.GetintByIndex();
        return true;
    }
}
