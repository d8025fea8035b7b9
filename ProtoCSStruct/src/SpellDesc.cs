/*
 * Holds one row of a spell table and can fill it from a text table or from a binary table.
 * ReadItem looks each value up by column name, using the static _KEY_ strings. ReadItemBin pulls
 * values one after another and passes no column name, so its call order must match the order of
 * values in the binary data. Both readers take the two key columns, id and level, first and can
 * stop there when readKeyOnly is true; GetKey1 and GetKey2 return those two values. The
 * constructor sets up the fixed-size array groups so that both readers can write straight into
 * their slots.
 */
using Welritra;

using System;

//技能表，对应SpellDesc.txt
public class SpellDesc
{
	/// <summary>
	/// First key column. Both readers fill it before any other column, including on a key-only
	/// read, and GetKey1 returns it.
	/// </summary>
	public int id { get; protected set; }
	/// <summary>
	/// Second key column. It is read right after id, is also set on a key-only read, and GetKey2
	/// returns it.
	/// </summary>
	public int level { get; protected set; }
	/// <summary>
	/// The only string-valued column in the row. On a new instance it stays null until a full read,
	/// because a key-only read returns before reaching it.
	/// </summary>
	public string name { get; protected set; }
	public int displayIcon { get; protected set; }
	public int category { get; protected set; }
	public int categoryParam { get; protected set; }
	public int spellType { get; protected set; }
	public int tag { get; protected set; }
	public int priority { get; protected set; }
	public int isInstant { get; protected set; }
	public int forbiddenOtherBattle { get; protected set; }
	public int forbiddenHangupBattle { get; protected set; }
	public int freezeOtherTime { get; protected set; }
	public int prepareTime { get; protected set; }
	public int attackTime { get; protected set; }
	public int hitTime { get; protected set; }
	public int hitCount { get; protected set; }
	public int hitInterval { get; protected set; }
	/// <summary>
	/// Always holds four entries. The constructor allocates the array once and each full read
	/// overwrites it in place, so a reused instance keeps the same array object between rows.
	/// </summary>
	public int[] everyHitInterval { get; protected set; }
	public int selectTargetSeparately { get; protected set; }
	public int hasBulletEffect { get; protected set; }
	public int bulletType { get; protected set; }
	public int bulletSpeed { get; protected set; }
	public int bulletCreateDis { get; protected set; }
	public int bulletCreateAngle { get; protected set; }
	public int hitDeadCanCreate { get; protected set; }
	public int targetDeadEnd { get; protected set; }
	public int isContinuous { get; protected set; }
	public int noInterrupt { get; protected set; }
	/// <summary>
	/// Also fixed at four entries, allocated in the constructor and filled from four columns in the
	/// same way as everyHitInterval.
	/// </summary>
	public int[] interruptEvent { get; protected set; }
	public int canDodge { get; protected set; }
	public int castCanAddDmg { get; protected set; }
	public int castAddBuff { get; protected set; }
	public int castAddBuffLv { get; protected set; }
	public int castAddBuffTime { get; protected set; }
	public int enterCD { get; protected set; }
	public int cd { get; protected set; }
	public int costEnergy { get; protected set; }
	public int addEnergy { get; protected set; }
	public int castCondType { get; protected set; }
	public int castCondParam1 { get; protected set; }
	public int castCondParam2 { get; protected set; }
	public int castCondTypeAI { get; protected set; }
	public int castCondAIParam1 { get; protected set; }
	public int castCondAIParam2 { get; protected set; }
	public int spellRangeType { get; protected set; }
	public int minDist { get; protected set; }
	public int maxDist { get; protected set; }
	public int castOrientation { get; protected set; }
	public int castIgnoreInputPos { get; protected set; }
	public int castPosType { get; protected set; }
	public int castTargetType { get; protected set; }
	public int targetLinePos { get; protected set; }
	public int targetFilter { get; protected set; }
	public int targetFilterParam1 { get; protected set; }
	public int targetCond { get; protected set; }
	public int targetCondParam1 { get; protected set; }
	public int targetCondParam2 { get; protected set; }
	public int changeAITarget { get; protected set; }
	public int targetLossHpIncDmgRate { get; protected set; }
	public int defConvDmgRate { get; protected set; }
	public int magicDefConvDmgRate { get; protected set; }
	public int canLifeSteal { get; protected set; }
	public int lifeStealRate { get; protected set; }
	public int lifeStealRateOnCri { get; protected set; }
	public int criRateAdd { get; protected set; }
	public int ignoreDefRate { get; protected set; }
	public int armorDmgRate { get; protected set; }
	public int fatherSpell { get; protected set; }
	public int hasSubSpell { get; protected set; }
	public int isDirectional { get; protected set; }
	public int deadEffect { get; protected set; }
	/// <summary>
	/// Three entries, each carrying condType, param1, param2 and dmgRate. Each of those values is
	/// read from its own column, so one spell row holds twelve values for this group.
	/// </summary>
	public DmgRevise[] dmgRevise { get; protected set; }
	public int attackTargetType { get; protected set; }
	public int attackAreaType { get; protected set; }
	public int attackAreaParam1 { get; protected set; }
	public int attackAreaParam2 { get; protected set; }
	public int attackAreaParam3 { get; protected set; }
	public int attackTargetFilter { get; protected set; }
	public int attackTargetFilterParam1 { get; protected set; }
	public int attackTargetNumMax { get; protected set; }
	public int attackTargetCond { get; protected set; }
	public int attackTargetCondParam1 { get; protected set; }
	public int attackTargetCondParam2 { get; protected set; }
	public int testEffectTargetType { get; protected set; }
	public int testEffectAreaType { get; protected set; }
	public int testEffectAreaParam1 { get; protected set; }
	public int testEffectAreaParam2 { get; protected set; }
	public int testEffectAreaParam3 { get; protected set; }
	public int testEffectTargetFilter { get; protected set; }
	public int testEffectTargetFilterParam1 { get; protected set; }
	public int testEffectTargetNumMax { get; protected set; }
	public int testEffectTargetCond { get; protected set; }
	public int testEffectTargetCondParam1 { get; protected set; }
	public int testEffectTargetCondParam2 { get; protected set; }
	/// <summary>
	/// Cost1 and Cost2 are two parallel groups, each made of a type and two params. They are kept
	/// as six flat properties rather than in an array, so each one has its own key and its own read
	/// call.
	/// </summary>
	public int Cost1Type { get; protected set; }
	public int Cost1Param1 { get; protected set; }
	public int Cost1Param2 { get; protected set; }
	public int Cost2Type { get; protected set; }
	public int Cost2Param1 { get; protected set; }
	public int Cost2Param2 { get; protected set; }
	public int replaceSpellId { get; protected set; }
	public int replaceSpellLv { get; protected set; }
	/// <summary>
	/// Two entries, each with Type, Param1 and Param2, for six columns in all. The constructor
	/// creates both elements before any read.
	/// </summary>
	public ReplaceSpellCond[] replaceSpellCond { get; protected set; }

	/// <summary>
	/// Sets the size of every array group and creates each element before any read. Both readers
	/// write fields of dmgRevise[i] and replaceSpellCond[i] directly, so these slots must already
	/// exist when ReadItem or ReadItemBin runs.
	/// </summary>
	public SpellDesc()
	{
		// The array lengths here have to match the number of slot columns each reader handles:
		// four for everyHitInterval and four for interruptEvent. A longer array would leave its
		// extra slots at zero, and a shorter one would make the last assignments in the readers go
		// out of range.
		everyHitInterval = new int[4];
		interruptEvent = new int[4];
		// Three slots, matching the dmgRevise_0 to dmgRevise_2 key groups. Each one is created
		// here so the readers can set its four fields in place.
		dmgRevise = new DmgRevise[3];
		dmgRevise[0] = new DmgRevise();
		dmgRevise[1] = new DmgRevise();
		dmgRevise[2] = new DmgRevise();
		// Two slots, matching the replaceSpellCond_0 and replaceSpellCond_1 key groups.
		replaceSpellCond = new ReplaceSpellCond[2];
		replaceSpellCond[0] = new ReplaceSpellCond();
		replaceSpellCond[1] = new ReplaceSpellCond();
	}
	// key1
	public int GetKey1() 
	{ 
		// Returns id. Both readers set it even when readKeyOnly is true, so a key-only read is
		// enough before calling this.
		return id; 
	}
	// key2
	public int GetKey2() 
	{ 
		// Returns level. Like id, it is read before the readKeyOnly check, so it is valid after a
		// key-only read.
		return level; 
	}

	/// <summary>
	/// Fills this instance from the current row of txf, fetching each value by its column name
	/// through Get&lt;T&gt;. Because of this, column order in the text table does not matter to
	/// this method. When readKeyOnly is true, only id and level change, and every other property
	/// keeps whatever it held before: the defaults on a new instance, or the previous row's values
	/// on a reused one. Every path that returns gives true.
	/// </summary>
	public bool ReadItem( TabTextFile txf, bool readKeyOnly )
	{
		// id and level come first so that the key-only path below has both keys set before it
		// returns.
		id = txf.Get<int>(_KEY_id);
		level = txf.Get<int>(_KEY_level);
		// A key-only pass stops here, before name and every later column are looked up.
		if( readKeyOnly )
			return true;

		name = txf.Get<string>(_KEY_name);
		displayIcon = txf.Get<int>(_KEY_displayIcon);
		category = txf.Get<int>(_KEY_category);
		categoryParam = txf.Get<int>(_KEY_categoryParam);
		spellType = txf.Get<int>(_KEY_spellType);
		tag = txf.Get<int>(_KEY_tag);
		priority = txf.Get<int>(_KEY_priority);
		isInstant = txf.Get<int>(_KEY_isInstant);
		forbiddenOtherBattle = txf.Get<int>(_KEY_forbiddenOtherBattle);
		forbiddenHangupBattle = txf.Get<int>(_KEY_forbiddenHangupBattle);
		freezeOtherTime = txf.Get<int>(_KEY_freezeOtherTime);
		prepareTime = txf.Get<int>(_KEY_prepareTime);
		attackTime = txf.Get<int>(_KEY_attackTime);
		hitTime = txf.Get<int>(_KEY_hitTime);
		hitCount = txf.Get<int>(_KEY_hitCount);
		hitInterval = txf.Get<int>(_KEY_hitInterval);
		// The slot columns carry the suffixes _4_0 to _4_3. The 4 matches the array length set in
		// the constructor, and the last digit is the slot, so the column everyHitInterval_4_2
		// lands in everyHitInterval[2].
		everyHitInterval[0] = txf.Get<int>(_KEY_everyHitInterval_4_0);
		everyHitInterval[1] = txf.Get<int>(_KEY_everyHitInterval_4_1);
		everyHitInterval[2] = txf.Get<int>(_KEY_everyHitInterval_4_2);
		everyHitInterval[3] = txf.Get<int>(_KEY_everyHitInterval_4_3);
		selectTargetSeparately = txf.Get<int>(_KEY_selectTargetSeparately);
		hasBulletEffect = txf.Get<int>(_KEY_hasBulletEffect);
		bulletType = txf.Get<int>(_KEY_bulletType);
		bulletSpeed = txf.Get<int>(_KEY_bulletSpeed);
		bulletCreateDis = txf.Get<int>(_KEY_bulletCreateDis);
		bulletCreateAngle = txf.Get<int>(_KEY_bulletCreateAngle);
		hitDeadCanCreate = txf.Get<int>(_KEY_hitDeadCanCreate);
		targetDeadEnd = txf.Get<int>(_KEY_targetDeadEnd);
		isContinuous = txf.Get<int>(_KEY_isContinuous);
		noInterrupt = txf.Get<int>(_KEY_noInterrupt);
		// Same pattern as everyHitInterval: the column interruptEvent_4_3 fills interruptEvent[3],
		// the last of the four slots.
		interruptEvent[0] = txf.Get<int>(_KEY_interruptEvent_4_0);
		interruptEvent[1] = txf.Get<int>(_KEY_interruptEvent_4_1);
		interruptEvent[2] = txf.Get<int>(_KEY_interruptEvent_4_2);
		interruptEvent[3] = txf.Get<int>(_KEY_interruptEvent_4_3);
		canDodge = txf.Get<int>(_KEY_canDodge);
		castCanAddDmg = txf.Get<int>(_KEY_castCanAddDmg);
		castAddBuff = txf.Get<int>(_KEY_castAddBuff);
		castAddBuffLv = txf.Get<int>(_KEY_castAddBuffLv);
		castAddBuffTime = txf.Get<int>(_KEY_castAddBuffTime);
		enterCD = txf.Get<int>(_KEY_enterCD);
		cd = txf.Get<int>(_KEY_cd);
		costEnergy = txf.Get<int>(_KEY_costEnergy);
		addEnergy = txf.Get<int>(_KEY_addEnergy);
		castCondType = txf.Get<int>(_KEY_castCondType);
		castCondParam1 = txf.Get<int>(_KEY_castCondParam1);
		castCondParam2 = txf.Get<int>(_KEY_castCondParam2);
		castCondTypeAI = txf.Get<int>(_KEY_castCondTypeAI);
		castCondAIParam1 = txf.Get<int>(_KEY_castCondAIParam1);
		castCondAIParam2 = txf.Get<int>(_KEY_castCondAIParam2);
		spellRangeType = txf.Get<int>(_KEY_spellRangeType);
		minDist = txf.Get<int>(_KEY_minDist);
		maxDist = txf.Get<int>(_KEY_maxDist);
		castOrientation = txf.Get<int>(_KEY_castOrientation);
		castIgnoreInputPos = txf.Get<int>(_KEY_castIgnoreInputPos);
		castPosType = txf.Get<int>(_KEY_castPosType);
		castTargetType = txf.Get<int>(_KEY_castTargetType);
		targetLinePos = txf.Get<int>(_KEY_targetLinePos);
		targetFilter = txf.Get<int>(_KEY_targetFilter);
		targetFilterParam1 = txf.Get<int>(_KEY_targetFilterParam1);		
		targetCond = txf.Get<int>(_KEY_targetCond);
		targetCondParam1 = txf.Get<int>(_KEY_targetCondParam1);
		targetCondParam2 = txf.Get<int>(_KEY_targetCondParam2);
		changeAITarget = txf.Get<int>(_KEY_changeAITarget);
		targetLossHpIncDmgRate = txf.Get<int>(_KEY_targetLossHpIncDmgRate);
		defConvDmgRate = txf.Get<int>(_KEY_defConvDmgRate);
		magicDefConvDmgRate = txf.Get<int>(_KEY_magicDefConvDmgRate);
		canLifeSteal = txf.Get<int>(_KEY_canLifeSteal);
		lifeStealRate = txf.Get<int>(_KEY_lifeStealRate);
		lifeStealRateOnCri = txf.Get<int>(_KEY_lifeStealRateOnCri);
		criRateAdd = txf.Get<int>(_KEY_criRateAdd);
		ignoreDefRate = txf.Get<int>(_KEY_ignoreDefRate);
		armorDmgRate = txf.Get<int>(_KEY_armorDmgRate);
		fatherSpell = txf.Get<int>(_KEY_fatherSpell);
		hasSubSpell = txf.Get<int>(_KEY_hasSubSpell);
		isDirectional = txf.Get<int>(_KEY_isDirectional);
		deadEffect = txf.Get<int>(_KEY_deadEffect);
		// Each of the three dmgRevise slots takes four columns named dmgRevise_, then the slot,
		// then the field. For example, the column dmgRevise_1_dmgRate goes to
		// dmgRevise[1].dmgRate. These writes depend on the elements the constructor created.
		dmgRevise[0].condType = txf.Get<int>(_KEY_dmgRevise_0_condType);
		dmgRevise[0].param1 = txf.Get<int>(_KEY_dmgRevise_0_param1);
		dmgRevise[0].param2 = txf.Get<int>(_KEY_dmgRevise_0_param2);
		dmgRevise[0].dmgRate = txf.Get<int>(_KEY_dmgRevise_0_dmgRate);
		dmgRevise[1].condType = txf.Get<int>(_KEY_dmgRevise_1_condType);
		dmgRevise[1].param1 = txf.Get<int>(_KEY_dmgRevise_1_param1);
		dmgRevise[1].param2 = txf.Get<int>(_KEY_dmgRevise_1_param2);
		dmgRevise[1].dmgRate = txf.Get<int>(_KEY_dmgRevise_1_dmgRate);
		dmgRevise[2].condType = txf.Get<int>(_KEY_dmgRevise_2_condType);
		dmgRevise[2].param1 = txf.Get<int>(_KEY_dmgRevise_2_param1);
		dmgRevise[2].param2 = txf.Get<int>(_KEY_dmgRevise_2_param2);
		dmgRevise[2].dmgRate = txf.Get<int>(_KEY_dmgRevise_2_dmgRate);
		attackTargetType = txf.Get<int>(_KEY_attackTargetType);
		attackAreaType = txf.Get<int>(_KEY_attackAreaType);
		attackAreaParam1 = txf.Get<int>(_KEY_attackAreaParam1);
		attackAreaParam2 = txf.Get<int>(_KEY_attackAreaParam2);
		attackAreaParam3 = txf.Get<int>(_KEY_attackAreaParam3);
		attackTargetFilter = txf.Get<int>(_KEY_attackTargetFilter);
		attackTargetFilterParam1 = txf.Get<int>(_KEY_attackTargetFilterParam1);
		attackTargetNumMax = txf.Get<int>(_KEY_attackTargetNumMax);
		attackTargetCond = txf.Get<int>(_KEY_attackTargetCond);
		attackTargetCondParam1 = txf.Get<int>(_KEY_attackTargetCondParam1);
		attackTargetCondParam2 = txf.Get<int>(_KEY_attackTargetCondParam2);
		testEffectTargetType = txf.Get<int>(_KEY_testEffectTargetType);
		testEffectAreaType = txf.Get<int>(_KEY_testEffectAreaType);
		testEffectAreaParam1 = txf.Get<int>(_KEY_testEffectAreaParam1);
		testEffectAreaParam2 = txf.Get<int>(_KEY_testEffectAreaParam2);
		testEffectAreaParam3 = txf.Get<int>(_KEY_testEffectAreaParam3);
		testEffectTargetFilter = txf.Get<int>(_KEY_testEffectTargetFilter);
		testEffectTargetFilterParam1 = txf.Get<int>(_KEY_testEffectTargetFilterParam1);
		testEffectTargetNumMax = txf.Get<int>(_KEY_testEffectTargetNumMax);
		testEffectTargetCond = txf.Get<int>(_KEY_testEffectTargetCond);
		testEffectTargetCondParam1 = txf.Get<int>(_KEY_testEffectTargetCondParam1);
		testEffectTargetCondParam2 = txf.Get<int>(_KEY_testEffectTargetCondParam2);
		// The two cost groups are read as six separate columns, Cost1 first and then Cost2, each
		// as type, Param1, Param2.
		Cost1Type = txf.Get<int>(_KEY_Cost1Type);
		Cost1Param1 = txf.Get<int>(_KEY_Cost1Param1);
		Cost1Param2 = txf.Get<int>(_KEY_Cost1Param2);
		Cost2Type = txf.Get<int>(_KEY_Cost2Type);
		Cost2Param1 = txf.Get<int>(_KEY_Cost2Param1);
		Cost2Param2 = txf.Get<int>(_KEY_Cost2Param2);
		replaceSpellId = txf.Get<int>(_KEY_replaceSpellId);
		replaceSpellLv = txf.Get<int>(_KEY_replaceSpellLv);
		// Two replaceSpellCond slots with three fields each, using the same slot-then-field
		// naming; for example, the column replaceSpellCond_1_Param2 fills
		// replaceSpellCond[1].Param2.
		replaceSpellCond[0].Type = txf.Get<int>(_KEY_replaceSpellCond_0_Type);
		replaceSpellCond[0].Param1 = txf.Get<int>(_KEY_replaceSpellCond_0_Param1);
		replaceSpellCond[0].Param2 = txf.Get<int>(_KEY_replaceSpellCond_0_Param2);
		replaceSpellCond[1].Type = txf.Get<int>(_KEY_replaceSpellCond_1_Type);
		replaceSpellCond[1].Param1 = txf.Get<int>(_KEY_replaceSpellCond_1_Param1);
		replaceSpellCond[1].Param2 = txf.Get<int>(_KEY_replaceSpellCond_1_Param2);
		// No check in this method can fail, so the result is always true.
		return true;
	}

	/// <summary>
	/// Reads the same fields as ReadItem in the same order, but GetintByIndex and GetstringByIndex
	/// take no column argument. Which value each call returns can therefore depend only on state
	/// held inside txf. Adding, removing or reordering a single line here shifts every value after
	/// it into the wrong property. With readKeyOnly true, this method calls the reader only twice
	/// before returning.
	/// </summary>
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		// The binary row also starts with the two key ints, id then level, mirroring the text
		// reader.
		id = txf.GetintByIndex();
		level = txf.GetintByIndex();
		// Returns after the two key ints, leaving every non-key property unchanged, as in the text
		// reader.
		if( readKeyOnly )
			return true;

		// name is the only string column, so this is the single GetstringByIndex call. It must
		// stay third, right after the two keys, for the int reads that follow to line up.
		name = txf.GetstringByIndex();
		displayIcon = txf.GetintByIndex();
		category = txf.GetintByIndex();
		categoryParam = txf.GetintByIndex();
		spellType = txf.GetintByIndex();
		tag = txf.GetintByIndex();
		priority = txf.GetintByIndex();
		isInstant = txf.GetintByIndex();
		forbiddenOtherBattle = txf.GetintByIndex();
		forbiddenHangupBattle = txf.GetintByIndex();
		freezeOtherTime = txf.GetintByIndex();
		prepareTime = txf.GetintByIndex();
		attackTime = txf.GetintByIndex();
		hitTime = txf.GetintByIndex();
		hitCount = txf.GetintByIndex();
		hitInterval = txf.GetintByIndex();
		// The four everyHitInterval values are taken back to back, from slot 0 to slot 3. Their
		// position comes only from where these calls sit in the sequence, since no column name is
		// involved.
		everyHitInterval[0] = txf.GetintByIndex();
		everyHitInterval[1] = txf.GetintByIndex();
		everyHitInterval[2] = txf.GetintByIndex();
		everyHitInterval[3] = txf.GetintByIndex();
		selectTargetSeparately = txf.GetintByIndex();
		hasBulletEffect = txf.GetintByIndex();
		bulletType = txf.GetintByIndex();
		bulletSpeed = txf.GetintByIndex();
		bulletCreateDis = txf.GetintByIndex();
		bulletCreateAngle = txf.GetintByIndex();
		hitDeadCanCreate = txf.GetintByIndex();
		targetDeadEnd = txf.GetintByIndex();
		isContinuous = txf.GetintByIndex();
		noInterrupt = txf.GetintByIndex();
		// The four interruptEvent values likewise come consecutively, right after noInterrupt and
		// before canDodge.
		interruptEvent[0] = txf.GetintByIndex();
		interruptEvent[1] = txf.GetintByIndex();
		interruptEvent[2] = txf.GetintByIndex();
		interruptEvent[3] = txf.GetintByIndex();
		canDodge = txf.GetintByIndex();
		castCanAddDmg = txf.GetintByIndex();
		castAddBuff = txf.GetintByIndex();
		castAddBuffLv = txf.GetintByIndex();
		castAddBuffTime = txf.GetintByIndex();
		enterCD = txf.GetintByIndex();
		cd = txf.GetintByIndex();
		costEnergy = txf.GetintByIndex();
		addEnergy = txf.GetintByIndex();
		castCondType = txf.GetintByIndex();
		castCondParam1 = txf.GetintByIndex();
		castCondParam2 = txf.GetintByIndex();
		castCondTypeAI = txf.GetintByIndex();
		castCondAIParam1 = txf.GetintByIndex();
		castCondAIParam2 = txf.GetintByIndex();
		spellRangeType = txf.GetintByIndex();
		minDist = txf.GetintByIndex();
		maxDist = txf.GetintByIndex();
		castOrientation = txf.GetintByIndex();
		castIgnoreInputPos = txf.GetintByIndex();
		castPosType = txf.GetintByIndex();
		castTargetType = txf.GetintByIndex();
		targetLinePos = txf.GetintByIndex();
		targetFilter = txf.GetintByIndex();
		targetFilterParam1 = txf.GetintByIndex();		
		targetCond = txf.GetintByIndex();
		targetCondParam1 = txf.GetintByIndex();
		targetCondParam2 = txf.GetintByIndex();
		changeAITarget = txf.GetintByIndex();
		targetLossHpIncDmgRate = txf.GetintByIndex();
		defConvDmgRate = txf.GetintByIndex();
		magicDefConvDmgRate = txf.GetintByIndex();
		canLifeSteal = txf.GetintByIndex();
		lifeStealRate = txf.GetintByIndex();
		lifeStealRateOnCri = txf.GetintByIndex();
		criRateAdd = txf.GetintByIndex();
		ignoreDefRate = txf.GetintByIndex();
		armorDmgRate = txf.GetintByIndex();
		fatherSpell = txf.GetintByIndex();
		hasSubSpell = txf.GetintByIndex();
		isDirectional = txf.GetintByIndex();
		deadEffect = txf.GetintByIndex();
		// Twelve consecutive int reads make up the dmgRevise group: three slots, each in the fixed
		// order condType, param1, param2, dmgRate. Swapping any two of these lines would silently
		// swap the values they receive.
		dmgRevise[0].condType = txf.GetintByIndex();
		dmgRevise[0].param1 = txf.GetintByIndex();
		dmgRevise[0].param2 = txf.GetintByIndex();
		dmgRevise[0].dmgRate = txf.GetintByIndex();
		dmgRevise[1].condType = txf.GetintByIndex();
		dmgRevise[1].param1 = txf.GetintByIndex();
		dmgRevise[1].param2 = txf.GetintByIndex();
		dmgRevise[1].dmgRate = txf.GetintByIndex();
		dmgRevise[2].condType = txf.GetintByIndex();
		dmgRevise[2].param1 = txf.GetintByIndex();
		dmgRevise[2].param2 = txf.GetintByIndex();
		dmgRevise[2].dmgRate = txf.GetintByIndex();
		attackTargetType = txf.GetintByIndex();
		attackAreaType = txf.GetintByIndex();
		attackAreaParam1 = txf.GetintByIndex();
		attackAreaParam2 = txf.GetintByIndex();
		attackAreaParam3 = txf.GetintByIndex();
		attackTargetFilter = txf.GetintByIndex();
		attackTargetFilterParam1 = txf.GetintByIndex();
		attackTargetNumMax = txf.GetintByIndex();
		attackTargetCond = txf.GetintByIndex();
		attackTargetCondParam1 = txf.GetintByIndex();
		attackTargetCondParam2 = txf.GetintByIndex();
		testEffectTargetType = txf.GetintByIndex();
		testEffectAreaType = txf.GetintByIndex();
		testEffectAreaParam1 = txf.GetintByIndex();
		testEffectAreaParam2 = txf.GetintByIndex();
		testEffectAreaParam3 = txf.GetintByIndex();
		testEffectTargetFilter = txf.GetintByIndex();
		testEffectTargetFilterParam1 = txf.GetintByIndex();
		testEffectTargetNumMax = txf.GetintByIndex();
		testEffectTargetCond = txf.GetintByIndex();
		testEffectTargetCondParam1 = txf.GetintByIndex();
		testEffectTargetCondParam2 = txf.GetintByIndex();
		// The six cost ints follow the testEffect group: Cost1Type, Cost1Param1, Cost1Param2, then
		// the same three for Cost2.
		Cost1Type = txf.GetintByIndex();
		Cost1Param1 = txf.GetintByIndex();
		Cost1Param2 = txf.GetintByIndex();
		Cost2Type = txf.GetintByIndex();
		Cost2Param1 = txf.GetintByIndex();
		Cost2Param2 = txf.GetintByIndex();
		replaceSpellId = txf.GetintByIndex();
		replaceSpellLv = txf.GetintByIndex();
		// The row ends with two replaceSpellCond groups of three ints each, read in the order
		// Type, Param1, Param2. These are the last values this method consumes for a row.
		replaceSpellCond[0].Type = txf.GetintByIndex();
		replaceSpellCond[0].Param1 = txf.GetintByIndex();
		replaceSpellCond[0].Param2 = txf.GetintByIndex();
		replaceSpellCond[1].Type = txf.GetintByIndex();
		replaceSpellCond[1].Param1 = txf.GetintByIndex();
		replaceSpellCond[1].Param2 = txf.GetintByIndex();
		// As in ReadItem, nothing here produces a false result.
		return true;
	}

	/// <summary>
	/// Column header names used only by ReadItem to look values up in the text table; ReadItemBin
	/// ignores them. As static readonly fields they are created once and shared by every instance,
	/// and each plain property's key is the same text as the property name.
	/// </summary>
	public static readonly String _KEY_id = "id";
	public static readonly String _KEY_level = "level";
	public static readonly String _KEY_name = "name";
	public static readonly String _KEY_displayIcon = "displayIcon";
	public static readonly String _KEY_category = "category";
	public static readonly String _KEY_categoryParam = "categoryParam";
	public static readonly String _KEY_spellType = "spellType";
	public static readonly String _KEY_tag = "tag";
	public static readonly String _KEY_priority = "priority";
	public static readonly String _KEY_isInstant = "isInstant";
	public static readonly String _KEY_forbiddenOtherBattle = "forbiddenOtherBattle";
	public static readonly String _KEY_forbiddenHangupBattle = "forbiddenHangupBattle";
	public static readonly String _KEY_freezeOtherTime = "freezeOtherTime";
	public static readonly String _KEY_prepareTime = "prepareTime";
	public static readonly String _KEY_attackTime = "attackTime";
	public static readonly String _KEY_hitTime = "hitTime";
	public static readonly String _KEY_hitCount = "hitCount";
	public static readonly String _KEY_hitInterval = "hitInterval";
	/// <summary>
	/// Keys for array slots encode the array length and the slot index as name_4_index. These four
	/// cover slots 0 to 3 of everyHitInterval.
	/// </summary>
	public static readonly String _KEY_everyHitInterval_4_0 = "everyHitInterval_4_0";
	public static readonly String _KEY_everyHitInterval_4_1 = "everyHitInterval_4_1";
	public static readonly String _KEY_everyHitInterval_4_2 = "everyHitInterval_4_2";
	public static readonly String _KEY_everyHitInterval_4_3 = "everyHitInterval_4_3";
	public static readonly String _KEY_selectTargetSeparately = "selectTargetSeparately";
	public static readonly String _KEY_hasBulletEffect = "hasBulletEffect";
	public static readonly String _KEY_bulletType = "bulletType";
	public static readonly String _KEY_bulletSpeed = "bulletSpeed";
	public static readonly String _KEY_bulletCreateDis = "bulletCreateDis";
	public static readonly String _KEY_bulletCreateAngle = "bulletCreateAngle";
	public static readonly String _KEY_hitDeadCanCreate = "hitDeadCanCreate";
	public static readonly String _KEY_targetDeadEnd = "targetDeadEnd";
	public static readonly String _KEY_isContinuous = "isContinuous";
	public static readonly String _KEY_noInterrupt = "noInterrupt";
	/// <summary>
	/// The same four-slot naming is used for interruptEvent, with the slot index as the final part
	/// of the name.
	/// </summary>
	public static readonly String _KEY_interruptEvent_4_0 = "interruptEvent_4_0";
	public static readonly String _KEY_interruptEvent_4_1 = "interruptEvent_4_1";
	public static readonly String _KEY_interruptEvent_4_2 = "interruptEvent_4_2";
	public static readonly String _KEY_interruptEvent_4_3 = "interruptEvent_4_3";
	public static readonly String _KEY_canDodge = "canDodge";
	public static readonly String _KEY_castCanAddDmg = "castCanAddDmg";
	public static readonly String _KEY_castAddBuff = "castAddBuff";
	public static readonly String _KEY_castAddBuffLv = "castAddBuffLv";
	public static readonly String _KEY_castAddBuffTime = "castAddBuffTime";
	public static readonly String _KEY_enterCD = "enterCD";
	public static readonly String _KEY_cd = "cd";
	public static readonly String _KEY_costEnergy = "costEnergy";
	public static readonly String _KEY_addEnergy = "addEnergy";
	public static readonly String _KEY_castCondType = "castCondType";
	public static readonly String _KEY_castCondParam1 = "castCondParam1";
	public static readonly String _KEY_castCondParam2 = "castCondParam2";
	public static readonly String _KEY_castCondTypeAI = "castCondTypeAI";
	public static readonly String _KEY_castCondAIParam1 = "castCondAIParam1";
	public static readonly String _KEY_castCondAIParam2 = "castCondAIParam2";
	public static readonly String _KEY_spellRangeType = "spellRangeType";
	public static readonly String _KEY_minDist = "minDist";
	public static readonly String _KEY_maxDist = "maxDist";
	public static readonly String _KEY_castOrientation = "castOrientation";
	public static readonly String _KEY_castIgnoreInputPos = "castIgnoreInputPos";
	public static readonly String _KEY_castPosType = "castPosType";
	public static readonly String _KEY_castTargetType = "castTargetType";
	public static readonly String _KEY_targetLinePos = "targetLinePos";
	public static readonly String _KEY_targetFilter = "targetFilter";
	public static readonly String _KEY_targetFilterParam1 = "targetFilterParam1";
	public static readonly String _KEY_targetCond = "targetCond";
	public static readonly String _KEY_targetCondParam1 = "targetCondParam1";
	public static readonly String _KEY_targetCondParam2 = "targetCondParam2";
	public static readonly String _KEY_changeAITarget = "changeAITarget";
	public static readonly String _KEY_targetLossHpIncDmgRate = "targetLossHpIncDmgRate";
	public static readonly String _KEY_defConvDmgRate = "defConvDmgRate";
	public static readonly String _KEY_magicDefConvDmgRate = "magicDefConvDmgRate";
	public static readonly String _KEY_canLifeSteal = "canLifeSteal";
	public static readonly String _KEY_lifeStealRate = "lifeStealRate";
	public static readonly String _KEY_lifeStealRateOnCri = "lifeStealRateOnCri";
	public static readonly String _KEY_criRateAdd = "criRateAdd";
	public static readonly String _KEY_ignoreDefRate = "ignoreDefRate";
	public static readonly String _KEY_armorDmgRate = "armorDmgRate";
	public static readonly String _KEY_fatherSpell = "fatherSpell";
	public static readonly String _KEY_hasSubSpell = "hasSubSpell";
	public static readonly String _KEY_isDirectional = "isDirectional";
	public static readonly String _KEY_deadEffect = "deadEffect";
	/// <summary>
	/// Keys for the dmgRevise groups put the slot index straight after the name, followed by the
	/// field name, with no length part, unlike the everyHitInterval keys. There are four keys per
	/// slot, one for each field the readers set.
	/// </summary>
	public static readonly String _KEY_dmgRevise_0_condType = "dmgRevise_0_condType";
	public static readonly String _KEY_dmgRevise_0_param1 = "dmgRevise_0_param1";
	public static readonly String _KEY_dmgRevise_0_param2 = "dmgRevise_0_param2";
	public static readonly String _KEY_dmgRevise_0_dmgRate = "dmgRevise_0_dmgRate";
	public static readonly String _KEY_dmgRevise_1_condType = "dmgRevise_1_condType";
	public static readonly String _KEY_dmgRevise_1_param1 = "dmgRevise_1_param1";
	public static readonly String _KEY_dmgRevise_1_param2 = "dmgRevise_1_param2";
	public static readonly String _KEY_dmgRevise_1_dmgRate = "dmgRevise_1_dmgRate";
	public static readonly String _KEY_dmgRevise_2_condType = "dmgRevise_2_condType";
	public static readonly String _KEY_dmgRevise_2_param1 = "dmgRevise_2_param1";
	public static readonly String _KEY_dmgRevise_2_param2 = "dmgRevise_2_param2";
	public static readonly String _KEY_dmgRevise_2_dmgRate = "dmgRevise_2_dmgRate";
	public static readonly String _KEY_attackTargetType = "attackTargetType";
	public static readonly String _KEY_attackAreaType = "attackAreaType";
	public static readonly String _KEY_attackAreaParam1 = "attackAreaParam1";
	public static readonly String _KEY_attackAreaParam2 = "attackAreaParam2";
	public static readonly String _KEY_attackAreaParam3 = "attackAreaParam3";
	public static readonly String _KEY_attackTargetFilter = "attackTargetFilter";
	public static readonly String _KEY_attackTargetFilterParam1 = "attackTargetFilterParam1";
	public static readonly String _KEY_attackTargetNumMax = "attackTargetNumMax";
	public static readonly String _KEY_attackTargetCond = "attackTargetCond";
	public static readonly String _KEY_attackTargetCondParam1 = "attackTargetCondParam1";
	public static readonly String _KEY_attackTargetCondParam2 = "attackTargetCondParam2";
	public static readonly String _KEY_testEffectTargetType = "testEffectTargetType";
	public static readonly String _KEY_testEffectAreaType = "testEffectAreaType";
	public static readonly String _KEY_testEffectAreaParam1 = "testEffectAreaParam1";
	public static readonly String _KEY_testEffectAreaParam2 = "testEffectAreaParam2";
	public static readonly String _KEY_testEffectAreaParam3 = "testEffectAreaParam3";
	public static readonly String _KEY_testEffectTargetFilter = "testEffectTargetFilter";
	public static readonly String _KEY_testEffectTargetFilterParam1 = "testEffectTargetFilterParam1";
	public static readonly String _KEY_testEffectTargetNumMax = "testEffectTargetNumMax";
	public static readonly String _KEY_testEffectTargetCond = "testEffectTargetCond";
	public static readonly String _KEY_testEffectTargetCondParam1 = "testEffectTargetCondParam1";
	public static readonly String _KEY_testEffectTargetCondParam2 = "testEffectTargetCondParam2";
	/// <summary>
	/// The cost keys keep the leading capital letter of their properties, so the header text must
	/// match that case exactly.
	/// </summary>
	public static readonly String _KEY_Cost1Type = "Cost1Type";
	public static readonly String _KEY_Cost1Param1 = "Cost1Param1";
	public static readonly String _KEY_Cost1Param2 = "Cost1Param2";
	public static readonly String _KEY_Cost2Type = "Cost2Type";
	public static readonly String _KEY_Cost2Param1 = "Cost2Param1";
	public static readonly String _KEY_Cost2Param2 = "Cost2Param2";
	public static readonly String _KEY_replaceSpellId = "replaceSpellId";
	public static readonly String _KEY_replaceSpellLv = "replaceSpellLv";
	/// <summary>
	/// The replaceSpellCond keys follow the slot-then-field pattern, with Type, Param1 and Param2
	/// capitalised as in the members they fill. There are six keys in all, for slots 0 and 1.
	/// </summary>
	public static readonly String _KEY_replaceSpellCond_0_Type = "replaceSpellCond_0_Type";
	public static readonly String _KEY_replaceSpellCond_0_Param1 = "replaceSpellCond_0_Param1";
	public static readonly String _KEY_replaceSpellCond_0_Param2 = "replaceSpellCond_0_Param2";
	public static readonly String _KEY_replaceSpellCond_1_Type = "replaceSpellCond_1_Type";
	public static readonly String _KEY_replaceSpellCond_1_Param1 = "replaceSpellCond_1_Param1";
	public static readonly String _KEY_replaceSpellCond_1_Param2 = "replaceSpellCond_1_Param2";
}
