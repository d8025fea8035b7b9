/*
 * Holds one row of the activity draw table: an id key, a drawitemnum value and ten slots, each
 * made of a type, chance, item id and value. ReadItem fills them from a text table by column name,
 * and ReadItemBin takes them from a binary table in column order. Both stop after id when
 * readKeyOnly is true, leaving every other value at 0 until a full read.
 */
using Welritra;

public class ActivityDrawDesc
{
	// Fields
	public static readonly string _KEY_id = "id";
	public static readonly string _KEY_drawitemnum = "drawitemnum";
	/// <summary>
	/// Each slot key ends in _10_n, with n from 0 to 9. The 10 matches the array length, and n is
	/// the array index the value lands in, so item_chance_10_3 fills item_chance[3].
	/// </summary>
	public static readonly string _KEY_item_type_10_0 = "item_type_10_0";
	public static readonly string _KEY_item_chance_10_0 = "item_chance_10_0";
	public static readonly string _KEY_item_id_10_0 = "item_id_10_0";
	public static readonly string _KEY_item_value_10_0 = "item_value_10_0";
	public static readonly string _KEY_item_type_10_1 = "item_type_10_1";
	public static readonly string _KEY_item_chance_10_1 = "item_chance_10_1";
	public static readonly string _KEY_item_id_10_1 = "item_id_10_1";
	public static readonly string _KEY_item_value_10_1 = "item_value_10_1";
	public static readonly string _KEY_item_type_10_2 = "item_type_10_2";
	public static readonly string _KEY_item_chance_10_2 = "item_chance_10_2";
	public static readonly string _KEY_item_id_10_2 = "item_id_10_2";
	public static readonly string _KEY_item_value_10_2 = "item_value_10_2";
	public static readonly string _KEY_item_type_10_3 = "item_type_10_3";
	public static readonly string _KEY_item_chance_10_3 = "item_chance_10_3";
	public static readonly string _KEY_item_id_10_3 = "item_id_10_3";
	public static readonly string _KEY_item_value_10_3 = "item_value_10_3";
	public static readonly string _KEY_item_type_10_4 = "item_type_10_4";
	public static readonly string _KEY_item_chance_10_4 = "item_chance_10_4";
	public static readonly string _KEY_item_id_10_4 = "item_id_10_4";
	public static readonly string _KEY_item_value_10_4 = "item_value_10_4";
	public static readonly string _KEY_item_type_10_5 = "item_type_10_5";
	public static readonly string _KEY_item_chance_10_5 = "item_chance_10_5";
	public static readonly string _KEY_item_id_10_5 = "item_id_10_5";
	public static readonly string _KEY_item_value_10_5 = "item_value_10_5";
	public static readonly string _KEY_item_type_10_6 = "item_type_10_6";
	public static readonly string _KEY_item_chance_10_6 = "item_chance_10_6";
	public static readonly string _KEY_item_id_10_6 = "item_id_10_6";
	public static readonly string _KEY_item_value_10_6 = "item_value_10_6";
	public static readonly string _KEY_item_type_10_7 = "item_type_10_7";
	public static readonly string _KEY_item_chance_10_7 = "item_chance_10_7";
	public static readonly string _KEY_item_id_10_7 = "item_id_10_7";
	public static readonly string _KEY_item_value_10_7 = "item_value_10_7";
	public static readonly string _KEY_item_type_10_8 = "item_type_10_8";
	public static readonly string _KEY_item_chance_10_8 = "item_chance_10_8";
	public static readonly string _KEY_item_id_10_8 = "item_id_10_8";
	public static readonly string _KEY_item_value_10_8 = "item_value_10_8";
	public static readonly string _KEY_item_type_10_9 = "item_type_10_9";
	public static readonly string _KEY_item_chance_10_9 = "item_chance_10_9";
	public static readonly string _KEY_item_id_10_9 = "item_id_10_9";
	public static readonly string _KEY_item_value_10_9 = "item_value_10_9";

	// Properties
	public int id { get; protected set; }
	public int drawitemnum { get; protected set; }
	/// <summary>
	/// The four arrays run in parallel: index i of each describes the same slot, so slot 2 is
	/// item_type[2], item_chance[2], item_id[2] and item_value[2].
	/// </summary>
	public int[] item_type { get; protected set; }
	public int[] item_chance { get; protected set; }
	public int[] item_id { get; protected set; }
	public int[] item_value { get; protected set; }

	// Constructors
	public ActivityDrawDesc()
	{
		// The arrays are allocated here because both readers write into them by index. Each holds
		// exactly ten slots, 0 to 9.
		item_type = new int[10];
		item_chance = new int[10];
		item_id = new int[10];
		item_value = new int[10];
	}

	// Methods
	public int GetKey1() { return id; }

	//文本格式读取配置项文件
	//返回值表示是否读取成功，成功应返回true
	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		// 这里的调用顺序不能调，查表程序生成的文件中，读取字段是根据成员生成顺序生成代码的
		id = txf.Get<int>(_KEY_id);

		// A key-only read returns here with drawitemnum and all forty slot values still 0.
		if (readKeyOnly)
			return true;

		// After drawitemnum, each slot's four values are read together before moving to the next
		// slot, from 0 through 9. That makes 41 values after id.
		drawitemnum = txf.Get<int>(_KEY_drawitemnum);
		item_type[0] = txf.Get<int>(_KEY_item_type_10_0);
		item_chance[0] = txf.Get<int>(_KEY_item_chance_10_0);
		item_id[0] = txf.Get<int>(_KEY_item_id_10_0);
		item_value[0] = txf.Get<int>(_KEY_item_value_10_0);
		// Slot 1 follows slot 0 with the same four columns, and the pattern repeats through slot
		// 9.
		item_type[1] = txf.Get<int>(_KEY_item_type_10_1);
		item_chance[1] = txf.Get<int>(_KEY_item_chance_10_1);
		item_id[1] = txf.Get<int>(_KEY_item_id_10_1);
		item_value[1] = txf.Get<int>(_KEY_item_value_10_1);
		item_type[2] = txf.Get<int>(_KEY_item_type_10_2);
		item_chance[2] = txf.Get<int>(_KEY_item_chance_10_2);
		item_id[2] = txf.Get<int>(_KEY_item_id_10_2);
		item_value[2] = txf.Get<int>(_KEY_item_value_10_2);
		item_type[3] = txf.Get<int>(_KEY_item_type_10_3);
		item_chance[3] = txf.Get<int>(_KEY_item_chance_10_3);
		item_id[3] = txf.Get<int>(_KEY_item_id_10_3);
		item_value[3] = txf.Get<int>(_KEY_item_value_10_3);
		item_type[4] = txf.Get<int>(_KEY_item_type_10_4);
		item_chance[4] = txf.Get<int>(_KEY_item_chance_10_4);
		item_id[4] = txf.Get<int>(_KEY_item_id_10_4);
		item_value[4] = txf.Get<int>(_KEY_item_value_10_4);
		item_type[5] = txf.Get<int>(_KEY_item_type_10_5);
		item_chance[5] = txf.Get<int>(_KEY_item_chance_10_5);
		item_id[5] = txf.Get<int>(_KEY_item_id_10_5);
		item_value[5] = txf.Get<int>(_KEY_item_value_10_5);
		item_type[6] = txf.Get<int>(_KEY_item_type_10_6);
		item_chance[6] = txf.Get<int>(_KEY_item_chance_10_6);
		item_id[6] = txf.Get<int>(_KEY_item_id_10_6);
		item_value[6] = txf.Get<int>(_KEY_item_value_10_6);
		item_type[7] = txf.Get<int>(_KEY_item_type_10_7);
		item_chance[7] = txf.Get<int>(_KEY_item_chance_10_7);
		item_id[7] = txf.Get<int>(_KEY_item_id_10_7);
		item_value[7] = txf.Get<int>(_KEY_item_value_10_7);
		item_type[8] = txf.Get<int>(_KEY_item_type_10_8);
		item_chance[8] = txf.Get<int>(_KEY_item_chance_10_8);
		item_id[8] = txf.Get<int>(_KEY_item_id_10_8);
		item_value[8] = txf.Get<int>(_KEY_item_value_10_8);
		item_type[9] = txf.Get<int>(_KEY_item_type_10_9);
		item_chance[9] = txf.Get<int>(_KEY_item_chance_10_9);
		item_id[9] = txf.Get<int>(_KEY_item_id_10_9);
		item_value[9] = txf.Get<int>(_KEY_item_value_10_9);
		return true;
	}

	//byte格式读取配置项文件
	//返回值表示是否读取成功，成功应返回true
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		// 这里的调用顺序不能调，查表程序生成的文件中，读取字段是根据成员生成顺序生成代码的
		id = txf.GetintByIndex();

		// With readKeyOnly the cursor is left just after the first int. That is why the manager
		// rewinds to column 0 before a full reread.
		if (readKeyOnly)
			return true;

		// The binary row carries no column names, so position alone fixes meaning. After id come
		// drawitemnum and then slots 0 to 9, each as type, chance, id and value, for 42 ints per
		// row.
		drawitemnum = txf.GetintByIndex();
		item_type[0] = txf.GetintByIndex();
		item_chance[0] = txf.GetintByIndex();
		item_id[0] = txf.GetintByIndex();
		item_value[0] = txf.GetintByIndex();
		item_type[1] = txf.GetintByIndex();
		item_chance[1] = txf.GetintByIndex();
		item_id[1] = txf.GetintByIndex();
		item_value[1] = txf.GetintByIndex();
		item_type[2] = txf.GetintByIndex();
		item_chance[2] = txf.GetintByIndex();
		item_id[2] = txf.GetintByIndex();
		item_value[2] = txf.GetintByIndex();
		item_type[3] = txf.GetintByIndex();
		item_chance[3] = txf.GetintByIndex();
		item_id[3] = txf.GetintByIndex();
		item_value[3] = txf.GetintByIndex();
		item_type[4] = txf.GetintByIndex();
		item_chance[4] = txf.GetintByIndex();
		item_id[4] = txf.GetintByIndex();
		item_value[4] = txf.GetintByIndex();
		item_type[5] = txf.GetintByIndex();
		item_chance[5] = txf.GetintByIndex();
		item_id[5] = txf.GetintByIndex();
		item_value[5] = txf.GetintByIndex();
		item_type[6] = txf.GetintByIndex();
		item_chance[6] = txf.GetintByIndex();
		item_id[6] = txf.GetintByIndex();
		item_value[6] = txf.GetintByIndex();
		item_type[7] = txf.GetintByIndex();
		item_chance[7] = txf.GetintByIndex();
		item_id[7] = txf.GetintByIndex();
		item_value[7] = txf.GetintByIndex();
		item_type[8] = txf.GetintByIndex();
		item_chance[8] = txf.GetintByIndex();
		item_id[8] = txf.GetintByIndex();
		item_value[8] = txf.GetintByIndex();
		// Slot 9 is the last the arrays can hold. Adding a slot means new keys, longer arrays and
		// new reads in both methods at the same position.
		item_type[9] = txf.GetintByIndex();
		item_chance[9] = txf.GetintByIndex();
		item_id[9] = txf.GetintByIndex();
		item_value[9] = txf.GetintByIndex();
		return true;
	}
}
