/*
 * Holds one row of the achievement award table, keyed by type, with seven int columns. ReadItem
 * fills them by column name from a text table, and ReadItemBin takes them in column order from a
 * binary table. Both ignore readKeyOnly and read the full row every time.
 */
using Welritra;

public class AchievementAwardDesc
{
	// Fields
	public static readonly string _KEY_type = "type";
	public static readonly string _KEY_number = "number";
	public static readonly string _KEY_money = "money";
	public static readonly string _KEY_diamond = "diamond";
	public static readonly string _KEY_vipExp = "vipExp";
	public static readonly string _KEY_itemId = "itemId";
	public static readonly string _KEY_itemCount = "itemCount";

	// Properties
	public int type { get; protected set; }
	public int number { get; protected set; }
	public int money { get; protected set; }
	public int diamond { get; protected set; }
	public int vipExp { get; protected set; }
	public int itemId { get; protected set; }
	public int itemCount { get; protected set; }

	// Methods
	public int GetKey1() { return type; }

	//文本格式读取配置项文件
	//返回值表示是否读取成功，成功应返回true
	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		// 这里的调用顺序不能调，查表程序生成的文件中，读取字段是根据成员生成顺序生成代码的
		type = txf.Get<int>(_KEY_type);
		number = txf.Get<int>(_KEY_number);
		money = txf.Get<int>(_KEY_money);
		diamond = txf.Get<int>(_KEY_diamond);
		vipExp = txf.Get<int>(_KEY_vipExp);
		itemId = txf.Get<int>(_KEY_itemId);
		itemCount = txf.Get<int>(_KEY_itemCount);
		return true;
	}

	//byte格式读取配置项文件
	//返回值表示是否读取成功，成功应返回true
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		// 这里的调用顺序不能调，查表程序生成的文件中，读取字段是根据成员生成顺序生成代码的
		type = txf.GetintByIndex();
		number = txf.GetintByIndex();
		money = txf.GetintByIndex();
		diamond = txf.GetintByIndex();
		vipExp = txf.GetintByIndex();
		itemId = txf.GetintByIndex();
		itemCount = txf.GetintByIndex();
		return true;
	}
}
