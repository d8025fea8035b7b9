/*
 * Holds one star extra-reward row. star is the key and addRate is the value. Text rows are read by
 * column name and binary rows by position, with the key first so a key-only pass can stop after
 * it.
 */
using Welritra;

public class DisptchStarExRewardDesc
{
	// 星级	
	public int star { get; protected set; }
	// 几率增加	额外配置，追加到权重计算上
	public int addRate { get; protected set; }

	public static readonly string _KEY_star = "star";
	public static readonly string _KEY_addRate = "addRate";

	public DisptchStarExRewardDesc()
	{
	}

	public int GetKey1()
	{
		return star;
	}
	


	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		star = txf.Get<int>(_KEY_star);
		if (readKeyOnly) return true;
		addRate = txf.Get<int>(_KEY_addRate);
		return true;
	}

public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		star = txf.GetintByIndex();
		if (readKeyOnly) return true;
		addRate = txf.GetintByIndex();
		return true;
	}

}
