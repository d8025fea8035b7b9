/*
 * Holds one row of the intensify cost table: a two-part key of group code and level, a gold cost,
 * and three fixed cost-goods slots with a separate count. A row is filled by column name from a
 * text table through ReadItem, or by column order from a binary table through ReadItemBin.
 * EquipmentIntensifyDescMgr groups rows by GetKey1 and orders them within a group by GetKey2.
 */
using Newtonsoft.Json;
using Welritra;
using System;
using System.Runtime.CompilerServices;


public class EquipmentIntensifyDesc
{
    public int intensifyGroupCode { get; protected set; }
    public int intensifyLevel { get; protected set; }
    public int costGold { get; protected set; }
    public int costGoodsCount { get; protected set; }
    /// <summary>
    /// The constructor always creates three elements. costGoodsCount is read as a plain value and
    /// does not limit which slots are filled.
    /// </summary>
    public CostGoods[] costGoods { get; protected set; }

#region property name const
public static readonly string _KEY_intensifyGroupCode = "intensifyGroupCode";
public static readonly string _KEY_intensifyLevel = "intensifyLevel";
public static readonly string _KEY_costGold = "costGold";
public static readonly string _KEY_costGoodsCount = "costGoodsCount";
public static readonly string _KEY_costGoods_0_Type = "costGoods_0_Type";
public static readonly string _KEY_costGoods_0_Id = "costGoods_0_Id";
public static readonly string _KEY_costGoods_0_Num = "costGoods_0_Num";
public static readonly string _KEY_costGoods_1_Type = "costGoods_1_Type";
public static readonly string _KEY_costGoods_1_Id = "costGoods_1_Id";
public static readonly string _KEY_costGoods_1_Num = "costGoods_1_Num";
public static readonly string _KEY_costGoods_2_Type = "costGoods_2_Type";
public static readonly string _KEY_costGoods_2_Id = "costGoods_2_Id";
public static readonly string _KEY_costGoods_2_Num = "costGoods_2_Num";
#endregion


/// <summary>
/// The elements are created here because both readers assign Type, Id and Num onto existing
/// objects.
/// </summary>
public EquipmentIntensifyDesc() {
    this.costGoods = new CostGoods[3] ; 
    this.costGoods[0] = new CostGoods(); 
    this.costGoods[1] = new CostGoods(); 
    this.costGoods[2] = new CostGoods(); 
}
    // int group key
    public int GetKey1() {
        // This is the outer key. The manager rejects any row whose pair with GetKey2 is already
        // loaded.
        return this.intensifyGroupCode;
    }
    // int group key
    public int GetKey2() {
        // This is the inner key, which orders rows inside a group's sorted list.
        return this.intensifyLevel;
    }

    // read bin config file
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        this.intensifyGroupCode = txf.Get<int>(_KEY_intensifyGroupCode);
        // Both key parts are read before the key-only check, because the manager needs both to
        // place the row.
        this.intensifyLevel = txf.Get<int>(_KEY_intensifyLevel);
        if (readKeyOnly) { return true; }
        this.costGold = txf.Get<int>(_KEY_costGold);
        this.costGoodsCount = txf.Get<int>(_KEY_costGoodsCount);
        this.costGoods[0].Type = txf.Get<int>(_KEY_costGoods_0_Type);
        this.costGoods[0].Id = txf.Get<int>(_KEY_costGoods_0_Id);
        this.costGoods[0].Num = txf.Get<int>(_KEY_costGoods_0_Num);
        this.costGoods[1].Type = txf.Get<int>(_KEY_costGoods_1_Type);
        this.costGoods[1].Id = txf.Get<int>(_KEY_costGoods_1_Id);
        this.costGoods[1].Num = txf.Get<int>(_KEY_costGoods_1_Num);
        this.costGoods[2].Type = txf.Get<int>(_KEY_costGoods_2_Type);
        this.costGoods[2].Id = txf.Get<int>(_KEY_costGoods_2_Id);
        this.costGoods[2].Num = txf.Get<int>(_KEY_costGoods_2_Num);
        return true;
    }
    // read bin file
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        this.intensifyGroupCode = txf.GetintByIndex();
        // Binary reads follow column order: group, level, gold, count, then Type, Id and Num for
        // each of the three slots.
        this.intensifyLevel = txf.GetintByIndex();
        if (readKeyOnly) { return true; }
        this.costGold = txf.GetintByIndex();
        this.costGoodsCount = txf.GetintByIndex();
        this.costGoods[0].Type = txf.GetintByIndex();
        this.costGoods[0].Id = txf.GetintByIndex();
        this.costGoods[0].Num = txf.GetintByIndex();
        this.costGoods[1].Type = txf.GetintByIndex();
        this.costGoods[1].Id = txf.GetintByIndex();
        this.costGoods[1].Num = txf.GetintByIndex();
        this.costGoods[2].Type = txf.GetintByIndex();
        this.costGoods[2].Id = txf.GetintByIndex();
        this.costGoods[2].Num = txf.GetintByIndex();
        return true;
    }
}
