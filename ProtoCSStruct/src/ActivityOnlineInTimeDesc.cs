/*
 * Holds one row of the online time-slot table: start and end time text and a push message, all
 * kept as strings. There is no key, and readKeyOnly is ignored, so both readers always fill all
 * three fields.
 */
using Welritra;

//////////////////////////////////////
//活动在线时段描述

public class ActivityOnlineInTimeDesc
{
	
	//开始时间描述
	public string startTime
	{
		get;
		protected set;
	}
	//结束时间描述
	public string endTime
	{
		get;
		protected set;
	}
	//推送信息
	public string pushMessage
	{
		get;
		protected set;
	}

    public ActivityOnlineInTimeDesc()
	{
    }

	public static readonly string _KEY_startTime = "startTime";
	public static readonly string _KEY_endTime = "endTime";
	public static readonly string _KEY_pushMessage = "pushMessage";

	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{

		startTime = txf.Get<string>(_KEY_startTime);
		endTime = txf.Get<string>(_KEY_endTime);
		pushMessage = txf.Get<string>(_KEY_pushMessage);
        return true;
	}

    /// <summary>
    /// Reads the three strings in column order: start time, end time, then message.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{

		startTime = txf.GetstringByIndex();
		endTime = txf.GetstringByIndex();
		pushMessage = txf.GetstringByIndex();
        return true;
	}
}
