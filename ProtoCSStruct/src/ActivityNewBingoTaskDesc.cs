/*
 * Holds one row of the bingo task table: an id key and a task id. The text reader looks each value
 * up by column name and the binary reader takes id then taskid in order; readKeyOnly stops after
 * id.
 */
using Welritra;

//////////////////////////////////////
//活动 bingo 任务描述

public class ActivityNewBingoTaskDesc
{

	//id
	public int id
	{
		get;
		protected set;
	}
	//任务
	public int taskid
	{
		get;
		protected set;
	}


    public ActivityNewBingoTaskDesc()
	{
    }

    public int GetKey1()
	{
		return id;
	}

	public static readonly string _KEY_id = "id";
	public static readonly string _KEY_taskid = "taskid";

	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		id = txf.Get<int>(_KEY_id);

		if (readKeyOnly)
		    return true;

		taskid = txf.Get<int>(_KEY_taskid);
        return true;
	}

    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		id = txf.GetintByIndex();

		if (readKeyOnly)
		    return true;

		taskid = txf.GetintByIndex();
        return true;
	}
}
