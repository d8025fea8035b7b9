/// <summary>
/// One row of a campaign room table keyed by id, holding scalar ints and a four-element eventType
/// array. ReadItem fills it from named text columns and ReadItemBin from binary columns in
/// statement order; readKeyOnly stops both after id.
/// </summary>
public class CampaignRoomDesc
{
    /// <summary>
    /// Column header names used by ReadItem; eventType_4_i fills eventType[i].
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

	/// <summary>
	/// Returned by GetKey1; after a key-only read it is the only field set.
	/// </summary>
	public int id { get; protected set; }
	public int weight { get; protected set; }
	public int diffculty { get; protected set; }
	public int isnull { get; protected set; }
	public int[] eventType { get; protected set; }
	public int useType { get; protected set; }
	public int mainlandCount { get; protected set; }
	public int commMainland { get; protected set; }
	public int diffcultyMainland { get; protected set; }
	public int TreasureType { get; protected set; }

	/// <summary>
	/// Four elements to match eventType_4_0 to eventType_4_3, the highest index either reader
	/// writes.
	/// </summary>
	public CampaignRoomDesc()
	{
		this.eventType = new int[4];
	}

	public int GetKey1()
	{
		return this.id;
	}

	public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
	{
		this.id = txf.Get<int>(_KEY_id);
		if (readKeyOnly)
			return true;
		this.weight = txf.Get<int>(_KEY_weight);
		this.diffculty = txf.Get<int>(_KEY_diffculty);
		this.isnull = txf.Get<int>(_KEY_isnull);
		this.eventType[0] = txf.Get<int>(_KEY_eventType_4_0);
		this.eventType[1] = txf.Get<int>(_KEY_eventType_4_1);
		this.eventType[2] = txf.Get<int>(_KEY_eventType_4_2);
		this.eventType[3] = txf.Get<int>(_KEY_eventType_4_3);
		this.useType = txf.Get<int>(_KEY_useType);
		this.mainlandCount = txf.Get<int>(_KEY_mainlandCount);
		this.commMainland = txf.Get<int>(_KEY_commMainland);
		this.diffcultyMainland = txf.Get<int>(_KEY_diffcultyMainland);
		this.TreasureType = txf.Get<int>(_KEY_TreasureType);
		return true;
	}

	/// <summary>
	/// Binary order is id, weight, diffculty, isnull, eventType[0] to [3], useType, mainlandCount,
	/// commMainland, diffcultyMainland, TreasureType; each call consumes the next column, so moving
	/// a line misreads every later field.
	/// </summary>
	public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
	{
		this.id = txf.GetintByIndex();
		if (readKeyOnly)
			return true;
		this.weight = txf.GetintByIndex();
		this.diffculty = txf.GetintByIndex();
		this.isnull = txf.GetintByIndex();
		this.eventType[0] = txf.GetintByIndex();
		this.eventType[1] = txf.GetintByIndex();
		this.eventType[2] = txf.GetintByIndex();
		this.eventType[3] = txf.GetintByIndex();
		this.useType = txf.GetintByIndex();
		this.mainlandCount = txf.GetintByIndex();
		this.commMainland = txf.GetintByIndex();
		this.diffcultyMainland = txf.GetintByIndex();
		this.TreasureType = txf.GetintByIndex();
		return true;
	}
}
