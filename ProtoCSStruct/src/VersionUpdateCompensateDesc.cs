/*
 * Holds one version-update compensation row with no key accessor. It is read either from a tab
 * text file by column name or from a binary table by column position. Both readers ignore
 * readKeyOnly and always fill every field, so a row is never left partly read.
 */
using Welritra;

public class VersionUpdateCompensateDesc
{
	public static readonly string _KEY_version = "version";
	public uint version { get; protected set; }
	public static readonly string _KEY_minLevel = "minLevel";
	public int minLevel { get; protected set; }
	public static readonly string _KEY_appVersion = "appVersion";
	public string appVersion { get; protected set; }
	public static readonly string _KEY_endTime = "endTime";
	public string endTime { get; protected set; }
	public static readonly string _KEY_needCompForNewUser = "needCompForNewUser";
	public int needCompForNewUser { get; protected set; }
	public static readonly string _KEY_chip = "chip";
	public int chip { get; protected set; }
	public static readonly string _KEY_diamond = "diamond";
	public int diamond { get; protected set; }
	public static readonly string _KEY_itemid = "itemid";
	public int itemid { get; protected set; }
	public static readonly string _KEY_itemcount = "itemcount";
	public int itemcount { get; protected set; }
	public static readonly string _KEY_isSysMail = "isSysMail";
	public int isSysMail { get; protected set; }
	public static readonly string _KEY_title = "title";
	public string title { get; protected set; }
	public static readonly string _KEY_content = "content";
	public string content { get; protected set; }


	public VersionUpdateCompensateDesc() 
	{
	}

	public bool ReadItem(TabTextFile txf, bool readKeyOnly) {
		// Column names come from the _KEY_ constants, so renaming a column in the table means
		// changing its constant too.
		version = txf.Get<uint>(_KEY_version);
		minLevel = txf.Get<int>(_KEY_minLevel);
		appVersion = txf.Get<string>(_KEY_appVersion);
		endTime = txf.Get<string>(_KEY_endTime);
		needCompForNewUser = txf.Get<int>(_KEY_needCompForNewUser);
		chip = txf.Get<int>(_KEY_chip);
		diamond = txf.Get<int>(_KEY_diamond);
		itemid = txf.Get<int>(_KEY_itemid);
		itemcount = txf.Get<int>(_KEY_itemcount);
		isSysMail = txf.Get<int>(_KEY_isSysMail);
		title = txf.Get<string>(_KEY_title);
		content = txf.Get<string>(_KEY_content);
		

		// Always true here, so the manager's read-error branch is not reached through this method.
		return true;
	}
	
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly) {
		// Each GetXByIndex call takes the next column in turn, so the sequence and the types here
		// must match the binary layout exactly; one reordered line shifts every later field.
		version = txf.GetuintByIndex();
		minLevel = txf.GetintByIndex();
		appVersion = txf.GetstringByIndex();
		endTime = txf.GetstringByIndex();
		needCompForNewUser = txf.GetintByIndex();
		chip = txf.GetintByIndex();
		diamond = txf.GetintByIndex();
		itemid = txf.GetintByIndex();
		itemcount = txf.GetintByIndex();
		isSysMail = txf.GetintByIndex();
		title = txf.GetstringByIndex();
		content = txf.GetstringByIndex();
		

		return true;
	}
}
