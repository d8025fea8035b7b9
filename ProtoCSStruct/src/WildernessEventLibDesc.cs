/// <summary>
/// Holds one row of a table keyed by groupId and eventId, with two fixed four-slot int arrays and a
/// weight. A row can be filled from a named-column text table through ReadItem, or from a binary
/// table through ReadItemBin. Both read the two keys first and stop there when readKeyOnly is set,
/// so the keys can be set without the remaining columns.
/// </summary>
public class WildernessEventLibDesc
{
	public int groupId {get; protected set;}
	public int eventId {get; protected set;}
	public int[] areaId {get; protected set;}
	public int[] diff {get; protected set;}
	public int weight {get; protected set;}

	/// <summary>
	/// The arrays are allocated once here and each full read overwrites their four slots in place,
	/// so an array reference taken from areaId or diff sees any later read of the same object.
	/// </summary>
	public WildernessEventLibDesc()
	{
		areaId = new int[4];
		diff = new int[4];
	}

	public int GetKey1()
	{
		return this.groupId;
	}
	public int GetKey2()
	{
		return this.eventId;
	}

	public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
	{
		this.groupId = txf.Get<int>(_KEY_groupId);
		this.eventId = txf.Get<int>(_KEY_eventId);
		if(readKeyOnly)
		{
			return true;
		}

		this.areaId[0] = txf.Get<int>(_KEY_areaId_4_0);
		this.areaId[1] = txf.Get<int>(_KEY_areaId_4_1);
		this.areaId[2] = txf.Get<int>(_KEY_areaId_4_2);
		this.areaId[3] = txf.Get<int>(_KEY_areaId_4_3);
		this.diff[0] = txf.Get<int>(_KEY_diff_4_0);
		this.diff[1] = txf.Get<int>(_KEY_diff_4_1);
		this.diff[2] = txf.Get<int>(_KEY_diff_4_2);
		this.diff[3] = txf.Get<int>(_KEY_diff_4_3);
		this.weight = txf.Get<int>(_KEY_weight);

		return true;
	}

	/// <summary>
	/// Each call takes the next column, so this statement order must match the binary column order:
	/// the two keys, four areaId, four diff, then weight.
	/// </summary>
	public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
	{
		this.groupId = txf.GetintByIndex();
		this.eventId = txf.GetintByIndex();
		if(readKeyOnly)
		{
			return true;
		}

		this.areaId[0] = txf.GetintByIndex();
		this.areaId[1] = txf.GetintByIndex();
		this.areaId[2] = txf.GetintByIndex();
		this.areaId[3] = txf.GetintByIndex();
		this.diff[0] = txf.GetintByIndex();
		this.diff[1] = txf.GetintByIndex();
		this.diff[2] = txf.GetintByIndex();
		this.diff[3] = txf.GetintByIndex();
		this.weight = txf.GetintByIndex();

		return true;
	}

	public static readonly string _KEY_groupId = "groupId";
	public static readonly string _KEY_eventId = "eventId";
	public static readonly string _KEY_areaId_4_0 = "areaId_4_0";
	public static readonly string _KEY_areaId_4_1 = "areaId_4_1";
	public static readonly string _KEY_areaId_4_2 = "areaId_4_2";
	public static readonly string _KEY_areaId_4_3 = "areaId_4_3";
	public static readonly string _KEY_diff_4_0 = "diff_4_0";
	public static readonly string _KEY_diff_4_1 = "diff_4_1";
	public static readonly string _KEY_diff_4_2 = "diff_4_2";
	public static readonly string _KEY_diff_4_3 = "diff_4_3";
	public static readonly string _KEY_weight = "weight";
}
