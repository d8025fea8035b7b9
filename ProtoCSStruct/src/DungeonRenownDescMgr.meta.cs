// filename: DungeonRenownDescMgr.meta.cs
using Welritra;

/// <summary>
/// One cost entry of three ints. All three stay 0 until a reader sets them.
/// </summary>
public class RenownUpCost
{
	public int type { get; set; }
	public int id { get; set; }
	public int value { get; set; }

	public RenownUpCost()
	{
		return;
	}

}


/// <summary>
/// One row of the renown table, keyed by level. Its two cost entries are held as renownUpCost[0]
/// and renownUpCost[1].
/// </summary>
public class DungeonRenownDesc
{
	/// <summary>
	/// Column names used only by the text reader. ReadItemBin ignores them and depends purely on
	/// column order.
	/// </summary>
	public static readonly string _KEY_level = "level";
	public static readonly string _KEY_discount = "discount";
	public static readonly string _KEY_renownUpCost_0_type = "renownUpCost_0_type";
	public static readonly string _KEY_renownUpCost_0_id = "renownUpCost_0_id";
	public static readonly string _KEY_renownUpCost_0_value = "renownUpCost_0_value";
	public static readonly string _KEY_renownUpCost_1_type = "renownUpCost_1_type";
	public static readonly string _KEY_renownUpCost_1_id = "renownUpCost_1_id";
	public static readonly string _KEY_renownUpCost_1_value = "renownUpCost_1_value";
	public static readonly string _KEY_addrRenownExp = "addrRenownExp";
	public static readonly string _KEY_upNeedExp = "upNeedExp";

	public int level { get; protected set; }
	public int discount { get; protected set; }
	/// <summary>
	/// Always holds two entries, created in the constructor. The readers write into those existing
	/// objects, so neither slot is null after construction.
	/// </summary>
	public RenownUpCost[] renownUpCost { get; protected set; }
	public int addrRenownExp { get; protected set; }
	public int upNeedExp { get; protected set; }

	public DungeonRenownDesc()
	{
		renownUpCost = new RenownUpCost[2];
		renownUpCost[0] = new RenownUpCost();
		renownUpCost[1] = new RenownUpCost();
	}

	/// <summary>
	/// Managers store rows under this value and reject any later row with the same level.
	/// </summary>
	public int GetKey1()
	{
		return this.level;
	}

	/// <summary>
	/// Looks up each value by column name, so column order in the text file does not matter. With
	/// readKeyOnly, only level is set and every other field stays 0. Always returns true.
	/// </summary>
	public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
	{
		level = txf.Get<int>(_KEY_level);
		if (readKeyOnly)
		{
			return true;
		}
		discount = txf.Get<int>(_KEY_discount);
		renownUpCost[0].type = txf.Get<int>(_KEY_renownUpCost_0_type);
		renownUpCost[0].id = txf.Get<int>(_KEY_renownUpCost_0_id);
		renownUpCost[0].value = txf.Get<int>(_KEY_renownUpCost_0_value);
		renownUpCost[1].type = txf.Get<int>(_KEY_renownUpCost_1_type);
		renownUpCost[1].id = txf.Get<int>(_KEY_renownUpCost_1_id);
		renownUpCost[1].value = txf.Get<int>(_KEY_renownUpCost_1_value);
		addrRenownExp = txf.Get<int>(_KEY_addrRenownExp);
		upNeedExp = txf.Get<int>(_KEY_upNeedExp);
		return true;
	}

	/// <summary>
	/// Each GetintByIndex call consumes the next column, so the statement order must match the
	/// binary layout. That layout is ten columns: level, discount, cost 0 type/id/value, cost 1
	/// type/id/value, addrRenownExp, upNeedExp. Moving one statement shifts every field after it.
	/// With readKeyOnly, only the first column is consumed.
	/// </summary>
	public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
	{
		level = txf.GetintByIndex();
		if (readKeyOnly)
		{
			return true;
		}
		discount = txf.GetintByIndex();
		renownUpCost[0].type = txf.GetintByIndex();
		renownUpCost[0].id = txf.GetintByIndex();
		renownUpCost[0].value = txf.GetintByIndex();
		renownUpCost[1].type = txf.GetintByIndex();
		renownUpCost[1].id = txf.GetintByIndex();
		renownUpCost[1].value = txf.GetintByIndex();
		addrRenownExp = txf.GetintByIndex();
		upNeedExp = txf.GetintByIndex();
		return true;
	}
}
