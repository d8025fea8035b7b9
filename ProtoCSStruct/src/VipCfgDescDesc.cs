//-------------------------------
// TAB文件，运行时自动生成
//-------------------------------

using System;
using Welritra;

/// <summary>
/// One weekly reward entry. VipCfgDesc keeps twelve of these and fills Type, ID and Value from
/// three consecutive values per entry, always in that order.
/// </summary>
public class VipWeeklyReward{
	///////////////////////////////////////////////////////////////////////////
	// 数据属性
	//类型
	public int Type{get;set;}
	//奖励ID
	public int ID{get;set;}
	//数值/概率
	public int Value{get;set;}
}
/// <summary>
/// One row of the VIP table, keyed by vipLevel. The setters are protected, so outside code only
/// reads these values. A row is filled either by ReadItem, from a text table addressed by column
/// name, or by ReadItemBin, from a binary table read strictly in column order. Both readers must
/// fill the same members, and the constructor must have built the reward array elements first.
/// </summary>
public class VipCfgDesc{
	// 普通属性
	// vip等级
	public int vipLevel{get;protected set;} 
	// 下一级所需充值数
	public int levelUpExp{get;protected set;} 
	// 购买体力上限
	public int buyEnergyMax{get;protected set;} 
	// 等级对应名字
	public string name{get;protected set;} 
	// 等级图标
	public string icon{get;protected set;} 
	// VIP等级外框图
	public string vipIcon{get;protected set;} 
	// 详情描述文字
	public string desc{get;protected set;} 
	///////////////////////////////////////////////////////////////////////////
	// 数据属性
	//每日奖励
	public VipCardDailyReward[] vipCardDailyReward{get;protected set;} 
	//每周奖励
	public VipWeeklyReward[] vipWeeklyReward{get;protected set;} 


	/// <summary>
	/// These are the column names ReadItem passes to TabTextFile.Get, one per scalar property and
	/// one per field of each fixed array slot. ReadItemBin ignores them and relies on position
	/// instead, so renaming a text column means changing the string here, not the property.
	/// </summary>
	public static readonly string _KEY_vipLevel = "vipLevel";

	public static readonly string _KEY_levelUpExp = "levelUpExp";

	public static readonly string _KEY_buyEnergyMax = "buyEnergyMax";

	public static readonly string _KEY_name = "name";

	public static readonly string _KEY_icon = "icon";

	public static readonly string _KEY_vipIcon = "vipIcon";

	public static readonly string _KEY_desc = "desc";

	/// <summary>
	/// Array columns are flattened as prefix_index_field. The two daily reward slots, indices 0 and
	/// 1, take six names each, matching the length-2 array the constructor creates.
	/// </summary>
	public static readonly string _KEY_vipCardDailyReward_0_cardType = "vipCardDailyReward_0_cardType";

	public static readonly string _KEY_vipCardDailyReward_0_diamond = "vipCardDailyReward_0_diamond";

	public static readonly string _KEY_vipCardDailyReward_0_itemId1 = "vipCardDailyReward_0_itemId1";

	public static readonly string _KEY_vipCardDailyReward_0_itemNum1 = "vipCardDailyReward_0_itemNum1";

	public static readonly string _KEY_vipCardDailyReward_0_itemId2 = "vipCardDailyReward_0_itemId2";

	public static readonly string _KEY_vipCardDailyReward_0_itemNum2 = "vipCardDailyReward_0_itemNum2";

	public static readonly string _KEY_vipCardDailyReward_1_cardType = "vipCardDailyReward_1_cardType";

	public static readonly string _KEY_vipCardDailyReward_1_diamond = "vipCardDailyReward_1_diamond";

	public static readonly string _KEY_vipCardDailyReward_1_itemId1 = "vipCardDailyReward_1_itemId1";

	public static readonly string _KEY_vipCardDailyReward_1_itemNum1 = "vipCardDailyReward_1_itemNum1";

	public static readonly string _KEY_vipCardDailyReward_1_itemId2 = "vipCardDailyReward_1_itemId2";

	public static readonly string _KEY_vipCardDailyReward_1_itemNum2 = "vipCardDailyReward_1_itemNum2";

	/// <summary>
	/// Weekly rewards use indices 0 through 11 with three names each, 36 names in all, matching the
	/// length-12 array.
	/// </summary>
	public static readonly string _KEY_vipWeeklyReward_0_Type = "vipWeeklyReward_0_Type";

	public static readonly string _KEY_vipWeeklyReward_0_ID = "vipWeeklyReward_0_ID";

	public static readonly string _KEY_vipWeeklyReward_0_Value = "vipWeeklyReward_0_Value";

	public static readonly string _KEY_vipWeeklyReward_1_Type = "vipWeeklyReward_1_Type";

	public static readonly string _KEY_vipWeeklyReward_1_ID = "vipWeeklyReward_1_ID";

	public static readonly string _KEY_vipWeeklyReward_1_Value = "vipWeeklyReward_1_Value";

	public static readonly string _KEY_vipWeeklyReward_2_Type = "vipWeeklyReward_2_Type";

	public static readonly string _KEY_vipWeeklyReward_2_ID = "vipWeeklyReward_2_ID";

	public static readonly string _KEY_vipWeeklyReward_2_Value = "vipWeeklyReward_2_Value";

	public static readonly string _KEY_vipWeeklyReward_3_Type = "vipWeeklyReward_3_Type";

	public static readonly string _KEY_vipWeeklyReward_3_ID = "vipWeeklyReward_3_ID";

	public static readonly string _KEY_vipWeeklyReward_3_Value = "vipWeeklyReward_3_Value";

	public static readonly string _KEY_vipWeeklyReward_4_Type = "vipWeeklyReward_4_Type";

	public static readonly string _KEY_vipWeeklyReward_4_ID = "vipWeeklyReward_4_ID";

	public static readonly string _KEY_vipWeeklyReward_4_Value = "vipWeeklyReward_4_Value";

	public static readonly string _KEY_vipWeeklyReward_5_Type = "vipWeeklyReward_5_Type";

	public static readonly string _KEY_vipWeeklyReward_5_ID = "vipWeeklyReward_5_ID";

	public static readonly string _KEY_vipWeeklyReward_5_Value = "vipWeeklyReward_5_Value";

	public static readonly string _KEY_vipWeeklyReward_6_Type = "vipWeeklyReward_6_Type";

	public static readonly string _KEY_vipWeeklyReward_6_ID = "vipWeeklyReward_6_ID";

	public static readonly string _KEY_vipWeeklyReward_6_Value = "vipWeeklyReward_6_Value";

	public static readonly string _KEY_vipWeeklyReward_7_Type = "vipWeeklyReward_7_Type";

	public static readonly string _KEY_vipWeeklyReward_7_ID = "vipWeeklyReward_7_ID";

	public static readonly string _KEY_vipWeeklyReward_7_Value = "vipWeeklyReward_7_Value";

	public static readonly string _KEY_vipWeeklyReward_8_Type = "vipWeeklyReward_8_Type";

	public static readonly string _KEY_vipWeeklyReward_8_ID = "vipWeeklyReward_8_ID";

	public static readonly string _KEY_vipWeeklyReward_8_Value = "vipWeeklyReward_8_Value";

	public static readonly string _KEY_vipWeeklyReward_9_Type = "vipWeeklyReward_9_Type";

	public static readonly string _KEY_vipWeeklyReward_9_ID = "vipWeeklyReward_9_ID";

	public static readonly string _KEY_vipWeeklyReward_9_Value = "vipWeeklyReward_9_Value";

	public static readonly string _KEY_vipWeeklyReward_10_Type = "vipWeeklyReward_10_Type";

	public static readonly string _KEY_vipWeeklyReward_10_ID = "vipWeeklyReward_10_ID";

	public static readonly string _KEY_vipWeeklyReward_10_Value = "vipWeeklyReward_10_Value";

	public static readonly string _KEY_vipWeeklyReward_11_Type = "vipWeeklyReward_11_Type";

	public static readonly string _KEY_vipWeeklyReward_11_ID = "vipWeeklyReward_11_ID";

	public static readonly string _KEY_vipWeeklyReward_11_Value = "vipWeeklyReward_11_Value";

	#region ReadItem元数据源，勿修改
	/// <summary>
	/// Both reward arrays and every element are allocated up front. ReadItem and ReadItemBin assign
	/// into element fields such as vipWeeklyReward[3].ID and never create elements themselves, so
	/// without this every read after desc would throw NullReferenceException. A row read with
	/// readKeyOnly keeps these default-valued elements.
	/// </summary>
	public VipCfgDesc(){
		vipCardDailyReward = new VipCardDailyReward[2];
		vipCardDailyReward[0] = new VipCardDailyReward();
		vipCardDailyReward[1] = new VipCardDailyReward();
		// The length 12 must equal the number of weekly index groups read below. Adding a slot
		// needs a new element here, three new keys, and new lines at matching positions in both
		// readers.
		vipWeeklyReward = new VipWeeklyReward[12];
		vipWeeklyReward[0] = new VipWeeklyReward();
		vipWeeklyReward[1] = new VipWeeklyReward();
		vipWeeklyReward[2] = new VipWeeklyReward();
		vipWeeklyReward[3] = new VipWeeklyReward();
		vipWeeklyReward[4] = new VipWeeklyReward();
		vipWeeklyReward[5] = new VipWeeklyReward();
		vipWeeklyReward[6] = new VipWeeklyReward();
		vipWeeklyReward[7] = new VipWeeklyReward();
		vipWeeklyReward[8] = new VipWeeklyReward();
		vipWeeklyReward[9] = new VipWeeklyReward();
		vipWeeklyReward[10] = new VipWeeklyReward();
		vipWeeklyReward[11] = new VipWeeklyReward();
	}

	/// <summary>
	/// This supplies the key both managers index rows by. A second row with the same vipLevel is
	/// logged, counted and dropped by the loader, so vipLevel must be unique within the table.
	/// </summary>
	public int GetKey1(){
		return vipLevel;
	}
	
	/// <summary>
	/// Fills this object from the current text row, looking up each value by column name, so the
	/// column order in the text file does not matter here. The key is fetched first so that a
	/// key-only pass can stop after a single lookup.
	/// </summary>
	public bool ReadItem(TabTextFile txf, bool readKeyOnly){
		vipLevel = txf.Get<int>(_KEY_vipLevel);
		// With readKeyOnly, only vipLevel is set. Every other property stays 0 or null, and the
		// reward elements keep their defaults until a full read.
		if(readKeyOnly){
			return true;
		}
		// Scalars come first: two ints, then the four strings name, icon, vipIcon and desc.
		levelUpExp = txf.Get<int>(_KEY_levelUpExp);
		buyEnergyMax = txf.Get<int>(_KEY_buyEnergyMax);
		name = txf.Get<string>(_KEY_name);
		icon = txf.Get<string>(_KEY_icon);
		vipIcon = txf.Get<string>(_KEY_vipIcon);
		desc = txf.Get<string>(_KEY_desc);
		// Daily reward slot 0, then slot 1, six int columns each: cardType, diamond, itemId1,
		// itemNum1, itemId2, itemNum2.
		vipCardDailyReward[0].cardType = txf.Get<int>(_KEY_vipCardDailyReward_0_cardType);
		vipCardDailyReward[0].diamond = txf.Get<int>(_KEY_vipCardDailyReward_0_diamond);
		vipCardDailyReward[0].itemId1 = txf.Get<int>(_KEY_vipCardDailyReward_0_itemId1);
		vipCardDailyReward[0].itemNum1 = txf.Get<int>(_KEY_vipCardDailyReward_0_itemNum1);
		vipCardDailyReward[0].itemId2 = txf.Get<int>(_KEY_vipCardDailyReward_0_itemId2);
		vipCardDailyReward[0].itemNum2 = txf.Get<int>(_KEY_vipCardDailyReward_0_itemNum2);
		vipCardDailyReward[1].cardType = txf.Get<int>(_KEY_vipCardDailyReward_1_cardType);
		vipCardDailyReward[1].diamond = txf.Get<int>(_KEY_vipCardDailyReward_1_diamond);
		vipCardDailyReward[1].itemId1 = txf.Get<int>(_KEY_vipCardDailyReward_1_itemId1);
		vipCardDailyReward[1].itemNum1 = txf.Get<int>(_KEY_vipCardDailyReward_1_itemNum1);
		vipCardDailyReward[1].itemId2 = txf.Get<int>(_KEY_vipCardDailyReward_1_itemId2);
		vipCardDailyReward[1].itemNum2 = txf.Get<int>(_KEY_vipCardDailyReward_1_itemNum2);
		// Weekly reward slots 0 to 11 follow in order, each as Type, ID, Value.
		vipWeeklyReward[0].Type = txf.Get<int>(_KEY_vipWeeklyReward_0_Type);
		vipWeeklyReward[0].ID = txf.Get<int>(_KEY_vipWeeklyReward_0_ID);
		vipWeeklyReward[0].Value = txf.Get<int>(_KEY_vipWeeklyReward_0_Value);
		vipWeeklyReward[1].Type = txf.Get<int>(_KEY_vipWeeklyReward_1_Type);
		vipWeeklyReward[1].ID = txf.Get<int>(_KEY_vipWeeklyReward_1_ID);
		vipWeeklyReward[1].Value = txf.Get<int>(_KEY_vipWeeklyReward_1_Value);
		vipWeeklyReward[2].Type = txf.Get<int>(_KEY_vipWeeklyReward_2_Type);
		vipWeeklyReward[2].ID = txf.Get<int>(_KEY_vipWeeklyReward_2_ID);
		vipWeeklyReward[2].Value = txf.Get<int>(_KEY_vipWeeklyReward_2_Value);
		vipWeeklyReward[3].Type = txf.Get<int>(_KEY_vipWeeklyReward_3_Type);
		vipWeeklyReward[3].ID = txf.Get<int>(_KEY_vipWeeklyReward_3_ID);
		vipWeeklyReward[3].Value = txf.Get<int>(_KEY_vipWeeklyReward_3_Value);
		vipWeeklyReward[4].Type = txf.Get<int>(_KEY_vipWeeklyReward_4_Type);
		vipWeeklyReward[4].ID = txf.Get<int>(_KEY_vipWeeklyReward_4_ID);
		vipWeeklyReward[4].Value = txf.Get<int>(_KEY_vipWeeklyReward_4_Value);
		vipWeeklyReward[5].Type = txf.Get<int>(_KEY_vipWeeklyReward_5_Type);
		vipWeeklyReward[5].ID = txf.Get<int>(_KEY_vipWeeklyReward_5_ID);
		vipWeeklyReward[5].Value = txf.Get<int>(_KEY_vipWeeklyReward_5_Value);
		vipWeeklyReward[6].Type = txf.Get<int>(_KEY_vipWeeklyReward_6_Type);
		vipWeeklyReward[6].ID = txf.Get<int>(_KEY_vipWeeklyReward_6_ID);
		vipWeeklyReward[6].Value = txf.Get<int>(_KEY_vipWeeklyReward_6_Value);
		vipWeeklyReward[7].Type = txf.Get<int>(_KEY_vipWeeklyReward_7_Type);
		vipWeeklyReward[7].ID = txf.Get<int>(_KEY_vipWeeklyReward_7_ID);
		vipWeeklyReward[7].Value = txf.Get<int>(_KEY_vipWeeklyReward_7_Value);
		vipWeeklyReward[8].Type = txf.Get<int>(_KEY_vipWeeklyReward_8_Type);
		vipWeeklyReward[8].ID = txf.Get<int>(_KEY_vipWeeklyReward_8_ID);
		vipWeeklyReward[8].Value = txf.Get<int>(_KEY_vipWeeklyReward_8_Value);
		vipWeeklyReward[9].Type = txf.Get<int>(_KEY_vipWeeklyReward_9_Type);
		vipWeeklyReward[9].ID = txf.Get<int>(_KEY_vipWeeklyReward_9_ID);
		vipWeeklyReward[9].Value = txf.Get<int>(_KEY_vipWeeklyReward_9_Value);
		vipWeeklyReward[10].Type = txf.Get<int>(_KEY_vipWeeklyReward_10_Type);
		vipWeeklyReward[10].ID = txf.Get<int>(_KEY_vipWeeklyReward_10_ID);
		vipWeeklyReward[10].Value = txf.Get<int>(_KEY_vipWeeklyReward_10_Value);
		vipWeeklyReward[11].Type = txf.Get<int>(_KEY_vipWeeklyReward_11_Type);
		vipWeeklyReward[11].ID = txf.Get<int>(_KEY_vipWeeklyReward_11_ID);
		vipWeeklyReward[11].Value = txf.Get<int>(_KEY_vipWeeklyReward_11_Value);
		return true;
	}
	#endregion // ReadItem元数据源，勿修改
	///////////////////////////////////////////////////////////////////////////

	///////////////////////////////////////////////////////////////////////////

	#region ReadItemBin元数据源，勿修改
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly){
		// Binary rows carry no column names. Each GetintByIndex or GetstringByIndex call takes the
		// next value of the row, so the call order must match the binary layout exactly. The full
		// sequence is vipLevel, levelUpExp, buyEnergyMax, four strings, 12 daily ints and 36
		// weekly ints, 55 values in all. Counting from 1, weekly slot k starts at value 20+3k, so
		// slot 11 reads values 53, 54 and 55, the last.
		vipLevel = txf.GetintByIndex();
		// A key-only pass stops after one value. InitBin moves to column 0 before such a read, and
		// GetConfig later seeks back to column 0 to read the whole row, vipLevel included.
		if(readKeyOnly){
			return true;
		}
		// Reordering, inserting or removing any line from here down shifts every later value into
		// the wrong property without any error from this method. The order must track the binary
		// table's column order.
		levelUpExp = txf.GetintByIndex();
		buyEnergyMax = txf.GetintByIndex();
		name = txf.GetstringByIndex();
		icon = txf.GetstringByIndex();
		vipIcon = txf.GetstringByIndex();
		desc = txf.GetstringByIndex();
		// The daily slots take values 8 to 19 of the row: slot 0 reads values 8 to 13 and slot 1
		// reads values 14 to 19.
		vipCardDailyReward[0].cardType = txf.GetintByIndex();
		vipCardDailyReward[0].diamond = txf.GetintByIndex();
		vipCardDailyReward[0].itemId1 = txf.GetintByIndex();
		vipCardDailyReward[0].itemNum1 = txf.GetintByIndex();
		vipCardDailyReward[0].itemId2 = txf.GetintByIndex();
		vipCardDailyReward[0].itemNum2 = txf.GetintByIndex();
		vipCardDailyReward[1].cardType = txf.GetintByIndex();
		vipCardDailyReward[1].diamond = txf.GetintByIndex();
		vipCardDailyReward[1].itemId1 = txf.GetintByIndex();
		vipCardDailyReward[1].itemNum1 = txf.GetintByIndex();
		vipCardDailyReward[1].itemId2 = txf.GetintByIndex();
		vipCardDailyReward[1].itemNum2 = txf.GetintByIndex();
		// The weekly slots take values 20 to 55, three per slot. Slot 3, for example, reads values
		// 29, 30 and 31.
		vipWeeklyReward[0].Type = txf.GetintByIndex();
		vipWeeklyReward[0].ID = txf.GetintByIndex();
		vipWeeklyReward[0].Value = txf.GetintByIndex();
		vipWeeklyReward[1].Type = txf.GetintByIndex();
		vipWeeklyReward[1].ID = txf.GetintByIndex();
		vipWeeklyReward[1].Value = txf.GetintByIndex();
		vipWeeklyReward[2].Type = txf.GetintByIndex();
		vipWeeklyReward[2].ID = txf.GetintByIndex();
		vipWeeklyReward[2].Value = txf.GetintByIndex();
		vipWeeklyReward[3].Type = txf.GetintByIndex();
		vipWeeklyReward[3].ID = txf.GetintByIndex();
		vipWeeklyReward[3].Value = txf.GetintByIndex();
		vipWeeklyReward[4].Type = txf.GetintByIndex();
		vipWeeklyReward[4].ID = txf.GetintByIndex();
		vipWeeklyReward[4].Value = txf.GetintByIndex();
		vipWeeklyReward[5].Type = txf.GetintByIndex();
		vipWeeklyReward[5].ID = txf.GetintByIndex();
		vipWeeklyReward[5].Value = txf.GetintByIndex();
		vipWeeklyReward[6].Type = txf.GetintByIndex();
		vipWeeklyReward[6].ID = txf.GetintByIndex();
		vipWeeklyReward[6].Value = txf.GetintByIndex();
		vipWeeklyReward[7].Type = txf.GetintByIndex();
		vipWeeklyReward[7].ID = txf.GetintByIndex();
		vipWeeklyReward[7].Value = txf.GetintByIndex();
		vipWeeklyReward[8].Type = txf.GetintByIndex();
		vipWeeklyReward[8].ID = txf.GetintByIndex();
		vipWeeklyReward[8].Value = txf.GetintByIndex();
		vipWeeklyReward[9].Type = txf.GetintByIndex();
		vipWeeklyReward[9].ID = txf.GetintByIndex();
		vipWeeklyReward[9].Value = txf.GetintByIndex();
		vipWeeklyReward[10].Type = txf.GetintByIndex();
		vipWeeklyReward[10].ID = txf.GetintByIndex();
		vipWeeklyReward[10].Value = txf.GetintByIndex();
		vipWeeklyReward[11].Type = txf.GetintByIndex();
		vipWeeklyReward[11].ID = txf.GetintByIndex();
		vipWeeklyReward[11].Value = txf.GetintByIndex();
		return true;
	}
	#endregion // ReadItemBin元数据源，勿修改
	///////////////////////////////////////////////////////////////////////////

}
