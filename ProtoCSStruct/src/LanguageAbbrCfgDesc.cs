/*
 * Holds one row of a language-abbreviation table, keyed by the int id. The text reader fills it by
 * column name, and the binary reader fills it in the order id, language, lang_abbr. readKeyOnly
 * stops after id, and both readers return true on every path.
 */
using Welritra;
public class LanguageAbbrCfgDesc
{
	public int id { get; protected set; }
	public string language { get; protected set; }
	public string lang_abbr { get; protected set; }

	public LanguageAbbrCfgDesc()
	{
	}

	public int GetKey1()
	{
		return id;
	}

	public static readonly string _KEY_id = "id";
	public static readonly string _KEY_language = "language";
	public static readonly string _KEY_lang_abbr = "lang_abbr";

	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		id = txf.Get<int>(_KEY_id);
		if (readKeyOnly)
		{
			return true;
		}
		language = txf.Get<string>(_KEY_language);
		lang_abbr = txf.Get<string>(_KEY_lang_abbr);
		return true;
	}

	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		id = txf.GetintByIndex();
		if (readKeyOnly)
		{
			return true;
		}
		language = txf.GetstringByIndex();
		lang_abbr = txf.GetstringByIndex();
		return true;
	}
}
