/*
 * Holds one row keyed by mainlandProgress with a monster id and X and Z positions, read from a
 * text table by column name or from a binary table in column order.
 */
using Welritra;
public class HangupBattetyDesc
{
	public int mainlandProgress {get; protected set;}
	public int batteryMonsterId {get; protected set;}
	public int batteryPosX {get; protected set;}
	public int batteryPosZ {get; protected set;}
	public HangupBattetyDesc()
	{
	}
	public static readonly string _KEY_mainlandProgress = "mainlandProgress";
	public static readonly string _KEY_batteryMonsterId = "batteryMonsterId";
	public static readonly string _KEY_batteryPosX = "batteryPosX";
	public static readonly string _KEY_batteryPosZ = "batteryPosZ";
	/// <summary>
	/// mainlandProgress must be unique within a table; the manager drops later rows that repeat it.
	/// </summary>
	public int GetKey1(){return mainlandProgress;}
	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		mainlandProgress = txf.Get<int>(_KEY_mainlandProgress);
		if (readKeyOnly)
		{
			return true;
		}
		batteryMonsterId = txf.Get<int>(_KEY_batteryMonsterId);
		batteryPosX = txf.Get<int>(_KEY_batteryPosX);
		batteryPosZ = txf.Get<int>(_KEY_batteryPosZ);
		return true;
	}
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		// After a key-only read, the other three properties keep their default of zero until a
		// full read.
		mainlandProgress = txf.GetintByIndex();
		if (readKeyOnly)
		{
			return true;
		}
		batteryMonsterId = txf.GetintByIndex();
		batteryPosX = txf.GetintByIndex();
		batteryPosZ = txf.GetintByIndex();
		return true;
	}
}
