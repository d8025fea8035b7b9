/*
 * Holds one row of a renown property table. Each row has an int key, three ints (renownCode,
 * renownIndex, renownLv), three property type and value pairs, and three cost entries of goods
 * type, id and count. ReadItem fills the row from a text table by column name. ReadItemBin fills
 * it from a binary table by column position.
 */
using Welritra;

public class HeroRenownPropDesc
{
    /// <summary>
    /// These are the column names ReadItem looks up. A suffix _3_N writes index N of the matching
    /// three-slot array; for example, _KEY_addPropNum_3_1 fills addPropNum[1].
    /// </summary>
    public static readonly string _KEY_key = "key";
    public static readonly string _KEY_renownCode = "renownCode";
    public static readonly string _KEY_renownIndex = "renownIndex";
    public static readonly string _KEY_renownLv = "renownLv";
    public static readonly string _KEY_addPropType_3_0 = "addPropType_3_0";
    public static readonly string _KEY_addPropNum_3_0 = "addPropNum_3_0";
    public static readonly string _KEY_addPropType_3_1 = "addPropType_3_1";
    public static readonly string _KEY_addPropNum_3_1 = "addPropNum_3_1";
    public static readonly string _KEY_addPropType_3_2 = "addPropType_3_2";
    public static readonly string _KEY_addPropNum_3_2 = "addPropNum_3_2";
    public static readonly string _KEY_CostGoodsType_3_0 = "CostGoodsType_3_0";
    public static readonly string _KEY_CostGoodsId_3_0 = "CostGoodsId_3_0";
    public static readonly string _KEY_CostGoodsNum_3_0 = "CostGoodsNum_3_0";
    public static readonly string _KEY_CostGoodsType_3_1 = "CostGoodsType_3_1";
    public static readonly string _KEY_CostGoodsId_3_1 = "CostGoodsId_3_1";
    public static readonly string _KEY_CostGoodsNum_3_1 = "CostGoodsNum_3_1";
    public static readonly string _KEY_CostGoodsType_3_2 = "CostGoodsType_3_2";
    public static readonly string _KEY_CostGoodsId_3_2 = "CostGoodsId_3_2";
    public static readonly string _KEY_CostGoodsNum_3_2 = "CostGoodsNum_3_2";
    public int key { get; protected set; }
    public int renownCode { get; protected set; } // 称号属性序列
    public int renownIndex { get; protected set; } // 称号选项序列（同一序列用于升级）
    public int renownLv { get; protected set; } // 称号升级等级
    /// <summary>
    /// addPropType[i] and addPropNum[i] belong together as one bonus for the same i.
    /// </summary>
    public int[] addPropType { get; protected set; } // 属性类型列表
    public int[] addPropNum { get; protected set; } // 属性数值列表
    /// <summary>
    /// CostGoodsType[i], CostGoodsId[i] and CostGoodsNum[i] together make one cost entry, for i
    /// from 0 to 2.
    /// </summary>
    public int[] CostGoodsType { get; protected set; } // 需要物品类型ID
    public int[] CostGoodsId { get; protected set; } // 需要物品ID
    public int[] CostGoodsNum { get; protected set; } // 需要物品数量

    /// <summary>
    /// All five arrays get three slots, so both readers can write indexes 0 to 2 directly. Any slot
    /// that is never read stays 0.
    /// </summary>
    public HeroRenownPropDesc()
    {
        addPropType = new int[3];
        addPropNum = new int[3];
        CostGoodsType = new int[3];
        CostGoodsId = new int[3];
        CostGoodsNum = new int[3];
    }
	
	public int GetKey1()
	{
		return key;
	}

    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        // The key is read before the readKeyOnly check. A key-only row therefore still carries its
        // lookup key, and every other field keeps its default.
        key = txf.Get<int>(_KEY_key);
		if (readKeyOnly)
			return true;
        renownCode = txf.Get<int>(_KEY_renownCode);
        renownIndex = txf.Get<int>(_KEY_renownIndex);
        renownLv = txf.Get<int>(_KEY_renownLv);
        addPropType[0] = txf.Get<int>(_KEY_addPropType_3_0);
        addPropNum[0] = txf.Get<int>(_KEY_addPropNum_3_0);
        addPropType[1] = txf.Get<int>(_KEY_addPropType_3_1);
        addPropNum[1] = txf.Get<int>(_KEY_addPropNum_3_1);
        addPropType[2] = txf.Get<int>(_KEY_addPropType_3_2);
        addPropNum[2] = txf.Get<int>(_KEY_addPropNum_3_2);
        CostGoodsType[0] = txf.Get<int>(_KEY_CostGoodsType_3_0);
        CostGoodsId[0] = txf.Get<int>(_KEY_CostGoodsId_3_0);
        CostGoodsNum[0] = txf.Get<int>(_KEY_CostGoodsNum_3_0);
        CostGoodsType[1] = txf.Get<int>(_KEY_CostGoodsType_3_1);
        CostGoodsId[1] = txf.Get<int>(_KEY_CostGoodsId_3_1);
        CostGoodsNum[1] = txf.Get<int>(_KEY_CostGoodsNum_3_1);
        CostGoodsType[2] = txf.Get<int>(_KEY_CostGoodsType_3_2);
        CostGoodsId[2] = txf.Get<int>(_KEY_CostGoodsId_3_2);
        CostGoodsNum[2] = txf.Get<int>(_KEY_CostGoodsNum_3_2);

        // No path in this method returns false.
        return true;
    }

    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        // Each call takes the next binary value in order. These statements must follow the binary
        // table's column order: key first, then the same field order as ReadItem.
        key = txf.GetintByIndex();
		if (readKeyOnly)
			return true;
        renownCode = txf.GetintByIndex();
        renownIndex = txf.GetintByIndex();
        renownLv = txf.GetintByIndex();
        addPropType[0] = txf.GetintByIndex();
        addPropNum[0] = txf.GetintByIndex();
        addPropType[1] = txf.GetintByIndex();
        addPropNum[1] = txf.GetintByIndex();
        addPropType[2] = txf.GetintByIndex();
        addPropNum[2] = txf.GetintByIndex();
        CostGoodsType[0] = txf.GetintByIndex();
        CostGoodsId[0] = txf.GetintByIndex();
        CostGoodsNum[0] = txf.GetintByIndex();
        CostGoodsType[1] = txf.GetintByIndex();
        CostGoodsId[1] = txf.GetintByIndex();
        CostGoodsNum[1] = txf.GetintByIndex();
        CostGoodsType[2] = txf.GetintByIndex();
        CostGoodsId[2] = txf.GetintByIndex();
        CostGoodsNum[2] = txf.GetintByIndex();

        return true;
    }
}
