/// <summary>
/// One row of a campaign map table keyed by id, with layerId and factionalAdv as values; ReadItem
/// reads named text columns, ReadItemBin reads the same ints in order, and readKeyOnly stops both
/// after id.
/// </summary>
public class CampaignMapDesc
{
    public static readonly string _KEY_id = "id";
    public static readonly string _KEY_layerId = "layerId";
    public static readonly string _KEY_factionalAdv = "factionalAdv";

	public int id { get; protected set; }
	public int layerId { get; protected set; }
	public int factionalAdv { get; protected set; }

	public CampaignMapDesc()
	{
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
		this.layerId = txf.Get<int>(_KEY_layerId);
		this.factionalAdv = txf.Get<int>(_KEY_factionalAdv);
		return true;
	}

	/// <summary>
	/// Binary column order is id, layerId, factionalAdv.
	/// </summary>
	public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
	{
		this.id = txf.GetintByIndex();
		if (readKeyOnly)
			return true;
		this.layerId = txf.GetintByIndex();
		this.factionalAdv = txf.GetintByIndex();
		return true;
	}
}
