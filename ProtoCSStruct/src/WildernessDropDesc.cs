/*
 * Holds one row of the wilderness drop table as integer fields. It is filled either by column name
 * from a text table or in column order from a binary table. area and mainlandId are the row's two
 * keys, so both readers fill them first. When asked for keys only, the readers stop after those
 * two, and the other fields stay 0 until a full read.
 */
using Welritra;

public class WildernessDropDesc
{
    public int area { get; protected set; }
    public int mainlandId { get; protected set; }
    public int droptype { get; protected set; }
    public int worldDrop { get; protected set; }
    public int moneyMinute { get; protected set; }
    public int expMinute { get; protected set; }
    public int heroExpMinute { get; protected set; }
    public int treasureExpMinute { get; protected set; }
    public int fenchenHour { get; protected set; }

    public static readonly string _KEY_area = "area";
    public static readonly string _KEY_mainlandId = "mainlandId";
    public static readonly string _KEY_droptype = "droptype";
    public static readonly string _KEY_worldDrop = "worldDrop";
    public static readonly string _KEY_moneyMinute = "moneyMinute";
    public static readonly string _KEY_expMinute = "expMinute";
    public static readonly string _KEY_heroExpMinute = "heroExpMinute";
    public static readonly string _KEY_treasureExpMinute = "treasureExpMinute";
    public static readonly string _KEY_fenchenHour = "fenchenHour";

	/// <summary>
	/// WildernessDropDescMgr uses this value as the outer index key and GetKey2 as the inner one.
	/// </summary>
	public  int GetKey1()
	{
		return area;
	}

	public  int GetKey2()
	{
		return mainlandId;
	}

    /// <summary>
    /// Looks each column up by its header name, so the column order in the text table does not
    /// matter. Returns true in every case.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
		area = txf.Get<int>( _KEY_area );
		mainlandId = txf.Get<int>( _KEY_mainlandId );
		if( readKeyOnly )
		{
			return true;
		}
		droptype = txf.Get<int>( _KEY_droptype );
		worldDrop = txf.Get<int>( _KEY_worldDrop );
		moneyMinute = txf.Get<int>( _KEY_moneyMinute );
		expMinute = txf.Get<int>( _KEY_expMinute );
		heroExpMinute = txf.Get<int>( _KEY_heroExpMinute );
		treasureExpMinute = txf.Get<int>( _KEY_treasureExpMinute );
		fenchenHour = txf.Get<int>( _KEY_fenchenHour );

		return true;
    }

    /// <summary>
    /// GetintByIndex takes no column name, so these calls must follow the binary column order
    /// exactly. The key-only path depends on area and mainlandId being the first two columns.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
		area = txf.GetintByIndex();
		mainlandId = txf.GetintByIndex();
		if( readKeyOnly )
		{
			return true;
		}
		droptype = txf.GetintByIndex();
		worldDrop = txf.GetintByIndex();
		moneyMinute = txf.GetintByIndex();
		expMinute = txf.GetintByIndex();
		heroExpMinute = txf.GetintByIndex();
		treasureExpMinute = txf.GetintByIndex();
		fenchenHour = txf.GetintByIndex();

		return true;
    }

}
