/*
 * Holds one row of a campaign spell table. The row can be filled from a tab text file by column
 * name or from a tab binary file by position. Both readers take the key column first. In key-only
 * mode they stop there, and every other field keeps its default until a full read.
 */
using System;
using Welritra;

public class CampaignSpellDesc
{
	/// <summary>
	/// Column names used by ReadItem; each must match a header in the text file.
	/// </summary>
	public static readonly string _KEY_spellId = "spellId";
	public static readonly string _KEY_effectdesc = "effectdesc";
	public static readonly string _KEY_effectcamp = "effectcamp";
	public static readonly string _KEY_effectcategory = "effectcategory";
	public static readonly string _KEY_CD = "CD";
	public static readonly string _KEY_effecttype = "effecttype";
	public static readonly string _KEY_effectparam = "effectparam";
	public static readonly string _KEY_damageRangeCenter = "damageRangeCenter";

	//----------  字段列表  ----------
	public int spellId { get; protected set; }
	public string effectdesc { get; protected set; }
	public int effectcamp { get; protected set; }
	public int effectcategory { get; protected set; }
	public int CD { get; protected set; }
	public int effecttype { get; protected set; }
	public int effectparam { get; protected set; }
	public int damageRangeCenter { get; protected set; }
	//----------  字段列表  ----------		

	
	public int GetKey1()
	{
		return spellId;
	}

	public bool ReadItem(TabTextFile txf, Boolean readKeyOnly)
	{
		spellId = txf.Get<int>(_KEY_spellId);
		if (readKeyOnly)
		{
			return true;
		}
		
		effectdesc = txf.Get<string>(_KEY_effectdesc);
		effectcamp = txf.Get<int>(_KEY_effectcamp);
		effectcategory = txf.Get<int>(_KEY_effectcategory);
		CD = txf.Get<int>(_KEY_CD);
		effecttype = txf.Get<int>(_KEY_effecttype);
		effectparam = txf.Get<int>(_KEY_effectparam);
		damageRangeCenter = txf.Get<int>(_KEY_damageRangeCenter);

		return true;
	}

	/// <summary>
	/// Reads columns in call order from the file's current column, so these lines must keep the
	/// binary column order: the key first, then the seven other fields as listed.
	/// </summary>
	public bool ReadItemBin(TabBinFile txf, Boolean readKeyOnly)
	{
		spellId = txf.GetintByIndex();
		if (readKeyOnly)
		{
			return true;
		}
		
		effectdesc = txf.GetstringByIndex();
		effectcamp = txf.GetintByIndex();
		effectcategory = txf.GetintByIndex();
		CD = txf.GetintByIndex();
		effecttype = txf.GetintByIndex();
		effectparam = txf.GetintByIndex();
		damageRangeCenter = txf.GetintByIndex();

		return true;
	}
}
