/*
 * Holds one row of a table keyed by id, with a state number and three unlock values. Text loading
 * reads each value by column name and binary loading reads them by position; in key-only mode both
 * stop after id, so a manager can index rows first and fill in the rest later.
 */
using Welritra;

public class HeroArchiveDesc
{
	public int id { get; protected set; }
	public int stateNum { get; protected set; }
	public int[] unlockStars { get; protected set; }

public static readonly string _KEY_id = "id";
public static readonly string _KEY_stateNum = "stateNum";
public static readonly string _KEY_unlockStars_3_0 = "unlockStars_3_0";
public static readonly string _KEY_unlockStars_3_1 = "unlockStars_3_1";
public static readonly string _KEY_unlockStars_3_2 = "unlockStars_3_2";
	public HeroArchiveDesc()
	{
		unlockStars = new int[3];
	}
	public int GetKey1()
	{
		return id;
	}
	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		id = txf.Get<int>(_KEY_id);
		if (readKeyOnly) return true;

		stateNum = txf.Get<int>(_KEY_stateNum);
		unlockStars[0] = txf.Get<int>(_KEY_unlockStars_3_0);
		unlockStars[1] = txf.Get<int>(_KEY_unlockStars_3_1);
		unlockStars[2] = txf.Get<int>(_KEY_unlockStars_3_2);

		return true;
	}
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		// Binary values are taken in column order, so these reads must stay in the order id,
		// stateNum, unlockStars 0 to 2, five columns in all.
		id = txf.GetintByIndex();
		if (readKeyOnly) return true;

		stateNum = txf.GetintByIndex();
		unlockStars[0] = txf.GetintByIndex();
		unlockStars[1] = txf.GetintByIndex();
		unlockStars[2] = txf.GetintByIndex();

		return true;
	}
}
