/*
 * Holds one row of the arena robot attribute table: nineteen integer values, the first of which,
 * monsterPropId, is the row key. The row is filled either from a tab-text table, where each value
 * is looked up by the column name held in its _KEY_ constant, or from a binary table, where values
 * are pulled one after another in a fixed order. Both readers take the key first. When asked for
 * the key only, they stop there and leave every other stat at 0, so a later full read is needed
 * before those values mean anything.
 */
using Welritra;


/// <summary>
/// 文件..___ArenaRobotPropDesc.txt
/// 竞技场创建机器人配表信息.机器人属性
/// </summary>
public class ArenaRobotPropDesc
{
	/// 机器人属性序列
	public int monsterPropId { get; protected set; } 
	/// 基础生命值
	public int baseHP { get; protected set; } 
	/// 基础速度
	public int baseSpeed { get; protected set; } 
	/// 基础攻击力
	public int baseAtk { get; protected set; } 
	/// 基础物理防御
	public int basePhyDef { get; protected set; } 
	/// 基础魔法防御
	public int baseMagDef { get; protected set; } 
	/// 基础暴击
	public int baseCri { get; protected set; } 
	/// 基础爆伤
	public int baseCriPower { get; protected set; } 
	/// 基础免暴
	public int baseUnCri { get; protected set; } 
	/// 基础格挡
	public int baseBlock { get; protected set; } 
	/// 基础免挡
	public int baseUnBlock { get; protected set; } 
	/// 基础格挡减伤
	public int baseBlockPower { get; protected set; } 
	/// 基础控制
	public int baseControl { get; protected set; } 
	/// 基础免控制
	public int baseUnControl { get; protected set; } 
	/// 基础增伤 万分比
	public int baseDmgRate { get; protected set; } 
	/// 基础免伤 万分比
	public int baseUnDmgRate { get; protected set; } 
	/// 基础技能增伤
	public int baseAbDmgRate { get; protected set; } 
	/// 基础吸血
	public int baseSteal { get; protected set; } 
	/// 免伤转化万分比
	public int dmgConvRate { get; protected set; } 

	/// <summary>
	/// 获取主键，请注意索引器类型和配置中主键一致.
	/// </summary>
	public int GetKey1()
	{
		// Returns 0 until one of the Read methods has run, since int properties start at 0.
		return this.monsterPropId; // 主键在配置中第1列
	}
	/// <summary>
	/// ReadItem finds text columns by these exact strings, so each one must match the header
	/// spelling in the text table; renaming a property does not change the column it reads.
	/// </summary>
	public static readonly string _KEY_monsterPropId = @"monsterPropId";
	public static readonly string _KEY_baseHP = @"baseHP";
	public static readonly string _KEY_baseSpeed = @"baseSpeed";
	public static readonly string _KEY_baseAtk = @"baseAtk";
	public static readonly string _KEY_basePhyDef = @"basePhyDef";
	public static readonly string _KEY_baseMagDef = @"baseMagDef";
	public static readonly string _KEY_baseCri = @"baseCri";
	public static readonly string _KEY_baseCriPower = @"baseCriPower";
	public static readonly string _KEY_baseUnCri = @"baseUnCri";
	public static readonly string _KEY_baseBlock = @"baseBlock";
	public static readonly string _KEY_baseUnBlock = @"baseUnBlock";
	public static readonly string _KEY_baseBlockPower = @"baseBlockPower";
	public static readonly string _KEY_baseControl = @"baseControl";
	public static readonly string _KEY_baseUnControl = @"baseUnControl";
	public static readonly string _KEY_baseDmgRate = @"baseDmgRate";
	public static readonly string _KEY_baseUnDmgRate = @"baseUnDmgRate";
	public static readonly string _KEY_baseAbDmgRate = @"baseAbDmgRate";
	public static readonly string _KEY_baseSteal = @"baseSteal";
	public static readonly string _KEY_dmgConvRate = @"dmgConvRate";

	/// <summary>
	/// 从文本格式的表格中读取信息.
	/// readKeyOnly表示是否只读主键，为true时可以提高速度，主要用于需要大量读取一个表而只依据当前行信息读取其他表信息的情况
	/// </summary>
	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		// The key is read before the key-only check, so even a key-only pass leaves GetKey1 with a
		// real value.
		this.monsterPropId = txf.Get<int>(_KEY_monsterPropId);

		if (readKeyOnly) // 只读取主键
		{
			return true;
		}

		// Each value is fetched by column name, so the order of these lines does not decide which
		// column feeds which property.
		this.baseHP = txf.Get<int>(_KEY_baseHP);
		this.baseSpeed = txf.Get<int>(_KEY_baseSpeed);
		this.baseAtk = txf.Get<int>(_KEY_baseAtk);
		this.basePhyDef = txf.Get<int>(_KEY_basePhyDef);
		this.baseMagDef = txf.Get<int>(_KEY_baseMagDef);
		this.baseCri = txf.Get<int>(_KEY_baseCri);
		this.baseCriPower = txf.Get<int>(_KEY_baseCriPower);
		this.baseUnCri = txf.Get<int>(_KEY_baseUnCri);
		this.baseBlock = txf.Get<int>(_KEY_baseBlock);
		this.baseUnBlock = txf.Get<int>(_KEY_baseUnBlock);
		this.baseBlockPower = txf.Get<int>(_KEY_baseBlockPower);
		this.baseControl = txf.Get<int>(_KEY_baseControl);
		this.baseUnControl = txf.Get<int>(_KEY_baseUnControl);
		this.baseDmgRate = txf.Get<int>(_KEY_baseDmgRate);
		this.baseUnDmgRate = txf.Get<int>(_KEY_baseUnDmgRate);
		this.baseAbDmgRate = txf.Get<int>(_KEY_baseAbDmgRate);
		this.baseSteal = txf.Get<int>(_KEY_baseSteal);
		this.dmgConvRate = txf.Get<int>(_KEY_dmgConvRate);
		return true;
	}
 // ReadItem

	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		// The binary reader has no column names: each GetintByIndex call takes the next column of
		// the current row. The key must therefore be read first, and the calls below must stay in
		// the binary table's column order. For example, the fourth call returns the fourth column
		// and lands in baseAtk.
		this.monsterPropId = txf.GetintByIndex();

		if (readKeyOnly) // 只读取主键
		{
			return true;
		}

		// Reordering, adding or dropping a line here shifts every later value into the wrong
		// property. For example, swapping the baseHP and baseSpeed lines makes each property read
		// the other's column.
		this.baseHP = txf.GetintByIndex();
		this.baseSpeed = txf.GetintByIndex();
		this.baseAtk = txf.GetintByIndex();
		this.basePhyDef = txf.GetintByIndex();
		this.baseMagDef = txf.GetintByIndex();
		this.baseCri = txf.GetintByIndex();
		this.baseCriPower = txf.GetintByIndex();
		this.baseUnCri = txf.GetintByIndex();
		this.baseBlock = txf.GetintByIndex();
		this.baseUnBlock = txf.GetintByIndex();
		this.baseBlockPower = txf.GetintByIndex();
		this.baseControl = txf.GetintByIndex();
		this.baseUnControl = txf.GetintByIndex();
		this.baseDmgRate = txf.GetintByIndex();
		this.baseUnDmgRate = txf.GetintByIndex();
		this.baseAbDmgRate = txf.GetintByIndex();
		this.baseSteal = txf.GetintByIndex();
		this.dmgConvRate = txf.GetintByIndex();
		return true;
	}
 // ReadItem

} // ArenaRobotPropDesc
