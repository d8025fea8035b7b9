/*
 * Holds one level-reward row keyed by level, with money, diamond, vipExp, one item id and count,
 * and awardEnergy. ReadItem fetches columns by name, while ReadItemBin takes them in declaration
 * order, which must match the binary table. With readKeyOnly only level is read, and both methods
 * return true on every path.
 */
using Welritra;
public class LevelAwardDesc
{
	public int level { get; protected set; }
	public int money { get; protected set; }
	public int diamond { get; protected set; }
	public int vipExp { get; protected set; }
	public int ItemId { get; protected set; }
	public int ItemCount { get; protected set; }
	public int awardEnergy { get; protected set; }

	public LevelAwardDesc()
	{
	}

	/// <summary>
	/// Returns level, so at most one reward row per level survives the manager's duplicate-key
	/// check.
	/// </summary>
	public int GetKey1()
	{
		return level;
	}

	public static readonly string _KEY_level = "level";
	public static readonly string _KEY_money = "money";
	public static readonly string _KEY_diamond = "diamond";
	public static readonly string _KEY_vipExp = "vipExp";
	public static readonly string _KEY_ItemId = "ItemId";
	public static readonly string _KEY_ItemCount = "ItemCount";
	public static readonly string _KEY_awardEnergy = "awardEnergy";

	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		level = txf.Get<int>(_KEY_level);
		if (readKeyOnly)
		{
			return true;
		}
		money = txf.Get<int>(_KEY_money);
		diamond = txf.Get<int>(_KEY_diamond);
		vipExp = txf.Get<int>(_KEY_vipExp);
		ItemId = txf.Get<int>(_KEY_ItemId);
		ItemCount = txf.Get<int>(_KEY_ItemCount);
		awardEnergy = txf.Get<int>(_KEY_awardEnergy);
		return true;
	}

	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		level = txf.GetintByIndex();
		if (readKeyOnly)
		{
			return true;
		}
		money = txf.GetintByIndex();
		diamond = txf.GetintByIndex();
		vipExp = txf.GetintByIndex();
		ItemId = txf.GetintByIndex();
		ItemCount = txf.GetintByIndex();
		awardEnergy = txf.GetintByIndex();
		return true;
	}
}
