/*
 * Holds one row of the activity table: id, type, three parameters, an enable flag and the timing
 * settings, including a fixed start time kept as a raw string. ReadItem fills fields by column
 * name and ReadItemBin takes them in column order; readKeyOnly stops both after id. The
 * constructor allocates the three-slot param array that both readers fill.
 */
using System;
using Welritra;

//////////////////////////////////////
//新活动描述

public class ActivityNewDesc
{
    //id
    public int id
	{
		get;
		protected set;
	}
	//活动
	public int type
	{
		get;
		protected set;
	}
	//参数
	public int[] param
	{
		get;
		protected set;
	}
	//本地开启
	public int isValid
	{
		get;
		protected set;
	}
	//时间类型
	public int timeType
	{
		get;
		protected set;
	}
	//动态开始时间 
	public int dynamicStartTimeParam
	{
		get;
		protected set;
	}
	//活动开始时间
	public string fixedStartTimeStr
	{
		get;
		protected set;
	}
	//活动持续时间
	public int duration
	{
		get;
		protected set;
	}
	//活动关闭前N天假装开启时间
	public int delayClose
	{
		get;
		protected set;
	}
	//活动开启周期间隔
	public int cycleIntervalDay
	{
		get;
		protected set;
	}
	//活动开启次数
	public int maxCycleTimes
	{
		get;
		protected set;
	}
    public static readonly string _KEY_id = "id";
	public static readonly string _KEY_type = "type";
	public static readonly string _KEY_param_3_0 = "param_3_0";
	public static readonly string _KEY_param_3_1 = "param_3_1";
	public static readonly string _KEY_param_3_2 = "param_3_2";
	public static readonly string _KEY_isValid = "isValid";
	public static readonly string _KEY_timeType = "timeType";
	public static readonly string _KEY_dynamicStartTimeParam = "dynamicStartTimeParam";
	public static readonly string _KEY_fixedStartTimeStr = "fixedStartTimeStr";
	public static readonly string _KEY_duration = "duration";
	public static readonly string _KEY_delayClose = "delayClose";
	public static readonly string _KEY_cycleIntervalDay = "cycleIntervalDay";
	public static readonly string _KEY_maxCycleTimes = "maxCycleTimes";


    /// <summary>
    /// param gets the three slots that param_3_0 to param_3_2 and the three positional reads fill.
    /// </summary>
    public ActivityNewDesc()
	{
		param = new int[3];

    }

    public int GetKey1()
	{
		return id;
	}

	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		id = txf.Get<int>(_KEY_id);

		if (readKeyOnly)
		    return true;

		type = txf.Get<int>(_KEY_type);
		param[0] = txf.Get<int>(_KEY_param_3_0);
		param[1] = txf.Get<int>(_KEY_param_3_1);
		param[2] = txf.Get<int>(_KEY_param_3_2);
		isValid = txf.Get<int>(_KEY_isValid);
		timeType = txf.Get<int>(_KEY_timeType);
		dynamicStartTimeParam = txf.Get<int>(_KEY_dynamicStartTimeParam);
		// Kept as text; nothing here parses it into a time.
		fixedStartTimeStr = txf.Get<String>(_KEY_fixedStartTimeStr);
		duration = txf.Get<int>(_KEY_duration);
		delayClose = txf.Get<int>(_KEY_delayClose);
		cycleIntervalDay = txf.Get<int>(_KEY_cycleIntervalDay);
		maxCycleTimes = txf.Get<int>(_KEY_maxCycleTimes);
        return true;
	}

    /// <summary>
    /// Values are taken in order, so the calls must match the binary column order, including the
    /// string read that sits between dynamicStartTimeParam and duration; always returns true.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		id = txf.GetintByIndex();

		// A key-only read leaves every field after id at its default until GetConfig reads the row
		// again.
		if (readKeyOnly)
		    return true;

		type = txf.GetintByIndex();
		param[0] = txf.GetintByIndex();
		param[1] = txf.GetintByIndex();
		param[2] = txf.GetintByIndex();
		isValid = txf.GetintByIndex();
		timeType = txf.GetintByIndex();
		dynamicStartTimeParam = txf.GetintByIndex();
		fixedStartTimeStr = txf.GetstringByIndex();
		duration = txf.GetintByIndex();
		delayClose = txf.GetintByIndex();
		cycleIntervalDay = txf.GetintByIndex();
		maxCycleTimes = txf.GetintByIndex();
        return true;
	}
}
