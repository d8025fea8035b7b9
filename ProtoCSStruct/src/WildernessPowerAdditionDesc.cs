/// <summary>
/// Holds one row keyed by id and index, with areaId, diffculty and nodediff between the keys and
/// enterTimes and powerAdd after them. Reads walk the columns in order and index is the fifth
/// column, so a key-only read must pass through areaId, diffculty and nodediff. Those three are
/// therefore filled even when readKeyOnly is set; only enterTimes and powerAdd are deferred.
/// </summary>
public class WildernessPowerAdditionDesc
{
	public int id {get; protected set;}
	public int areaId {get; protected set;}
	public int diffculty {get; protected set;}
	public int nodediff {get; protected set;}
	public int index {get; protected set;}
	public int enterTimes {get; protected set;}
	public int powerAdd {get; protected set;}
	public WildernessPowerAdditionDesc()
	{
	}

	public int GetKey1()
	{
		return this.id;
	}
	public int GetKey2()
	{
		return this.index;
	}

	public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
	{
		this.id = txf.Get<int>(_KEY_id);
		this.areaId = txf.Get<int>(_KEY_areaId);
		this.diffculty = txf.Get<int>(_KEY_diffculty);
		this.nodediff = txf.Get<int>(_KEY_nodediff);
		this.index = txf.Get<int>(_KEY_index);
		if(readKeyOnly)
		{
			return true;
		}

		this.enterTimes = txf.Get<int>(_KEY_enterTimes);
		this.powerAdd = txf.Get<int>(_KEY_powerAdd);

		return true;
	}

	/// <summary>
	/// Each call takes the next column, so this order must match the binary layout; moving a
	/// statement would put a different column into key2.
	/// </summary>
	public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
	{
		this.id = txf.GetintByIndex();
		this.areaId = txf.GetintByIndex();
		this.diffculty = txf.GetintByIndex();
		this.nodediff = txf.GetintByIndex();
		this.index = txf.GetintByIndex();
		if(readKeyOnly)
		{
			return true;
		}

		this.enterTimes = txf.GetintByIndex();
		this.powerAdd = txf.GetintByIndex();
		return true;
	}

	public static readonly string _KEY_id = "id";
	public static readonly string _KEY_areaId = "areaId";
	public static readonly string _KEY_diffculty = "diffculty";
	public static readonly string _KEY_nodediff = "nodediff";
	public static readonly string _KEY_index = "index";
	public static readonly string _KEY_enterTimes = "enterTimes";
	public static readonly string _KEY_powerAdd = "powerAdd";
}
