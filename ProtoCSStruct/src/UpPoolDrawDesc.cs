/*
 * Holds one row of the selectable up-pool draw table and fills it from a text table by column name
 * or from a binary table in column order. The constructor allocates fixed five-slot upGoods and
 * weight arrays. Both readers fill them in pairs, an upGoods value then its weight, for slots 0 to
 * 4. Two long times, beginTime and endTime, are read last, and SetStartEndTimeInt can replace both
 * after loading. In key-only mode only id is set.
 */
using Welritra;


// @Desc "活动：自选池抽取配置表"
public class UpPoolDrawDesc
{
    /// <summary>
    /// The arrays must exist before either reader runs, because both readers write slots 0 to 4
    /// directly; their size of 5 matches the _5_0 to _5_4 columns.
    /// </summary>
    public UpPoolDrawDesc() 
    {
        upGoods = new int[5];
        weight = new int[5];

    }
    public int id { get; protected set; } // 主键ID
    public int DrawType { get; protected set; } // 抽卡类型
    public int subId { get; protected set; } // 子活动ID
    public int timeType { get; protected set; } // 时间类型
    public string beginTimeStr { get; protected set; } // 开始时间
    public string endTimeStr { get; protected set; } // 结束时间
    public int beginServerDay { get; protected set; } // 从开服第几天开始记时，对应25项
    public int continueDays { get; protected set; } // 持续天数
    public int cyclicGapDays { get; protected set; } // 周期间隔天数
    public int goodsGroup { get; protected set; } // 基础池ID
    public int upNum { get; protected set; } // up数量
    public int[] upGoods { get; protected set; } // up装备ID组
    public int[] weight { get; protected set; } // 权重

    /// <summary>
    /// Read from the beginTime and endTime columns; SetStartEndTimeInt can overwrite them later,
    /// independently of beginTimeStr and endTimeStr.
    /// </summary>
    public long beginTime {get; protected set;}
    public long endTime {get; protected set;}
    /// <summary>
    /// endTime needs this. because the parameter has the same name as the property, while startTime
    /// does not clash with beginTime.
    /// </summary>
    public void SetStartEndTimeInt(long startTime, long endTime)
    {
        beginTime = startTime;
        this.endTime = endTime;
    }


    public static readonly string _KEY_id = "id";
    public static readonly string _KEY_DrawType = "DrawType";
    public static readonly string _KEY_subId = "subId";
    public static readonly string _KEY_timeType = "timeType";
    public static readonly string _KEY_beginTimeStr = "beginTimeStr";
    public static readonly string _KEY_endTimeStr = "endTimeStr";
    public static readonly string _KEY_beginServerDay = "beginServerDay";
    public static readonly string _KEY_continueDays = "continueDays";
    public static readonly string _KEY_cyclicGapDays = "cyclicGapDays";
    public static readonly string _KEY_goodsGroup = "goodsGroup";
    public static readonly string _KEY_upNum = "upNum";
    /// <summary>
    /// The _5_i suffix selects slot i of the five-slot arrays, and the upGoods and weight keys
    /// alternate in the same order the readers use.
    /// </summary>
    public static readonly string _KEY_upGoods_5_0 = "upGoods_5_0";
    public static readonly string _KEY_weight_5_0 = "weight_5_0";
    public static readonly string _KEY_upGoods_5_1 = "upGoods_5_1";
    public static readonly string _KEY_weight_5_1 = "weight_5_1";
    public static readonly string _KEY_upGoods_5_2 = "upGoods_5_2";
    public static readonly string _KEY_weight_5_2 = "weight_5_2";
    public static readonly string _KEY_upGoods_5_3 = "upGoods_5_3";
    public static readonly string _KEY_weight_5_3 = "weight_5_3";
    public static readonly string _KEY_upGoods_5_4 = "upGoods_5_4";
    public static readonly string _KEY_weight_5_4 = "weight_5_4";
    public static readonly string _KEY_beginTime = "beginTime";
    public static readonly string _KEY_endTime = "endTime";

	/// <summary>
	/// Single key that the manager indexes rows by, which is id here.
	/// </summary>
	public int GetKey1()
	{
		return id;
	}

	// multi key : id
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        id = txf.Get<int>(_KEY_id);
        // In key-only mode the arrays keep the zeros set by the constructor, and the string
        // columns stay null.
        if(readKeyOnly) {    return true;	};
        DrawType = txf.Get<int>(_KEY_DrawType);
        subId = txf.Get<int>(_KEY_subId);
        timeType = txf.Get<int>(_KEY_timeType);
        beginTimeStr = txf.Get<string>(_KEY_beginTimeStr);
        endTimeStr = txf.Get<string>(_KEY_endTimeStr);
        beginServerDay = txf.Get<int>(_KEY_beginServerDay);
        continueDays = txf.Get<int>(_KEY_continueDays);
        cyclicGapDays = txf.Get<int>(_KEY_cyclicGapDays);
        goodsGroup = txf.Get<int>(_KEY_goodsGroup);
        upNum = txf.Get<int>(_KEY_upNum);
        // upGoods[i] and weight[i] are filled from the column pair with the same suffix i, so both
        // arrays line up slot for slot.
        upGoods[0] = txf.Get<int>(_KEY_upGoods_5_0);
        weight[0] = txf.Get<int>(_KEY_weight_5_0);
        upGoods[1] = txf.Get<int>(_KEY_upGoods_5_1);
        weight[1] = txf.Get<int>(_KEY_weight_5_1);
        upGoods[2] = txf.Get<int>(_KEY_upGoods_5_2);
        weight[2] = txf.Get<int>(_KEY_weight_5_2);
        upGoods[3] = txf.Get<int>(_KEY_upGoods_5_3);
        weight[3] = txf.Get<int>(_KEY_weight_5_3);
        upGoods[4] = txf.Get<int>(_KEY_upGoods_5_4);
        weight[4] = txf.Get<int>(_KEY_weight_5_4);
        beginTime = txf.Get<long>(_KEY_beginTime);
        endTime = txf.Get<long>(_KEY_endTime);
        return true;
    }

	// multi key : id
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        // The binary columns must appear in exactly this order, and each call takes the next
        // column.
        id = txf.GetintByIndex();
        if(readKeyOnly) { return true; }
        DrawType = txf.GetintByIndex();
        subId = txf.GetintByIndex();
        timeType = txf.GetintByIndex();
        beginTimeStr = txf.GetstringByIndex();
        endTimeStr = txf.GetstringByIndex();
        beginServerDay = txf.GetintByIndex();
        continueDays = txf.GetintByIndex();
        cyclicGapDays = txf.GetintByIndex();
        goodsGroup = txf.GetintByIndex();
        upNum = txf.GetintByIndex();
        // In binary order the upGoods and weight values alternate, so swapping any two of these
        // lines puts values into the wrong array.
        upGoods[0] = txf.GetintByIndex();
        weight[0] = txf.GetintByIndex();
        upGoods[1] = txf.GetintByIndex();
        weight[1] = txf.GetintByIndex();
        upGoods[2] = txf.GetintByIndex();
        weight[2] = txf.GetintByIndex();
        upGoods[3] = txf.GetintByIndex();
        weight[3] = txf.GetintByIndex();
        upGoods[4] = txf.GetintByIndex();
        weight[4] = txf.GetintByIndex();
        // The two times are stored as longs, so they use GetlongByIndex rather than the int
        // reader.
        beginTime = txf.GetlongByIndex();
        endTime = txf.GetlongByIndex();
        return true;
    }

}
