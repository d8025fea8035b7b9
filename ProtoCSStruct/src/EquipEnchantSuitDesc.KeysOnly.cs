/*
 * Holds just the two integer keys of a row, group and suitNum, read by name from text or as the
 * first two binary columns; key-only and full reads therefore fill exactly the same fields.
 */
using Welritra;

public class EquipEnchantSuitDesc
{
    public static readonly string _KEY_group ="group";
    public static readonly string _KEY_suitNum ="suitNum";


	public int group { get; protected set; }
	public int suitNum { get; protected set; }
	
	public EquipEnchantSuitDesc()
	{
	}
	
	
	public int GetKey1() { return group; }
	public int GetKey2() { return suitNum; }
	
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		group = txf.Get<int>(_KEY_group);
		suitNum = txf.Get<int>(_KEY_suitNum);

		if (readKeyOnly)
		{
			return true;
		}

		return true;
	}
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		group = txf.GetintByIndex();
		suitNum = txf.GetintByIndex();

		if (readKeyOnly)
		{
			return true;
		}

		return true;
	}
	
}
