/*
 * Holds one row of the spell buff group table, keyed by groupId, with ten spell id columns
 * gathered into the spellId array. The text reader finds columns by name and the binary reader
 * takes them in sequence, so both must keep the same field order.
 */
using Welritra;

public class SpellBuffGroupDesc
{
	public static readonly string _KEY_groupId = "groupId";
	public static readonly string _KEY_isTest = "isTest";
	public static readonly string _KEY_num = "num";
	public static readonly string _KEY_spellId_10_0 = "spellId_10_0";
	public static readonly string _KEY_spellId_10_1 = "spellId_10_1";
	public static readonly string _KEY_spellId_10_2 = "spellId_10_2";
	public static readonly string _KEY_spellId_10_3 = "spellId_10_3";
	public static readonly string _KEY_spellId_10_4 = "spellId_10_4";
	public static readonly string _KEY_spellId_10_5 = "spellId_10_5";
	public static readonly string _KEY_spellId_10_6 = "spellId_10_6";
	public static readonly string _KEY_spellId_10_7 = "spellId_10_7";
	public static readonly string _KEY_spellId_10_8 = "spellId_10_8";
	public static readonly string _KEY_spellId_10_9 = "spellId_10_9";
	
	public int groupId { get; protected set; }
	public int isTest { get; protected set; }
	public int num { get; protected set; }
	public int[] spellId { get; protected set; }

	/// <summary>
	/// spellId must exist before any read because both readers write into elements 0 to 9. Column
	/// spellId_10_i fills spellId[i] of this 10-element array.
	/// </summary>
	public SpellBuffGroupDesc()
	{
		spellId = new int[10];
	}

	public int GetKey1()
	{
		return groupId;
	}

	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		groupId = txf.Get<int>(_KEY_groupId);
		// Key-only reads stop after groupId, leaving isTest, num and every spellId element at
		// zero.
		if (readKeyOnly)
		{
			return true;
		}
		isTest = txf.Get<int>(_KEY_isTest);
		num = txf.Get<int>(_KEY_num);
		spellId[0] = txf.Get<int>(_KEY_spellId_10_0);
		spellId[1] = txf.Get<int>(_KEY_spellId_10_1);
		spellId[2] = txf.Get<int>(_KEY_spellId_10_2);
		spellId[3] = txf.Get<int>(_KEY_spellId_10_3);
		spellId[4] = txf.Get<int>(_KEY_spellId_10_4);
		spellId[5] = txf.Get<int>(_KEY_spellId_10_5);
		spellId[6] = txf.Get<int>(_KEY_spellId_10_6);
		spellId[7] = txf.Get<int>(_KEY_spellId_10_7);
		spellId[8] = txf.Get<int>(_KEY_spellId_10_8);
		spellId[9] = txf.Get<int>(_KEY_spellId_10_9);
		return true;
	}

	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		// Positional reads: groupId is the first column, and the ten spell ids are the last ten,
		// in index order.
		groupId = txf.GetintByIndex();
		if (readKeyOnly)
		{
			return true;
		}
		isTest = txf.GetintByIndex();
		num = txf.GetintByIndex();
		spellId[0] = txf.GetintByIndex();
		spellId[1] = txf.GetintByIndex();
		spellId[2] = txf.GetintByIndex();
		spellId[3] = txf.GetintByIndex();
		spellId[4] = txf.GetintByIndex();
		spellId[5] = txf.GetintByIndex();
		spellId[6] = txf.GetintByIndex();
		spellId[7] = txf.GetintByIndex();
		spellId[8] = txf.GetintByIndex();
		spellId[9] = txf.GetintByIndex();
		return true;
	}
}
