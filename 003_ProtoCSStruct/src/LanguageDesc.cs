using Welritra;
/// <summary>
/// One localized string row: keyword is the key and each other column holds its text in one
/// language.
/// </summary>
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
		keyword = (string)txf.Get<string>(_KEY_keyword);
		if (readKeyOnly)
		{
			return true;
		}
		ZH = (string)txf.Get<string>(_KEY_ZH);
		EN = (string)txf.Get<string>(_KEY_EN);
		TH = (string)txf.Get<string>(_KEY_TH);
		ID = (string)txf.Get<string>(_KEY_ID);
		DE = (string)txf.Get<string>(_KEY_DE);
		FR = (string)txf.Get<string>(_KEY_FR);
		return true;
	}

	/// <summary>
	/// Positional read: keyword first, then ZH, EN, TH, ID, DE, FR in that column order. Adding a
	/// language means adding it here in the file's column position.
	/// </summary>
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		keyword = (string)txf.GetstringByIndex();
		if (readKeyOnly)
		{
			return true;
		}
		ZH = (string)txf.GetstringByIndex();
		EN = (string)txf.GetstringByIndex();
		TH = (string)txf.GetstringByIndex();
		ID = (string)txf.GetstringByIndex();
		DE = (string)txf.GetstringByIndex();
		FR = (string)txf.GetstringByIndex();
		return true;
	}
}
