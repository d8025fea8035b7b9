/*
 * Holds one row of an item table and fills it from either a text reader, which looks each column
 * up by name, or a binary reader, which hands back columns in a fixed sequence. A caller creates
 * an instance, calls ReadItem or ReadItemBin on the current row, and uses GetKey1 as the row's
 * key. With readKeyOnly set, only itemID is filled and every other property keeps its default
 * until a full read. Setters are protected, so values change only through these readers or a
 * subclass.
 */
using Welritra;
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
	/// reward_itemid and reward_itemcount are parallel arrays: slot i pairs the item in
	/// reward_itemid[i] with the count in reward_itemcount[i].
	/// </summary>
	public int[] reward_itemid { get; protected set; }
	public int[] reward_itemcount { get; protected set; }

	/// <summary>
	/// Both reward arrays get exactly five slots, one for each of the five column pairs read below;
	/// rewardItemNum is read as its own column and does not size or bound these arrays.
	/// </summary>
	public ItemDesc()
	{
		reward_itemid = new int[5];
		reward_itemcount = new int[5];
	}

	/// <summary>
	/// The key is itemID, the first value either reader fills, so it is available even after a
	/// key-only read.
	/// </summary>
	public uint GetKey1()
	{
		return itemID;
	}

	/// <summary>
	/// The text reader looks values up by these names, so renaming one changes which column is
	/// read; the _5_0 to _5_4 suffixes map to array slots 0 to 4.
	/// </summary>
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
	/// Reads the key first and returns right after it when readKeyOnly is true. Because every
	/// lookup is by name, these statements need not follow the column order. Returns true on every
	/// path.
	/// </summary>
	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		itemID = txf.Get<uint>(_KEY_itemID);
		if (readKeyOnly)
		{
			return true;
		}
		name = txf.Get<string>(_KEY_name);
		itemGroup = txf.Get<int>(_KEY_itemGroup);
		dropValue = txf.Get<int>(_KEY_dropValue);
		noMerge = txf.Get<int>(_KEY_noMerge);
		itemType = txf.Get<uint>(_KEY_itemType);
		useType = txf.Get<uint>(_KEY_useType);
		param1 = txf.Get<int>(_KEY_param1);
		param2 = txf.Get<int>(_KEY_param2);
		param3 = txf.Get<int>(_KEY_param3);
		maxNum = txf.Get<uint>(_KEY_maxNum);
		actEndDelete = txf.Get<int>(_KEY_actEndDelete);
		validTimeSecond = txf.Get<int>(_KEY_validTimeSecond);
		sellGetMoneyType = txf.Get<int>(_KEY_sellGetMoneyType);
		sellGetMoney = txf.Get<int>(_KEY_sellGetMoney);
		rewardChip = txf.Get<int>(_KEY_rewardChip);
		rewardDiamond = txf.Get<int>(_KEY_rewardDiamond);
		rewardItemNum = txf.Get<int>(_KEY_rewardItemNum);
		// Each suffix picks the slot: for example, column reward_itemcount_5_3 lands in
		// reward_itemcount[3].
		reward_itemid[0] = txf.Get<int>(_KEY_reward_itemid_5_0);
		reward_itemcount[0] = txf.Get<int>(_KEY_reward_itemcount_5_0);
		reward_itemid[1] = txf.Get<int>(_KEY_reward_itemid_5_1);
		reward_itemcount[1] = txf.Get<int>(_KEY_reward_itemcount_5_1);
		reward_itemid[2] = txf.Get<int>(_KEY_reward_itemid_5_2);
		reward_itemcount[2] = txf.Get<int>(_KEY_reward_itemcount_5_2);
		reward_itemid[3] = txf.Get<int>(_KEY_reward_itemid_5_3);
		reward_itemcount[3] = txf.Get<int>(_KEY_reward_itemcount_5_3);
		reward_itemid[4] = txf.Get<int>(_KEY_reward_itemid_5_4);
		reward_itemcount[4] = txf.Get<int>(_KEY_reward_itemcount_5_4);
		return true;
	}

	/// <summary>
	/// These calls name no column, so each value depends on the reader's position. The statements
	/// must stay in the table's column order, with id and count interleaved per slot (id 0, count
	/// 0, id 1, count 1, ...). Adding, removing or swapping one read shifts every later field.
	/// Returns true on every path.
	/// </summary>
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		// In key-only mode only this first value is consumed, so a later full reread has to start
		// again at column 0.
		itemID = txf.GetuintByIndex();
		if (readKeyOnly)
		{
			return true;
		}
		name = txf.GetstringByIndex();
		itemGroup = txf.GetintByIndex();
		dropValue = txf.GetintByIndex();
		noMerge = txf.GetintByIndex();
		itemType = txf.GetuintByIndex();
		useType = txf.GetuintByIndex();
		param1 = txf.GetintByIndex();
		param2 = txf.GetintByIndex();
		param3 = txf.GetintByIndex();
		maxNum = txf.GetuintByIndex();
		actEndDelete = txf.GetintByIndex();
		validTimeSecond = txf.GetintByIndex();
		sellGetMoneyType = txf.GetintByIndex();
		sellGetMoney = txf.GetintByIndex();
		rewardChip = txf.GetintByIndex();
		rewardDiamond = txf.GetintByIndex();
		rewardItemNum = txf.GetintByIndex();
		reward_itemid[0] = txf.GetintByIndex();
		reward_itemcount[0] = txf.GetintByIndex();
		reward_itemid[1] = txf.GetintByIndex();
		reward_itemcount[1] = txf.GetintByIndex();
		reward_itemid[2] = txf.GetintByIndex();
		reward_itemcount[2] = txf.GetintByIndex();
		reward_itemid[3] = txf.GetintByIndex();
		reward_itemcount[3] = txf.GetintByIndex();
		reward_itemid[4] = txf.GetintByIndex();
		reward_itemcount[4] = txf.GetintByIndex();
		return true;
	}
}
