/*
 * Holds one row of the relic-effect table, read either from a tab-separated text table by column
 * name or from a binary table by column position. The manager creates one instance per row and
 * calls one of the two readers. GetKey1 and GetKey2 give the reclicType and level pair that rows
 * are indexed by. Both readers fill the two key fields first and stop there when readKeyOnly is
 * set. Every other property then keeps its default until a later full read of the same row.
 */
using Welritra;
/// <summary>
/// 荒野遗迹效果配置
/// </summary>
public class WildernessRelicEffectDesc {
 	/// <summary>
 	/// Column names passed to TabTextFile.Get in ReadItem, so each constant must match a header in
 	/// the text table. The binary reader uses none of them.
 	/// </summary>
 	public static readonly string _KEY_reclicType  = "reclicType";
 	public static readonly string _KEY_level  = "level";
 	public static readonly string _KEY_relicClass  = "relicClass";
 	public static readonly string _KEY_targetHero  = "targetHero";
 	public static readonly string _KEY_oldSpellId  = "oldSpellId";
 	public static readonly string _KEY_newSpellId  = "newSpellId";
 	public static readonly string _KEY_mainlandType  = "mainlandType";
 	public static readonly string _KEY_name  = "name";
 	public static readonly string _KEY_heroRange  = "heroRange";
 	public static readonly string _KEY_saintstatuetype  = "saintstatuetype";
 	public static readonly string _KEY_raceType  = "raceType";
 	public static readonly string _KEY_rowType  = "rowType";
 	public static readonly string _KEY_profType  = "profType";
 	public static readonly string _KEY_rangeType  = "rangeType";
 	public static readonly string _KEY_linkRace  = "linkRace";
 	public static readonly string _KEY_linkWinMax  = "linkWinMax";
 	public static readonly string _KEY_buffID  = "buffID";
 	public static readonly string _KEY_upgradeBuffId  = "upgradeBuffId";
 	public static readonly string _KEY_buffLevel  = "buffLevel";
 	public static readonly string _KEY_buffTime  = "buffTime";
 	public static readonly string _KEY_ListenParam  = "ListenParam";
 	public static readonly string _KEY_ChooseRange  = "ChooseRange";
 	public static readonly string _KEY_AddHpByRate  = "AddHpByRate";
 	/// <summary>
 	/// The _4_n suffix names slot n of the four-element propType and propValue arrays, so
 	/// propType_4_2 fills propType[2].
 	/// </summary>
 	public static readonly string _KEY_propType_4_0  = "propType_4_0";
 	public static readonly string _KEY_propValue_4_0  = "propValue_4_0";
 	public static readonly string _KEY_propType_4_1  = "propType_4_1";
 	public static readonly string _KEY_propValue_4_1  = "propValue_4_1";
 	public static readonly string _KEY_propType_4_2  = "propType_4_2";
 	public static readonly string _KEY_propValue_4_2  = "propValue_4_2";
 	public static readonly string _KEY_propType_4_3  = "propType_4_3";
 	public static readonly string _KEY_propValue_4_3  = "propValue_4_3";
	public int reclicType {get; protected set; }
	public int level {get; protected set; }
	public int relicClass {get; protected set; }
	public int targetHero {get; protected set; }
	public int oldSpellId {get; protected set; }
	public int newSpellId {get; protected set; }
	public int mainlandType {get; protected set; }
	public string name {get; protected set; }
	public int heroRange {get; protected set; }
	public int saintstatuetype {get; protected set; }
	public int raceType {get; protected set; }
	public int rowType {get; protected set; }
	public int profType {get; protected set; }
	public int rangeType {get; protected set; }
	public int linkRace {get; protected set; }
	public int linkWinMax {get; protected set; }
	public int buffID {get; protected set; }
	public int upgradeBuffId {get; protected set; }
	public int buffLevel {get; protected set; }
	public int buffTime {get; protected set; }
	public int ListenParam {get; protected set; }
	public int ChooseRange {get; protected set; }
	public int AddHpByRate {get; protected set; }
	/// <summary>
	/// propType[i] and propValue[i] come from the same numbered column pair and are read one after
	/// the other.
	/// </summary>
	public int[] propType {get; protected set; }
	public int[] propValue {get; protected set; }

	/// <summary>
	/// Allocates both arrays at length 4 so the readers can store into indexes 0 to 3 directly.
	/// Slots stay 0 until a full read.
	/// </summary>
	public WildernessRelicEffectDesc() {
		propType = new int[4];
		propValue = new int[4];
	}

	/// <summary>
	/// 第一个key值
	/// </summary>
	public int GetKey1() {
		return reclicType;
	}
	public int GetKey2() {
		return level;
	}
	/// <summary>
	/// 读取文件
	/// </summary>
	public bool ReadItem(TabTextFile txf, bool readKeyOnly) {
		reclicType = txf.Get<int>(_KEY_reclicType);
		level = txf.Get<int>(_KEY_level);
		// Key-only mode returns after the two key columns, so the manager can index the row
		// without parsing the rest.
		if (readKeyOnly) {
			return true;
		}
		relicClass = txf.Get<int>(_KEY_relicClass);
		targetHero = txf.Get<int>(_KEY_targetHero);
		oldSpellId = txf.Get<int>(_KEY_oldSpellId);
		newSpellId = txf.Get<int>(_KEY_newSpellId);
		mainlandType = txf.Get<int>(_KEY_mainlandType);
		name = txf.Get<string>(_KEY_name);
		heroRange = txf.Get<int>(_KEY_heroRange);
		saintstatuetype = txf.Get<int>(_KEY_saintstatuetype);
		raceType = txf.Get<int>(_KEY_raceType);
		rowType = txf.Get<int>(_KEY_rowType);
		profType = txf.Get<int>(_KEY_profType);
		rangeType = txf.Get<int>(_KEY_rangeType);
		linkRace = txf.Get<int>(_KEY_linkRace);
		linkWinMax = txf.Get<int>(_KEY_linkWinMax);
		buffID = txf.Get<int>(_KEY_buffID);
		upgradeBuffId = txf.Get<int>(_KEY_upgradeBuffId);
		buffLevel = txf.Get<int>(_KEY_buffLevel);
		buffTime = txf.Get<int>(_KEY_buffTime);
		ListenParam = txf.Get<int>(_KEY_ListenParam);
		ChooseRange = txf.Get<int>(_KEY_ChooseRange);
		AddHpByRate = txf.Get<int>(_KEY_AddHpByRate);
		propType[0] = txf.Get<int>(_KEY_propType_4_0);
		propValue[0] = txf.Get<int>(_KEY_propValue_4_0);
		propType[1] = txf.Get<int>(_KEY_propType_4_1);
		propValue[1] = txf.Get<int>(_KEY_propValue_4_1);
		propType[2] = txf.Get<int>(_KEY_propType_4_2);
		propValue[2] = txf.Get<int>(_KEY_propValue_4_2);
		propType[3] = txf.Get<int>(_KEY_propType_4_3);
		propValue[3] = txf.Get<int>(_KEY_propValue_4_3);
		return true;
	}
	/// <summary>
	/// Reads columns in sequence from the binary cursor, so the order of these statements must
	/// match the column layout of the binary table exactly. Inserting, removing or reordering a
	/// field shifts every later value. The manager moves the cursor back to column 0 before a
	/// key-only read and before a deferred full read.
	/// </summary>
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly) {
		reclicType = txf.GetintByIndex();
		level = txf.GetintByIndex();
		if (readKeyOnly) {
			return true;
		}
		relicClass = txf.GetintByIndex();
		targetHero = txf.GetintByIndex();
		oldSpellId = txf.GetintByIndex();
		newSpellId = txf.GetintByIndex();
		mainlandType = txf.GetintByIndex();
		// name is the only string column and is read with the string accessor at this position.
		name = txf.GetstringByIndex();
		heroRange = txf.GetintByIndex();
		saintstatuetype = txf.GetintByIndex();
		raceType = txf.GetintByIndex();
		rowType = txf.GetintByIndex();
		profType = txf.GetintByIndex();
		rangeType = txf.GetintByIndex();
		linkRace = txf.GetintByIndex();
		linkWinMax = txf.GetintByIndex();
		buffID = txf.GetintByIndex();
		upgradeBuffId = txf.GetintByIndex();
		buffLevel = txf.GetintByIndex();
		buffTime = txf.GetintByIndex();
		ListenParam = txf.GetintByIndex();
		ChooseRange = txf.GetintByIndex();
		AddHpByRate = txf.GetintByIndex();
		// Each slot is read type first, then value, matching the propType_4_n, propValue_4_n order
		// used by the text reader.
		propType[0] = txf.GetintByIndex();
		propValue[0] = txf.GetintByIndex();
		propType[1] = txf.GetintByIndex();
		propValue[1] = txf.GetintByIndex();
		propType[2] = txf.GetintByIndex();
		propValue[2] = txf.GetintByIndex();
		propType[3] = txf.GetintByIndex();
		propValue[3] = txf.GetintByIndex();
		return true;
	}
}
