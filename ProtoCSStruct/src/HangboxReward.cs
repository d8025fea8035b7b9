/*
 * Defines a hang-up box reward row keyed by Level, and the small HangboxReward type each of its
 * slots uses. A row holds a mainland id, a level-up item id and amount, a reward type and three
 * reward slots. Rows are filled from a text table by column name or from a binary table in column
 * order. Key-only reads stop after Level.
 */
using System;
using Welritra;
/// <summary>
/// A mutable Type, Id and Count triple; its public setters let the row readers fill each slot in
/// place.
/// </summary>
public class HangboxReward
{
	public int Type { get; set; }
	public int Id { get; set; }
	public int Count { get; set; }
}
public class HangupBoxRewardDesc
{
	public int Level {get; protected set;}
	public int mainlandID {get; protected set;}
	public int lvUpItemId {get; protected set;}
	public int lvUpItemNum {get; protected set;}
	public int rewardType {get; protected set;}
	public HangboxReward[] hangboxReward {get; protected set;}
	public HangupBoxRewardDesc()
	{
		// All three slots are created here because both readers assign into existing slot objects
		// and would throw on a null entry.
		hangboxReward = new HangboxReward[3];
		hangboxReward[0] = new HangboxReward();
		hangboxReward[1] = new HangboxReward();
		hangboxReward[2] = new HangboxReward();
	}
	public static readonly string _KEY_Level = "Level";
	public static readonly string _KEY_mainlandID = "mainlandID";
	public static readonly string _KEY_lvUpItemId = "lvUpItemId";
	public static readonly string _KEY_lvUpItemNum = "lvUpItemNum";
	public static readonly string _KEY_rewardType = "rewardType";
	/// <summary>
	/// Slot column names follow hangboxReward_&lt;slot&gt;_&lt;field&gt;, with one name for each
	/// field of each of the three slots.
	/// </summary>
	public static readonly string _KEY_hangboxReward_0_Type = "hangboxReward_0_Type";
	public static readonly string _KEY_hangboxReward_0_Id = "hangboxReward_0_Id";
	public static readonly string _KEY_hangboxReward_0_Count = "hangboxReward_0_Count";
	public static readonly string _KEY_hangboxReward_1_Type = "hangboxReward_1_Type";
	public static readonly string _KEY_hangboxReward_1_Id = "hangboxReward_1_Id";
	public static readonly string _KEY_hangboxReward_1_Count = "hangboxReward_1_Count";
	public static readonly string _KEY_hangboxReward_2_Type = "hangboxReward_2_Type";
	public static readonly string _KEY_hangboxReward_2_Id = "hangboxReward_2_Id";
	public static readonly string _KEY_hangboxReward_2_Count = "hangboxReward_2_Count";
	/// <summary>
	/// Level is the row's unique key in HangupBoxRewardDescMgr, which drops any later row with the
	/// same Level.
	/// </summary>
	public int GetKey1(){return Level;}
	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		Level = txf.Get<int>(_KEY_Level);
		if (readKeyOnly)
		{
			return true;
		}
		mainlandID = txf.Get<int>(_KEY_mainlandID);
		lvUpItemId = txf.Get<int>(_KEY_lvUpItemId);
		lvUpItemNum = txf.Get<int>(_KEY_lvUpItemNum);
		rewardType = txf.Get<int>(_KEY_rewardType);
		hangboxReward[0].Type = txf.Get<int>(_KEY_hangboxReward_0_Type);
		hangboxReward[0].Id = txf.Get<int>(_KEY_hangboxReward_0_Id);
		hangboxReward[0].Count = txf.Get<int>(_KEY_hangboxReward_0_Count);
		hangboxReward[1].Type = txf.Get<int>(_KEY_hangboxReward_1_Type);
		hangboxReward[1].Id = txf.Get<int>(_KEY_hangboxReward_1_Id);
		hangboxReward[1].Count = txf.Get<int>(_KEY_hangboxReward_1_Count);
		hangboxReward[2].Type = txf.Get<int>(_KEY_hangboxReward_2_Type);
		hangboxReward[2].Id = txf.Get<int>(_KEY_hangboxReward_2_Id);
		hangboxReward[2].Count = txf.Get<int>(_KEY_hangboxReward_2_Count);
		return true;
	}
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		// A full binary row holds 14 ints in this order: Level, the four scalars, then Type, Id
		// and Count for slots 0, 1 and 2.
		Level = txf.GetintByIndex();
		if (readKeyOnly)
		{
			return true;
		}
		mainlandID = txf.GetintByIndex();
		lvUpItemId = txf.GetintByIndex();
		lvUpItemNum = txf.GetintByIndex();
		rewardType = txf.GetintByIndex();
		hangboxReward[0].Type = txf.GetintByIndex();
		hangboxReward[0].Id = txf.GetintByIndex();
		hangboxReward[0].Count = txf.GetintByIndex();
		hangboxReward[1].Type = txf.GetintByIndex();
		hangboxReward[1].Id = txf.GetintByIndex();
		hangboxReward[1].Count = txf.GetintByIndex();
		hangboxReward[2].Type = txf.GetintByIndex();
		hangboxReward[2].Id = txf.GetintByIndex();
		hangboxReward[2].Count = txf.GetintByIndex();
		return true;
	}
}
