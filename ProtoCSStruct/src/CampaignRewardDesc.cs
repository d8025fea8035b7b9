/// <summary>
/// One row of a campaign reward table: an id key, a type, and four reward slots held as parallel
/// rewardType and rewardID arrays. ReadItem fills it from named text columns, ReadItemBin from
/// sequential binary columns, and readKeyOnly stops both after id.
/// </summary>
public class CampaignRewardDesc
{
    public static readonly string _KEY_id = "id";
    public static readonly string _KEY_type = "type";
    public static readonly string _KEY_rewardType_4_0 = "rewardType_4_0";
    public static readonly string _KEY_rewardID_4_0 = "rewardID_4_0";
    public static readonly string _KEY_rewardType_4_1 = "rewardType_4_1";
    public static readonly string _KEY_rewardID_4_1 = "rewardID_4_1";
    public static readonly string _KEY_rewardType_4_2 = "rewardType_4_2";
    public static readonly string _KEY_rewardID_4_2 = "rewardID_4_2";
    public static readonly string _KEY_rewardType_4_3 = "rewardType_4_3";
    public static readonly string _KEY_rewardID_4_3 = "rewardID_4_3";

	public int id { get; protected set; }
	public int type { get; protected set; }
	public int[] rewardType { get; protected set; }
	public int[] rewardID { get; protected set; }

	/// <summary>
	/// Both arrays hold 4 slots to match the _4_0 to _4_3 columns; slot i's type and ID share index
	/// i.
	/// </summary>
	public CampaignRewardDesc()
	{
		this.rewardType = new int[4];
		this.rewardID = new int[4];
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
		this.type = txf.Get<int>(_KEY_type);
		this.rewardType[0] = txf.Get<int>(_KEY_rewardType_4_0);
		this.rewardID[0] = txf.Get<int>(_KEY_rewardID_4_0);
		this.rewardType[1] = txf.Get<int>(_KEY_rewardType_4_1);
		this.rewardID[1] = txf.Get<int>(_KEY_rewardID_4_1);
		this.rewardType[2] = txf.Get<int>(_KEY_rewardType_4_2);
		this.rewardID[2] = txf.Get<int>(_KEY_rewardID_4_2);
		this.rewardType[3] = txf.Get<int>(_KEY_rewardType_4_3);
		this.rewardID[3] = txf.Get<int>(_KEY_rewardID_4_3);
		return true;
	}

	/// <summary>
	/// Binary column order is id, type, then type and ID for each slot in turn (rewardType[0],
	/// rewardID[0], rewardType[1], ...); reordering these lines shifts every later field.
	/// </summary>
	public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
	{
		this.id = txf.GetintByIndex();
		if (readKeyOnly)
			return true;
		this.type = txf.GetintByIndex();
		this.rewardType[0] = txf.GetintByIndex();
		this.rewardID[0] = txf.GetintByIndex();
		this.rewardType[1] = txf.GetintByIndex();
		this.rewardID[1] = txf.GetintByIndex();
		this.rewardType[2] = txf.GetintByIndex();
		this.rewardID[2] = txf.GetintByIndex();
		this.rewardType[3] = txf.GetintByIndex();
		this.rewardID[3] = txf.GetintByIndex();
		return true;
	}
}
