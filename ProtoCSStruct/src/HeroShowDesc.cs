/*
 * Holds one row of a hero display table, keyed by the pair id and star, with a Gallery value. The
 * row is read from a text table by column name or from a binary table in column order.
 */
using Welritra;

public class HeroShowDesc
{
	public static readonly string _KEY_id = "id";
	public static readonly string _KEY_star = "star";
	public static readonly string _KEY_Gallery = "Gallery";
    public int id { get; protected set; } // 英雄ID
    public int star { get; protected set; } // 英雄星级
    public int Gallery { get; protected set; } // 图集ID

    public HeroShowDesc()
    {
    }
	
	public int GetKey1()
	{
		return id;
	}

	public int GetKey2()
	{
		return star;
	}

    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        id = txf.Get<int>(_KEY_id);
		// Both keys are read before the readKeyOnly check, because the two-level manager table
		// needs both of them to place the row.
		star = txf.Get<int>(_KEY_star);
		if (readKeyOnly)
			return true;
        Gallery = txf.Get<int>(_KEY_Gallery);

        return true;
    }

    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        id = txf.GetintByIndex();
		star = txf.GetintByIndex();
		if (readKeyOnly)
			return true;
        Gallery = txf.GetintByIndex();

        return true;
    }
}
