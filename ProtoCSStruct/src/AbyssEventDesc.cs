/*
 * Holds one row of the abyss random-event table and fills it from either a text table or a binary
 * table. ReadItem looks each column up by its _KEY_ name. ReadItemBin reads the values in
 * sequence, so the property order in that method must match the column order of the binary file.
 * Both readers set Id first and can stop right there when asked for the key only, which lets a
 * manager index rows cheaply and read the rest later. Both readers return true on every path.
 */
using Welritra;


// @Desc "深渊配置_随机事件"
public class AbyssEventDesc
{
    public int Id { get; protected set; } // 事件ID
    public int eventType { get; protected set; } // 事件类型
    public int eventTimes { get; protected set; } // 触发事件的数量
    public string _remarks { get; protected set; } // 注释：描述了事件的描述和触发的时机
    public int randomMin { get; protected set; } // 触发的随机次数的最小范围
    public int randomMax { get; protected set; } // 触发的随机次数的最大范围
    public int dorpGoldMin { get; protected set; } // 获取的金币最小值
    public int dorpGoldMax { get; protected set; } // 获取的金币最大值
    public int dropGoldMod { get; protected set; } // 获取的金币要乘以层数
    public int dorpDiamondMin { get; protected set; } // 获取的钻石最小值
    public int dorpDiamondMax { get; protected set; } // 获取的钻石最大值
    public int dorpDiamondMod { get; protected set; } // 获取的钻石要乘以层数
    public int lastDropId { get; protected set; } // 补偿掉落物品的id
    public int relicId { get; protected set; } // 触发了的遗物id，统计历史记录的时候查询数据库转换好了
    public int subType { get; protected set; } // 事件的子类型，具体含义见对应的随机事件代码

    public AbyssEventDesc() { }

	/// <summary>
	/// Gives the single key that managers index rows by, which is Id, so two rows with the same Id
	/// count as duplicates.
	/// </summary>
	public int GetKey1()
	{
		return Id;
	}

    /// <summary>
    /// Column names that ReadItem passes to TabTextFile.Get; renaming one string without renaming
    /// the text-table header means that column is no longer found.
    /// </summary>
    public static readonly string _KEY_Id = "Id";
    public static readonly string _KEY_eventType = "eventType";
    public static readonly string _KEY_eventTimes = "eventTimes";
    public static readonly string _KEY__remarks = "_remarks";
    public static readonly string _KEY_randomMin = "randomMin";
    public static readonly string _KEY_randomMax = "randomMax";
    public static readonly string _KEY_dorpGoldMin = "dorpGoldMin";
    public static readonly string _KEY_dorpGoldMax = "dorpGoldMax";
    public static readonly string _KEY_dropGoldMod = "dropGoldMod";
    public static readonly string _KEY_dorpDiamondMin = "dorpDiamondMin";
    public static readonly string _KEY_dorpDiamondMax = "dorpDiamondMax";
    public static readonly string _KEY_dorpDiamondMod = "dorpDiamondMod";
    public static readonly string _KEY_lastDropId = "lastDropId";
    public static readonly string _KEY_relicId = "relicId";
    public static readonly string _KEY_subType = "subType";

	// multi key : Id
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        Id = txf.Get<int>(_KEY_Id);
        // In key-only mode every other property keeps its default, 0 for ints and null for
        // _remarks, until a full read fills the row.
        if(readKeyOnly) {    return true;	};
        eventType = txf.Get<int>(_KEY_eventType);
        eventTimes = txf.Get<int>(_KEY_eventTimes);
        _remarks = txf.Get<string>(_KEY__remarks);
        randomMin = txf.Get<int>(_KEY_randomMin);
        randomMax = txf.Get<int>(_KEY_randomMax);
        dorpGoldMin = txf.Get<int>(_KEY_dorpGoldMin);
        dorpGoldMax = txf.Get<int>(_KEY_dorpGoldMax);
        dropGoldMod = txf.Get<int>(_KEY_dropGoldMod);
        dorpDiamondMin = txf.Get<int>(_KEY_dorpDiamondMin);
        dorpDiamondMax = txf.Get<int>(_KEY_dorpDiamondMax);
        dorpDiamondMod = txf.Get<int>(_KEY_dorpDiamondMod);
        lastDropId = txf.Get<int>(_KEY_lastDropId);
        relicId = txf.Get<int>(_KEY_relicId);
        subType = txf.Get<int>(_KEY_subType);
        return true;
    }

	// multi key : Id
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        // Each GetxxxByIndex call takes the next column, so the manager resets the column to 0
        // before reading a row again; inserting or reordering a line here shifts every later
        // value.
        Id = txf.GetintByIndex();
        if(readKeyOnly) { return true; }
        eventType = txf.GetintByIndex();
        eventTimes = txf.GetintByIndex();
        _remarks = txf.GetstringByIndex();
        randomMin = txf.GetintByIndex();
        randomMax = txf.GetintByIndex();
        dorpGoldMin = txf.GetintByIndex();
        dorpGoldMax = txf.GetintByIndex();
        dropGoldMod = txf.GetintByIndex();
        dorpDiamondMin = txf.GetintByIndex();
        dorpDiamondMax = txf.GetintByIndex();
        dorpDiamondMod = txf.GetintByIndex();
        lastDropId = txf.GetintByIndex();
        relicId = txf.GetintByIndex();
        subType = txf.GetintByIndex();
        return true;
    }

}
