/*
 * Holds one treasure row, keyed only by treasureId, with fifteen further int settings such as
 * type, level and star caps, skill caps and base stats. Each row also carries two decompose-return
 * entries. ReadItem fills the row from a text table by column name, and ReadItemBin fills it from
 * a binary table in fixed column order. Both stop after the key when only keys are wanted.
 * DecomposeGoods is the type, id and amount record used for each return entry.
 */
using Welritra;

/// <summary>
/// One decompose-return entry; public setters let the row readers fill a preallocated instance in
/// place.
/// </summary>
public class DecomposeGoods
{
    /// <summary>
    ///  物品类型
    /// </summary>
    public int type { get; set; }
    /// <summary>
    ///  道具ID
    /// </summary>
    public int id { get; set; }
    /// <summary>
    ///  数量
    /// </summary>
    public int value { get; set; }
}
/// <summary>
///  法宝配置
/// </summary>
public class TreasureDesc
{
    /// <summary>
    ///  法宝ID
    /// </summary>
    public int treasureId { get; protected set; }

    /// <summary>
    ///  类型  1炼宝 2兵解
    /// </summary>
    public int type { get; protected set; }

    /// <summary>
    ///  系列ID
    /// </summary>
    public int tiesId { get; protected set; }

    /// <summary>
    ///  物品ID
    /// </summary>
    public int itemId { get; protected set; }

    /// <summary>
    ///  道力上限基础值
    /// </summary>
    public int power { get; protected set; }

    /// <summary>
    ///  默认等级上限
    /// </summary>
    public int defaultMaxLevel { get; protected set; }

    /// <summary>
    ///  默认星级上限
    /// </summary>
    public int defaultMaxStar { get; protected set; }

    /// <summary>
    ///  品阶
    /// </summary>
    public int quality { get; protected set; }

    /// <summary>
    ///  等级上限
    /// </summary>
    public int lvCode { get; protected set; }

    /// <summary>
    ///  星级上限
    /// </summary>
    public int starCode { get; protected set; }

    /// <summary>
    ///  技能标识ID
    /// </summary>
    public int skillId { get; protected set; }

    /// <summary>
    ///  默认技能等级上限
    /// </summary>
    public int defaultMaxSkillLevel { get; protected set; }

    /// <summary>
    ///  技能等级上限
    /// </summary>
    public int skillCode { get; protected set; }

    /// <summary>
    ///  生命基础值
    /// </summary>
    public int baseHP { get; protected set; }

    /// <summary>
    ///  物攻基础值
    /// </summary>
    public int baseAtk { get; protected set; }

    /// <summary>
    ///  物防基础值
    /// </summary>
    public int basePhyDef { get; protected set; }

    /// <summary>
    ///  分解返还
    /// </summary>
    public DecomposeGoods[] decomposeGoods { get; protected set; }

    /// <summary>
    /// Creates both return entries before any read, since the readers assign into decomposeGoods[0]
    /// and [1] rather than replacing them. In key-only mode both entries keep zero values.
    /// </summary>
    public TreasureDesc()
    {
        decomposeGoods = new DecomposeGoods[2];
        decomposeGoods[0] = new DecomposeGoods();
        decomposeGoods[1] = new DecomposeGoods();
    }

    /// <summary>
    /// This is the only key: TreasureDescMgr stores rows by this value and rejects a second row
    /// with the same treasureId.
    /// </summary>
    public int GetKey1()
    {
        return this.treasureId;
    }

    /// <summary>
    /// Cells are fetched by the column names in the _KEY_ fields, so text column order does not
    /// matter. With readKeyOnly only treasureId is set, and every other field keeps its default.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        this.treasureId = txf.Get<int>(_KEY_treasureId);
        if (readKeyOnly)
        {
            return true;
        }
        this.type = txf.Get<int>(_KEY_type);
        this.tiesId = txf.Get<int>(_KEY_tiesId);
        this.itemId = txf.Get<int>(_KEY_itemId);
        this.power = txf.Get<int>(_KEY_power);
        this.defaultMaxLevel = txf.Get<int>(_KEY_defaultMaxLevel);
        this.defaultMaxStar = txf.Get<int>(_KEY_defaultMaxStar);
        this.quality = txf.Get<int>(_KEY_quality);
        this.lvCode = txf.Get<int>(_KEY_lvCode);
        this.starCode = txf.Get<int>(_KEY_starCode);
        this.skillId = txf.Get<int>(_KEY_skillId);
        this.defaultMaxSkillLevel = txf.Get<int>(_KEY_defaultMaxSkillLevel);
        this.skillCode = txf.Get<int>(_KEY_skillCode);
        this.baseHP = txf.Get<int>(_KEY_baseHP);
        this.baseAtk = txf.Get<int>(_KEY_baseAtk);
        this.basePhyDef = txf.Get<int>(_KEY_basePhyDef);
        // The two return entries come from flattened columns named by entry index and field,
        // decomposeGoods_0_type through decomposeGoods_1_value.
        this.decomposeGoods[0].type = txf.Get<int>(_KEY_decomposeGoods_0_type);
        this.decomposeGoods[0].id = txf.Get<int>(_KEY_decomposeGoods_0_id);
        this.decomposeGoods[0].value = txf.Get<int>(_KEY_decomposeGoods_0_value);
        this.decomposeGoods[1].type = txf.Get<int>(_KEY_decomposeGoods_1_type);
        this.decomposeGoods[1].id = txf.Get<int>(_KEY_decomposeGoods_1_id);
        this.decomposeGoods[1].value = txf.Get<int>(_KEY_decomposeGoods_1_value);
        return true;
    }

    /// <summary>
    /// Reads 22 ints strictly in sequence: treasureId, the fifteen scalars in declared order, then
    /// type, id and value for entries 0 and 1. The call order must match the binary column order,
    /// and moving one read shifts every later field.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        // In key-only mode this first int is the only one consumed.
        this.treasureId = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        this.type = txf.GetintByIndex();
        this.tiesId = txf.GetintByIndex();
        this.itemId = txf.GetintByIndex();
        this.power = txf.GetintByIndex();
        this.defaultMaxLevel = txf.GetintByIndex();
        this.defaultMaxStar = txf.GetintByIndex();
        this.quality = txf.GetintByIndex();
        this.lvCode = txf.GetintByIndex();
        this.starCode = txf.GetintByIndex();
        this.skillId = txf.GetintByIndex();
        this.defaultMaxSkillLevel = txf.GetintByIndex();
        this.skillCode = txf.GetintByIndex();
        this.baseHP = txf.GetintByIndex();
        this.baseAtk = txf.GetintByIndex();
        this.basePhyDef = txf.GetintByIndex();
        this.decomposeGoods[0].type = txf.GetintByIndex();
        this.decomposeGoods[0].id = txf.GetintByIndex();
        this.decomposeGoods[0].value = txf.GetintByIndex();
        this.decomposeGoods[1].type = txf.GetintByIndex();
        this.decomposeGoods[1].id = txf.GetintByIndex();
        this.decomposeGoods[1].value = txf.GetintByIndex();
        return true;
    }

    /// <summary>
    /// Only ReadItem uses these column names; the binary reader does not use them.
    /// </summary>
    public static readonly string _KEY_treasureId = "treasureId";
    public static readonly string _KEY_type = "type";
    public static readonly string _KEY_tiesId = "tiesId";
    public static readonly string _KEY_itemId = "itemId";
    public static readonly string _KEY_power = "power";
    public static readonly string _KEY_defaultMaxLevel = "defaultMaxLevel";
    public static readonly string _KEY_defaultMaxStar = "defaultMaxStar";
    public static readonly string _KEY_quality = "quality";
    public static readonly string _KEY_lvCode = "lvCode";
    public static readonly string _KEY_starCode = "starCode";
    public static readonly string _KEY_skillId = "skillId";
    public static readonly string _KEY_defaultMaxSkillLevel = "defaultMaxSkillLevel";
    public static readonly string _KEY_skillCode = "skillCode";
    public static readonly string _KEY_baseHP = "baseHP";
    public static readonly string _KEY_baseAtk = "baseAtk";
    public static readonly string _KEY_basePhyDef = "basePhyDef";
    public static readonly string _KEY_decomposeGoods_0_type = "decomposeGoods_0_type";
    public static readonly string _KEY_decomposeGoods_0_id = "decomposeGoods_0_id";
    public static readonly string _KEY_decomposeGoods_0_value = "decomposeGoods_0_value";
    public static readonly string _KEY_decomposeGoods_1_type = "decomposeGoods_1_type";
    public static readonly string _KEY_decomposeGoods_1_id = "decomposeGoods_1_id";
    public static readonly string _KEY_decomposeGoods_1_value = "decomposeGoods_1_value";
}
