/*
 * Holds one row keyed by enchantGroup, with four paired rndPropGroup/rndPropTimes slots, suitID,
 * suitGroup, a name string and icon. A text table fills it by column name and a binary one by
 * position. Key-only reads stop after enchantGroup, so on a new instance name stays null and the
 * rest stays zero.
 */
using Welritra;

public class EquipEnchantmentDesc
{
    public static readonly string _KEY_enchantGroup ="enchantGroup";
    public static readonly string _KEY_rndPropGroup_4_0 ="rndPropGroup_4_0";
    public static readonly string _KEY_rndPropTimes_4_0 ="rndPropTimes_4_0";
    public static readonly string _KEY_rndPropGroup_4_1 ="rndPropGroup_4_1";
    public static readonly string _KEY_rndPropTimes_4_1 ="rndPropTimes_4_1";
    public static readonly string _KEY_rndPropGroup_4_2 ="rndPropGroup_4_2";
    public static readonly string _KEY_rndPropTimes_4_2 ="rndPropTimes_4_2";
    public static readonly string _KEY_rndPropGroup_4_3 ="rndPropGroup_4_3";
    public static readonly string _KEY_rndPropTimes_4_3 ="rndPropTimes_4_3";
    public static readonly string _KEY_suitID ="suitID";
    public static readonly string _KEY_suitGroup ="suitGroup";
    public static readonly string _KEY_name ="name";
    public static readonly string _KEY_icon ="icon";


	public int enchantGroup { get; protected set; }
	public int[] rndPropGroup { get; protected set; }
	public int[] rndPropTimes { get; protected set; }
	public int suitID { get; protected set; }
	public int suitGroup { get; protected set; }
	public string name { get; protected set; }
	public int icon { get; protected set; }
	
	public EquipEnchantmentDesc()
	{
		// Four slots each; rndPropGroup[i] and rndPropTimes[i] sit in adjacent columns and are
		// read as a pair.
		rndPropGroup = new int[4];
		rndPropTimes = new int[4];
	}
	
	
	public int GetKey1() { return enchantGroup; }
	
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		enchantGroup = txf.Get<int>(_KEY_enchantGroup);

		if (readKeyOnly)
		{
			return true;
		}

		rndPropGroup[0] = txf.Get<int>(_KEY_rndPropGroup_4_0);
		rndPropTimes[0] = txf.Get<int>(_KEY_rndPropTimes_4_0);
		rndPropGroup[1] = txf.Get<int>(_KEY_rndPropGroup_4_1);
		rndPropTimes[1] = txf.Get<int>(_KEY_rndPropTimes_4_1);
		rndPropGroup[2] = txf.Get<int>(_KEY_rndPropGroup_4_2);
		rndPropTimes[2] = txf.Get<int>(_KEY_rndPropTimes_4_2);
		rndPropGroup[3] = txf.Get<int>(_KEY_rndPropGroup_4_3);
		rndPropTimes[3] = txf.Get<int>(_KEY_rndPropTimes_4_3);
		suitID = txf.Get<int>(_KEY_suitID);
		suitGroup = txf.Get<int>(_KEY_suitGroup);
		name = txf.Get<string>(_KEY_name);
		icon = txf.Get<int>(_KEY_icon);
		return true;
	}
    /// <summary>
    /// The binary layout is 13 columns: enchantGroup 0, rndPropGroup[i] at 1+2i, rndPropTimes[i] at
    /// 2+2i, suitID 9, suitGroup 10, name 11, icon 12. For example, rndPropTimes[3] is column 8.
    /// The call order is the layout.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		enchantGroup = txf.GetintByIndex();

		if (readKeyOnly)
		{
			return true;
		}

		rndPropGroup[0] = txf.GetintByIndex();
		rndPropTimes[0] = txf.GetintByIndex();
		rndPropGroup[1] = txf.GetintByIndex();
		rndPropTimes[1] = txf.GetintByIndex();
		rndPropGroup[2] = txf.GetintByIndex();
		rndPropTimes[2] = txf.GetintByIndex();
		rndPropGroup[3] = txf.GetintByIndex();
		rndPropTimes[3] = txf.GetintByIndex();
		suitID = txf.GetintByIndex();
		suitGroup = txf.GetintByIndex();
		// The only non-int column, read with the string getter.
		name = txf.GetstringByIndex();
		icon = txf.GetintByIndex();
		return true;
	}
	
}
