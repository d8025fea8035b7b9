using Welritra;
/// <summary>
/// One row of the item table. Fields are filled only by ReadItem or ReadItemBin, so a key-only read
/// leaves everything but itemID at its default.
/// </summary>
public class ItemDesc
{
	public uint itemID { get; protected set; }
	public string name { get; protected set; }
	public int itemGroup { get; protected set; }
	public int dropValue { get; protected set; }
	public int noMerge { get; protected set; }
	public uint itemType { get; protected set; }
	public uint useType { get; protected set; }
	public int param1 { get; protected set; }
	public int param2 { get; protected set; }
	public int param3 { get; protected set; }
	public uint maxNum { get; protected set; }
	public int actEndDelete { get; protected set; }
	public int validTimeSecond { get; protected set; }
	public int sellGetMoneyType { get; protected set; }
	public int sellGetMoney { get; protected set; }
	public int rewardChip { get; protected set; }
	public int rewardDiamond { get; protected set; }
	public int rewardItemNum { get; protected set; }
	/// <summary>
	/// Parallel arrays: slot i of reward_itemid pairs with slot i of reward_itemcount. Both hold
	/// exactly five slots, matching the _5_0 to _5_4 columns.
	/// </summary>
	public int[] reward_itemid { get; protected set; }
	public int[] reward_itemcount { get; protected set; }

	public ItemDesc()
	{
		// Allocated here so the readers can assign by index; a row with fewer rewards keeps
		// whatever the file gives for the unused slots.
		reward_itemid = new int[5];
		reward_itemcount = new int[5];
	}

	public uint GetKey1()
	{
		return itemID;
	}

	public static readonly string _KEY_itemID = "itemID";
	public static readonly string _KEY_name = "name";
	public static readonly string _KEY_itemGroup = "itemGroup";
	public static readonly string _KEY_dropValue = "dropValue";
	public static readonly string _KEY_noMerge = "noMerge";
	public static readonly string _KEY_itemType = "itemType";
	public static readonly string _KEY_useType = "useType";
	public static readonly string _KEY_param1 = "param1";
	public static readonly string _KEY_param2 = "param2";
	public static readonly string _KEY_param3 = "param3";
	public static readonly string _KEY_maxNum = "maxNum";
	public static readonly string _KEY_actEndDelete = "actEndDelete";
	public static readonly string _KEY_validTimeSecond = "validTimeSecond";
	public static readonly string _KEY_sellGetMoneyType = "sellGetMoneyType";
	public static readonly string _KEY_sellGetMoney = "sellGetMoney";
	public static readonly string _KEY_rewardChip = "rewardChip";
	public static readonly string _KEY_rewardDiamond = "rewardDiamond";
	public static readonly string _KEY_rewardItemNum = "rewardItemNum";
	/// <summary>
	/// The _5_n suffix names slot n of the five-slot reward arrays, so column reward_itemid_5_2
	/// fills reward_itemid[2].
	/// </summary>
	public static readonly string _KEY_reward_itemid_5_0 = "reward_itemid_5_0";
	public static readonly string _KEY_reward_itemcount_5_0 = "reward_itemcount_5_0";
	public static readonly string _KEY_reward_itemid_5_1 = "reward_itemid_5_1";
	public static readonly string _KEY_reward_itemcount_5_1 = "reward_itemcount_5_1";
	public static readonly string _KEY_reward_itemid_5_2 = "reward_itemid_5_2";
	public static readonly string _KEY_reward_itemcount_5_2 = "reward_itemcount_5_2";
	public static readonly string _KEY_reward_itemid_5_3 = "reward_itemid_5_3";
	public static readonly string _KEY_reward_itemcount_5_3 = "reward_itemcount_5_3";
	public static readonly string _KEY_reward_itemid_5_4 = "reward_itemid_5_4";
	public static readonly string _KEY_reward_itemcount_5_4 = "reward_itemcount_5_4";

	/// <summary>
	/// Reads a text row by column name, so column order in the file does not matter here. With
	/// readKeyOnly only itemID is set and the rest is left for a later full read.
	/// </summary>
	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		itemID = (uint)txf.Get<uint>(_KEY_itemID);
		if (readKeyOnly)
		{
			return true;
		}
		name = (string)txf.Get<string>(_KEY_name);
		itemGroup = (int)txf.Get<int>(_KEY_itemGroup);
		dropValue = (int)txf.Get<int>(_KEY_dropValue);
		noMerge = (int)txf.Get<int>(_KEY_noMerge);
		itemType = (uint)txf.Get<uint>(_KEY_itemType);
		useType = (uint)txf.Get<uint>(_KEY_useType);
		param1 = (int)txf.Get<int>(_KEY_param1);
		param2 = (int)txf.Get<int>(_KEY_param2);
		param3 = (int)txf.Get<int>(_KEY_param3);
		maxNum = (uint)txf.Get<uint>(_KEY_maxNum);
		actEndDelete = (int)txf.Get<int>(_KEY_actEndDelete);
		validTimeSecond = (int)txf.Get<int>(_KEY_validTimeSecond);
		sellGetMoneyType = (int)txf.Get<int>(_KEY_sellGetMoneyType);
		sellGetMoney = (int)txf.Get<int>(_KEY_sellGetMoney);
		rewardChip = (int)txf.Get<int>(_KEY_rewardChip);
		rewardDiamond = (int)txf.Get<int>(_KEY_rewardDiamond);
		rewardItemNum = (int)txf.Get<int>(_KEY_rewardItemNum);
		reward_itemid[0] = (int)txf.Get<int>(_KEY_reward_itemid_5_0);
		reward_itemcount[0] = (int)txf.Get<int>(_KEY_reward_itemcount_5_0);
		reward_itemid[1] = (int)txf.Get<int>(_KEY_reward_itemid_5_1);
		reward_itemcount[1] = (int)txf.Get<int>(_KEY_reward_itemcount_5_1);
		reward_itemid[2] = (int)txf.Get<int>(_KEY_reward_itemid_5_2);
		reward_itemcount[2] = (int)txf.Get<int>(_KEY_reward_itemcount_5_2);
		reward_itemid[3] = (int)txf.Get<int>(_KEY_reward_itemid_5_3);
		reward_itemcount[3] = (int)txf.Get<int>(_KEY_reward_itemcount_5_3);
		reward_itemid[4] = (int)txf.Get<int>(_KEY_reward_itemid_5_4);
		reward_itemcount[4] = (int)txf.Get<int>(_KEY_reward_itemcount_5_4);
		return true;
	}

	/// <summary>
	/// Reads a binary row by position: each call consumes the next column, so the call order must
	/// match the file's column order exactly. Reordering, adding or removing a line shifts every
	/// later field.
	/// </summary>
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		// The key must be the first column, since a key-only read stops right after it and the
		// lazy reread restarts at column 0.
		itemID = (uint)txf.GetuintByIndex();
		if (readKeyOnly)
		{
			return true;
		}
		name = (string)txf.GetstringByIndex();
		itemGroup = (int)txf.GetintByIndex();
		dropValue = (int)txf.GetintByIndex();
		noMerge = (int)txf.GetintByIndex();
		itemType = (uint)txf.GetuintByIndex();
		useType = (uint)txf.GetuintByIndex();
		param1 = (int)txf.GetintByIndex();
		param2 = (int)txf.GetintByIndex();
		param3 = (int)txf.GetintByIndex();
		maxNum = (uint)txf.GetuintByIndex();
		actEndDelete = (int)txf.GetintByIndex();
		validTimeSecond = (int)txf.GetintByIndex();
		sellGetMoneyType = (int)txf.GetintByIndex();
		sellGetMoney = (int)txf.GetintByIndex();
		rewardChip = (int)txf.GetintByIndex();
		rewardDiamond = (int)txf.GetintByIndex();
		rewardItemNum = (int)txf.GetintByIndex();
		reward_itemid[0] = (int)txf.GetintByIndex();
		reward_itemcount[0] = (int)txf.GetintByIndex();
		reward_itemid[1] = (int)txf.GetintByIndex();
		reward_itemcount[1] = (int)txf.GetintByIndex();
		reward_itemid[2] = (int)txf.GetintByIndex();
		reward_itemcount[2] = (int)txf.GetintByIndex();
		reward_itemid[3] = (int)txf.GetintByIndex();
		reward_itemcount[3] = (int)txf.GetintByIndex();
		reward_itemid[4] = (int)txf.GetintByIndex();
		reward_itemcount[4] = (int)txf.GetintByIndex();
		return true;
	}
}
