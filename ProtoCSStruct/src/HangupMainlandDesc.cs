/*
 * Holds one row of a table keyed by manlandId, together with fourteen more integers for timing,
 * count, boss, node, range and hit point values. ReadItem fills it from a text table by looking up
 * each column by name. ReadItemBin fills it from a binary table by reading ints in declaration
 * order. With readKeyOnly set, both stop after manlandId and leave the rest at zero.
 */
using Welritra;
public class HangupMainlandDesc
{
	public int manlandId {get; protected set;}
	public int interval {get; protected set;}
	public int loopCount {get; protected set;}
	public int waitTime {get; protected set;}
	public int bossId {get; protected set;}
	public int bossProp {get; protected set;}
	public int bossFeature {get; protected set;}
	public int node1 {get; protected set;}
	public int node2 {get; protected set;}
	public int maxCount {get; protected set;}
	public int remoteBaseRange {get; protected set;}
	public int remoteAddRange {get; protected set;}
	public int bossHp {get; protected set;}
	public int meleeHp {get; protected set;}
	public int remoteHp {get; protected set;}
	public HangupMainlandDesc()
	{
	}
	/// <summary>
	/// Each key string is the text column header its property is read from; the binary reader does
	/// not use them.
	/// </summary>
	public static readonly string _KEY_manlandId = "manlandId";
	public static readonly string _KEY_interval = "interval";
	public static readonly string _KEY_loopCount = "loopCount";
	public static readonly string _KEY_waitTime = "waitTime";
	public static readonly string _KEY_bossId = "bossId";
	public static readonly string _KEY_bossProp = "bossProp";
	public static readonly string _KEY_bossFeature = "bossFeature";
	public static readonly string _KEY_node1 = "node1";
	public static readonly string _KEY_node2 = "node2";
	public static readonly string _KEY_maxCount = "maxCount";
	public static readonly string _KEY_remoteBaseRange = "remoteBaseRange";
	public static readonly string _KEY_remoteAddRange = "remoteAddRange";
	public static readonly string _KEY_bossHp = "bossHp";
	public static readonly string _KEY_meleeHp = "meleeHp";
	public static readonly string _KEY_remoteHp = "remoteHp";
	/// <summary>
	/// The manager files rows under this value and drops any later row that repeats it.
	/// </summary>
	public int GetKey1(){return manlandId;}
	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		manlandId = txf.Get<int>(_KEY_manlandId);
		if (readKeyOnly)
		{
			return true;
		}
		// Text lookups go by name, so column order in the text file does not matter here.
		interval = txf.Get<int>(_KEY_interval);
		loopCount = txf.Get<int>(_KEY_loopCount);
		waitTime = txf.Get<int>(_KEY_waitTime);
		bossId = txf.Get<int>(_KEY_bossId);
		bossProp = txf.Get<int>(_KEY_bossProp);
		bossFeature = txf.Get<int>(_KEY_bossFeature);
		node1 = txf.Get<int>(_KEY_node1);
		node2 = txf.Get<int>(_KEY_node2);
		maxCount = txf.Get<int>(_KEY_maxCount);
		remoteBaseRange = txf.Get<int>(_KEY_remoteBaseRange);
		remoteAddRange = txf.Get<int>(_KEY_remoteAddRange);
		bossHp = txf.Get<int>(_KEY_bossHp);
		meleeHp = txf.Get<int>(_KEY_meleeHp);
		remoteHp = txf.Get<int>(_KEY_remoteHp);
		return true;
	}
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		manlandId = txf.GetintByIndex();
		if (readKeyOnly)
		{
			return true;
		}
		// Fourteen reads follow the key, so a full binary row is 15 ints, and their order must
		// match the file's columns.
		interval = txf.GetintByIndex();
		loopCount = txf.GetintByIndex();
		waitTime = txf.GetintByIndex();
		bossId = txf.GetintByIndex();
		bossProp = txf.GetintByIndex();
		bossFeature = txf.GetintByIndex();
		node1 = txf.GetintByIndex();
		node2 = txf.GetintByIndex();
		maxCount = txf.GetintByIndex();
		remoteBaseRange = txf.GetintByIndex();
		remoteAddRange = txf.GetintByIndex();
		bossHp = txf.GetintByIndex();
		meleeHp = txf.GetintByIndex();
		remoteHp = txf.GetintByIndex();
		return true;
	}
}
