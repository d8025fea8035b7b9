/*
 * Holds one row of the bingo reward table: an id key, six completion ids, a completion count and
 * four rewards, each a type, id and value triple. A row is filled either from a text table, looked
 * up by column name in ReadItem, or from a binary table, read in column order in ReadItemBin. In
 * both, readKeyOnly stops after id so a manager can load keys first and read the rest later. The
 * constructor allocates every array slot up front, so both readers write into existing objects.
 */
using Welritra;

//////////////////////////////////////
//活动 bingo 奖励描述

public class BingoReward
{

	/// <summary>
	/// One reward entry; its setters are public because the owning description assigns the three
	/// values one at a time while reading.
	/// </summary>
	public int type
	{
		get;
		set;
	}
    public int id
    {
        get;
        set;
    }

    public int value
    {
        get;
        set;
    }
}
public class ActivityNewBingoRewardDesc
{
    //id
    public int id
	{
		get;
		protected set;
	}
	//完成id
	public int[] completeId
	{
		get;
		protected set;
	}
	//任务完成数量
	public int completeNum
	{
		get;
		protected set;
	}
	//奖励
	public BingoReward[] bingoReward
	{
		get;
		protected set;
	}
    /// <summary>
    /// Column names for the text reader; each completeId and bingoReward key pairs with the array
    /// slot and field it fills in ReadItem.
    /// </summary>
    public static readonly string _KEY_id = "id";
	public static readonly string _KEY_completeId_6_0 = "completeId_6_0";
	public static readonly string _KEY_completeId_6_1 = "completeId_6_1";
	public static readonly string _KEY_completeId_6_2 = "completeId_6_2";
	public static readonly string _KEY_completeId_6_3 = "completeId_6_3";
	public static readonly string _KEY_completeId_6_4 = "completeId_6_4";
	public static readonly string _KEY_completeId_6_5 = "completeId_6_5";
	public static readonly string _KEY_completeNum = "completeNum";
	public static readonly string _KEY_bingoReward_0_type = "bingoReward_0_type";
	public static readonly string _KEY_bingoReward_0_id = "bingoReward_0_id";
	public static readonly string _KEY_bingoReward_0_value = "bingoReward_0_value";
	public static readonly string _KEY_bingoReward_1_type = "bingoReward_1_type";
	public static readonly string _KEY_bingoReward_1_id = "bingoReward_1_id";
	public static readonly string _KEY_bingoReward_1_value = "bingoReward_1_value";
	public static readonly string _KEY_bingoReward_2_type = "bingoReward_2_type";
	public static readonly string _KEY_bingoReward_2_id = "bingoReward_2_id";
	public static readonly string _KEY_bingoReward_2_value = "bingoReward_2_value";
	public static readonly string _KEY_bingoReward_3_type = "bingoReward_3_type";
	public static readonly string _KEY_bingoReward_3_id = "bingoReward_3_id";
	public static readonly string _KEY_bingoReward_3_value = "bingoReward_3_value";


    /// <summary>
    /// Sizes completeId to 6 and bingoReward to 4 and creates every reward object, because both
    /// readers assign through bingoReward[i] with no null check; after a key-only read these stay
    /// at zero.
    /// </summary>
    public ActivityNewBingoRewardDesc()
	{
		completeId = new int[6];
		bingoReward = new BingoReward[4];

		bingoReward[0] = new BingoReward();
		bingoReward[1] = new BingoReward();
		bingoReward[2] = new BingoReward();
		bingoReward[3] = new BingoReward();

    }

    /// <summary>
    /// Managers use this as the unique key of their sorted table, so two rows with the same id
    /// cannot both be loaded.
    /// </summary>
    public int GetKey1()
	{
		return id;
	}

	/// <summary>
	/// Reads each field by column name and always returns true, so a missing or bad value is not
	/// reported through the result.
	/// </summary>
	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		id = txf.Get<int>(_KEY_id);

		// With readKeyOnly only id is set; the arrays and completeNum keep their defaults until a
		// full read.
		if (readKeyOnly)
		    return true;

		completeId[0] = txf.Get<int>(_KEY_completeId_6_0);
		completeId[1] = txf.Get<int>(_KEY_completeId_6_1);
		completeId[2] = txf.Get<int>(_KEY_completeId_6_2);
		completeId[3] = txf.Get<int>(_KEY_completeId_6_3);
		completeId[4] = txf.Get<int>(_KEY_completeId_6_4);
		completeId[5] = txf.Get<int>(_KEY_completeId_6_5);
		completeNum = txf.Get<int>(_KEY_completeNum);
        bingoReward[0].type = txf.Get<int>(_KEY_bingoReward_0_type);
        bingoReward[0].id = txf.Get<int>(_KEY_bingoReward_0_id);
        bingoReward[0].value = txf.Get<int>(_KEY_bingoReward_0_value);
        bingoReward[1].type = txf.Get<int>(_KEY_bingoReward_1_type);
        bingoReward[1].id = txf.Get<int>(_KEY_bingoReward_1_id);
        bingoReward[1].value = txf.Get<int>(_KEY_bingoReward_1_value);
        bingoReward[2].type = txf.Get<int>(_KEY_bingoReward_2_type);
        bingoReward[2].id = txf.Get<int>(_KEY_bingoReward_2_id);
        bingoReward[2].value = txf.Get<int>(_KEY_bingoReward_2_value);
        bingoReward[3].type = txf.Get<int>(_KEY_bingoReward_3_type);
        bingoReward[3].id = txf.Get<int>(_KEY_bingoReward_3_id);
        bingoReward[3].value = txf.Get<int>(_KEY_bingoReward_3_value);
        return true;
	}

    /// <summary>
    /// Reads each value from the current position in turn, so the calls must follow the column
    /// order of the binary file: id, six completeId values, completeNum, then type, id and value
    /// for rewards 0 to 3; moving a line shifts every later field.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		id = txf.GetintByIndex();

		if (readKeyOnly)
		    return true;

		completeId[0] = txf.GetintByIndex();
		completeId[1] = txf.GetintByIndex();
		completeId[2] = txf.GetintByIndex();
		completeId[3] = txf.GetintByIndex();
		completeId[4] = txf.GetintByIndex();
		completeId[5] = txf.GetintByIndex();
		completeNum = txf.GetintByIndex();
        bingoReward[0].type = txf.GetintByIndex();
        bingoReward[0].id = txf.GetintByIndex();
        bingoReward[0].value = txf.GetintByIndex();
        bingoReward[1].type = txf.GetintByIndex();
        bingoReward[1].id = txf.GetintByIndex();
        bingoReward[1].value = txf.GetintByIndex();
        bingoReward[2].type = txf.GetintByIndex();
        bingoReward[2].id = txf.GetintByIndex();
        bingoReward[2].value = txf.GetintByIndex();
        bingoReward[3].type = txf.GetintByIndex();
        bingoReward[3].id = txf.GetintByIndex();
        bingoReward[3].value = txf.GetintByIndex();
        return true;
	}
}
