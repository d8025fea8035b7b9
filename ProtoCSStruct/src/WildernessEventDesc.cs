/*
 * Holds one row of the wilderness event table keyed by id. Each row has eleven single integer
 * columns and a three-slot EventOption array. Text rows are read by column name and binary rows in
 * column order. A key-only read fills only id.
 */
using Welritra;

public class WildernessEventDesc
{
    public int id { get; protected set; }
    public int type { get; protected set; }
    public int diffculty { get; protected set; }
    public int necessary { get; protected set; }
    public int param1 { get; protected set; }
    public int param2 { get; protected set; }
    public int param3 { get; protected set; }
    public int param4 { get; protected set; }
    public int initStat { get; protected set; }
    public int awardType { get; protected set; }
    public int awardParam { get; protected set; }
    public int[] EventOption { get; protected set; }

    public static readonly string _KEY_id = "id";
    public static readonly string _KEY_type = "type";
    public static readonly string _KEY_diffculty = "diffculty";
    public static readonly string _KEY_necessary = "necessary";
    public static readonly string _KEY_param1 = "param1";
    public static readonly string _KEY_param2 = "param2";
    public static readonly string _KEY_param3 = "param3";
    public static readonly string _KEY_param4 = "param4";
    public static readonly string _KEY_initStat = "initStat";
    public static readonly string _KEY_awardType = "awardType";
    public static readonly string _KEY_awardParam = "awardParam";
    /// <summary>
    /// Column names for EventOption slots 0, 1 and 2, in that order.
    /// </summary>
    public static readonly string _KEY_EventOption_3_0 = "EventOption_3_0";
    public static readonly string _KEY_EventOption_3_1 = "EventOption_3_1";
    public static readonly string _KEY_EventOption_3_2 = "EventOption_3_2";
    public  WildernessEventDesc()
    {
		// Allocated before any read so both readers can write slots 0 to 2 directly. A key-only
		// read leaves all three slots at 0.
		EventOption = new int[3];
    }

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
		type = txf.Get<int>( _KEY_type );
		diffculty = txf.Get<int>( _KEY_diffculty );
		necessary = txf.Get<int>( _KEY_necessary );
		param1 = txf.Get<int>( _KEY_param1 );
		param2 = txf.Get<int>( _KEY_param2 );
		param3 = txf.Get<int>( _KEY_param3 );
		param4 = txf.Get<int>( _KEY_param4 );
		initStat = txf.Get<int>( _KEY_initStat );
		awardType = txf.Get<int>( _KEY_awardType );
		awardParam = txf.Get<int>( _KEY_awardParam );
		// The slot each value lands in follows the column name, not the column's position in the
		// text table.
		EventOption[ 0 ] = txf.Get<int>( _KEY_EventOption_3_0 );
		EventOption[ 1 ] = txf.Get<int>( _KEY_EventOption_3_1 );
		EventOption[ 2 ] = txf.Get<int>( _KEY_EventOption_3_2 );

		return true;
    }

    /// <summary>
    /// Thirteen calls follow id, so the binary layout must hold id, then the ten scalar columns,
    /// then the three option slots, in exactly this order.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
		id = txf.GetintByIndex();
		if( readKeyOnly )
		{
			return true;
		}
		type = txf.GetintByIndex();
		diffculty = txf.GetintByIndex();
		necessary = txf.GetintByIndex();
		param1 = txf.GetintByIndex();
		param2 = txf.GetintByIndex();
		param3 = txf.GetintByIndex();
		param4 = txf.GetintByIndex();
		initStat = txf.GetintByIndex();
		awardType = txf.GetintByIndex();
		awardParam = txf.GetintByIndex();
		EventOption[ 0 ] = txf.GetintByIndex();
		EventOption[ 1 ] = txf.GetintByIndex();
		EventOption[ 2 ] = txf.GetintByIndex();

		return true;
    }

}
