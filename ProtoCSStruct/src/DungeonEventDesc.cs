/*
 * Holds one row of a table keyed by id with thirty-five further int values, read either from a
 * text table by column name or from a binary table in a fixed column order. Three groups,
 * fulfilParam, effectParam and effectFinishParam, are stored as four-element arrays that follow
 * fulfilmethod, effect and effectFinish in the column sequence. DungeonEventDescMgr creates these
 * rows, calls one reader, and indexes them by GetKey1. Both readers must handle exactly the same
 * columns in the same order, so adding or moving a column means changing the _KEY_ list, ReadItem
 * and ReadItemBin together.
 */
using System;

using Welritra;

public class DungeonEventDesc
{
    /// <summary>
    /// Key字段: id    非空
    /// </summary>
    public  int id { get; protected set; } 

    /// <summary>
    /// 字段(单个): type    非空
    /// </summary>
    public  int type { get; protected set; } 

    /// <summary>
    /// 字段(单个): diffculty    非空
    /// </summary>
    public  int diffculty { get; protected set; } 

    /// <summary>
    /// 字段(单个): necessary    非空
    /// </summary>
    public  int necessary { get; protected set; } 

    /// <summary>
    /// 字段(单个): param1    非空
    /// </summary>
    public  int param1 { get; protected set; } 

    /// <summary>
    /// 字段(单个): param2    非空
    /// </summary>
    public  int param2 { get; protected set; } 

    /// <summary>
    /// 字段(单个): param3    非空
    /// </summary>
    public  int param3 { get; protected set; } 

    /// <summary>
    /// 字段(单个): param4    非空
    /// </summary>
    public  int param4 { get; protected set; } 

    /// <summary>
    /// 字段(单个): param5    非空
    /// </summary>
    public  int param5 { get; protected set; } 

    /// <summary>
    /// 字段(单个): param6    非空
    /// </summary>
    public  int param6 { get; protected set; } 

    /// <summary>
    /// 字段(单个): fulfilmethod    非空
    /// </summary>
    public  int fulfilmethod { get; protected set; } 

    /// <summary>
    /// 字段: fulfilParam[4]    非空
    /// </summary>
    public int[] fulfilParam { get; protected set; }  

    /// <summary>
    /// 字段(单个): effect    非空
    /// </summary>
    public  int effect { get; protected set; } 

    /// <summary>
    /// 字段: effectParam[4]    非空
    /// </summary>
    public int[] effectParam { get; protected set; }  

    /// <summary>
    /// 字段(单个): effectFinish    非空
    /// </summary>
    public  int effectFinish { get; protected set; } 

    /// <summary>
    /// 字段: effectFinishParam[4]    非空
    /// </summary>
    public int[] effectFinishParam { get; protected set; }  

    /// <summary>
    /// 字段(单个): initStat    非空
    /// </summary>
    public  int initStat { get; protected set; } 

    /// <summary>
    /// 字段(单个): triggerComplate    非空
    /// </summary>
    public  int triggerComplate { get; protected set; } 

    /// <summary>
    /// 字段(单个): awardType    非空
    /// </summary>
    public  int awardType { get; protected set; } 

    /// <summary>
    /// 字段(单个): awardParam    非空
    /// </summary>
    public  int awardParam { get; protected set; } 

    /// <summary>
    /// 字段(单个): useLaterAddId    非空
    /// </summary>
    public  int useLaterAddId { get; protected set; } 

    /// <summary>
    /// 字段(单个): useLaterAddCount    非空
    /// </summary>
    public  int useLaterAddCount { get; protected set; } 

    /// <summary>
    /// 字段(单个): triggerEnergy    非空
    /// </summary>
    public  int triggerEnergy { get; protected set; } 

    /// <summary>
    /// 字段(单个): completeEnergy    非空
    /// </summary>
    public  int completeEnergy { get; protected set; } 

    /// <summary>
    /// 字段(单个): completeKeys    非空
    /// </summary>
    public  int completeKeys { get; protected set; } 

    /// <summary>
    /// 字段(单个): battleSignCount    非空
    /// </summary>
    public  int battleSignCount { get; protected set; } 

    /// <summary>
    /// 字段(单个): notSneak    非空
    /// </summary>
    public  int notSneak { get; protected set; } 

    /// <summary>
    /// All three arrays are created here at length four. ReadItem and ReadItemBin assign by index
    /// without allocating, so a row built any other way would fail on its first array write.
    /// </summary>
    public DungeonEventDesc() 
    {
        fulfilParam = new int[4] ;
        effectParam = new int[4] ;
        effectFinishParam = new int[4] ;
    }

    /// <summary>
    /// KEY1 Getter
    /// </summary>
    public int GetKey1()
    {
        // The only key; the manager rejects a second row with the same id.
        return id;
    }

    /// <summary>
    /// Column headers used by ReadItem. Array columns follow the pattern name_4_n, where 4 is the
    /// array length and n the index being filled.
    /// </summary>
    public static readonly string _KEY_id = "id";
    public static readonly string _KEY_type = "type";
    public static readonly string _KEY_diffculty = "diffculty";
    public static readonly string _KEY_necessary = "necessary";
    public static readonly string _KEY_param1 = "param1";
    public static readonly string _KEY_param2 = "param2";
    public static readonly string _KEY_param3 = "param3";
    public static readonly string _KEY_param4 = "param4";
    public static readonly string _KEY_param5 = "param5";
    public static readonly string _KEY_param6 = "param6";
    public static readonly string _KEY_fulfilmethod = "fulfilmethod";
    /// <summary>
    /// These four headers feed fulfilParam[0] to fulfilParam[3] in that order; the effectParam and
    /// effectFinishParam groups below are laid out the same way.
    /// </summary>
    public static readonly string _KEY_fulfilParam_4_0 = "fulfilParam_4_0";
    public static readonly string _KEY_fulfilParam_4_1 = "fulfilParam_4_1";
    public static readonly string _KEY_fulfilParam_4_2 = "fulfilParam_4_2";
    public static readonly string _KEY_fulfilParam_4_3 = "fulfilParam_4_3";
    public static readonly string _KEY_effect = "effect";
    public static readonly string _KEY_effectParam_4_0 = "effectParam_4_0";
    public static readonly string _KEY_effectParam_4_1 = "effectParam_4_1";
    public static readonly string _KEY_effectParam_4_2 = "effectParam_4_2";
    public static readonly string _KEY_effectParam_4_3 = "effectParam_4_3";
    public static readonly string _KEY_effectFinish = "effectFinish";
    public static readonly string _KEY_effectFinishParam_4_0 = "effectFinishParam_4_0";
    public static readonly string _KEY_effectFinishParam_4_1 = "effectFinishParam_4_1";
    public static readonly string _KEY_effectFinishParam_4_2 = "effectFinishParam_4_2";
    public static readonly string _KEY_effectFinishParam_4_3 = "effectFinishParam_4_3";
    public static readonly string _KEY_initStat = "initStat";
    public static readonly string _KEY_triggerComplate = "triggerComplate";
    public static readonly string _KEY_awardType = "awardType";
    public static readonly string _KEY_awardParam = "awardParam";
    public static readonly string _KEY_useLaterAddId = "useLaterAddId";
    public static readonly string _KEY_useLaterAddCount = "useLaterAddCount";
    public static readonly string _KEY_triggerEnergy = "triggerEnergy";
    public static readonly string _KEY_completeEnergy = "completeEnergy";
    public static readonly string _KEY_completeKeys = "completeKeys";
    public static readonly string _KEY_battleSignCount = "battleSignCount";
    public static readonly string _KEY_notSneak = "notSneak";

    /// <summary>
    /// Looks up every value by header, so text column order is free but every header must be
    /// present as spelled in the _KEY_ strings. With readKeyOnly only id is set and all other
    /// fields keep their defaults. Returns true on every path.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        id = txf.Get<Int32>(_KEY_id);
        if(readKeyOnly)
        {
            return true;
        }
        type = txf.Get<Int32>(_KEY_type);
        diffculty = txf.Get<Int32>(_KEY_diffculty);
        necessary = txf.Get<Int32>(_KEY_necessary);
        param1 = txf.Get<Int32>(_KEY_param1);
        param2 = txf.Get<Int32>(_KEY_param2);
        param3 = txf.Get<Int32>(_KEY_param3);
        param4 = txf.Get<Int32>(_KEY_param4);
        param5 = txf.Get<Int32>(_KEY_param5);
        param6 = txf.Get<Int32>(_KEY_param6);
        fulfilmethod = txf.Get<Int32>(_KEY_fulfilmethod);
        // Each array slot is written individually, so the array length set in the constructor must
        // cover index 3.
        fulfilParam[0] = txf.Get<Int32>(_KEY_fulfilParam_4_0);
        fulfilParam[1] = txf.Get<Int32>(_KEY_fulfilParam_4_1);
        fulfilParam[2] = txf.Get<Int32>(_KEY_fulfilParam_4_2);
        fulfilParam[3] = txf.Get<Int32>(_KEY_fulfilParam_4_3);
        effect = txf.Get<Int32>(_KEY_effect);
        effectParam[0] = txf.Get<Int32>(_KEY_effectParam_4_0);
        effectParam[1] = txf.Get<Int32>(_KEY_effectParam_4_1);
        effectParam[2] = txf.Get<Int32>(_KEY_effectParam_4_2);
        effectParam[3] = txf.Get<Int32>(_KEY_effectParam_4_3);
        effectFinish = txf.Get<Int32>(_KEY_effectFinish);
        effectFinishParam[0] = txf.Get<Int32>(_KEY_effectFinishParam_4_0);
        effectFinishParam[1] = txf.Get<Int32>(_KEY_effectFinishParam_4_1);
        effectFinishParam[2] = txf.Get<Int32>(_KEY_effectFinishParam_4_2);
        effectFinishParam[3] = txf.Get<Int32>(_KEY_effectFinishParam_4_3);
        initStat = txf.Get<Int32>(_KEY_initStat);
        triggerComplate = txf.Get<Int32>(_KEY_triggerComplate);
        awardType = txf.Get<Int32>(_KEY_awardType);
        awardParam = txf.Get<Int32>(_KEY_awardParam);
        useLaterAddId = txf.Get<Int32>(_KEY_useLaterAddId);
        useLaterAddCount = txf.Get<Int32>(_KEY_useLaterAddCount);
        triggerEnergy = txf.Get<Int32>(_KEY_triggerEnergy);
        completeEnergy = txf.Get<Int32>(_KEY_completeEnergy);
        completeKeys = txf.Get<Int32>(_KEY_completeKeys);
        battleSignCount = txf.Get<Int32>(_KEY_battleSignCount);
        notSneak = txf.Get<Int32>(_KEY_notSneak);
        return true;
    }

    /// <summary>
    /// Consumes 36 columns in a row, one per GetintByIndex call, and returns true on every path.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        // Read first, so a key-only load can stop after one column and a later full read can
        // restart from column 0.
        id = txf.GetintByIndex();
        if(readKeyOnly)
        {
            return true;
        }
        // Worked positions from column 0: id 0, type 1, param1 to param6 at 4 to 9, and
        // fulfilmethod 10. fulfilParam takes 11 to 14, effect 15 and effectParam 16 to 19.
        // effectFinish is 20, effectFinishParam takes 21 to 24, and initStat 25 through notSneak
        // 35.
        type = txf.GetintByIndex();
        diffculty = txf.GetintByIndex();
        necessary = txf.GetintByIndex();
        param1 = txf.GetintByIndex();
        param2 = txf.GetintByIndex();
        param3 = txf.GetintByIndex();
        param4 = txf.GetintByIndex();
        param5 = txf.GetintByIndex();
        param6 = txf.GetintByIndex();
        fulfilmethod = txf.GetintByIndex();
        // The array slots are read straight after fulfilmethod, so the four values must sit in
        // adjacent binary columns.
        fulfilParam[0] = txf.GetintByIndex();
        fulfilParam[1] = txf.GetintByIndex();
        fulfilParam[2] = txf.GetintByIndex();
        fulfilParam[3] = txf.GetintByIndex();
        effect = txf.GetintByIndex();
        effectParam[0] = txf.GetintByIndex();
        effectParam[1] = txf.GetintByIndex();
        effectParam[2] = txf.GetintByIndex();
        effectParam[3] = txf.GetintByIndex();
        effectFinish = txf.GetintByIndex();
        effectFinishParam[0] = txf.GetintByIndex();
        effectFinishParam[1] = txf.GetintByIndex();
        effectFinishParam[2] = txf.GetintByIndex();
        effectFinishParam[3] = txf.GetintByIndex();
        // Eleven single values follow the last array, ending with notSneak as the final column
        // read.
        initStat = txf.GetintByIndex();
        triggerComplate = txf.GetintByIndex();
        awardType = txf.GetintByIndex();
        awardParam = txf.GetintByIndex();
        useLaterAddId = txf.GetintByIndex();
        useLaterAddCount = txf.GetintByIndex();
        triggerEnergy = txf.GetintByIndex();
        completeEnergy = txf.GetintByIndex();
        completeKeys = txf.GetintByIndex();
        battleSignCount = txf.GetintByIndex();
        notSneak = txf.GetintByIndex();
        return true;
    }
}
