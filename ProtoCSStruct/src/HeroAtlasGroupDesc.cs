/*
 * Holds one row of a two-key table. groupID and index identify the row; the other fields are a
 * name, unlcokLV, an atlas type and parameter, and three parallel slots of prop target, type and
 * number. Text loading reads each value by column name and binary loading reads them by position;
 * in key-only mode both stop after the two keys.
 */
using Welritra;

public class HeroAtlasGroupDesc
{
	public int groupID { get; protected set; }
	public int index { get; protected set; }
	public string groupName { get; protected set; }

public static readonly string _KEY_groupID = "groupID";
public static readonly string _KEY_index = "index";
public static readonly string _KEY_groupName = "groupName";
	public int unlcokLV { get; protected set; }
	public int atlasType { get; protected set; }
	public int atlasParam { get; protected set; }
	/// <summary>
	/// The three add-prop arrays run in parallel. Element i of each comes from the columns ending
	/// in _3_i, so one slot is addPropTarget[i], addPropType[i] and addPropNum[i] taken together.
	/// </summary>
	public int[] addPropTarget { get; protected set; }
	public int[] addPropType { get; protected set; }
	public int[] addPropNum { get; protected set; }

public static readonly string _KEY_unlcokLV = "unlcokLV";
public static readonly string _KEY_atlasType = "atlasType";
public static readonly string _KEY_atlasParam = "atlasParam";
public static readonly string _KEY_addPropTarget_3_0 = "addPropTarget_3_0";
public static readonly string _KEY_addPropType_3_0 = "addPropType_3_0";
public static readonly string _KEY_addPropNum_3_0 = "addPropNum_3_0";
public static readonly string _KEY_addPropTarget_3_1 = "addPropTarget_3_1";
public static readonly string _KEY_addPropType_3_1 = "addPropType_3_1";
public static readonly string _KEY_addPropNum_3_1 = "addPropNum_3_1";
public static readonly string _KEY_addPropTarget_3_2 = "addPropTarget_3_2";
public static readonly string _KEY_addPropType_3_2 = "addPropType_3_2";
public static readonly string _KEY_addPropNum_3_2 = "addPropNum_3_2";
	public HeroAtlasGroupDesc()
	{
		addPropTarget = new int[3];
		addPropType = new int[3];
		addPropNum = new int[3];
	}
	public int GetKey1()
	{
		return groupID;
	}
	/// <summary>
	/// The second key is unique only within its groupID.
	/// </summary>
	public int GetKey2()
	{
		return index;
	}
	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		// The keys are read first, so that key-only mode can return as soon as both are set.
		groupID = txf.Get<int>(_KEY_groupID);
		index = txf.Get<int>(_KEY_index);
		if (readKeyOnly) return true;

		groupName = txf.Get<string>(_KEY_groupName);
		unlcokLV = txf.Get<int>(_KEY_unlcokLV);
		atlasType = txf.Get<int>(_KEY_atlasType);
		atlasParam = txf.Get<int>(_KEY_atlasParam);
		addPropTarget[0] = txf.Get<int>(_KEY_addPropTarget_3_0);
		addPropType[0] = txf.Get<int>(_KEY_addPropType_3_0);
		addPropNum[0] = txf.Get<int>(_KEY_addPropNum_3_0);
		addPropTarget[1] = txf.Get<int>(_KEY_addPropTarget_3_1);
		addPropType[1] = txf.Get<int>(_KEY_addPropType_3_1);
		addPropNum[1] = txf.Get<int>(_KEY_addPropNum_3_1);
		addPropTarget[2] = txf.Get<int>(_KEY_addPropTarget_3_2);
		addPropType[2] = txf.Get<int>(_KEY_addPropType_3_2);
		addPropNum[2] = txf.Get<int>(_KEY_addPropNum_3_2);

		return true;
	}
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		// These are positional reads. The binary row must hold groupID, index, groupName,
		// unlcokLV, atlasType and atlasParam, then each of the three slots as target, type and
		// number: fifteen columns in this order. Reordering these lines shifts every field read
		// after the change.
		groupID = txf.GetintByIndex();
		index = txf.GetintByIndex();
		if (readKeyOnly) return true;

		groupName = txf.GetstringByIndex();
		unlcokLV = txf.GetintByIndex();
		atlasType = txf.GetintByIndex();
		atlasParam = txf.GetintByIndex();
		addPropTarget[0] = txf.GetintByIndex();
		addPropType[0] = txf.GetintByIndex();
		addPropNum[0] = txf.GetintByIndex();
		addPropTarget[1] = txf.GetintByIndex();
		addPropType[1] = txf.GetintByIndex();
		addPropNum[1] = txf.GetintByIndex();
		addPropTarget[2] = txf.GetintByIndex();
		addPropType[2] = txf.GetintByIndex();
		addPropNum[2] = txf.GetintByIndex();

		return true;
	}
}
