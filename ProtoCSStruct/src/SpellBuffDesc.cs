/*
 * Holds one row of the spell buff table and fills it from either a named-column text table or a
 * positional binary table. Single values become int or string properties, and groups of numbered
 * columns are gathered into fixed-size arrays that the constructor allocates before any read
 * writes into them. ReadItem looks up each value by the column names held in the _KEY_ constants.
 * ReadItemBin takes the values one after another, so both readers must list the fields in the same
 * order. GetKey1 and GetKey2 expose id and level as the pair that identifies a row.
 */
using Welritra;

public class SpellBuffDesc
{
	/// <summary>
	/// Column names used only by ReadItem; each constant's text equals the name of the property or
	/// array element it fills.
	/// </summary>
	public static readonly string _KEY_id = "id";
	public static readonly string _KEY_level = "level";
	public static readonly string _KEY_name = "name";
	public static readonly string _KEY_needNotifyView = "needNotifyView";
	public static readonly string _KEY_attackIdType = "attackIdType";
	public static readonly string _KEY_armorResistance = "armorResistance";
	public static readonly string _KEY_forceCasting = "forceCasting";
	public static readonly string _KEY_notDispelling = "notDispelling";
	public static readonly string _KEY_canLifeSteal = "canLifeSteal";
	public static readonly string _KEY_lifeStealRate = "lifeStealRate";
	public static readonly string _KEY_isLinkBuff = "isLinkBuff";
	public static readonly string _KEY_ignoreDefRate = "ignoreDefRate";
	public static readonly string _KEY_criRateAdd = "criRateAdd";
	public static readonly string _KEY_sceneItemNotActive = "sceneItemNotActive";
	public static readonly string _KEY_spellStage = "spellStage";
	public static readonly string _KEY_buffType = "buffType";
	/// <summary>
	/// Array columns follow the pattern name_N_i, where N matches the array length set in the
	/// constructor and i is the element index, so buffType2_3_1 fills buffType2[1] of a 3-element
	/// array.
	/// </summary>
	public static readonly string _KEY_buffType2_3_0 = "buffType2_3_0";
	public static readonly string _KEY_buffType2_3_1 = "buffType2_3_1";
	public static readonly string _KEY_buffType2_3_2 = "buffType2_3_2";
	public static readonly string _KEY_relation = "relation";
	public static readonly string _KEY_layerMax = "layerMax";
	public static readonly string _KEY_layerMaxBuff = "layerMaxBuff";
	public static readonly string _KEY_duration = "duration";
	public static readonly string _KEY_interval = "interval";
	public static readonly string _KEY_firstActiveDelayTime = "firstActiveDelayTime";
	public static readonly string _KEY_execLimitNum = "execLimitNum";
	public static readonly string _KEY_removeTriggerSpellCd = "removeTriggerSpellCd";
	/// <summary>
	/// The two remove entries are stored as parallel arrays, so index 0 of remove_event,
	/// remove_param1 and remove_layer together describe one entry, and index 1 describes the other.
	/// </summary>
	public static readonly string _KEY_remove_event_2_0 = "remove_event_2_0";
	public static readonly string _KEY_remove_param1_2_0 = "remove_param1_2_0";
	public static readonly string _KEY_remove_layer_2_0 = "remove_layer_2_0";
	public static readonly string _KEY_remove_event_2_1 = "remove_event_2_1";
	public static readonly string _KEY_remove_param1_2_1 = "remove_param1_2_1";
	public static readonly string _KEY_remove_layer_2_1 = "remove_layer_2_1";
	public static readonly string _KEY_costEnergy = "costEnergy";
	public static readonly string _KEY_cost1Type = "cost1Type";
	public static readonly string _KEY_cost1Param1 = "cost1Param1";
	public static readonly string _KEY_cost1Param2 = "cost1Param2";
	public static readonly string _KEY_cost2Type = "cost2Type";
	public static readonly string _KEY_cost2Param1 = "cost2Param1";
	public static readonly string _KEY_cost2Param2 = "cost2Param2";
	public static readonly string _KEY_targetType = "targetType";
	public static readonly string _KEY_activeCond = "activeCond";
	public static readonly string _KEY_activeCondParam1 = "activeCondParam1";
	public static readonly string _KEY_activeCondParam2 = "activeCondParam2";
	public static readonly string _KEY_activeEventCd = "activeEventCd";
	public static readonly string _KEY_notActive = "notActive";
	public static readonly string _KEY_totalActiveEvent = "totalActiveEvent";
	public static readonly string _KEY_totalActiveParam1 = "totalActiveParam1";
	public static readonly string _KEY_totalActiveParam2 = "totalActiveParam2";
	/// <summary>
	/// Five active entries, again spread over three parallel arrays of length 5 and indexed by the
	/// last digit of the column name.
	/// </summary>
	public static readonly string _KEY_active_event_5_0 = "active_event_5_0";
	public static readonly string _KEY_active_param1_5_0 = "active_param1_5_0";
	public static readonly string _KEY_active_param2_5_0 = "active_param2_5_0";
	public static readonly string _KEY_active_event_5_1 = "active_event_5_1";
	public static readonly string _KEY_active_param1_5_1 = "active_param1_5_1";
	public static readonly string _KEY_active_param2_5_1 = "active_param2_5_1";
	public static readonly string _KEY_active_event_5_2 = "active_event_5_2";
	public static readonly string _KEY_active_param1_5_2 = "active_param1_5_2";
	public static readonly string _KEY_active_param2_5_2 = "active_param2_5_2";
	public static readonly string _KEY_active_event_5_3 = "active_event_5_3";
	public static readonly string _KEY_active_param1_5_3 = "active_param1_5_3";
	public static readonly string _KEY_active_param2_5_3 = "active_param2_5_3";
	public static readonly string _KEY_active_event_5_4 = "active_event_5_4";
	public static readonly string _KEY_active_param1_5_4 = "active_param1_5_4";
	public static readonly string _KEY_active_param2_5_4 = "active_param2_5_4";
	
	/// <summary>
	/// Setters are protected, so outside this class and its subclasses the values change only
	/// through the two read methods.
	/// </summary>
	public int id { get; protected set; }
	public int level { get; protected set; }
	public string name { get; protected set; }
	public int needNotifyView { get; protected set; }
	public int attackIdType { get; protected set; }
	public int armorResistance { get; protected set; }
	public int forceCasting { get; protected set; }
	public int notDispelling { get; protected set; }
	public int canLifeSteal { get; protected set; }
	public int lifeStealRate { get; protected set; }
	public int isLinkBuff { get; protected set; }
	public int ignoreDefRate { get; protected set; }
	public int criRateAdd { get; protected set; }
	public int sceneItemNotActive { get; protected set; }
	public int spellStage { get; protected set; }
	public int buffType { get; protected set; }
	/// <summary>
	/// Array properties keep the instance made in the constructor; the readers overwrite elements
	/// in place and never replace the array.
	/// </summary>
	public int[] buffType2 { get; protected set; }
	public int relation { get; protected set; }
	public int layerMax { get; protected set; }
	public int layerMaxBuff { get; protected set; }
	public int duration { get; protected set; }
	public int interval { get; protected set; }
	public int firstActiveDelayTime { get; protected set; }
	public int execLimitNum { get; protected set; }
	public int removeTriggerSpellCd { get; protected set; }
	public int[] remove_event { get; protected set; }
	public int[] remove_param1 { get; protected set; }
	public int[] remove_layer { get; protected set; }
	public int costEnergy { get; protected set; }
	public int cost1Type { get; protected set; }
	public int cost1Param1 { get; protected set; }
	public int cost1Param2 { get; protected set; }
	public int cost2Type { get; protected set; }
	public int cost2Param1 { get; protected set; }
	public int cost2Param2 { get; protected set; }
	public int targetType { get; protected set; }
	public int activeCond { get; protected set; }
	public int activeCondParam1 { get; protected set; }
	public int activeCondParam2 { get; protected set; }
	public int activeEventCd { get; protected set; }
	public int notActive { get; protected set; }
	public int totalActiveEvent { get; protected set; }
	public int totalActiveParam1 { get; protected set; }
	public int totalActiveParam2 { get; protected set; }
	public int[] active_event { get; protected set; }
	public int[] active_param1 { get; protected set; }
	public int[] active_param2 { get; protected set; }

	/// <summary>
	/// Every array is allocated here because both readers assign by index. After a key-only read,
	/// all elements stay at zero.
	/// </summary>
	public SpellBuffDesc()
	{
		buffType2 = new int[3];
		remove_event = new int[2];
		remove_param1 = new int[2];
		remove_layer = new int[2];
		active_event = new int[5];
		active_param1 = new int[5];
		active_param2 = new int[5];
	}

	/// <summary>
	/// Outer key of the two-level lookup the manager builds: rows are grouped by id.
	/// </summary>
	public int GetKey1()
	{
		return id;
	}

	/// <summary>
	/// Inner key: within one id, level must be unique or the manager rejects the table.
	/// </summary>
	public int GetKey2()
	{
		return level;
	}

	/// <summary>
	/// Reads the current row of the text table by column name, so the order of these calls does not
	/// depend on where the columns sit in the file. Returns true on every path.
	/// </summary>
	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		// Both readers take id and level first, which lets key-only mode stop right after them.
		id = txf.Get<int>(_KEY_id);
		level = txf.Get<int>(_KEY_level);
		// With readKeyOnly the method returns after the two key columns, leaving name null and
		// every other value at zero.
		if (readKeyOnly)
		{
			return true;
		}
		name = txf.Get<string>(_KEY_name);
		needNotifyView = txf.Get<int>(_KEY_needNotifyView);
		attackIdType = txf.Get<int>(_KEY_attackIdType);
		armorResistance = txf.Get<int>(_KEY_armorResistance);
		forceCasting = txf.Get<int>(_KEY_forceCasting);
		notDispelling = txf.Get<int>(_KEY_notDispelling);
		canLifeSteal = txf.Get<int>(_KEY_canLifeSteal);
		lifeStealRate = txf.Get<int>(_KEY_lifeStealRate);
		isLinkBuff = txf.Get<int>(_KEY_isLinkBuff);
		ignoreDefRate = txf.Get<int>(_KEY_ignoreDefRate);
		criRateAdd = txf.Get<int>(_KEY_criRateAdd);
		sceneItemNotActive = txf.Get<int>(_KEY_sceneItemNotActive);
		spellStage = txf.Get<int>(_KEY_spellStage);
		buffType = txf.Get<int>(_KEY_buffType);
		// Here the element order has no effect on the result, since each value is found by its
		// name.
		buffType2[0] = txf.Get<int>(_KEY_buffType2_3_0);
		buffType2[1] = txf.Get<int>(_KEY_buffType2_3_1);
		buffType2[2] = txf.Get<int>(_KEY_buffType2_3_2);
		relation = txf.Get<int>(_KEY_relation);
		layerMax = txf.Get<int>(_KEY_layerMax);
		layerMaxBuff = txf.Get<int>(_KEY_layerMaxBuff);
		duration = txf.Get<int>(_KEY_duration);
		interval = txf.Get<int>(_KEY_interval);
		firstActiveDelayTime = txf.Get<int>(_KEY_firstActiveDelayTime);
		execLimitNum = txf.Get<int>(_KEY_execLimitNum);
		removeTriggerSpellCd = txf.Get<int>(_KEY_removeTriggerSpellCd);
		remove_event[0] = txf.Get<int>(_KEY_remove_event_2_0);
		remove_param1[0] = txf.Get<int>(_KEY_remove_param1_2_0);
		remove_layer[0] = txf.Get<int>(_KEY_remove_layer_2_0);
		remove_event[1] = txf.Get<int>(_KEY_remove_event_2_1);
		remove_param1[1] = txf.Get<int>(_KEY_remove_param1_2_1);
		remove_layer[1] = txf.Get<int>(_KEY_remove_layer_2_1);
		costEnergy = txf.Get<int>(_KEY_costEnergy);
		cost1Type = txf.Get<int>(_KEY_cost1Type);
		cost1Param1 = txf.Get<int>(_KEY_cost1Param1);
		cost1Param2 = txf.Get<int>(_KEY_cost1Param2);
		cost2Type = txf.Get<int>(_KEY_cost2Type);
		cost2Param1 = txf.Get<int>(_KEY_cost2Param1);
		cost2Param2 = txf.Get<int>(_KEY_cost2Param2);
		targetType = txf.Get<int>(_KEY_targetType);
		activeCond = txf.Get<int>(_KEY_activeCond);
		activeCondParam1 = txf.Get<int>(_KEY_activeCondParam1);
		activeCondParam2 = txf.Get<int>(_KEY_activeCondParam2);
		activeEventCd = txf.Get<int>(_KEY_activeEventCd);
		notActive = txf.Get<int>(_KEY_notActive);
		totalActiveEvent = txf.Get<int>(_KEY_totalActiveEvent);
		totalActiveParam1 = txf.Get<int>(_KEY_totalActiveParam1);
		totalActiveParam2 = txf.Get<int>(_KEY_totalActiveParam2);
		active_event[0] = txf.Get<int>(_KEY_active_event_5_0);
		active_param1[0] = txf.Get<int>(_KEY_active_param1_5_0);
		active_param2[0] = txf.Get<int>(_KEY_active_param2_5_0);
		active_event[1] = txf.Get<int>(_KEY_active_event_5_1);
		active_param1[1] = txf.Get<int>(_KEY_active_param1_5_1);
		active_param2[1] = txf.Get<int>(_KEY_active_param2_5_1);
		active_event[2] = txf.Get<int>(_KEY_active_event_5_2);
		active_param1[2] = txf.Get<int>(_KEY_active_param1_5_2);
		active_param2[2] = txf.Get<int>(_KEY_active_param2_5_2);
		active_event[3] = txf.Get<int>(_KEY_active_event_5_3);
		active_param1[3] = txf.Get<int>(_KEY_active_param1_5_3);
		active_param2[3] = txf.Get<int>(_KEY_active_param2_5_3);
		active_event[4] = txf.Get<int>(_KEY_active_event_5_4);
		active_param1[4] = txf.Get<int>(_KEY_active_param1_5_4);
		active_param2[4] = txf.Get<int>(_KEY_active_param2_5_4);
		return true;
	}

	/// <summary>
	/// Reads the current row of the binary table by position: each GetintByIndex or
	/// GetstringByIndex call takes the next column. The sequence of assignments must therefore
	/// match the column order of the file exactly. Swapping two lines would put each value into the
	/// other field, and inserting a field out of place shifts every later value. Returns true on
	/// every path.
	/// </summary>
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		// A key-only pass consumes just these two values. Before a later full read of the same
		// row, the manager sets the column cursor back to 0 so reading restarts here.
		id = txf.GetintByIndex();
		level = txf.GetintByIndex();
		if (readKeyOnly)
		{
			return true;
		}
		// name is the only string column and comes third, so GetstringByIndex must be called at
		// exactly this point.
		name = txf.GetstringByIndex();
		needNotifyView = txf.GetintByIndex();
		attackIdType = txf.GetintByIndex();
		armorResistance = txf.GetintByIndex();
		forceCasting = txf.GetintByIndex();
		notDispelling = txf.GetintByIndex();
		canLifeSteal = txf.GetintByIndex();
		lifeStealRate = txf.GetintByIndex();
		isLinkBuff = txf.GetintByIndex();
		ignoreDefRate = txf.GetintByIndex();
		criRateAdd = txf.GetintByIndex();
		sceneItemNotActive = txf.GetintByIndex();
		spellStage = txf.GetintByIndex();
		buffType = txf.GetintByIndex();
		buffType2[0] = txf.GetintByIndex();
		buffType2[1] = txf.GetintByIndex();
		buffType2[2] = txf.GetintByIndex();
		relation = txf.GetintByIndex();
		layerMax = txf.GetintByIndex();
		layerMaxBuff = txf.GetintByIndex();
		duration = txf.GetintByIndex();
		interval = txf.GetintByIndex();
		firstActiveDelayTime = txf.GetintByIndex();
		execLimitNum = txf.GetintByIndex();
		removeTriggerSpellCd = txf.GetintByIndex();
		// Remove columns are interleaved per entry: event, param1 and layer for index 0, then the
		// same three for index 1. This matches the order of the text reader.
		remove_event[0] = txf.GetintByIndex();
		remove_param1[0] = txf.GetintByIndex();
		remove_layer[0] = txf.GetintByIndex();
		remove_event[1] = txf.GetintByIndex();
		remove_param1[1] = txf.GetintByIndex();
		remove_layer[1] = txf.GetintByIndex();
		costEnergy = txf.GetintByIndex();
		cost1Type = txf.GetintByIndex();
		cost1Param1 = txf.GetintByIndex();
		cost1Param2 = txf.GetintByIndex();
		cost2Type = txf.GetintByIndex();
		cost2Param1 = txf.GetintByIndex();
		cost2Param2 = txf.GetintByIndex();
		targetType = txf.GetintByIndex();
		activeCond = txf.GetintByIndex();
		activeCondParam1 = txf.GetintByIndex();
		activeCondParam2 = txf.GetintByIndex();
		activeEventCd = txf.GetintByIndex();
		notActive = txf.GetintByIndex();
		totalActiveEvent = txf.GetintByIndex();
		totalActiveParam1 = txf.GetintByIndex();
		totalActiveParam2 = txf.GetintByIndex();
		// Active columns are likewise interleaved per entry, three values for each of the five
		// indexes, 15 values in all.
		active_event[0] = txf.GetintByIndex();
		active_param1[0] = txf.GetintByIndex();
		active_param2[0] = txf.GetintByIndex();
		active_event[1] = txf.GetintByIndex();
		active_param1[1] = txf.GetintByIndex();
		active_param2[1] = txf.GetintByIndex();
		active_event[2] = txf.GetintByIndex();
		active_param1[2] = txf.GetintByIndex();
		active_param2[2] = txf.GetintByIndex();
		active_event[3] = txf.GetintByIndex();
		active_param1[3] = txf.GetintByIndex();
		active_param2[3] = txf.GetintByIndex();
		active_event[4] = txf.GetintByIndex();
		active_param1[4] = txf.GetintByIndex();
		active_param2[4] = txf.GetintByIndex();
		return true;
	}
}
