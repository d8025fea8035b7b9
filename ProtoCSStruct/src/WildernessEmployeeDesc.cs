/*
 * Holds one row of the wilderness employee table keyed by id. It is filled by column name from a
 * text table or in column order from a binary table. A key-only read fills id alone and leaves the
 * other fields 0.
 */
using Welritra;

public class WildernessEmployeeDesc
{
    public int id { get; protected set; }
    public int descId { get; protected set; }
    public int feature { get; protected set; }
    public int talentCode { get; protected set; }
    public int NotRand { get; protected set; }

    public static readonly string _KEY_id = "id";
    public static readonly string _KEY_descId = "descId";
    public static readonly string _KEY_feature = "feature";
    public static readonly string _KEY_talentCode = "talentCode";
    public static readonly string _KEY_NotRand = "NotRand";

	public  int GetKey1()
	{
		return id;
	}

    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
		id = txf.Get<int>( _KEY_id );
		if( readKeyOnly )
		{
			return true;
		}
		descId = txf.Get<int>( _KEY_descId );
		feature = txf.Get<int>( _KEY_feature );
		talentCode = txf.Get<int>( _KEY_talentCode );
		NotRand = txf.Get<int>( _KEY_NotRand );

		return true;
    }

    /// <summary>
    /// No column names here, so the calls must match the binary column order, with id first.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
		id = txf.GetintByIndex();
		if( readKeyOnly )
		{
			return true;
		}
		descId = txf.GetintByIndex();
		feature = txf.GetintByIndex();
		talentCode = txf.GetintByIndex();
		NotRand = txf.GetintByIndex();

		return true;
    }

}
