/*
 * Holds one row of a level table: the key lv and its needExp value. The row is read from a text
 * table by column name or from a binary table in column order.
 */
using Welritra;

public class HeroRenownUpLv
{
	public static readonly string _KEY_lv = "lv";
	public static readonly string _KEY_needExp = "needExp";
    public int lv { get; protected set; }
    public int needExp { get; protected set; } // 需求经验

    public HeroRenownUpLv()
    {
    }
	
	public int GetKey1()
	{
		return lv;
	}

    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        // In key-only mode only lv is filled, and needExp stays 0.
        lv = txf.Get<int>(_KEY_lv);
		if (readKeyOnly)
			return true;
        needExp = txf.Get<int>(_KEY_needExp);

        return true;
    }

    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        lv = txf.GetintByIndex();
		if (readKeyOnly)
			return true;
        needExp = txf.GetintByIndex();

        return true;
    }
}
