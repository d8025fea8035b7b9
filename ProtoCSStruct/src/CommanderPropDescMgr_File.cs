/*
 * Defines one row of a commander property table, keyed by commanderId and level, with four id and
 * value pairs stored as AddProps objects. Text reads look each value up by column name. Binary
 * reads take ten integers in order: the two keys, then id and value for slots 0 to 3. Both stop
 * after the two keys when only keys are wanted.
 */
using Welritra;

/// <summary>
/// Plain pair with public setters, so the row readers can fill each slot in place.
/// </summary>
public class  AddProps
{
	public int id { get; set; }

	public int value { get; set; }

}

public class  CommanderPropDesc
{
	public static readonly string _KEY_commanderId = "commanderId";
	public int commanderId { get; protected set; }
	
	public static readonly string _KEY_level = "level";
	public int level { get; protected set; }

	public static readonly string _KEY_addProps_0_id = "addProps_0_id";
	public static readonly string _KEY_addProps_0_value = "addProps_0_value";
	public static readonly string _KEY_addProps_1_id = "addProps_1_id";
	public static readonly string _KEY_addProps_1_value = "addProps_1_value";
	public static readonly string _KEY_addProps_2_id = "addProps_2_id";
	public static readonly string _KEY_addProps_2_value = "addProps_2_value";
	public static readonly string _KEY_addProps_3_id = "addProps_3_id";
	public static readonly string _KEY_addProps_3_value = "addProps_3_value";
	
	public AddProps[] addProps { get; protected set; }
	
	public CommanderPropDesc()
	{
		// The four slots must exist before either reader runs, since values are assigned into the
		// fields of addProps[i].
		addProps = new AddProps[4];
		addProps[0] = new AddProps();
		addProps[1] = new AddProps();
		addProps[2] = new AddProps();
		addProps[3] = new AddProps();
	}
	
	public int GetKey1()
	{
		return commanderId;
	}
	
	public int GetKey2()
	{
		return level;
	}

	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		commanderId = txf.Get<int>(_KEY_commanderId);
		level = txf.Get<int>(_KEY_level);
		// Key-only reads fill commanderId and level and leave all four slots as they were, zero on
		// a fresh object.
		if (readKeyOnly) { return true; }
		addProps[0].id = txf.Get<int>(_KEY_addProps_0_id);
		addProps[0].value = txf.Get<int>(_KEY_addProps_0_value);
		addProps[1].id = txf.Get<int>(_KEY_addProps_1_id);
		addProps[1].value = txf.Get<int>(_KEY_addProps_1_value);
		addProps[2].id = txf.Get<int>(_KEY_addProps_2_id);
		addProps[2].value = txf.Get<int>(_KEY_addProps_2_value);
		addProps[3].id = txf.Get<int>(_KEY_addProps_3_id);
		addProps[3].value = txf.Get<int>(_KEY_addProps_3_value);
		

		return true;
	}

	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		// The key pair must come first in the binary row, since the manager's key-only path reads
		// from column 0 and stops here.
		commanderId = txf.GetintByIndex();
		level = txf.GetintByIndex();
		if (readKeyOnly) { return true; }
		addProps[0].id = txf.GetintByIndex();
		addProps[0].value = txf.GetintByIndex();
		addProps[1].id = txf.GetintByIndex();
		addProps[1].value = txf.GetintByIndex();
		addProps[2].id = txf.GetintByIndex();
		addProps[2].value = txf.GetintByIndex();
		addProps[3].id = txf.GetintByIndex();
		addProps[3].value = txf.GetintByIndex();
		

		return true;
	}
}
