/*
 * Holds one row of a two-key table keyed by groupId and atlasLv, with growthattr and cost entries
 * of goods type, id and number. Text loading reads values by column name and binary loading reads
 * them by position; in key-only mode both stop after the two keys.
 */
using Welritra;

public class HeroAtlasGroupUpLvDesc
{
	public int groupId { get; protected set; }
	public int atlasLv { get; protected set; }

public static readonly string _KEY_groupId = "groupId";
public static readonly string _KEY_atlasLv = "atlasLv";
	public int growthattr { get; protected set; }
	/// <summary>
	/// Each array has three elements, but both readers fill only elements 0 and 1, from the _3_0
	/// and _3_1 columns. Element 2 keeps its default value of zero.
	/// </summary>
	public int[] CostGoodsType { get; protected set; }
	public int[] CostGoodsId { get; protected set; }
	public int[] CostGoodsNum { get; protected set; }

public static readonly string _KEY_growthattr = "growthattr";
public static readonly string _KEY_CostGoodsType_3_0 = "CostGoodsType_3_0";
public static readonly string _KEY_CostGoodsId_3_0 = "CostGoodsId_3_0";
public static readonly string _KEY_CostGoodsNum_3_0 = "CostGoodsNum_3_0";
public static readonly string _KEY_CostGoodsType_3_1 = "CostGoodsType_3_1";
public static readonly string _KEY_CostGoodsId_3_1 = "CostGoodsId_3_1";
public static readonly string _KEY_CostGoodsNum_3_1 = "CostGoodsNum_3_1";
	public HeroAtlasGroupUpLvDesc()
	{
		CostGoodsType = new int[3];
		CostGoodsId = new int[3];
		CostGoodsNum = new int[3];
	}
	public int GetKey1()
	{
		return groupId;
	}
	public int GetKey2()
	{
		// The second key is unique only within its groupId.
		return atlasLv;
	}
	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		groupId = txf.Get<int>(_KEY_groupId);
		atlasLv = txf.Get<int>(_KEY_atlasLv);
		if (readKeyOnly) return true;

		growthattr = txf.Get<int>(_KEY_growthattr);
		CostGoodsType[0] = txf.Get<int>(_KEY_CostGoodsType_3_0);
		CostGoodsId[0] = txf.Get<int>(_KEY_CostGoodsId_3_0);
		CostGoodsNum[0] = txf.Get<int>(_KEY_CostGoodsNum_3_0);
		CostGoodsType[1] = txf.Get<int>(_KEY_CostGoodsType_3_1);
		CostGoodsId[1] = txf.Get<int>(_KEY_CostGoodsId_3_1);
		CostGoodsNum[1] = txf.Get<int>(_KEY_CostGoodsNum_3_1);

		return true;
	}
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		// The binary column order is groupId, atlasLv and growthattr, then type, id and number for
		// slot 0 and then for slot 1: nine columns in all.
		groupId = txf.GetintByIndex();
		atlasLv = txf.GetintByIndex();
		if (readKeyOnly) return true;

		growthattr = txf.GetintByIndex();
		CostGoodsType[0] = txf.GetintByIndex();
		CostGoodsId[0] = txf.GetintByIndex();
		CostGoodsNum[0] = txf.GetintByIndex();
		CostGoodsType[1] = txf.GetintByIndex();
		CostGoodsId[1] = txf.GetintByIndex();
		CostGoodsNum[1] = txf.GetintByIndex();

		return true;
	}
}
