/*
 * Holds one row of the accumulative sign-in reward table, keyed by id, with six int columns.
 * ReadItem fills them by column name from a text table, and ReadItemBin takes them one after
 * another from a binary table. Both stop after id when asked for the key only.
 */
using Welritra;

public class AccumulativeSignRewardDesc
{
	// Fields
	public static readonly string _KEY_id = "id";
	public static readonly string _KEY_day = "day";
	public static readonly string _KEY_chip = "chip";
	public static readonly string _KEY_diamond = "diamond";
	public static readonly string _KEY_itemId = "itemId";
	public static readonly string _KEY_itemCount = "itemCount";

	// Properties
	public int id { get; protected set; }
	public int day { get; protected set; }
	public int chip { get; protected set; }
	public int diamond { get; protected set; }
	public int itemId { get; protected set; }
	public int itemCount { get; protected set; }

	public int GetKey1() { return id; }

	//文本格式读取配置项文件
	//返回值表示是否读取成功，成功应返回true
	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		// 这里的调用顺序不能调，查表程序生成的文件中，读取字段是根据成员生成顺序生成代码的
		id = txf.Get<int>(_KEY_id);

		// Stopping here leaves day through itemCount at 0. The manager's GetConfig later rereads
		// the whole binary row from column 0 to fill them.
		if (readKeyOnly)
			return true;

		day = txf.Get<int>(_KEY_day);
		chip = txf.Get<int>(_KEY_chip);
		diamond = txf.Get<int>(_KEY_diamond);
		itemId = txf.Get<int>(_KEY_itemId);
		itemCount = txf.Get<int>(_KEY_itemCount);
		return true;
	}

	//byte格式读取配置项文件
	//返回值表示是否读取成功，成功应返回true
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		// 这里的调用顺序不能调，查表程序生成的文件中，读取字段是根据成员生成顺序生成代码的
		id = txf.GetintByIndex();

		if (readKeyOnly)
			return true;

		day = txf.GetintByIndex();
		chip = txf.GetintByIndex();
		diamond = txf.GetintByIndex();
		itemId = txf.GetintByIndex();
		itemCount = txf.GetintByIndex();
		return true;
	}
}
