// filename: DungeonRoomDescMgr.meta.cs
using Welritra;

/// <summary>
/// One room row keyed by id, with thirteen int columns including four eventType slots.
/// </summary>
public class DungeonRoomDesc
{
	/// <summary>
	/// Names for the text reader only. The binary reader takes columns by order.
	/// </summary>
	public static readonly string _KEY_id = "id";
	public static readonly string _KEY_weight = "weight";
	public static readonly string _KEY_diffculty = "diffculty";
	public static readonly string _KEY_isnull = "isnull";
	public static readonly string _KEY_eventType_4_0 = "eventType_4_0";
	public static readonly string _KEY_eventType_4_1 = "eventType_4_1";
	public static readonly string _KEY_eventType_4_2 = "eventType_4_2";
	public static readonly string _KEY_eventType_4_3 = "eventType_4_3";
	public static readonly string _KEY_useType = "useType";
	public static readonly string _KEY_mainlandCount = "mainlandCount";
	public static readonly string _KEY_commMainland = "commMainland";
	public static readonly string _KEY_diffcultyMainland = "diffcultyMainland";
	public static readonly string _KEY_TreasureType = "TreasureType";

	public int id { get; protected set; }
	public int weight { get; protected set; }
	public int diffculty { get; protected set; }
	public int isnull { get; protected set; }
	/// <summary>
	/// Fixed at length 4 by the constructor. Both readers fill indices 0 to 3.
	/// </summary>
	public int[] eventType { get; protected set; }
	public int useType { get; protected set; }
	public int mainlandCount { get; protected set; }
	public int commMainland { get; protected set; }
	public int diffcultyMainland { get; protected set; }
	public int TreasureType { get; protected set; }

	public DungeonRoomDesc()
	{
		eventType = new int[4];
	}

	public int GetKey1()
	{
		return this.id;
	}

	/// <summary>
	/// Finds columns by name, so their order in the text file does not matter. With readKeyOnly,
	/// only id is read and the rest stay 0. Always returns true.
	/// </summary>
	public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
	{
		id = txf.Get<int>(_KEY_id);
		if (readKeyOnly)
		{
			return true;
		}
		weight = txf.Get<int>(_KEY_weight);
		diffculty = txf.Get<int>(_KEY_diffculty);
		isnull = txf.Get<int>(_KEY_isnull);
		eventType[0] = txf.Get<int>(_KEY_eventType_4_0);
		eventType[1] = txf.Get<int>(_KEY_eventType_4_1);
		eventType[2] = txf.Get<int>(_KEY_eventType_4_2);
		eventType[3] = txf.Get<int>(_KEY_eventType_4_3);
		useType = txf.Get<int>(_KEY_useType);
		mainlandCount = txf.Get<int>(_KEY_mainlandCount);
		commMainland = txf.Get<int>(_KEY_commMainland);
		diffcultyMainland = txf.Get<int>(_KEY_diffcultyMainland);
		TreasureType = txf.Get<int>(_KEY_TreasureType);
		return true;
	}

	/// <summary>
	/// Reads thirteen columns in sequence: id, weight, diffculty, isnull, eventType 0 to 3,
	/// useType, mainlandCount, commMainland, diffcultyMainland, TreasureType. The binary file must
	/// use exactly this order, because each call takes the next column. Inserting a field anywhere
	/// but the end shifts all later values.
	/// </summary>
	public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
	{
		id = txf.GetintByIndex();
		if (readKeyOnly)
		{
			return true;
		}
		weight = txf.GetintByIndex();
		diffculty = txf.GetintByIndex();
		isnull = txf.GetintByIndex();
		eventType[0] = txf.GetintByIndex();
		eventType[1] = txf.GetintByIndex();
		eventType[2] = txf.GetintByIndex();
		eventType[3] = txf.GetintByIndex();
		useType = txf.GetintByIndex();
		mainlandCount = txf.GetintByIndex();
		commMainland = txf.GetintByIndex();
		diffcultyMainland = txf.GetintByIndex();
		TreasureType = txf.GetintByIndex();
		return true;
	}
}
