/*
 * Holds one row of a table keyed by id with three more int columns. ReadItem fills it from a text
 * table by column name, and ReadItemBin fills it from a binary table column by column.
 * DungeonEmployeeDescMgr creates the rows, calls one of the readers and indexes them by GetKey1.
 */
using System;

using Welritra;

public class DungeonEmployeeDesc
{
    /// <summary>
    /// Key字段: id    非空
    /// </summary>
    public  int id { get; protected set; } 

    /// <summary>
    /// 字段(单个): descId    非空
    /// </summary>
    public  int descId { get; protected set; } 

    /// <summary>
    /// 字段(单个): feature    非空
    /// </summary>
    public  int feature {get; protected set; } 

    /// <summary>
    /// 字段(单个): talentCode    非空
    /// </summary>
    public  int talentCode { get; protected set; } 

    public DungeonEmployeeDesc() 
    {

    }

    /// <summary>
    /// KEY1 Getter
    /// </summary>
    public int GetKey1()
    {
        return id;
    }

    public static readonly string _KEY_id = "id";
    public static readonly string _KEY_descId = "descId";
    public static readonly string _KEY_feature = "feature";
    public static readonly string _KEY_talentCode = "talentCode";

    /// <summary>
    /// Each value is looked up by its header, so column order in the text table does not matter but
    /// headers must equal the _KEY_ strings. With readKeyOnly only id is set. Returns true on every
    /// path.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        id = txf.Get<Int32>(_KEY_id);
        if(readKeyOnly)
        {
            return true;
        }
        descId = txf.Get<Int32>(_KEY_descId);
        feature = txf.Get<Int32>(_KEY_feature);
        talentCode = txf.Get<Int32>(_KEY_talentCode);
        return true;
    }

    /// <summary>
    /// Each GetintByIndex call takes the next column, so these reads must follow the binary column
    /// order. id must stay first because the key-only load reads it alone.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        id = txf.GetintByIndex();
        if(readKeyOnly)
        {
            return true;
        }
        descId = txf.GetintByIndex();
        feature = txf.GetintByIndex();
        talentCode = txf.GetintByIndex();
        return true;
    }
}
