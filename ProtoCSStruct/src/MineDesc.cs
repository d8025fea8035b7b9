/*
 * Holds one mine row from a config table, keyed by the pair mineId and minelv. It is filled either
 * from a text table, where columns are looked up by name, or from a binary table, where columns
 * are taken one after another in a fixed order. The four Product slots are created up front so
 * both readers can assign into them by index. When readKeyOnly is set, either reader stops after
 * the two keys and leaves every other field at its default until the row is read again in full.
 */
using Welritra;

/// <summary>
/// One id and count pair of a mine's output; each MineDesc holds four of these.
/// </summary>
public class Product
{
	public int id{ set; get; }
	public int num{ set; get; }
}

public class MineDesc
{
	/// <summary>
	/// Setters are protected, so values come only from ReadItem or ReadItemBin (or a subclass), and
	/// callers see them read-only.
	/// </summary>
	public int mineId{ get;protected set; }
	public int minelv{ get;protected set; }
	public int needBuildingId{ get;protected set; }
	public int needBuildingLv{ get;protected set; }
	public int collectionInterval{ get;protected set; }
	public Product[] product{ get;protected set; }

    public static readonly string _KEY_mineId = "mineId";
    public static readonly string _KEY_minelv = "minelv";
    public static readonly string _KEY_needBuildingId = "needBuildingId";
    public static readonly string _KEY_needBuildingLv = "needBuildingLv";
    public static readonly string _KEY_collectionInterval = "collectionInterval";
    public static readonly string _KEY_product_0_id = "product_0_id";
    public static readonly string _KEY_product_0_num = "product_0_num";
    public static readonly string _KEY_product_1_id = "product_1_id";
    public static readonly string _KEY_product_1_num = "product_1_num";
    public static readonly string _KEY_product_2_id = "product_2_id";
    public static readonly string _KEY_product_2_num = "product_2_num";
    public static readonly string _KEY_product_3_id = "product_3_id";
    public static readonly string _KEY_product_3_num = "product_3_num";

	public MineDesc()
	{
 	    // Four slots to match the product_0 to product_3 column pairs; the readers write slots 0
 	    // to 3 by index.
 	    product = new Product[4];
		product[0] = new Product();
		product[1] = new Product();
		product[2] = new Product();
		product[3] = new Product();

	}

	/// <summary>
	/// First key; MineDescMgr groups rows by this value.
	/// </summary>
	public int GetKey1()
	{
		return mineId;
	}

	/// <summary>
	/// Second key, unique within one mineId group in MineDescMgr.
	/// </summary>
	public int GetKey2()
	{
		return minelv;
	}

	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		mineId = txf.Get<int>(_KEY_mineId);
		minelv = txf.Get<int>(_KEY_minelv);
	    // In key-only mode only mineId and minelv are set; the building, interval and product
	    // fields keep their defaults.
	    if (readKeyOnly)
	    {
	        return true;
	    }

		needBuildingId = txf.Get<int>(_KEY_needBuildingId);
		needBuildingLv = txf.Get<int>(_KEY_needBuildingLv);
		collectionInterval = txf.Get<int>(_KEY_collectionInterval);
			product[0].id = txf.Get<int>(_KEY_product_0_id);
			product[0].num = txf.Get<int>(_KEY_product_0_num);
			product[1].id = txf.Get<int>(_KEY_product_1_id);
			product[1].num = txf.Get<int>(_KEY_product_1_num);
			product[2].id = txf.Get<int>(_KEY_product_2_id);
			product[2].num = txf.Get<int>(_KEY_product_2_num);
			product[3].id = txf.Get<int>(_KEY_product_3_id);
			product[3].num = txf.Get<int>(_KEY_product_3_num);

		// Returns true in every path.
		return true;
	}

	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		// Each GetintByIndex call takes the next column, so the 13 reads here must follow the
		// binary column order exactly: two keys, needBuildingId, needBuildingLv,
		// collectionInterval, then id and num for products 0 to 3. A key-only read consumes just
		// the first 2 columns.
		mineId = txf.GetintByIndex();
		minelv = txf.GetintByIndex();
	    if (readKeyOnly)
	    {
	        return true;
	    }

		needBuildingId = txf.GetintByIndex();
		needBuildingLv = txf.GetintByIndex();
		collectionInterval = txf.GetintByIndex();
			product[0].id = txf.GetintByIndex();
			product[0].num = txf.GetintByIndex();
			product[1].id = txf.GetintByIndex();
			product[1].num = txf.GetintByIndex();
			product[2].id = txf.GetintByIndex();
			product[2].num = txf.GetintByIndex();
			product[3].id = txf.GetintByIndex();
			product[3].num = txf.GetintByIndex();
		return true;
	}
}
