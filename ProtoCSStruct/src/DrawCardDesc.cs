/*
 * Holds one draw-card row, keyed by GroupID then Index, with a special count, a loop count and two
 * drop library ids. Text rows are read by column name and binary rows by position. Both readers
 * take the two keys first and stop there when readKeyOnly is set.
 */
using System;

using Welritra;

public class DrawCardDesc
{
	// 组ID	相同GroupID的抽奖方式视为一组
	public int GroupID { get; protected set; }
	// 编号	表示同一组抽卡方式的不同编号，数字越大权重越大
	public int Index { get; protected set; }
	// 特殊次数	表示抽中该类型抽卡次数，读整数用来作为特殊道具道具的数量（或者为权重数）
	public int SpecialTime { get; protected set; }
	// 轮数	表示这种抽卡方式可循环多少次（为0不可循环）
	public int LoopTime { get; protected set; }
	// 掉落库ID	若抽中该类型抽卡，本次抽卡掉落的掉落库ID
	public int DropLib { get; protected set; }
	// 已掉落库ID	若抽中该类型抽卡，本次抽卡需视已掉落的掉落库ID，选取符合的掉落库ID服务器端将掉落库ID拆分为权重信息字符串，
	//同时将相同类型的掉落库去权重（后续抽卡道具改内容)
	public int DrawDropLib { get; protected set; }

	public static readonly string _KEY_GroupID = "GroupID";
	public static readonly string _KEY_Index = "Index";
	public static readonly string _KEY_SpecialTime = "SpecialTime";
	public static readonly string _KEY_LoopTime = "LoopTime";
	public static readonly string _KEY_DropLib = "DropLib";
	public static readonly string _KEY_DrawDropLib = "DrawDropLib";

	public DrawCardDesc()
	{
	}

	/// <summary>
	/// GroupID gathers rows into a group and Index tells them apart inside it; DrawCardDescMgr
	/// rejects a repeated pair.
	/// </summary>
	public int GetKey1()
	{
		return GroupID;
	}
	
	public int GetKey2()
	{
		return Index;
	}

	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		GroupID = txf.Get<int>(_KEY_GroupID);
		Index = txf.Get<int>(_KEY_Index);
		if (readKeyOnly) return true;
		SpecialTime = txf.Get<int>(_KEY_SpecialTime);
		LoopTime = txf.Get<int>(_KEY_LoopTime);
		DropLib = txf.Get<int>(_KEY_DropLib);
		DrawDropLib = txf.Get<int>(_KEY_DrawDropLib);
		return true;
	}

public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		// Binary columns must run GroupID, Index, SpecialTime, LoopTime, DropLib, DrawDropLib: six
		// ints taken by position.
		GroupID = txf.GetintByIndex();
		Index = txf.GetintByIndex();
		if (readKeyOnly) return true;
		SpecialTime = txf.GetintByIndex();
		LoopTime = txf.GetintByIndex();
		DropLib = txf.GetintByIndex();
		DrawDropLib = txf.GetintByIndex();
		return true;
	}

}
