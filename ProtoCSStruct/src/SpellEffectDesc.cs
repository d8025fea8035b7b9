/*
 * Holds one row of a spell effect table: a key pair of id and level, a name, a count effectNum and
 * five fixed EffectDesc slots of 25 int values each. A caller builds an instance with the
 * constructor, which allocates all five slots. It then fills it with ReadItem, which looks each
 * value up by the column keys declared below, or with ReadItemBin, which takes values in a fixed
 * order. Either reader can stop after the key pair when only keys are wanted. CloneDesc then makes
 * an independent copy that carries only the first effectNum slots.
 */
using Welritra;

/// <summary>
/// Besides loading, each instance stores exactly one (id, level) row. Its properties have protected
/// setters, so outside code can read the loaded values but only this class or a subclass can change
/// them.
/// </summary>
public class SpellEffectDesc
{
    #region 键定义
    /// <summary>
    /// ReadItem uses these 129 strings as lookup keys into the text row: 4 for the top-level values
    /// plus 25 for each of the five slots. Each string is spelled exactly like its field path. A
    /// renamed column in the text data must be renamed here too, or the lookup no longer matches.
    /// ReadItemBin does not use these keys.
    /// </summary>
    public static readonly string _KEY_id = "id";
    /// <summary>
    /// The second half of the row key. GetKey2 returns the value read under this key.
    /// </summary>
    public static readonly string _KEY_level = "level";
    public static readonly string _KEY_name = "name";
    /// <summary>
    /// The value under this key is stored in effectNum. That count bounds the copy loop in
    /// CloneDesc, but the readers never check it against the number of slots they fill.
    /// </summary>
    public static readonly string _KEY_effectNum = "effectNum";
    /// <summary>
    /// The key for slot 0 of effectDesc. Every slot key has the form
    /// effectDesc_&lt;slot&gt;_&lt;field&gt;, where slot runs from 0 to 4 and the 25 field names
    /// match the EffectDesc members that ReadItem assigns. This first group covers slot 0.
    /// </summary>
    public static readonly string _KEY_effectDesc_0_targetType = "effectDesc_0_targetType";
    public static readonly string _KEY_effectDesc_0_areaType = "effectDesc_0_areaType";
    public static readonly string _KEY_effectDesc_0_areaParam1 = "effectDesc_0_areaParam1";
    public static readonly string _KEY_effectDesc_0_areaParam2 = "effectDesc_0_areaParam2";
    public static readonly string _KEY_effectDesc_0_areaParam3 = "effectDesc_0_areaParam3";
    public static readonly string _KEY_effectDesc_0_targetFilter = "effectDesc_0_targetFilter";
    public static readonly string _KEY_effectDesc_0_targetFilterParam1 = "effectDesc_0_targetFilterParam1";
    public static readonly string _KEY_effectDesc_0_targetNumMax = "effectDesc_0_targetNumMax";
    public static readonly string _KEY_effectDesc_0_targetCond = "effectDesc_0_targetCond";
    public static readonly string _KEY_effectDesc_0_targetCondParam1 = "effectDesc_0_targetCondParam1";
    public static readonly string _KEY_effectDesc_0_targetCondParam2 = "effectDesc_0_targetCondParam2";
    public static readonly string _KEY_effectDesc_0_effectType = "effectDesc_0_effectType";
    public static readonly string _KEY_effectDesc_0_param1 = "effectDesc_0_param1";
    public static readonly string _KEY_effectDesc_0_param2 = "effectDesc_0_param2";
    public static readonly string _KEY_effectDesc_0_param3 = "effectDesc_0_param3";
    public static readonly string _KEY_effectDesc_0_param4 = "effectDesc_0_param4";
    public static readonly string _KEY_effectDesc_0_param5 = "effectDesc_0_param5";
    public static readonly string _KEY_effectDesc_0_param6 = "effectDesc_0_param6";
    public static readonly string _KEY_effectDesc_0_effectRate = "effectDesc_0_effectRate";
    public static readonly string _KEY_effectDesc_0_addBuff = "effectDesc_0_addBuff";
    public static readonly string _KEY_effectDesc_0_addBuffLv = "effectDesc_0_addBuffLv";
    public static readonly string _KEY_effectDesc_0_addBuffTime = "effectDesc_0_addBuffTime";
    public static readonly string _KEY_effectDesc_0_addBuffRate = "effectDesc_0_addBuffRate";
    public static readonly string _KEY_effectDesc_0_hitIdx = "effectDesc_0_hitIdx";
    public static readonly string _KEY_effectDesc_0_hitIdxType = "effectDesc_0_hitIdxType";
    /// <summary>
    /// This group of 25 keys is for slot 1, in the same field order as slot 0.
    /// </summary>
    public static readonly string _KEY_effectDesc_1_targetType = "effectDesc_1_targetType";
    public static readonly string _KEY_effectDesc_1_areaType = "effectDesc_1_areaType";
    public static readonly string _KEY_effectDesc_1_areaParam1 = "effectDesc_1_areaParam1";
    public static readonly string _KEY_effectDesc_1_areaParam2 = "effectDesc_1_areaParam2";
    public static readonly string _KEY_effectDesc_1_areaParam3 = "effectDesc_1_areaParam3";
    public static readonly string _KEY_effectDesc_1_targetFilter = "effectDesc_1_targetFilter";
    public static readonly string _KEY_effectDesc_1_targetFilterParam1 = "effectDesc_1_targetFilterParam1";
    public static readonly string _KEY_effectDesc_1_targetNumMax = "effectDesc_1_targetNumMax";
    public static readonly string _KEY_effectDesc_1_targetCond = "effectDesc_1_targetCond";
    public static readonly string _KEY_effectDesc_1_targetCondParam1 = "effectDesc_1_targetCondParam1";
    public static readonly string _KEY_effectDesc_1_targetCondParam2 = "effectDesc_1_targetCondParam2";
    public static readonly string _KEY_effectDesc_1_effectType = "effectDesc_1_effectType";
    public static readonly string _KEY_effectDesc_1_param1 = "effectDesc_1_param1";
    public static readonly string _KEY_effectDesc_1_param2 = "effectDesc_1_param2";
    public static readonly string _KEY_effectDesc_1_param3 = "effectDesc_1_param3";
    public static readonly string _KEY_effectDesc_1_param4 = "effectDesc_1_param4";
    public static readonly string _KEY_effectDesc_1_param5 = "effectDesc_1_param5";
    public static readonly string _KEY_effectDesc_1_param6 = "effectDesc_1_param6";
    public static readonly string _KEY_effectDesc_1_effectRate = "effectDesc_1_effectRate";
    public static readonly string _KEY_effectDesc_1_addBuff = "effectDesc_1_addBuff";
    public static readonly string _KEY_effectDesc_1_addBuffLv = "effectDesc_1_addBuffLv";
    public static readonly string _KEY_effectDesc_1_addBuffTime = "effectDesc_1_addBuffTime";
    public static readonly string _KEY_effectDesc_1_addBuffRate = "effectDesc_1_addBuffRate";
    public static readonly string _KEY_effectDesc_1_hitIdx = "effectDesc_1_hitIdx";
    public static readonly string _KEY_effectDesc_1_hitIdxType = "effectDesc_1_hitIdxType";
    /// <summary>
    /// This group of 25 keys is for slot 2, in the same field order as slot 0.
    /// </summary>
    public static readonly string _KEY_effectDesc_2_targetType = "effectDesc_2_targetType";
    public static readonly string _KEY_effectDesc_2_areaType = "effectDesc_2_areaType";
    public static readonly string _KEY_effectDesc_2_areaParam1 = "effectDesc_2_areaParam1";
    public static readonly string _KEY_effectDesc_2_areaParam2 = "effectDesc_2_areaParam2";
    public static readonly string _KEY_effectDesc_2_areaParam3 = "effectDesc_2_areaParam3";
    public static readonly string _KEY_effectDesc_2_targetFilter = "effectDesc_2_targetFilter";
    public static readonly string _KEY_effectDesc_2_targetFilterParam1 = "effectDesc_2_targetFilterParam1";
    public static readonly string _KEY_effectDesc_2_targetNumMax = "effectDesc_2_targetNumMax";
    public static readonly string _KEY_effectDesc_2_targetCond = "effectDesc_2_targetCond";
    public static readonly string _KEY_effectDesc_2_targetCondParam1 = "effectDesc_2_targetCondParam1";
    public static readonly string _KEY_effectDesc_2_targetCondParam2 = "effectDesc_2_targetCondParam2";
    public static readonly string _KEY_effectDesc_2_effectType = "effectDesc_2_effectType";
    public static readonly string _KEY_effectDesc_2_param1 = "effectDesc_2_param1";
    public static readonly string _KEY_effectDesc_2_param2 = "effectDesc_2_param2";
    public static readonly string _KEY_effectDesc_2_param3 = "effectDesc_2_param3";
    public static readonly string _KEY_effectDesc_2_param4 = "effectDesc_2_param4";
    public static readonly string _KEY_effectDesc_2_param5 = "effectDesc_2_param5";
    public static readonly string _KEY_effectDesc_2_param6 = "effectDesc_2_param6";
    public static readonly string _KEY_effectDesc_2_effectRate = "effectDesc_2_effectRate";
    public static readonly string _KEY_effectDesc_2_addBuff = "effectDesc_2_addBuff";
    public static readonly string _KEY_effectDesc_2_addBuffLv = "effectDesc_2_addBuffLv";
    public static readonly string _KEY_effectDesc_2_addBuffTime = "effectDesc_2_addBuffTime";
    public static readonly string _KEY_effectDesc_2_addBuffRate = "effectDesc_2_addBuffRate";
    public static readonly string _KEY_effectDesc_2_hitIdx = "effectDesc_2_hitIdx";
    public static readonly string _KEY_effectDesc_2_hitIdxType = "effectDesc_2_hitIdxType";
    /// <summary>
    /// This group of 25 keys is for slot 3, in the same field order as slot 0.
    /// </summary>
    public static readonly string _KEY_effectDesc_3_targetType = "effectDesc_3_targetType";
    public static readonly string _KEY_effectDesc_3_areaType = "effectDesc_3_areaType";
    public static readonly string _KEY_effectDesc_3_areaParam1 = "effectDesc_3_areaParam1";
    public static readonly string _KEY_effectDesc_3_areaParam2 = "effectDesc_3_areaParam2";
    public static readonly string _KEY_effectDesc_3_areaParam3 = "effectDesc_3_areaParam3";
    public static readonly string _KEY_effectDesc_3_targetFilter = "effectDesc_3_targetFilter";
    public static readonly string _KEY_effectDesc_3_targetFilterParam1 = "effectDesc_3_targetFilterParam1";
    public static readonly string _KEY_effectDesc_3_targetNumMax = "effectDesc_3_targetNumMax";
    public static readonly string _KEY_effectDesc_3_targetCond = "effectDesc_3_targetCond";
    public static readonly string _KEY_effectDesc_3_targetCondParam1 = "effectDesc_3_targetCondParam1";
    public static readonly string _KEY_effectDesc_3_targetCondParam2 = "effectDesc_3_targetCondParam2";
    public static readonly string _KEY_effectDesc_3_effectType = "effectDesc_3_effectType";
    public static readonly string _KEY_effectDesc_3_param1 = "effectDesc_3_param1";
    public static readonly string _KEY_effectDesc_3_param2 = "effectDesc_3_param2";
    public static readonly string _KEY_effectDesc_3_param3 = "effectDesc_3_param3";
    public static readonly string _KEY_effectDesc_3_param4 = "effectDesc_3_param4";
    public static readonly string _KEY_effectDesc_3_param5 = "effectDesc_3_param5";
    public static readonly string _KEY_effectDesc_3_param6 = "effectDesc_3_param6";
    public static readonly string _KEY_effectDesc_3_effectRate = "effectDesc_3_effectRate";
    public static readonly string _KEY_effectDesc_3_addBuff = "effectDesc_3_addBuff";
    public static readonly string _KEY_effectDesc_3_addBuffLv = "effectDesc_3_addBuffLv";
    public static readonly string _KEY_effectDesc_3_addBuffTime = "effectDesc_3_addBuffTime";
    public static readonly string _KEY_effectDesc_3_addBuffRate = "effectDesc_3_addBuffRate";
    public static readonly string _KEY_effectDesc_3_hitIdx = "effectDesc_3_hitIdx";
    public static readonly string _KEY_effectDesc_3_hitIdxType = "effectDesc_3_hitIdxType";
    /// <summary>
    /// This group of 25 keys is for slot 4, the last one. A sixth slot would need its own 25 keys
    /// here, its own lines in both readers, and a larger array in the constructor.
    /// </summary>
    public static readonly string _KEY_effectDesc_4_targetType = "effectDesc_4_targetType";
    public static readonly string _KEY_effectDesc_4_areaType = "effectDesc_4_areaType";
    public static readonly string _KEY_effectDesc_4_areaParam1 = "effectDesc_4_areaParam1";
    public static readonly string _KEY_effectDesc_4_areaParam2 = "effectDesc_4_areaParam2";
    public static readonly string _KEY_effectDesc_4_areaParam3 = "effectDesc_4_areaParam3";
    public static readonly string _KEY_effectDesc_4_targetFilter = "effectDesc_4_targetFilter";
    public static readonly string _KEY_effectDesc_4_targetFilterParam1 = "effectDesc_4_targetFilterParam1";
    public static readonly string _KEY_effectDesc_4_targetNumMax = "effectDesc_4_targetNumMax";
    public static readonly string _KEY_effectDesc_4_targetCond = "effectDesc_4_targetCond";
    public static readonly string _KEY_effectDesc_4_targetCondParam1 = "effectDesc_4_targetCondParam1";
    public static readonly string _KEY_effectDesc_4_targetCondParam2 = "effectDesc_4_targetCondParam2";
    public static readonly string _KEY_effectDesc_4_effectType = "effectDesc_4_effectType";
    public static readonly string _KEY_effectDesc_4_param1 = "effectDesc_4_param1";
    public static readonly string _KEY_effectDesc_4_param2 = "effectDesc_4_param2";
    public static readonly string _KEY_effectDesc_4_param3 = "effectDesc_4_param3";
    public static readonly string _KEY_effectDesc_4_param4 = "effectDesc_4_param4";
    public static readonly string _KEY_effectDesc_4_param5 = "effectDesc_4_param5";
    public static readonly string _KEY_effectDesc_4_param6 = "effectDesc_4_param6";
    public static readonly string _KEY_effectDesc_4_effectRate = "effectDesc_4_effectRate";
    public static readonly string _KEY_effectDesc_4_addBuff = "effectDesc_4_addBuff";
    public static readonly string _KEY_effectDesc_4_addBuffLv = "effectDesc_4_addBuffLv";
    public static readonly string _KEY_effectDesc_4_addBuffTime = "effectDesc_4_addBuffTime";
    public static readonly string _KEY_effectDesc_4_addBuffRate = "effectDesc_4_addBuffRate";
    public static readonly string _KEY_effectDesc_4_hitIdx = "effectDesc_4_hitIdx";
    public static readonly string _KEY_effectDesc_4_hitIdxType = "effectDesc_4_hitIdxType";
    #endregion

    /// <summary>
    /// Both readers write into effectDesc[0] through effectDesc[4] without creating anything. That
    /// only works because this constructor has already placed a fresh EffectDesc in every one of
    /// the five slots.
    /// </summary>
    public SpellEffectDesc()
    {
        // The length five is fixed here and is independent of effectNum. CloneDesc sizes its copy
        // from this array's Length, so the copy also has five entries.
        effectDesc = new EffectDesc[5];
        effectDesc[0] = new EffectDesc();
        effectDesc[1] = new EffectDesc();
        effectDesc[2] = new EffectDesc();
        effectDesc[3] = new EffectDesc();
        effectDesc[4] = new EffectDesc();
    }

	/// <summary>
	/// Together with level, this forms the row key. Both readers load the pair before anything
	/// else, so it is filled even on a key-only read.
	/// </summary>
	public int id { get; protected set; }
	public int level { get; protected set; }
	/// <summary>
	/// Stays null until a full read runs, because a key-only read returns before this is assigned.
	/// </summary>
	public string name { get; protected set; }
	/// <summary>
	/// This is the slot count as read from the data. For example, with effectNum 2 the readers
	/// still fill all five slots, but CloneDesc copies only slots 0 and 1.
	/// </summary>
	public int effectNum { get; protected set; }
	/// <summary>
	/// The setter is protected, but CloneDesc can still replace the array on a new instance because
	/// that instance is the same class.
	/// </summary>
	public EffectDesc[] effectDesc { get; protected set; }

    /// <summary>
    /// Returns id as the first part of the two-part row key. The value is valid after either reader
    /// has run, including a key-only read.
    /// </summary>
    public int GetKey1()
	{
		return id;
	}
    /// <summary>
    /// Returns level as the second part of the row key, paired with GetKey1.
    /// </summary>
    public int GetKey2()
	{
		return level;
	}

    /// <summary>
    /// Loads one row from the text reader by looking up every value under its key constant. A
    /// value's position in the row does not matter here, only its key name. With readKeyOnly set,
    /// only id and level are loaded. Every path returns true, so the result carries no failure
    /// signal from this method itself.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
		// The key pair is read before the readKeyOnly check, so GetKey1 and GetKey2 are meaningful
		// after either kind of read.
		id = txf.Get<int>(_KEY_id);
		level = txf.Get<int>(_KEY_level);
		// On a key-only read, name, effectNum and all five slots keep whatever they held before.
		// On a new instance that means name is null and the slots hold default-constructed
		// EffectDesc objects.
		if (readKeyOnly)
		{
			return true;
		}
		name = txf.Get<string>(_KEY_name);
		// effectNum is stored as read. The lines below still fill all five slots regardless of its
		// value, so a row with effectNum 1 also loads slots 1 to 4 from their columns.
		effectNum = txf.Get<int>(_KEY_effectNum);
		// This begins slot 0's 25 fields. Each assignment needs effectDesc[0] to be non-null,
		// which the constructor guarantees. On an instance returned by CloneDesc, any slot at or
		// above its effectNum is null, so a full read into such a clone throws a
		// NullReferenceException at the first null slot.
		effectDesc[0].targetType = txf.Get<int>(_KEY_effectDesc_0_targetType);
		effectDesc[0].areaType = txf.Get<int>(_KEY_effectDesc_0_areaType);
		effectDesc[0].areaParam1 = txf.Get<int>(_KEY_effectDesc_0_areaParam1);
		effectDesc[0].areaParam2 = txf.Get<int>(_KEY_effectDesc_0_areaParam2);
		effectDesc[0].areaParam3 = txf.Get<int>(_KEY_effectDesc_0_areaParam3);
		effectDesc[0].targetFilter = txf.Get<int>(_KEY_effectDesc_0_targetFilter);
		effectDesc[0].targetFilterParam1 = txf.Get<int>(_KEY_effectDesc_0_targetFilterParam1);
		effectDesc[0].targetNumMax = txf.Get<int>(_KEY_effectDesc_0_targetNumMax);
		effectDesc[0].targetCond = txf.Get<int>(_KEY_effectDesc_0_targetCond);
		effectDesc[0].targetCondParam1 = txf.Get<int>(_KEY_effectDesc_0_targetCondParam1);
		effectDesc[0].targetCondParam2 = txf.Get<int>(_KEY_effectDesc_0_targetCondParam2);
		effectDesc[0].effectType = txf.Get<int>(_KEY_effectDesc_0_effectType);
		effectDesc[0].param1 = txf.Get<int>(_KEY_effectDesc_0_param1);
		effectDesc[0].param2 = txf.Get<int>(_KEY_effectDesc_0_param2);
		effectDesc[0].param3 = txf.Get<int>(_KEY_effectDesc_0_param3);
		effectDesc[0].param4 = txf.Get<int>(_KEY_effectDesc_0_param4);
		effectDesc[0].param5 = txf.Get<int>(_KEY_effectDesc_0_param5);
		effectDesc[0].param6 = txf.Get<int>(_KEY_effectDesc_0_param6);
		effectDesc[0].effectRate = txf.Get<int>(_KEY_effectDesc_0_effectRate);
		effectDesc[0].addBuff = txf.Get<int>(_KEY_effectDesc_0_addBuff);
		effectDesc[0].addBuffLv = txf.Get<int>(_KEY_effectDesc_0_addBuffLv);
		effectDesc[0].addBuffTime = txf.Get<int>(_KEY_effectDesc_0_addBuffTime);
		effectDesc[0].addBuffRate = txf.Get<int>(_KEY_effectDesc_0_addBuffRate);
		effectDesc[0].hitIdx = txf.Get<int>(_KEY_effectDesc_0_hitIdx);
		effectDesc[0].hitIdxType = txf.Get<int>(_KEY_effectDesc_0_hitIdxType);
		// Slot 1's 25 fields are read the same way, with the slot 1 keys.
		effectDesc[1].targetType = txf.Get<int>(_KEY_effectDesc_1_targetType);
		effectDesc[1].areaType = txf.Get<int>(_KEY_effectDesc_1_areaType);
		effectDesc[1].areaParam1 = txf.Get<int>(_KEY_effectDesc_1_areaParam1);
		effectDesc[1].areaParam2 = txf.Get<int>(_KEY_effectDesc_1_areaParam2);
		effectDesc[1].areaParam3 = txf.Get<int>(_KEY_effectDesc_1_areaParam3);
		effectDesc[1].targetFilter = txf.Get<int>(_KEY_effectDesc_1_targetFilter);
		effectDesc[1].targetFilterParam1 = txf.Get<int>(_KEY_effectDesc_1_targetFilterParam1);
		effectDesc[1].targetNumMax = txf.Get<int>(_KEY_effectDesc_1_targetNumMax);
		effectDesc[1].targetCond = txf.Get<int>(_KEY_effectDesc_1_targetCond);
		effectDesc[1].targetCondParam1 = txf.Get<int>(_KEY_effectDesc_1_targetCondParam1);
		effectDesc[1].targetCondParam2 = txf.Get<int>(_KEY_effectDesc_1_targetCondParam2);
		effectDesc[1].effectType = txf.Get<int>(_KEY_effectDesc_1_effectType);
		effectDesc[1].param1 = txf.Get<int>(_KEY_effectDesc_1_param1);
		effectDesc[1].param2 = txf.Get<int>(_KEY_effectDesc_1_param2);
		effectDesc[1].param3 = txf.Get<int>(_KEY_effectDesc_1_param3);
		effectDesc[1].param4 = txf.Get<int>(_KEY_effectDesc_1_param4);
		effectDesc[1].param5 = txf.Get<int>(_KEY_effectDesc_1_param5);
		effectDesc[1].param6 = txf.Get<int>(_KEY_effectDesc_1_param6);
		effectDesc[1].effectRate = txf.Get<int>(_KEY_effectDesc_1_effectRate);
		effectDesc[1].addBuff = txf.Get<int>(_KEY_effectDesc_1_addBuff);
		effectDesc[1].addBuffLv = txf.Get<int>(_KEY_effectDesc_1_addBuffLv);
		effectDesc[1].addBuffTime = txf.Get<int>(_KEY_effectDesc_1_addBuffTime);
		effectDesc[1].addBuffRate = txf.Get<int>(_KEY_effectDesc_1_addBuffRate);
		effectDesc[1].hitIdx = txf.Get<int>(_KEY_effectDesc_1_hitIdx);
		effectDesc[1].hitIdxType = txf.Get<int>(_KEY_effectDesc_1_hitIdxType);
		// Slot 2's 25 fields are read the same way, with the slot 2 keys.
		effectDesc[2].targetType = txf.Get<int>(_KEY_effectDesc_2_targetType);
		effectDesc[2].areaType = txf.Get<int>(_KEY_effectDesc_2_areaType);
		effectDesc[2].areaParam1 = txf.Get<int>(_KEY_effectDesc_2_areaParam1);
		effectDesc[2].areaParam2 = txf.Get<int>(_KEY_effectDesc_2_areaParam2);
		effectDesc[2].areaParam3 = txf.Get<int>(_KEY_effectDesc_2_areaParam3);
		effectDesc[2].targetFilter = txf.Get<int>(_KEY_effectDesc_2_targetFilter);
		effectDesc[2].targetFilterParam1 = txf.Get<int>(_KEY_effectDesc_2_targetFilterParam1);
		effectDesc[2].targetNumMax = txf.Get<int>(_KEY_effectDesc_2_targetNumMax);
		effectDesc[2].targetCond = txf.Get<int>(_KEY_effectDesc_2_targetCond);
		effectDesc[2].targetCondParam1 = txf.Get<int>(_KEY_effectDesc_2_targetCondParam1);
		effectDesc[2].targetCondParam2 = txf.Get<int>(_KEY_effectDesc_2_targetCondParam2);
		effectDesc[2].effectType = txf.Get<int>(_KEY_effectDesc_2_effectType);
		effectDesc[2].param1 = txf.Get<int>(_KEY_effectDesc_2_param1);
		effectDesc[2].param2 = txf.Get<int>(_KEY_effectDesc_2_param2);
		effectDesc[2].param3 = txf.Get<int>(_KEY_effectDesc_2_param3);
		effectDesc[2].param4 = txf.Get<int>(_KEY_effectDesc_2_param4);
		effectDesc[2].param5 = txf.Get<int>(_KEY_effectDesc_2_param5);
		effectDesc[2].param6 = txf.Get<int>(_KEY_effectDesc_2_param6);
		effectDesc[2].effectRate = txf.Get<int>(_KEY_effectDesc_2_effectRate);
		effectDesc[2].addBuff = txf.Get<int>(_KEY_effectDesc_2_addBuff);
		effectDesc[2].addBuffLv = txf.Get<int>(_KEY_effectDesc_2_addBuffLv);
		effectDesc[2].addBuffTime = txf.Get<int>(_KEY_effectDesc_2_addBuffTime);
		effectDesc[2].addBuffRate = txf.Get<int>(_KEY_effectDesc_2_addBuffRate);
		effectDesc[2].hitIdx = txf.Get<int>(_KEY_effectDesc_2_hitIdx);
		effectDesc[2].hitIdxType = txf.Get<int>(_KEY_effectDesc_2_hitIdxType);
		// Slot 3's 25 fields are read the same way, with the slot 3 keys.
		effectDesc[3].targetType = txf.Get<int>(_KEY_effectDesc_3_targetType);
		effectDesc[3].areaType = txf.Get<int>(_KEY_effectDesc_3_areaType);
		effectDesc[3].areaParam1 = txf.Get<int>(_KEY_effectDesc_3_areaParam1);
		effectDesc[3].areaParam2 = txf.Get<int>(_KEY_effectDesc_3_areaParam2);
		effectDesc[3].areaParam3 = txf.Get<int>(_KEY_effectDesc_3_areaParam3);
		effectDesc[3].targetFilter = txf.Get<int>(_KEY_effectDesc_3_targetFilter);
		effectDesc[3].targetFilterParam1 = txf.Get<int>(_KEY_effectDesc_3_targetFilterParam1);
		effectDesc[3].targetNumMax = txf.Get<int>(_KEY_effectDesc_3_targetNumMax);
		effectDesc[3].targetCond = txf.Get<int>(_KEY_effectDesc_3_targetCond);
		effectDesc[3].targetCondParam1 = txf.Get<int>(_KEY_effectDesc_3_targetCondParam1);
		effectDesc[3].targetCondParam2 = txf.Get<int>(_KEY_effectDesc_3_targetCondParam2);
		effectDesc[3].effectType = txf.Get<int>(_KEY_effectDesc_3_effectType);
		effectDesc[3].param1 = txf.Get<int>(_KEY_effectDesc_3_param1);
		effectDesc[3].param2 = txf.Get<int>(_KEY_effectDesc_3_param2);
		effectDesc[3].param3 = txf.Get<int>(_KEY_effectDesc_3_param3);
		effectDesc[3].param4 = txf.Get<int>(_KEY_effectDesc_3_param4);
		effectDesc[3].param5 = txf.Get<int>(_KEY_effectDesc_3_param5);
		effectDesc[3].param6 = txf.Get<int>(_KEY_effectDesc_3_param6);
		effectDesc[3].effectRate = txf.Get<int>(_KEY_effectDesc_3_effectRate);
		effectDesc[3].addBuff = txf.Get<int>(_KEY_effectDesc_3_addBuff);
		effectDesc[3].addBuffLv = txf.Get<int>(_KEY_effectDesc_3_addBuffLv);
		effectDesc[3].addBuffTime = txf.Get<int>(_KEY_effectDesc_3_addBuffTime);
		effectDesc[3].addBuffRate = txf.Get<int>(_KEY_effectDesc_3_addBuffRate);
		effectDesc[3].hitIdx = txf.Get<int>(_KEY_effectDesc_3_hitIdx);
		effectDesc[3].hitIdxType = txf.Get<int>(_KEY_effectDesc_3_hitIdxType);
		// Slot 4's 25 fields are read the same way, with the slot 4 keys. This is the last slot
		// the array holds.
		effectDesc[4].targetType = txf.Get<int>(_KEY_effectDesc_4_targetType);
		effectDesc[4].areaType = txf.Get<int>(_KEY_effectDesc_4_areaType);
		effectDesc[4].areaParam1 = txf.Get<int>(_KEY_effectDesc_4_areaParam1);
		effectDesc[4].areaParam2 = txf.Get<int>(_KEY_effectDesc_4_areaParam2);
		effectDesc[4].areaParam3 = txf.Get<int>(_KEY_effectDesc_4_areaParam3);
		effectDesc[4].targetFilter = txf.Get<int>(_KEY_effectDesc_4_targetFilter);
		effectDesc[4].targetFilterParam1 = txf.Get<int>(_KEY_effectDesc_4_targetFilterParam1);
		effectDesc[4].targetNumMax = txf.Get<int>(_KEY_effectDesc_4_targetNumMax);
		effectDesc[4].targetCond = txf.Get<int>(_KEY_effectDesc_4_targetCond);
		effectDesc[4].targetCondParam1 = txf.Get<int>(_KEY_effectDesc_4_targetCondParam1);
		effectDesc[4].targetCondParam2 = txf.Get<int>(_KEY_effectDesc_4_targetCondParam2);
		effectDesc[4].effectType = txf.Get<int>(_KEY_effectDesc_4_effectType);
		effectDesc[4].param1 = txf.Get<int>(_KEY_effectDesc_4_param1);
		effectDesc[4].param2 = txf.Get<int>(_KEY_effectDesc_4_param2);
		effectDesc[4].param3 = txf.Get<int>(_KEY_effectDesc_4_param3);
		effectDesc[4].param4 = txf.Get<int>(_KEY_effectDesc_4_param4);
		effectDesc[4].param5 = txf.Get<int>(_KEY_effectDesc_4_param5);
		effectDesc[4].param6 = txf.Get<int>(_KEY_effectDesc_4_param6);
		effectDesc[4].effectRate = txf.Get<int>(_KEY_effectDesc_4_effectRate);
		effectDesc[4].addBuff = txf.Get<int>(_KEY_effectDesc_4_addBuff);
		effectDesc[4].addBuffLv = txf.Get<int>(_KEY_effectDesc_4_addBuffLv);
		effectDesc[4].addBuffTime = txf.Get<int>(_KEY_effectDesc_4_addBuffTime);
		effectDesc[4].addBuffRate = txf.Get<int>(_KEY_effectDesc_4_addBuffRate);
		effectDesc[4].hitIdx = txf.Get<int>(_KEY_effectDesc_4_hitIdx);
		effectDesc[4].hitIdxType = txf.Get<int>(_KEY_effectDesc_4_hitIdxType);
        // By this point all 129 values of the row have been read: id, level, name, effectNum and 5
        // × 25 slot fields.
        return true;
    }

    /// <summary>
    /// Loads the same row as ReadItem from the binary reader. None of these calls passes a key or a
    /// column, so which value lands in which field depends only on the order of the calls. That
    /// order must stay in step with the order in which values appear in the binary data. A full
    /// read makes 129 calls: one string call and 128 int calls.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        // The key pair comes first in the binary order as well, so a key-only read consumes just
        // these two values.
        id = txf.GetintByIndex();
        level = txf.GetintByIndex();
        // Returning here skips the remaining 127 reads of the row. Whatever comes after the key
        // pair is left unread by this method.
        if (readKeyOnly)
        {
            return true;
        }
        // The only string in the row sits third, between level and effectNum. Moving this call, or
        // reading it with the int getter, would shift every later field onto the wrong value.
        name = txf.GetstringByIndex();
        effectNum = txf.GetintByIndex();
        // Slot 0's 25 ints follow effectNum, in the same field order used by ReadItem and by the
        // key constants. Adding a field to EffectDesc means inserting a call at the matching
        // position in every slot block.
        effectDesc[0].targetType = txf.GetintByIndex();
        effectDesc[0].areaType = txf.GetintByIndex();
        effectDesc[0].areaParam1 = txf.GetintByIndex();
        effectDesc[0].areaParam2 = txf.GetintByIndex();
        effectDesc[0].areaParam3 = txf.GetintByIndex();
        effectDesc[0].targetFilter = txf.GetintByIndex();
        effectDesc[0].targetFilterParam1 = txf.GetintByIndex();
        effectDesc[0].targetNumMax = txf.GetintByIndex();
        effectDesc[0].targetCond = txf.GetintByIndex();
        effectDesc[0].targetCondParam1 = txf.GetintByIndex();
        effectDesc[0].targetCondParam2 = txf.GetintByIndex();
        effectDesc[0].effectType = txf.GetintByIndex();
        effectDesc[0].param1 = txf.GetintByIndex();
        effectDesc[0].param2 = txf.GetintByIndex();
        effectDesc[0].param3 = txf.GetintByIndex();
        effectDesc[0].param4 = txf.GetintByIndex();
        effectDesc[0].param5 = txf.GetintByIndex();
        effectDesc[0].param6 = txf.GetintByIndex();
        effectDesc[0].effectRate = txf.GetintByIndex();
        effectDesc[0].addBuff = txf.GetintByIndex();
        effectDesc[0].addBuffLv = txf.GetintByIndex();
        effectDesc[0].addBuffTime = txf.GetintByIndex();
        effectDesc[0].addBuffRate = txf.GetintByIndex();
        effectDesc[0].hitIdx = txf.GetintByIndex();
        effectDesc[0].hitIdxType = txf.GetintByIndex();
        // Slot 1 starts right after slot 0's hitIdxType. All five slots are read back to back,
        // whatever effectNum says.
        effectDesc[1].targetType = txf.GetintByIndex();
        effectDesc[1].areaType = txf.GetintByIndex();
        effectDesc[1].areaParam1 = txf.GetintByIndex();
        effectDesc[1].areaParam2 = txf.GetintByIndex();
        effectDesc[1].areaParam3 = txf.GetintByIndex();
        effectDesc[1].targetFilter = txf.GetintByIndex();
        effectDesc[1].targetFilterParam1 = txf.GetintByIndex();
        effectDesc[1].targetNumMax = txf.GetintByIndex();
        effectDesc[1].targetCond = txf.GetintByIndex();
        effectDesc[1].targetCondParam1 = txf.GetintByIndex();
        effectDesc[1].targetCondParam2 = txf.GetintByIndex();
        effectDesc[1].effectType = txf.GetintByIndex();
        effectDesc[1].param1 = txf.GetintByIndex();
        effectDesc[1].param2 = txf.GetintByIndex();
        effectDesc[1].param3 = txf.GetintByIndex();
        effectDesc[1].param4 = txf.GetintByIndex();
        effectDesc[1].param5 = txf.GetintByIndex();
        effectDesc[1].param6 = txf.GetintByIndex();
        effectDesc[1].effectRate = txf.GetintByIndex();
        effectDesc[1].addBuff = txf.GetintByIndex();
        effectDesc[1].addBuffLv = txf.GetintByIndex();
        effectDesc[1].addBuffTime = txf.GetintByIndex();
        effectDesc[1].addBuffRate = txf.GetintByIndex();
        effectDesc[1].hitIdx = txf.GetintByIndex();
        effectDesc[1].hitIdxType = txf.GetintByIndex();
        // Slot 2 is read with the same 25-call sequence.
        effectDesc[2].targetType = txf.GetintByIndex();
        effectDesc[2].areaType = txf.GetintByIndex();
        effectDesc[2].areaParam1 = txf.GetintByIndex();
        effectDesc[2].areaParam2 = txf.GetintByIndex();
        effectDesc[2].areaParam3 = txf.GetintByIndex();
        effectDesc[2].targetFilter = txf.GetintByIndex();
        effectDesc[2].targetFilterParam1 = txf.GetintByIndex();
        effectDesc[2].targetNumMax = txf.GetintByIndex();
        effectDesc[2].targetCond = txf.GetintByIndex();
        effectDesc[2].targetCondParam1 = txf.GetintByIndex();
        effectDesc[2].targetCondParam2 = txf.GetintByIndex();
        effectDesc[2].effectType = txf.GetintByIndex();
        effectDesc[2].param1 = txf.GetintByIndex();
        effectDesc[2].param2 = txf.GetintByIndex();
        effectDesc[2].param3 = txf.GetintByIndex();
        effectDesc[2].param4 = txf.GetintByIndex();
        effectDesc[2].param5 = txf.GetintByIndex();
        effectDesc[2].param6 = txf.GetintByIndex();
        effectDesc[2].effectRate = txf.GetintByIndex();
        effectDesc[2].addBuff = txf.GetintByIndex();
        effectDesc[2].addBuffLv = txf.GetintByIndex();
        effectDesc[2].addBuffTime = txf.GetintByIndex();
        effectDesc[2].addBuffRate = txf.GetintByIndex();
        effectDesc[2].hitIdx = txf.GetintByIndex();
        effectDesc[2].hitIdxType = txf.GetintByIndex();
        // Slot 3 is read with the same 25-call sequence.
        effectDesc[3].targetType = txf.GetintByIndex();
        effectDesc[3].areaType = txf.GetintByIndex();
        effectDesc[3].areaParam1 = txf.GetintByIndex();
        effectDesc[3].areaParam2 = txf.GetintByIndex();
        effectDesc[3].areaParam3 = txf.GetintByIndex();
        effectDesc[3].targetFilter = txf.GetintByIndex();
        effectDesc[3].targetFilterParam1 = txf.GetintByIndex();
        effectDesc[3].targetNumMax = txf.GetintByIndex();
        effectDesc[3].targetCond = txf.GetintByIndex();
        effectDesc[3].targetCondParam1 = txf.GetintByIndex();
        effectDesc[3].targetCondParam2 = txf.GetintByIndex();
        effectDesc[3].effectType = txf.GetintByIndex();
        effectDesc[3].param1 = txf.GetintByIndex();
        effectDesc[3].param2 = txf.GetintByIndex();
        effectDesc[3].param3 = txf.GetintByIndex();
        effectDesc[3].param4 = txf.GetintByIndex();
        effectDesc[3].param5 = txf.GetintByIndex();
        effectDesc[3].param6 = txf.GetintByIndex();
        effectDesc[3].effectRate = txf.GetintByIndex();
        effectDesc[3].addBuff = txf.GetintByIndex();
        effectDesc[3].addBuffLv = txf.GetintByIndex();
        effectDesc[3].addBuffTime = txf.GetintByIndex();
        effectDesc[3].addBuffRate = txf.GetintByIndex();
        effectDesc[3].hitIdx = txf.GetintByIndex();
        effectDesc[3].hitIdxType = txf.GetintByIndex();
        // Slot 4 is read with the same 25-call sequence, and its hitIdxType is the last value of
        // the row.
        effectDesc[4].targetType = txf.GetintByIndex();
        effectDesc[4].areaType = txf.GetintByIndex();
        effectDesc[4].areaParam1 = txf.GetintByIndex();
        effectDesc[4].areaParam2 = txf.GetintByIndex();
        effectDesc[4].areaParam3 = txf.GetintByIndex();
        effectDesc[4].targetFilter = txf.GetintByIndex();
        effectDesc[4].targetFilterParam1 = txf.GetintByIndex();
        effectDesc[4].targetNumMax = txf.GetintByIndex();
        effectDesc[4].targetCond = txf.GetintByIndex();
        effectDesc[4].targetCondParam1 = txf.GetintByIndex();
        effectDesc[4].targetCondParam2 = txf.GetintByIndex();
        effectDesc[4].effectType = txf.GetintByIndex();
        effectDesc[4].param1 = txf.GetintByIndex();
        effectDesc[4].param2 = txf.GetintByIndex();
        effectDesc[4].param3 = txf.GetintByIndex();
        effectDesc[4].param4 = txf.GetintByIndex();
        effectDesc[4].param5 = txf.GetintByIndex();
        effectDesc[4].param6 = txf.GetintByIndex();
        effectDesc[4].effectRate = txf.GetintByIndex();
        effectDesc[4].addBuff = txf.GetintByIndex();
        effectDesc[4].addBuffLv = txf.GetintByIndex();
        effectDesc[4].addBuffTime = txf.GetintByIndex();
        effectDesc[4].addBuffRate = txf.GetintByIndex();
        effectDesc[4].hitIdx = txf.GetintByIndex();
        effectDesc[4].hitIdxType = txf.GetintByIndex();
        // As in ReadItem, every path returns true.
        return true;
    }

    /// <summary>
    /// Builds a separate SpellEffectDesc holding the same key, name and count, and copies slots one
    /// by one through CloneEffectDesc. The loop runs up to effectNum, so only the first effectNum
    /// slots are copied; the rest of the new array stays null. For example, with effectNum 3 the
    /// clone has five entries: copies at 0, 1 and 2, and null at 3 and 4. With effectNum 0 or
    /// below, all five entries are null. With effectNum 6, index 5 is past the end and an
    /// IndexOutOfRangeException is thrown.
    /// </summary>
    public SpellEffectDesc CloneDesc()
    {
        SpellEffectDesc cloneDesc = new SpellEffectDesc();
        cloneDesc.effectNum = effectNum;
        cloneDesc.id = id;
        cloneDesc.level = level;
        // The string is shared by reference. C# strings are immutable, so the clone and the source
        // cannot affect each other through it.
        cloneDesc.name = name;
        // The length is taken from the source array (five for any instance built by the
        // constructor), not from effectNum. This keeps the clone's slots at the same indexes as
        // the source's.
        cloneDesc.effectDesc = new EffectDesc[effectDesc.Length];
        // effectNum, not the array length, is the loop bound. This is why the unused slots of the
        // clone stay null, and why callers of the clone must not index at or past effectNum.
        for (int effectDescIndex = 0; effectDescIndex < effectNum; effectDescIndex++)
        {
            // Each slot gets a new EffectDesc, so changing a slot in the clone never changes the
            // matching slot in the source.
            cloneDesc.effectDesc[effectDescIndex] = CloneEffectDesc(effectDesc[effectDescIndex]);
        }
        return cloneDesc;
    }

    /// <summary>
    /// Builds a new EffectDesc with an object initializer that copies all 25 fields the readers
    /// fill, plus _effectIdx, which neither reader sets. desc must not be null, since every field
    /// is read from it. In CloneDesc it never is, because the loop only visits indexes below
    /// effectNum on a fully constructed source.
    /// </summary>
    private EffectDesc CloneEffectDesc(EffectDesc desc)
    {
        // Every listed member is copied by plain assignment. The 25 loaded members are ints, so
        // their copies are independent values. A member added to EffectDesc is copied only if it
        // is also added to this initializer; otherwise it keeps its default in the clone.
        return new EffectDesc()
        {
            targetType = desc.targetType,
            areaType = desc.areaType,
            areaParam1 = desc.areaParam1,
            areaParam2 = desc.areaParam2,
            areaParam3 = desc.areaParam3,
            targetFilter = desc.targetFilter,
            targetFilterParam1 = desc.targetFilterParam1,
            targetNumMax = desc.targetNumMax,
            targetCond = desc.targetCond,
            targetCondParam1 = desc.targetCondParam1,
            targetCondParam2 = desc.targetCondParam2,
            effectType = desc.effectType,
            effectRate = desc.effectRate,
            param1 = desc.param1,
            param2 = desc.param2,
            param3 = desc.param3,
            param4 = desc.param4,
            param5 = desc.param5,
            param6 = desc.param6,
            addBuff = desc.addBuff,
            addBuffLv = desc.addBuffLv,
            addBuffTime = desc.addBuffTime,
            addBuffRate = desc.addBuffRate,
            hitIdx = desc.hitIdx,
            hitIdxType = desc.hitIdxType,
            _effectIdx = desc._effectIdx
        };
    }
}
