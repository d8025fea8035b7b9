/*
 * Holds one row of a campaign table keyed by id, with four integer attack and defence columns. It
 * reads by column name from text or by position from binary, and key-only mode fills id alone.
 */
using System;
using Welritra;

public class CampaignTerranAddDesc
{
	public static readonly string _KEY_id = "id";
	public static readonly string _KEY_AttackRelic = "AttackRelic";
	public static readonly string _KEY_AttackLevel = "AttackLevel";
	public static readonly string _KEY_DefRelic = "DefRelic";
	public static readonly string _KEY_DefLevel = "DefLevel";

	//----------  字段列表  ----------
	public int id { get; protected set; }
	public int AttackRelic { get; protected set; }
	public int AttackLevel { get; protected set; }
	public int DefRelic { get; protected set; }
	public int DefLevel { get; protected set; }
	//----------  字段列表  ----------		

	
	public int GetKey1()
	{
		return id;
	}

	/// <summary>
	/// Text columns are looked up by name, so their order in the file does not matter here.
	/// </summary>
	public bool ReadItem(TabTextFile txf, Boolean readKeyOnly)
	{
		id = txf.Get<int>(_KEY_id);
		if (readKeyOnly)
		{
			return true;
		}
		
		AttackRelic = txf.Get<int>(_KEY_AttackRelic);
		AttackLevel = txf.Get<int>(_KEY_AttackLevel);
		DefRelic = txf.Get<int>(_KEY_DefRelic);
		DefLevel = txf.Get<int>(_KEY_DefLevel);

		return true;
	}

	/// <summary>
	/// Call order must match the binary column order: id, AttackRelic, AttackLevel, DefRelic,
	/// DefLevel.
	/// </summary>
	public bool ReadItemBin(TabBinFile txf, Boolean readKeyOnly)
	{
		id = txf.GetintByIndex();
		if (readKeyOnly)
		{
			return true;
		}
		
		AttackRelic = txf.GetintByIndex();
		AttackLevel = txf.GetintByIndex();
		DefRelic = txf.GetintByIndex();
		DefLevel = txf.GetintByIndex();

		return true;
	}
}
