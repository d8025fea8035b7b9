/*
 * Holds one row of a table keyed by averageId with a fixed run of five int weights. The row is
 * read from a text table by column name or from a binary table column by column.
 * DungeonEmployeeRandomWeightDescMgr creates and indexes these rows.
 */
using System;

using Welritra;

public class DungeonEmployeeRandomWeightDesc
{
    /// <summary>
    /// Key字段: averageId    非空
    /// </summary>
    public  int averageId { get; protected set; } 

    /// <summary>
    /// 字段: addWeight[5]    非空
    /// </summary>
    public int[] addWeight { get; protected set; }  

    /// <summary>
    /// The array is allocated here at its fixed length of five so both readers can assign by index.
    /// In the _KEY_addWeight_5_n names, the middle number repeats that length and the last is the
    /// index.
    /// </summary>
    public DungeonEmployeeRandomWeightDesc() 
    {
        addWeight = new int[5] ;
    }

    /// <summary>
    /// KEY1 Getter
    /// </summary>
    public int GetKey1()
    {
        return averageId;
    }

    public static readonly string _KEY_averageId = "averageId";
    public static readonly string _KEY_addWeight_5_0 = "addWeight_5_0";
    public static readonly string _KEY_addWeight_5_1 = "addWeight_5_1";
    public static readonly string _KEY_addWeight_5_2 = "addWeight_5_2";
    public static readonly string _KEY_addWeight_5_3 = "addWeight_5_3";
    public static readonly string _KEY_addWeight_5_4 = "addWeight_5_4";

    /// <summary>
    /// Reads averageId, then the five weight columns by name into indices 0 to 4. With readKeyOnly
    /// the weights keep their zero defaults.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        averageId = txf.Get<Int32>(_KEY_averageId);
        if(readKeyOnly)
        {
            return true;
        }
        addWeight[0] = txf.Get<Int32>(_KEY_addWeight_5_0);
        addWeight[1] = txf.Get<Int32>(_KEY_addWeight_5_1);
        addWeight[2] = txf.Get<Int32>(_KEY_addWeight_5_2);
        addWeight[3] = txf.Get<Int32>(_KEY_addWeight_5_3);
        addWeight[4] = txf.Get<Int32>(_KEY_addWeight_5_4);
        return true;
    }

    /// <summary>
    /// Reads averageId, then addWeight[0] through addWeight[4], from the next six binary columns in
    /// that order; the layout must match.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        averageId = txf.GetintByIndex();
        if(readKeyOnly)
        {
            return true;
        }
        addWeight[0] = txf.GetintByIndex();
        addWeight[1] = txf.GetintByIndex();
        addWeight[2] = txf.GetintByIndex();
        addWeight[3] = txf.GetintByIndex();
        addWeight[4] = txf.GetintByIndex();
        return true;
    }
}
