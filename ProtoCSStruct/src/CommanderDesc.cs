/*
 * Describes one commander row and the skill pairs attached to it. CommanderDesc keeps scalar
 * columns plus three fixed-size groups: two eight-slot int arrays and two CommanderSkill entries.
 * All of them are allocated in the constructor so both readers can assign elements by index.
 * ReadItem fetches each value by column name, whose suffix gives the element index, while
 * ReadItemBin takes the same values in sequence from the binary reader. In key-only mode only id
 * is read and the groups stay zero-filled.
 */
using System;
using Welritra;

/// <summary>
/// Plain holder for one skill id and level pair, filled element by element by CommanderDesc.
/// </summary>
public class CommanderSkill
{
	public int skillId {get; set;}
	public int skillLv {get; set;}
}

public class CommanderDesc
{
	/// <summary>
	/// Column names for ReadItem; grouped columns end in their element index, e.g.
	/// unlockSlotLvList_8_3 feeds unlockSlotLvList[3] and commanderSkill_1_skillLv feeds
	/// commanderSkill[1].skillLv.
	/// </summary>
	public static readonly string _KEY_id = "id";
	public static readonly string _KEY_heroDescId = "heroDescId";
	public static readonly string _KEY_type = "type";
	public static readonly string _KEY_idx = "idx";
	public static readonly string _KEY_quality = "quality";
	public static readonly string _KEY_maxLv = "maxLv";
	public static readonly string _KEY_defaultLv = "defaultLv";
	public static readonly string _KEY_lvCode = "lvCode";
	public static readonly string _KEY_heroSkillPoolId = "heroSkillPoolId";
	public static readonly string _KEY_slotCount = "slotCount";
	public static readonly string _KEY_unlockSlotLvList_8_0 = "unlockSlotLvList_8_0";
	public static readonly string _KEY_unlockSlotLvList_8_1 = "unlockSlotLvList_8_1";
	public static readonly string _KEY_unlockSlotLvList_8_2 = "unlockSlotLvList_8_2";
	public static readonly string _KEY_unlockSlotLvList_8_3 = "unlockSlotLvList_8_3";
	public static readonly string _KEY_unlockSlotLvList_8_4 = "unlockSlotLvList_8_4";
	public static readonly string _KEY_unlockSlotLvList_8_5 = "unlockSlotLvList_8_5";
	public static readonly string _KEY_unlockSlotLvList_8_6 = "unlockSlotLvList_8_6";
	public static readonly string _KEY_unlockSlotLvList_8_7 = "unlockSlotLvList_8_7";
	public static readonly string _KEY_unlockSlotPoolList_8_0 = "unlockSlotPoolList_8_0";
	public static readonly string _KEY_unlockSlotPoolList_8_1 = "unlockSlotPoolList_8_1";
	public static readonly string _KEY_unlockSlotPoolList_8_2 = "unlockSlotPoolList_8_2";
	public static readonly string _KEY_unlockSlotPoolList_8_3 = "unlockSlotPoolList_8_3";
	public static readonly string _KEY_unlockSlotPoolList_8_4 = "unlockSlotPoolList_8_4";
	public static readonly string _KEY_unlockSlotPoolList_8_5 = "unlockSlotPoolList_8_5";
	public static readonly string _KEY_unlockSlotPoolList_8_6 = "unlockSlotPoolList_8_6";
	public static readonly string _KEY_unlockSlotPoolList_8_7 = "unlockSlotPoolList_8_7";
	public static readonly string _KEY_commanderSkill_0_skillId = "commanderSkill_0_skillId";
	public static readonly string _KEY_commanderSkill_0_skillLv = "commanderSkill_0_skillLv";
	public static readonly string _KEY_commanderSkill_1_skillId = "commanderSkill_1_skillId";
	public static readonly string _KEY_commanderSkill_1_skillLv = "commanderSkill_1_skillLv";

	//----------  字段列表  ----------
	public int id { get; protected set; }
	public int heroDescId { get; protected set; }
	public int type { get; protected set; }
	public int idx { get; protected set; }
	public int quality { get; protected set; }
	public int maxLv { get; protected set; }
	public int defaultLv { get; protected set; }
	public int lvCode { get; protected set; }
	public int heroSkillPoolId { get; protected set; }
	public int slotCount { get; protected set; }
	/// <summary>
	/// The setters are protected, yet callers holding these arrays can still change their elements.
	/// </summary>
	public int[] unlockSlotLvList { get; protected set; }
	public int[] unlockSlotPoolList { get; protected set; }
	public CommanderSkill[] commanderSkill { get; protected set; }
	//----------  字段列表  ----------		
	public CommanderDesc()
	{
		unlockSlotLvList = new int[8];
		unlockSlotPoolList = new int[8];
		commanderSkill = new CommanderSkill[2];
		commanderSkill[0] = new CommanderSkill();
		commanderSkill[1] = new CommanderSkill();
	}

	
	public int GetKey1()
	{
		return id;
	}

	/// <summary>
	/// With readKeyOnly the method returns right after id, leaving every other field as
	/// constructed: zeros and skills with zero id and level.
	/// </summary>
	public bool ReadItem(TabTextFile txf, Boolean readKeyOnly)
	{
		id = txf.Get<int>(_KEY_id);
		if (readKeyOnly)
		{
			return true;
		}
		
		heroDescId = txf.Get<int>(_KEY_heroDescId);
		type = txf.Get<int>(_KEY_type);
		idx = txf.Get<int>(_KEY_idx);
		quality = txf.Get<int>(_KEY_quality);
		maxLv = txf.Get<int>(_KEY_maxLv);
		defaultLv = txf.Get<int>(_KEY_defaultLv);
		lvCode = txf.Get<int>(_KEY_lvCode);
		heroSkillPoolId = txf.Get<int>(_KEY_heroSkillPoolId);
		slotCount = txf.Get<int>(_KEY_slotCount);
		unlockSlotLvList[0] = txf.Get<int>(_KEY_unlockSlotLvList_8_0);
		unlockSlotLvList[1] = txf.Get<int>(_KEY_unlockSlotLvList_8_1);
		unlockSlotLvList[2] = txf.Get<int>(_KEY_unlockSlotLvList_8_2);
		unlockSlotLvList[3] = txf.Get<int>(_KEY_unlockSlotLvList_8_3);
		unlockSlotLvList[4] = txf.Get<int>(_KEY_unlockSlotLvList_8_4);
		unlockSlotLvList[5] = txf.Get<int>(_KEY_unlockSlotLvList_8_5);
		unlockSlotLvList[6] = txf.Get<int>(_KEY_unlockSlotLvList_8_6);
		unlockSlotLvList[7] = txf.Get<int>(_KEY_unlockSlotLvList_8_7);
		unlockSlotPoolList[0] = txf.Get<int>(_KEY_unlockSlotPoolList_8_0);
		unlockSlotPoolList[1] = txf.Get<int>(_KEY_unlockSlotPoolList_8_1);
		unlockSlotPoolList[2] = txf.Get<int>(_KEY_unlockSlotPoolList_8_2);
		unlockSlotPoolList[3] = txf.Get<int>(_KEY_unlockSlotPoolList_8_3);
		unlockSlotPoolList[4] = txf.Get<int>(_KEY_unlockSlotPoolList_8_4);
		unlockSlotPoolList[5] = txf.Get<int>(_KEY_unlockSlotPoolList_8_5);
		unlockSlotPoolList[6] = txf.Get<int>(_KEY_unlockSlotPoolList_8_6);
		unlockSlotPoolList[7] = txf.Get<int>(_KEY_unlockSlotPoolList_8_7);
		// Skill entries exist from the constructor, so only their properties are set here.
		commanderSkill[0].skillId = txf.Get<int>(_KEY_commanderSkill_0_skillId);
		commanderSkill[0].skillLv = txf.Get<int>(_KEY_commanderSkill_0_skillLv);
		commanderSkill[1].skillId = txf.Get<int>(_KEY_commanderSkill_1_skillId);
		commanderSkill[1].skillLv = txf.Get<int>(_KEY_commanderSkill_1_skillLv);

		return true;
	}

	/// <summary>
	/// Takes 30 values in order from the current column. They are id, nine scalars, eight
	/// unlockSlotLvList values, eight unlockSlotPoolList values, then skillId and skillLv for skill
	/// 0 and skill 1. Changing the order or count here shifts every later field.
	/// </summary>
	public bool ReadItemBin(TabBinFile txf, Boolean readKeyOnly)
	{
		id = txf.GetintByIndex();
		if (readKeyOnly)
		{
			return true;
		}
		
		heroDescId = txf.GetintByIndex();
		type = txf.GetintByIndex();
		idx = txf.GetintByIndex();
		quality = txf.GetintByIndex();
		maxLv = txf.GetintByIndex();
		defaultLv = txf.GetintByIndex();
		lvCode = txf.GetintByIndex();
		heroSkillPoolId = txf.GetintByIndex();
		slotCount = txf.GetintByIndex();
		// Array slots are read in index order 0 to 7, matching the text column suffixes.
		unlockSlotLvList[0] = txf.GetintByIndex();
		unlockSlotLvList[1] = txf.GetintByIndex();
		unlockSlotLvList[2] = txf.GetintByIndex();
		unlockSlotLvList[3] = txf.GetintByIndex();
		unlockSlotLvList[4] = txf.GetintByIndex();
		unlockSlotLvList[5] = txf.GetintByIndex();
		unlockSlotLvList[6] = txf.GetintByIndex();
		unlockSlotLvList[7] = txf.GetintByIndex();
		unlockSlotPoolList[0] = txf.GetintByIndex();
		unlockSlotPoolList[1] = txf.GetintByIndex();
		unlockSlotPoolList[2] = txf.GetintByIndex();
		unlockSlotPoolList[3] = txf.GetintByIndex();
		unlockSlotPoolList[4] = txf.GetintByIndex();
		unlockSlotPoolList[5] = txf.GetintByIndex();
		unlockSlotPoolList[6] = txf.GetintByIndex();
		unlockSlotPoolList[7] = txf.GetintByIndex();
		// Each skill's id comes before its level.
		commanderSkill[0].skillId = txf.GetintByIndex();
		commanderSkill[0].skillLv = txf.GetintByIndex();
		commanderSkill[1].skillId = txf.GetintByIndex();
		commanderSkill[1].skillLv = txf.GetintByIndex();

		return true;
	}
}
