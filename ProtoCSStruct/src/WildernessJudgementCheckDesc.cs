/// <summary>
/// Holds one row keyed by the pair type and check, with addvalue as its only payload. ReadItem
/// reads named text columns and ReadItemBin reads binary columns in order; both stop after the two
/// keys when readKeyOnly is set, leaving addvalue unread.
/// </summary>
public class WildernessJudgementCheckDesc
{
	public int type {get; protected set;}
	public int check {get; protected set;}
	public int addvalue {get; protected set;}
	public WildernessJudgementCheckDesc()
	{
	}

	public int GetKey1()
	{
		return this.type;
	}
	public int GetKey2()
	{
		return this.check;
	}

	public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
	{
		this.type = txf.Get<int>(_KEY_type);
		this.check = txf.Get<int>(_KEY_check);
		if(readKeyOnly)
		{
			return true;
		}

		this.addvalue = txf.Get<int>(_KEY_addvalue);

		return true;
	}

	public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
	{
		this.type = txf.GetintByIndex();
		this.check = txf.GetintByIndex();
		if(readKeyOnly)
		{
			return true;
		}

		this.addvalue = txf.GetintByIndex();
		return true;
	}

	public static readonly string _KEY_type = "type";
	public static readonly string _KEY_check= "check";
	public static readonly string _KEY_addvalue = "addvalue";
}
