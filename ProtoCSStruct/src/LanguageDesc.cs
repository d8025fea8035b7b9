/*
 * Holds one localization row keyed by the string keyword, with one text per language column.
 * ReadItem looks columns up by name. ReadItemBin takes values in the fixed order keyword, ZH, EN,
 * TH, ID, DE, FR, so that order must match the binary table. readKeyOnly stops after keyword, and
 * both methods return true on every path.
 */
using Welritra;
public class LanguageDesc
{
	public string keyword { get; protected set; }
	public string ZH { get; protected set; }
	public string EN { get; protected set; }
	public string TH { get; protected set; }
	public string ID { get; protected set; }
	public string DE { get; protected set; }
	public string FR { get; protected set; }

	public LanguageDesc()
	{
	}

	/// <summary>
	/// The key is a string, so a SortedList holding these rows orders them with the default string
	/// comparer rather than numerically.
	/// </summary>
	public string GetKey1()
	{
		return keyword;
	}

	public static readonly string _KEY_keyword = "keyword";
	public static readonly string _KEY_ZH = "ZH";
	public static readonly string _KEY_EN = "EN";
	public static readonly string _KEY_TH = "TH";
	public static readonly string _KEY_ID = "ID";
	public static readonly string _KEY_DE = "DE";
	public static readonly string _KEY_FR = "FR";

	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		keyword = txf.Get<string>(_KEY_keyword);
		if (readKeyOnly)
		{
			return true;
		}
		ZH = txf.Get<string>(_KEY_ZH);
		EN = txf.Get<string>(_KEY_EN);
		TH = txf.Get<string>(_KEY_TH);
		ID = txf.Get<string>(_KEY_ID);
		DE = txf.Get<string>(_KEY_DE);
		FR = txf.Get<string>(_KEY_FR);
		return true;
	}

	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		keyword = txf.GetstringByIndex();
		if (readKeyOnly)
		{
			return true;
		}
		ZH = txf.GetstringByIndex();
		EN = txf.GetstringByIndex();
		TH = txf.GetstringByIndex();
		ID = txf.GetstringByIndex();
		DE = txf.GetstringByIndex();
		FR = txf.GetstringByIndex();
		return true;
	}
}
