/*
 * Holds one row of an equipment configuration table as integer properties. A row is filled either
 * from a tab-separated text table, where ReadItem looks up each column by name, or from a binary
 * table, where ReadItemBin takes values in column order. The static _KEY_ strings supply the text
 * column names, and each array slot or element member has its own column. The constructor sizes
 * every array and creates every element object up front, so both readers can write directly into
 * slots. With readKeyOnly set, both readers stop after equipmentId, which GetKey1 returns as the
 * row's lookup key.
 */
using Newtonsoft.Json;
using Welritra;
using System;
using System.Runtime.CompilerServices;


/// <summary>
/// Every setter is protected, so outside code can only read these values. Only this class's readers
/// or a subclass can change them after construction.
/// </summary>
public class EquipmentDesc
{
    /// <summary>
    /// This is the row's only key. A key-only read fills this property and nothing else.
    /// </summary>
    public int equipmentId { get; protected set; }
    public int equipmentType { get; protected set; }
    public int racePropRate { get; protected set; }
    /// <summary>
    /// The array always has six slots, allocated in the constructor. ReadItem fills slot i from
    /// column profession_6_i.
    /// </summary>
    public int[] profession { get; protected set; }
    public int suitId { get; protected set; }
    public int position { get; protected set; }
    public int power { get; protected set; }
    public int defaultLvMax { get; protected set; }
    public int maxSkillLevel { get; protected set; }
    public int quality { get; protected set; }
    public int qualityCanUp { get; protected set; }
    public int defaultStar { get; protected set; }
    /// <summary>
    /// This is a one-element array. Its single element's BaseType, BaseValue and GrowValue each
    /// come from a separate column.
    /// </summary>
    public Propequip[] propequip { get; protected set; }
    public int baseHP { get; protected set; }
    public int baseAtk { get; protected set; }
    public int basePhyDef { get; protected set; }
    public int baseCri { get; protected set; }
    public int baseUnCri { get; protected set; }
    public int baseBlockRate { get; protected set; }
    public int baseHit { get; protected set; }
    public int basePhyRes { get; protected set; }
    public int baseMagRes { get; protected set; }
    public int baseRes { get; protected set; }
    public int growHP { get; protected set; }
    public int growAtk { get; protected set; }
    public int growPhyDef { get; protected set; }
    public int growCri { get; protected set; }
    public int growUnCri { get; protected set; }
    public int growBlockRate { get; protected set; }
    public int growHit { get; protected set; }
    public int growPhyRes { get; protected set; }
    public int growMagRes { get; protected set; }
    public int growRes { get; protected set; }
    public int baseParry { get; protected set; }
    public int growParry { get; protected set; }
    public int mainPropRndCode { get; protected set; }
    public int mainPropNum { get; protected set; }
    public int appendPropNum { get; protected set; }
    /// <summary>
    /// The array has four slots, read from columns appendPropRate_4_0 through appendPropRate_4_3 in
    /// index order.
    /// </summary>
    public int[] appendPropRate { get; protected set; }
    public int rndPropGroup { get; protected set; }
    public int appendPropRateLast { get; protected set; }
    public int rndPropGroupLast { get; protected set; }
    public int intensifyCode { get; protected set; }
    public int upStarCode { get; protected set; }
    public int starSpellId { get; protected set; }
    public int dropValue { get; protected set; }
    public int addEquipmentExp { get; protected set; }
    /// <summary>
    /// The three decompose arrays run in parallel. Index i of Type, Id and Num together describe
    /// one entry, read from the columns ending in _3_i.
    /// </summary>
    public int[] decomposeAddGoodsType { get; protected set; }
    public int[] decomposeAddGoodsId { get; protected set; }
    public int[] decomposeAddGoodsNum { get; protected set; }
    /// <summary>
    /// This count is stored exactly as read. The readers fill all three transferCostGoods slots
    /// whatever value it holds.
    /// </summary>
    public int transferCostGoodsCount { get; protected set; }
    public TransferCostGoods[] transferCostGoods { get; protected set; }
    /// <summary>
    /// The three upQuality arrays are parallel in the same way as the decompose arrays. Index i of
    /// Type, Id and Num come from the columns ending in _3_i.
    /// </summary>
    public int[] upQualityCostGoodsType { get; protected set; }
    public int[] upQualityCostGoodsId { get; protected set; }
    public int[] upQualityCostGoodsNum { get; protected set; }
    public int nextQualityDescId { get; protected set; }
    public int upNeedGoldRate { get; protected set; }

#region property name const
/// <summary>
/// These are the column names used by the text reader. Scalar properties use their own name.
/// Int-array slots use name_size_index, so profession_6_2 is slot 2 of the six-slot array.
/// Object-array members use name_index_member, so transferCostGoods_1_Num is Num of element 1.
/// Changing a constant's value changes which text column feeds that property.
/// </summary>
public static readonly string _KEY_equipmentId = "equipmentId";
public static readonly string _KEY_equipmentType = "equipmentType";
public static readonly string _KEY_racePropRate = "racePropRate";
/// <summary>
/// There is one key per profession slot. The trailing digit is the array index written by ReadItem.
/// </summary>
public static readonly string _KEY_profession_6_0 = "profession_6_0";
public static readonly string _KEY_profession_6_1 = "profession_6_1";
public static readonly string _KEY_profession_6_2 = "profession_6_2";
public static readonly string _KEY_profession_6_3 = "profession_6_3";
public static readonly string _KEY_profession_6_4 = "profession_6_4";
public static readonly string _KEY_profession_6_5 = "profession_6_5";
public static readonly string _KEY_suitId = "suitId";
public static readonly string _KEY_position = "position";
public static readonly string _KEY_power = "power";
public static readonly string _KEY_defaultLvMax = "defaultLvMax";
public static readonly string _KEY_maxSkillLevel = "maxSkillLevel";
public static readonly string _KEY_quality = "quality";
public static readonly string _KEY_qualityCanUp = "qualityCanUp";
public static readonly string _KEY_defaultStar = "defaultStar";
/// <summary>
/// The single propequip element is stored as three columns, one per member, all with index 0.
/// </summary>
public static readonly string _KEY_propequip_0_BaseType = "propequip_0_BaseType";
public static readonly string _KEY_propequip_0_BaseValue = "propequip_0_BaseValue";
public static readonly string _KEY_propequip_0_GrowValue = "propequip_0_GrowValue";
public static readonly string _KEY_baseHP = "baseHP";
public static readonly string _KEY_baseAtk = "baseAtk";
public static readonly string _KEY_basePhyDef = "basePhyDef";
public static readonly string _KEY_baseCri = "baseCri";
public static readonly string _KEY_baseUnCri = "baseUnCri";
public static readonly string _KEY_baseBlockRate = "baseBlockRate";
public static readonly string _KEY_baseHit = "baseHit";
public static readonly string _KEY_basePhyRes = "basePhyRes";
public static readonly string _KEY_baseMagRes = "baseMagRes";
public static readonly string _KEY_baseRes = "baseRes";
public static readonly string _KEY_growHP = "growHP";
public static readonly string _KEY_growAtk = "growAtk";
public static readonly string _KEY_growPhyDef = "growPhyDef";
public static readonly string _KEY_growCri = "growCri";
public static readonly string _KEY_growUnCri = "growUnCri";
public static readonly string _KEY_growBlockRate = "growBlockRate";
public static readonly string _KEY_growHit = "growHit";
public static readonly string _KEY_growPhyRes = "growPhyRes";
public static readonly string _KEY_growMagRes = "growMagRes";
public static readonly string _KEY_growRes = "growRes";
public static readonly string _KEY_baseParry = "baseParry";
public static readonly string _KEY_growParry = "growParry";
public static readonly string _KEY_mainPropRndCode = "mainPropRndCode";
public static readonly string _KEY_mainPropNum = "mainPropNum";
public static readonly string _KEY_appendPropNum = "appendPropNum";
public static readonly string _KEY_appendPropRate_4_0 = "appendPropRate_4_0";
public static readonly string _KEY_appendPropRate_4_1 = "appendPropRate_4_1";
public static readonly string _KEY_appendPropRate_4_2 = "appendPropRate_4_2";
public static readonly string _KEY_appendPropRate_4_3 = "appendPropRate_4_3";
public static readonly string _KEY_rndPropGroup = "rndPropGroup";
public static readonly string _KEY_appendPropRateLast = "appendPropRateLast";
public static readonly string _KEY_rndPropGroupLast = "rndPropGroupLast";
public static readonly string _KEY_intensifyCode = "intensifyCode";
public static readonly string _KEY_upStarCode = "upStarCode";
public static readonly string _KEY_starSpellId = "starSpellId";
public static readonly string _KEY_dropValue = "dropValue";
public static readonly string _KEY_addEquipmentExp = "addEquipmentExp";
/// <summary>
/// Keys are grouped by slot rather than by array. This matches the order in which both readers
/// visit the decompose values.
/// </summary>
public static readonly string _KEY_decomposeAddGoodsType_3_0 = "decomposeAddGoodsType_3_0";
public static readonly string _KEY_decomposeAddGoodsId_3_0 = "decomposeAddGoodsId_3_0";
public static readonly string _KEY_decomposeAddGoodsNum_3_0 = "decomposeAddGoodsNum_3_0";
public static readonly string _KEY_decomposeAddGoodsType_3_1 = "decomposeAddGoodsType_3_1";
public static readonly string _KEY_decomposeAddGoodsId_3_1 = "decomposeAddGoodsId_3_1";
public static readonly string _KEY_decomposeAddGoodsNum_3_1 = "decomposeAddGoodsNum_3_1";
public static readonly string _KEY_decomposeAddGoodsType_3_2 = "decomposeAddGoodsType_3_2";
public static readonly string _KEY_decomposeAddGoodsId_3_2 = "decomposeAddGoodsId_3_2";
public static readonly string _KEY_decomposeAddGoodsNum_3_2 = "decomposeAddGoodsNum_3_2";
public static readonly string _KEY_transferCostGoodsCount = "transferCostGoodsCount";
/// <summary>
/// Each transferCostGoods element spans three columns. Elements 0, 1 and 2 line up with the three
/// objects created in the constructor.
/// </summary>
public static readonly string _KEY_transferCostGoods_0_Type = "transferCostGoods_0_Type";
public static readonly string _KEY_transferCostGoods_0_Id = "transferCostGoods_0_Id";
public static readonly string _KEY_transferCostGoods_0_Num = "transferCostGoods_0_Num";
public static readonly string _KEY_transferCostGoods_1_Type = "transferCostGoods_1_Type";
public static readonly string _KEY_transferCostGoods_1_Id = "transferCostGoods_1_Id";
public static readonly string _KEY_transferCostGoods_1_Num = "transferCostGoods_1_Num";
public static readonly string _KEY_transferCostGoods_2_Type = "transferCostGoods_2_Type";
public static readonly string _KEY_transferCostGoods_2_Id = "transferCostGoods_2_Id";
public static readonly string _KEY_transferCostGoods_2_Num = "transferCostGoods_2_Num";
public static readonly string _KEY_upQualityCostGoodsType_3_0 = "upQualityCostGoodsType_3_0";
public static readonly string _KEY_upQualityCostGoodsId_3_0 = "upQualityCostGoodsId_3_0";
public static readonly string _KEY_upQualityCostGoodsNum_3_0 = "upQualityCostGoodsNum_3_0";
public static readonly string _KEY_upQualityCostGoodsType_3_1 = "upQualityCostGoodsType_3_1";
public static readonly string _KEY_upQualityCostGoodsId_3_1 = "upQualityCostGoodsId_3_1";
public static readonly string _KEY_upQualityCostGoodsNum_3_1 = "upQualityCostGoodsNum_3_1";
public static readonly string _KEY_upQualityCostGoodsType_3_2 = "upQualityCostGoodsType_3_2";
public static readonly string _KEY_upQualityCostGoodsId_3_2 = "upQualityCostGoodsId_3_2";
public static readonly string _KEY_upQualityCostGoodsNum_3_2 = "upQualityCostGoodsNum_3_2";
public static readonly string _KEY_nextQualityDescId = "nextQualityDescId";
public static readonly string _KEY_upNeedGoldRate = "upNeedGoldRate";
#endregion


/// <summary>
/// The readers write element members such as propequip[0].BaseType and transferCostGoods[2].Num
/// directly and never allocate. So every array and element must exist before a read. If a slot
/// count changes here, the _KEY_ constants and both readers need matching changes; otherwise a
/// reader indexes past the end or leaves slots unfilled.
/// </summary>
public EquipmentDesc() {
    this.profession = new int[6] ; 
    this.propequip = new Propequip[1] ; 
    this.propequip[0] = new Propequip(); 
    this.appendPropRate = new int[4] ; 
    this.decomposeAddGoodsType = new int[3] ; 
    this.decomposeAddGoodsId = new int[3] ; 
    this.decomposeAddGoodsNum = new int[3] ; 
    this.transferCostGoods = new TransferCostGoods[3] ; 
    this.transferCostGoods[0] = new TransferCostGoods(); 
    this.transferCostGoods[1] = new TransferCostGoods(); 
    this.transferCostGoods[2] = new TransferCostGoods(); 
    this.upQualityCostGoodsType = new int[3] ; 
    this.upQualityCostGoodsId = new int[3] ; 
    this.upQualityCostGoodsNum = new int[3] ; 
}
    // int group key
    public int GetKey1() {
        // Rows are identified by equipmentId alone. That is why it is the only value set during
        // key-only reads.
        return this.equipmentId;
    }

    // read bin config file
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        // The key is read first so a key-only pass can stop right after it.
        this.equipmentId = txf.Get<int>(_KEY_equipmentId);
        // In key-only mode every other property keeps its previous value. On a fresh object that
        // is 0, including every slot of the preallocated arrays.
        if (readKeyOnly) { return true; }
        this.equipmentType = txf.Get<int>(_KEY_equipmentType);
        this.racePropRate = txf.Get<int>(_KEY_racePropRate);
        // Six slots are filled one column each. For example, slot 4 comes from profession_6_4.
        this.profession[0] = txf.Get<int>(_KEY_profession_6_0);
        this.profession[1] = txf.Get<int>(_KEY_profession_6_1);
        this.profession[2] = txf.Get<int>(_KEY_profession_6_2);
        this.profession[3] = txf.Get<int>(_KEY_profession_6_3);
        this.profession[4] = txf.Get<int>(_KEY_profession_6_4);
        this.profession[5] = txf.Get<int>(_KEY_profession_6_5);
        this.suitId = txf.Get<int>(_KEY_suitId);
        this.position = txf.Get<int>(_KEY_position);
        this.power = txf.Get<int>(_KEY_power);
        this.defaultLvMax = txf.Get<int>(_KEY_defaultLvMax);
        this.maxSkillLevel = txf.Get<int>(_KEY_maxSkillLevel);
        this.quality = txf.Get<int>(_KEY_quality);
        this.qualityCanUp = txf.Get<int>(_KEY_qualityCanUp);
        this.defaultStar = txf.Get<int>(_KEY_defaultStar);
        // This writes into the element created in the constructor. On a null element these lines
        // would fail.
        this.propequip[0].BaseType = txf.Get<int>(_KEY_propequip_0_BaseType);
        this.propequip[0].BaseValue = txf.Get<int>(_KEY_propequip_0_BaseValue);
        this.propequip[0].GrowValue = txf.Get<int>(_KEY_propequip_0_GrowValue);
        this.baseHP = txf.Get<int>(_KEY_baseHP);
        this.baseAtk = txf.Get<int>(_KEY_baseAtk);
        this.basePhyDef = txf.Get<int>(_KEY_basePhyDef);
        this.baseCri = txf.Get<int>(_KEY_baseCri);
        this.baseUnCri = txf.Get<int>(_KEY_baseUnCri);
        this.baseBlockRate = txf.Get<int>(_KEY_baseBlockRate);
        this.baseHit = txf.Get<int>(_KEY_baseHit);
        this.basePhyRes = txf.Get<int>(_KEY_basePhyRes);
        this.baseMagRes = txf.Get<int>(_KEY_baseMagRes);
        this.baseRes = txf.Get<int>(_KEY_baseRes);
        this.growHP = txf.Get<int>(_KEY_growHP);
        this.growAtk = txf.Get<int>(_KEY_growAtk);
        this.growPhyDef = txf.Get<int>(_KEY_growPhyDef);
        this.growCri = txf.Get<int>(_KEY_growCri);
        this.growUnCri = txf.Get<int>(_KEY_growUnCri);
        this.growBlockRate = txf.Get<int>(_KEY_growBlockRate);
        this.growHit = txf.Get<int>(_KEY_growHit);
        this.growPhyRes = txf.Get<int>(_KEY_growPhyRes);
        this.growMagRes = txf.Get<int>(_KEY_growMagRes);
        this.growRes = txf.Get<int>(_KEY_growRes);
        this.baseParry = txf.Get<int>(_KEY_baseParry);
        this.growParry = txf.Get<int>(_KEY_growParry);
        this.mainPropRndCode = txf.Get<int>(_KEY_mainPropRndCode);
        this.mainPropNum = txf.Get<int>(_KEY_mainPropNum);
        this.appendPropNum = txf.Get<int>(_KEY_appendPropNum);
        // Four append-rate slots are read in index order from the _4_ keys.
        this.appendPropRate[0] = txf.Get<int>(_KEY_appendPropRate_4_0);
        this.appendPropRate[1] = txf.Get<int>(_KEY_appendPropRate_4_1);
        this.appendPropRate[2] = txf.Get<int>(_KEY_appendPropRate_4_2);
        this.appendPropRate[3] = txf.Get<int>(_KEY_appendPropRate_4_3);
        this.rndPropGroup = txf.Get<int>(_KEY_rndPropGroup);
        this.appendPropRateLast = txf.Get<int>(_KEY_appendPropRateLast);
        this.rndPropGroupLast = txf.Get<int>(_KEY_rndPropGroupLast);
        this.intensifyCode = txf.Get<int>(_KEY_intensifyCode);
        this.upStarCode = txf.Get<int>(_KEY_upStarCode);
        this.starSpellId = txf.Get<int>(_KEY_starSpellId);
        this.dropValue = txf.Get<int>(_KEY_dropValue);
        this.addEquipmentExp = txf.Get<int>(_KEY_addEquipmentExp);
        // Decompose entries are read interleaved by slot: Type, Id and Num of slot 0, then slot 1,
        // then slot 2.
        this.decomposeAddGoodsType[0] = txf.Get<int>(_KEY_decomposeAddGoodsType_3_0);
        this.decomposeAddGoodsId[0] = txf.Get<int>(_KEY_decomposeAddGoodsId_3_0);
        this.decomposeAddGoodsNum[0] = txf.Get<int>(_KEY_decomposeAddGoodsNum_3_0);
        this.decomposeAddGoodsType[1] = txf.Get<int>(_KEY_decomposeAddGoodsType_3_1);
        this.decomposeAddGoodsId[1] = txf.Get<int>(_KEY_decomposeAddGoodsId_3_1);
        this.decomposeAddGoodsNum[1] = txf.Get<int>(_KEY_decomposeAddGoodsNum_3_1);
        this.decomposeAddGoodsType[2] = txf.Get<int>(_KEY_decomposeAddGoodsType_3_2);
        this.decomposeAddGoodsId[2] = txf.Get<int>(_KEY_decomposeAddGoodsId_3_2);
        this.decomposeAddGoodsNum[2] = txf.Get<int>(_KEY_decomposeAddGoodsNum_3_2);
        // The count is read on its own. The three element reads below do not depend on it.
        this.transferCostGoodsCount = txf.Get<int>(_KEY_transferCostGoodsCount);
        // Each element's Type, Id and Num are assigned onto the object made in the constructor,
        // for elements 0 to 2 in turn.
        this.transferCostGoods[0].Type = txf.Get<int>(_KEY_transferCostGoods_0_Type);
        this.transferCostGoods[0].Id = txf.Get<int>(_KEY_transferCostGoods_0_Id);
        this.transferCostGoods[0].Num = txf.Get<int>(_KEY_transferCostGoods_0_Num);
        this.transferCostGoods[1].Type = txf.Get<int>(_KEY_transferCostGoods_1_Type);
        this.transferCostGoods[1].Id = txf.Get<int>(_KEY_transferCostGoods_1_Id);
        this.transferCostGoods[1].Num = txf.Get<int>(_KEY_transferCostGoods_1_Num);
        this.transferCostGoods[2].Type = txf.Get<int>(_KEY_transferCostGoods_2_Type);
        this.transferCostGoods[2].Id = txf.Get<int>(_KEY_transferCostGoods_2_Id);
        this.transferCostGoods[2].Num = txf.Get<int>(_KEY_transferCostGoods_2_Num);
        // Upgrade costs follow the same slot-by-slot Type, Id, Num pattern as the decompose
        // entries.
        this.upQualityCostGoodsType[0] = txf.Get<int>(_KEY_upQualityCostGoodsType_3_0);
        this.upQualityCostGoodsId[0] = txf.Get<int>(_KEY_upQualityCostGoodsId_3_0);
        this.upQualityCostGoodsNum[0] = txf.Get<int>(_KEY_upQualityCostGoodsNum_3_0);
        this.upQualityCostGoodsType[1] = txf.Get<int>(_KEY_upQualityCostGoodsType_3_1);
        this.upQualityCostGoodsId[1] = txf.Get<int>(_KEY_upQualityCostGoodsId_3_1);
        this.upQualityCostGoodsNum[1] = txf.Get<int>(_KEY_upQualityCostGoodsNum_3_1);
        this.upQualityCostGoodsType[2] = txf.Get<int>(_KEY_upQualityCostGoodsType_3_2);
        this.upQualityCostGoodsId[2] = txf.Get<int>(_KEY_upQualityCostGoodsId_3_2);
        this.upQualityCostGoodsNum[2] = txf.Get<int>(_KEY_upQualityCostGoodsNum_3_2);
        this.nextQualityDescId = txf.Get<int>(_KEY_nextQualityDescId);
        this.upNeedGoldRate = txf.Get<int>(_KEY_upNeedGoldRate);
        // The method returns true whenever execution gets this far. It has no false return of its
        // own.
        return true;
    }
    // read bin file
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        // GetintByIndex takes no column argument, so values come off the current row in call
        // order. This sequence must match the binary column layout exactly. An inserted, dropped
        // or reordered line shifts every later property onto the wrong column.
        this.equipmentId = txf.GetintByIndex();
        // Stopping here leaves the reader just past the key column. A later full read of the same
        // row must reset to column 0 first, as EquipmentIntensifyDescMgr does with
        // SetCurrentCol(0) for its rows.
        if (readKeyOnly) { return true; }
        this.equipmentType = txf.GetintByIndex();
        this.racePropRate = txf.GetintByIndex();
        // The six profession values are consumed in slot order, the same order as the text keys.
        this.profession[0] = txf.GetintByIndex();
        this.profession[1] = txf.GetintByIndex();
        this.profession[2] = txf.GetintByIndex();
        this.profession[3] = txf.GetintByIndex();
        this.profession[4] = txf.GetintByIndex();
        this.profession[5] = txf.GetintByIndex();
        this.suitId = txf.GetintByIndex();
        this.position = txf.GetintByIndex();
        this.power = txf.GetintByIndex();
        this.defaultLvMax = txf.GetintByIndex();
        this.maxSkillLevel = txf.GetintByIndex();
        this.quality = txf.GetintByIndex();
        this.qualityCanUp = txf.GetintByIndex();
        this.defaultStar = txf.GetintByIndex();
        // The three propequip member values sit next to each other in the binary row, in the order
        // BaseType, BaseValue, GrowValue.
        this.propequip[0].BaseType = txf.GetintByIndex();
        this.propequip[0].BaseValue = txf.GetintByIndex();
        this.propequip[0].GrowValue = txf.GetintByIndex();
        this.baseHP = txf.GetintByIndex();
        this.baseAtk = txf.GetintByIndex();
        this.basePhyDef = txf.GetintByIndex();
        this.baseCri = txf.GetintByIndex();
        this.baseUnCri = txf.GetintByIndex();
        this.baseBlockRate = txf.GetintByIndex();
        this.baseHit = txf.GetintByIndex();
        this.basePhyRes = txf.GetintByIndex();
        this.baseMagRes = txf.GetintByIndex();
        this.baseRes = txf.GetintByIndex();
        this.growHP = txf.GetintByIndex();
        this.growAtk = txf.GetintByIndex();
        this.growPhyDef = txf.GetintByIndex();
        this.growCri = txf.GetintByIndex();
        this.growUnCri = txf.GetintByIndex();
        this.growBlockRate = txf.GetintByIndex();
        this.growHit = txf.GetintByIndex();
        this.growPhyRes = txf.GetintByIndex();
        this.growMagRes = txf.GetintByIndex();
        this.growRes = txf.GetintByIndex();
        this.baseParry = txf.GetintByIndex();
        this.growParry = txf.GetintByIndex();
        this.mainPropRndCode = txf.GetintByIndex();
        this.mainPropNum = txf.GetintByIndex();
        this.appendPropNum = txf.GetintByIndex();
        // The four append rates follow appendPropNum directly in the row.
        this.appendPropRate[0] = txf.GetintByIndex();
        this.appendPropRate[1] = txf.GetintByIndex();
        this.appendPropRate[2] = txf.GetintByIndex();
        this.appendPropRate[3] = txf.GetintByIndex();
        this.rndPropGroup = txf.GetintByIndex();
        this.appendPropRateLast = txf.GetintByIndex();
        this.rndPropGroupLast = txf.GetintByIndex();
        this.intensifyCode = txf.GetintByIndex();
        this.upStarCode = txf.GetintByIndex();
        this.starSpellId = txf.GetintByIndex();
        this.dropValue = txf.GetintByIndex();
        this.addEquipmentExp = txf.GetintByIndex();
        // This is the same per-slot interleaving as in ReadItem: Type, Id, Num for slot 0, then
        // slots 1 and 2.
        this.decomposeAddGoodsType[0] = txf.GetintByIndex();
        this.decomposeAddGoodsId[0] = txf.GetintByIndex();
        this.decomposeAddGoodsNum[0] = txf.GetintByIndex();
        this.decomposeAddGoodsType[1] = txf.GetintByIndex();
        this.decomposeAddGoodsId[1] = txf.GetintByIndex();
        this.decomposeAddGoodsNum[1] = txf.GetintByIndex();
        this.decomposeAddGoodsType[2] = txf.GetintByIndex();
        this.decomposeAddGoodsId[2] = txf.GetintByIndex();
        this.decomposeAddGoodsNum[2] = txf.GetintByIndex();
        // The count comes right before the nine transfer-cost values, three per element.
        this.transferCostGoodsCount = txf.GetintByIndex();
        this.transferCostGoods[0].Type = txf.GetintByIndex();
        this.transferCostGoods[0].Id = txf.GetintByIndex();
        this.transferCostGoods[0].Num = txf.GetintByIndex();
        this.transferCostGoods[1].Type = txf.GetintByIndex();
        this.transferCostGoods[1].Id = txf.GetintByIndex();
        this.transferCostGoods[1].Num = txf.GetintByIndex();
        this.transferCostGoods[2].Type = txf.GetintByIndex();
        this.transferCostGoods[2].Id = txf.GetintByIndex();
        this.transferCostGoods[2].Num = txf.GetintByIndex();
        // The upgrade cost values come in the same per-slot Type, Id, Num order.
        this.upQualityCostGoodsType[0] = txf.GetintByIndex();
        this.upQualityCostGoodsId[0] = txf.GetintByIndex();
        this.upQualityCostGoodsNum[0] = txf.GetintByIndex();
        this.upQualityCostGoodsType[1] = txf.GetintByIndex();
        this.upQualityCostGoodsId[1] = txf.GetintByIndex();
        this.upQualityCostGoodsNum[1] = txf.GetintByIndex();
        this.upQualityCostGoodsType[2] = txf.GetintByIndex();
        this.upQualityCostGoodsId[2] = txf.GetintByIndex();
        this.upQualityCostGoodsNum[2] = txf.GetintByIndex();
        // The last two values close the row. The total number of reads must equal the binary row's
        // column count for the layout to stay aligned.
        this.nextQualityDescId = txf.GetintByIndex();
        this.upNeedGoldRate = txf.GetintByIndex();
        // As in ReadItem, this reader has no path that returns false.
        return true;
    }
}
