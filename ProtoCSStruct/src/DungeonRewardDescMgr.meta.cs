// filename: DungeonRewardDescMgr.meta.cs
using Welritra;

/// <summary>
/// One reward row keyed by id, with four reward slots held in two parallel arrays.
/// </summary>
public class DungeonRewardDesc
{
	/// <summary>
	/// Text column names. ReadItemBin does not use them and relies on position alone.
	/// </summary>
	public static readonly string _KEY_id = "id";
	public static readonly string _KEY_type = "type";
	public static readonly string _KEY_weight = "weight";
	public static readonly string _KEY_rewardType_4_0 = "rewardType_4_0";
	public static readonly string _KEY_rewardID_4_0 = "rewardID_4_0";
	public static readonly string _KEY_rewardType_4_1 = "rewardType_4_1";
	public static readonly string _KEY_rewardID_4_1 = "rewardID_4_1";
	public static readonly string _KEY_rewardType_4_2 = "rewardType_4_2";
	public static readonly string _KEY_rewardID_4_2 = "rewardID_4_2";
	public static readonly string _KEY_rewardType_4_3 = "rewardType_4_3";
	public static readonly string _KEY_rewardID_4_3 = "rewardID_4_3";

	public int id { get; protected set; }
	public int type { get; protected set; }
	public int weight { get; protected set; }
	/// <summary>
	/// rewardType[i] and rewardID[i] describe the same slot i. Both arrays are always length 4 and
	/// are allocated in the constructor.
	/// </summary>
	public int[] rewardType { get; protected set; }
	public int[] rewardID { get; protected set; }

	public DungeonRewardDesc()
	{
		rewardType = new int[4];
		rewardID = new int[4];
	}

	public int GetKey1()
	{
		return this.id;
	}

	/// <summary>
	/// Fetches each column by name. readKeyOnly stops after id, leaving the rest 0. Always returns
	/// true.
	/// </summary>
	public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
	{
		id = txf.Get<int>(_KEY_id);
		if (readKeyOnly)
		{
			return true;
		}
		type = txf.Get<int>(_KEY_type);
		weight = txf.Get<int>(_KEY_weight);
		rewardType[0] = txf.Get<int>(_KEY_rewardType_4_0);
		rewardID[0] = txf.Get<int>(_KEY_rewardID_4_0);
		rewardType[1] = txf.Get<int>(_KEY_rewardType_4_1);
		rewardID[1] = txf.Get<int>(_KEY_rewardID_4_1);
		rewardType[2] = txf.Get<int>(_KEY_rewardType_4_2);
		rewardID[2] = txf.Get<int>(_KEY_rewardID_4_2);
		rewardType[3] = txf.Get<int>(_KEY_rewardType_4_3);
		rewardID[3] = txf.Get<int>(_KEY_rewardID_4_3);
		return true;
	}

	/// <summary>
	/// Each call takes the next column, giving eleven in this order: id, type, weight, then type
	/// and ID alternating for slots 0 to 3. This interleaving differs from the two arrays' layout,
	/// so any edit must keep each read paired with its slot.
	/// </summary>
	public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
	{
		id = txf.GetintByIndex();
		if (readKeyOnly)
		{
			return true;
		}
		type = txf.GetintByIndex();
		weight = txf.GetintByIndex();
		rewardType[0] = txf.GetintByIndex();
		rewardID[0] = txf.GetintByIndex();
		rewardType[1] = txf.GetintByIndex();
		rewardID[1] = txf.GetintByIndex();
		rewardType[2] = txf.GetintByIndex();
		rewardID[2] = txf.GetintByIndex();
		rewardType[3] = txf.GetintByIndex();
		rewardID[3] = txf.GetintByIndex();
		return true;
	}
}
