/*
 * Holds one monster row, keyed by monsterBaseId alone, and fills it from a text table by column
 * name or from a binary table by column position. Twelve spell slots are kept as two parallel
 * arrays, spellId and spellLv, which the constructor allocates so both readers can write into them
 * by index. When readKeyOnly is set, both readers return right after the key; MonsterBaseDescMgr
 * uses this to load keys first and read the remaining columns only when a row is requested.
 */
using Welritra;

public class MonsterBaseDesc
{
	/// <summary>
	/// Setters are protected, so values come only from ReadItem, ReadItemBin or a subclass, and
	/// other code sees them read-only.
	/// </summary>
	public int monsterBaseId{ get;protected set; }
	/// <summary>
	/// The only string column; the binary reader takes it with GetstringByIndex as the second
	/// value, right after the key.
	/// </summary>
	public string name{ get;protected set; }
	public int heroType{ get;protected set; }
	public int specialType{ get;protected set; }
	public int race{ get;protected set; }
	public int prof{ get;protected set; }
	public int profType{ get;protected set; }
	public int rangeType{ get;protected set; }
	public int noAction{ get;protected set; }
	public int modelRadius{ get;protected set; }
	public int noBlock{ get;protected set; }
	public int normalAttackCd{ get;protected set; }
	public int enterRadomCd{ get;protected set; }
	public int moveSpeed{ get;protected set; }
	public int killEnergy{ get;protected set; }
	public int samePriorityRand{ get;protected set; }
	/// <summary>
	/// spellId[i] and spellLv[i] describe the same slot i, from 0 to 11, and both readers fill them
	/// as a pair.
	/// </summary>
	public int[] spellId{ get;protected set; }
	public int[] spellLv{ get;protected set; }
	public int heroId{ get;protected set; }
	public int stopCharge{ get;protected set; }
	public int destroyOnOwnerDie{ get;protected set; }
	public int magicFieldDestroyEvent{ get;protected set; }
	public int destroyEventParam1{ get;protected set; }
	public int surviveTime{ get;protected set; }
	public int skipEnter{ get;protected set; }
	public int enterStopTime{ get;protected set; }
	public int afterStopForcePosX{ get;protected set; }
	public int afterStopForcePosZ{ get;protected set; }

    /// <summary>
    /// Column names used only by the text reader, which looks each column up by name; the binary
    /// reader ignores them and goes by position.
    /// </summary>
    public static readonly string _KEY_monsterBaseId = "monsterBaseId";
    public static readonly string _KEY_name = "name";
    public static readonly string _KEY_heroType = "heroType";
    public static readonly string _KEY_specialType = "specialType";
    public static readonly string _KEY_race = "race";
    public static readonly string _KEY_prof = "prof";
    public static readonly string _KEY_profType = "profType";
    public static readonly string _KEY_rangeType = "rangeType";
    public static readonly string _KEY_noAction = "noAction";
    public static readonly string _KEY_modelRadius = "modelRadius";
    public static readonly string _KEY_noBlock = "noBlock";
    public static readonly string _KEY_normalAttackCd = "normalAttackCd";
    public static readonly string _KEY_enterRadomCd = "enterRadomCd";
    public static readonly string _KEY_moveSpeed = "moveSpeed";
    public static readonly string _KEY_killEnergy = "killEnergy";
    public static readonly string _KEY_samePriorityRand = "samePriorityRand";
    /// <summary>
    /// The spell names end in the slot index; for example, slot 3 pairs spellId_12_3 with
    /// spellLv_12_3.
    /// </summary>
    public static readonly string _KEY_spellId_12_0 = "spellId_12_0";
    public static readonly string _KEY_spellLv_12_0 = "spellLv_12_0";
    public static readonly string _KEY_spellId_12_1 = "spellId_12_1";
    public static readonly string _KEY_spellLv_12_1 = "spellLv_12_1";
    public static readonly string _KEY_spellId_12_2 = "spellId_12_2";
    public static readonly string _KEY_spellLv_12_2 = "spellLv_12_2";
    public static readonly string _KEY_spellId_12_3 = "spellId_12_3";
    public static readonly string _KEY_spellLv_12_3 = "spellLv_12_3";
    public static readonly string _KEY_spellId_12_4 = "spellId_12_4";
    public static readonly string _KEY_spellLv_12_4 = "spellLv_12_4";
    public static readonly string _KEY_spellId_12_5 = "spellId_12_5";
    public static readonly string _KEY_spellLv_12_5 = "spellLv_12_5";
    public static readonly string _KEY_spellId_12_6 = "spellId_12_6";
    public static readonly string _KEY_spellLv_12_6 = "spellLv_12_6";
    public static readonly string _KEY_spellId_12_7 = "spellId_12_7";
    public static readonly string _KEY_spellLv_12_7 = "spellLv_12_7";
    public static readonly string _KEY_spellId_12_8 = "spellId_12_8";
    public static readonly string _KEY_spellLv_12_8 = "spellLv_12_8";
    public static readonly string _KEY_spellId_12_9 = "spellId_12_9";
    public static readonly string _KEY_spellLv_12_9 = "spellLv_12_9";
    public static readonly string _KEY_spellId_12_10 = "spellId_12_10";
    public static readonly string _KEY_spellLv_12_10 = "spellLv_12_10";
    public static readonly string _KEY_spellId_12_11 = "spellId_12_11";
    public static readonly string _KEY_spellLv_12_11 = "spellLv_12_11";
    public static readonly string _KEY_heroId = "heroId";
    public static readonly string _KEY_stopCharge = "stopCharge";
    public static readonly string _KEY_destroyOnOwnerDie = "destroyOnOwnerDie";
    public static readonly string _KEY_magicFieldDestroyEvent = "magicFieldDestroyEvent";
    public static readonly string _KEY_destroyEventParam1 = "destroyEventParam1";
    public static readonly string _KEY_surviveTime = "surviveTime";
    public static readonly string _KEY_skipEnter = "skipEnter";
    public static readonly string _KEY_enterStopTime = "enterStopTime";
    public static readonly string _KEY_afterStopForcePosX = "afterStopForcePosX";
    public static readonly string _KEY_afterStopForcePosZ = "afterStopForcePosZ";

	public MonsterBaseDesc()
	{
        // Both arrays are sized 12 to match the twelve spell column pairs. The readers write
        // indexes 0 to 11, and any larger index would throw IndexOutOfRangeException.
        spellId = new int[12];
        spellLv = new int[12];
	}

	/// <summary>
	/// Only key; MonsterBaseDescMgr logs and skips any later row that repeats this value.
	/// </summary>
	public int GetKey1()
	{
		return monsterBaseId;
	}

	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		monsterBaseId = txf.Get<int>(_KEY_monsterBaseId);
	    // In key-only mode only monsterBaseId is set; name stays null and every other field,
	    // including all spell slots, stays 0 until a full read.
	    if (readKeyOnly)
	    {
	        return true;
	    }

		// The remaining columns are looked up by name, so their order in the text table does not
		// matter here.
		name = txf.Get<string>(_KEY_name);
		heroType = txf.Get<int>(_KEY_heroType);
		specialType = txf.Get<int>(_KEY_specialType);
		race = txf.Get<int>(_KEY_race);
		prof = txf.Get<int>(_KEY_prof);
		profType = txf.Get<int>(_KEY_profType);
		rangeType = txf.Get<int>(_KEY_rangeType);
		noAction = txf.Get<int>(_KEY_noAction);
		modelRadius = txf.Get<int>(_KEY_modelRadius);
		noBlock = txf.Get<int>(_KEY_noBlock);
		normalAttackCd = txf.Get<int>(_KEY_normalAttackCd);
		enterRadomCd = txf.Get<int>(_KEY_enterRadomCd);
		moveSpeed = txf.Get<int>(_KEY_moveSpeed);
		killEnergy = txf.Get<int>(_KEY_killEnergy);
		samePriorityRand = txf.Get<int>(_KEY_samePriorityRand);
			// Spell columns are read in pairs, id then level, for slots 0 to 11 in turn.
			spellId[0] = txf.Get<int>(_KEY_spellId_12_0);
			spellLv[0] = txf.Get<int>(_KEY_spellLv_12_0);
			spellId[1] = txf.Get<int>(_KEY_spellId_12_1);
			spellLv[1] = txf.Get<int>(_KEY_spellLv_12_1);
			spellId[2] = txf.Get<int>(_KEY_spellId_12_2);
			spellLv[2] = txf.Get<int>(_KEY_spellLv_12_2);
			spellId[3] = txf.Get<int>(_KEY_spellId_12_3);
			spellLv[3] = txf.Get<int>(_KEY_spellLv_12_3);
			spellId[4] = txf.Get<int>(_KEY_spellId_12_4);
			spellLv[4] = txf.Get<int>(_KEY_spellLv_12_4);
			spellId[5] = txf.Get<int>(_KEY_spellId_12_5);
			spellLv[5] = txf.Get<int>(_KEY_spellLv_12_5);
			spellId[6] = txf.Get<int>(_KEY_spellId_12_6);
			spellLv[6] = txf.Get<int>(_KEY_spellLv_12_6);
			spellId[7] = txf.Get<int>(_KEY_spellId_12_7);
			spellLv[7] = txf.Get<int>(_KEY_spellLv_12_7);
			spellId[8] = txf.Get<int>(_KEY_spellId_12_8);
			spellLv[8] = txf.Get<int>(_KEY_spellLv_12_8);
			spellId[9] = txf.Get<int>(_KEY_spellId_12_9);
			spellLv[9] = txf.Get<int>(_KEY_spellLv_12_9);
			spellId[10] = txf.Get<int>(_KEY_spellId_12_10);
			spellLv[10] = txf.Get<int>(_KEY_spellLv_12_10);
			spellId[11] = txf.Get<int>(_KEY_spellId_12_11);
			spellLv[11] = txf.Get<int>(_KEY_spellLv_12_11);
		// The last ten fields follow the spell block; in text mode only their names matter, not
		// their position.
		heroId = txf.Get<int>(_KEY_heroId);
		stopCharge = txf.Get<int>(_KEY_stopCharge);
		destroyOnOwnerDie = txf.Get<int>(_KEY_destroyOnOwnerDie);
		magicFieldDestroyEvent = txf.Get<int>(_KEY_magicFieldDestroyEvent);
		destroyEventParam1 = txf.Get<int>(_KEY_destroyEventParam1);
		surviveTime = txf.Get<int>(_KEY_surviveTime);
		skipEnter = txf.Get<int>(_KEY_skipEnter);
		enterStopTime = txf.Get<int>(_KEY_enterStopTime);
		afterStopForcePosX = txf.Get<int>(_KEY_afterStopForcePosX);
		afterStopForcePosZ = txf.Get<int>(_KEY_afterStopForcePosZ);

		// Returns true in every path.
		return true;
	}

	/// <summary>
	/// Each GetxxxByIndex call takes the next column. Counting from the first read, the key is at
	/// 0, name at 1, the fourteen ints from heroType to samePriorityRand at 2 to 15, and the spell
	/// pairs at 16 to 39, with spellId[i] at 16 + 2i and spellLv[i] at 17 + 2i. heroId to
	/// afterStopForcePosZ follow at 40 to 49, 50 values in all; for example, spellLv[11] is at 17 +
	/// 22 = 39.
	/// </summary>
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		monsterBaseId = txf.GetintByIndex();
	    // Key-only mode consumes one column and leaves the cursor just past the key; the manager
	    // resets to column 0 before the later full read.
	    if (readKeyOnly)
	    {
	        return true;
	    }

		name = txf.GetstringByIndex();
		heroType = txf.GetintByIndex();
		specialType = txf.GetintByIndex();
		race = txf.GetintByIndex();
		prof = txf.GetintByIndex();
		profType = txf.GetintByIndex();
		rangeType = txf.GetintByIndex();
		noAction = txf.GetintByIndex();
		modelRadius = txf.GetintByIndex();
		noBlock = txf.GetintByIndex();
		normalAttackCd = txf.GetintByIndex();
		enterRadomCd = txf.GetintByIndex();
		moveSpeed = txf.GetintByIndex();
		killEnergy = txf.GetintByIndex();
		samePriorityRand = txf.GetintByIndex();
			// Slots are interleaved id, level, id, level, so both arrays advance together.
			spellId[0] = txf.GetintByIndex();
			spellLv[0] = txf.GetintByIndex();
			spellId[1] = txf.GetintByIndex();
			spellLv[1] = txf.GetintByIndex();
			spellId[2] = txf.GetintByIndex();
			spellLv[2] = txf.GetintByIndex();
			spellId[3] = txf.GetintByIndex();
			spellLv[3] = txf.GetintByIndex();
			spellId[4] = txf.GetintByIndex();
			spellLv[4] = txf.GetintByIndex();
			spellId[5] = txf.GetintByIndex();
			spellLv[5] = txf.GetintByIndex();
			spellId[6] = txf.GetintByIndex();
			spellLv[6] = txf.GetintByIndex();
			spellId[7] = txf.GetintByIndex();
			spellLv[7] = txf.GetintByIndex();
			spellId[8] = txf.GetintByIndex();
			spellLv[8] = txf.GetintByIndex();
			spellId[9] = txf.GetintByIndex();
			spellLv[9] = txf.GetintByIndex();
			spellId[10] = txf.GetintByIndex();
			spellLv[10] = txf.GetintByIndex();
			spellId[11] = txf.GetintByIndex();
			spellLv[11] = txf.GetintByIndex();
		// Moving, adding or removing any read in this method shifts every later field by one
		// column.
		heroId = txf.GetintByIndex();
		stopCharge = txf.GetintByIndex();
		destroyOnOwnerDie = txf.GetintByIndex();
		magicFieldDestroyEvent = txf.GetintByIndex();
		destroyEventParam1 = txf.GetintByIndex();
		surviveTime = txf.GetintByIndex();
		skipEnter = txf.GetintByIndex();
		enterStopTime = txf.GetintByIndex();
		afterStopForcePosX = txf.GetintByIndex();
		afterStopForcePosZ = txf.GetintByIndex();
		// Returns true in every path.
		return true;
	}
}
