/*
 * Holds one row of a skill upgrade cost table, keyed by the pair quality and spellLV, giving
 * costnum of itemID. The row is read from a text table by column name or from a binary table in
 * column order.
 */
using Welritra;

public class HeroSpellUpgradeDesc
{
	public static readonly string _KEY_quality = "quality";
	public static readonly string _KEY_spellLV = "spellLV";
	public static readonly string _KEY_costnum = "costnum";
	public static readonly string _KEY_itemID = "itemID";
    public int quality { get; protected set; } // 当前装备品质，用于决定升级消耗
    public int spellLV { get; protected set; } // 升级前技能等级
    public int costnum { get; protected set; } // 消耗个数
    public int itemID { get; protected set; } // 消耗物品ID

    public HeroSpellUpgradeDesc()
    {
    }
	
	public int GetKey1()
	{
		return quality;
	}

	public int GetKey2()
	{
		return spellLV;
	}

    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        quality = txf.Get<int>(_KEY_quality);
		spellLV = txf.Get<int>(_KEY_spellLV);
		if (readKeyOnly)
			return true;
        costnum = txf.Get<int>(_KEY_costnum);
        itemID = txf.Get<int>(_KEY_itemID);

        return true;
    }

    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        // The binary columns must come in this order: quality, spellLV, costnum, itemID. Both keys
        // come before the readKeyOnly check so that key-only rows can be placed in the two-level
        // table.
        quality = txf.GetintByIndex();
		spellLV = txf.GetintByIndex();
		if (readKeyOnly)
			return true;
        costnum = txf.GetintByIndex();
        itemID = txf.GetintByIndex();

        return true;
    }
}
