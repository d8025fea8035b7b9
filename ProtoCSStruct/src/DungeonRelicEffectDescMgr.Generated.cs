/*
 * Loads relic-effect rows keyed by the pair (reclicType, level) into a two-level sorted table. It
 * serves single rows, whole reclicType groups and level counts through one shared instance,
 * reading from a text file by column name or from a binary file by position. Init and InitBin
 * clear both tables and stop at the first unreadable row or repeated key pair, returning false and
 * leaving the rows added so far in place. With the m_readKeyOnly flag set, InitBin keeps only the
 * two keys and the row's line, and GetConfig reads the other columns from the kept binary reader
 * on first request. GetGroup builds and caches a per-reclicType list of fully read rows, which
 * ItemTable and GetCountKey1 reuse.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Welritra;

public class DungeonRelicEffectDescMgr : IConfigManager
{

	private static volatile DungeonRelicEffectDescMgr _instance;
	private static readonly object syslock = new object();

	/// <summary>
	/// Double-checked lock on a volatile field, so racing first callers share one instance; it
	/// stays empty until a loader runs.
	/// </summary>
	public static DungeonRelicEffectDescMgr Instance
	{
		get
		{
			if(_instance == null)
			{
				lock(syslock)
				{
					if(_instance == null)
					{
						_instance = new DungeonRelicEffectDescMgr();
					}
				}
			}
			return _instance;
		}
	}
	
	/// <summary>
	/// Outer key is reclicType, inner key is level; after a key-only InitBin each entry keeps its
	/// line for lazy reading.
	/// </summary>
	protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
	/// <summary>
	/// Cache of groups already built, keyed by reclicType. Its keys come only from GetGroup, which
	/// adds only keys found in m_ItemTable. Both loaders clear it, so no group survives a reload.
	/// </summary>
	protected SortedList<int, SortedList<int, DungeonRelicEffectDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, DungeonRelicEffectDesc>>();

	/// <summary>
	/// Per-row holder. Line is meaningful only while ReadAlready is false, which happens only after
	/// a key-only InitBin.
	/// </summary>
	public class ItemData
	{
		public DungeonRelicEffectDesc Item;
		
		public int Line;
		
		public bool ReadAlready;
	}
	
	public SortedList<int, SortedList<int, DungeonRelicEffectDesc>> ItemTable
	{
		get
		{
			
			// Equal counts mean every group is already cached, since cached keys are a subset of
			// the loaded keys. For example, with reclicTypes 1, 2 and 3 loaded and GetGroup(2)
			// already called, the counts are 1 and 3. The loop then builds groups 1 and 3, and
			// later calls return straight away.
			if(m_ItemDescTable.Count != m_ItemTable.Count)
			{
				foreach(var kvp in m_ItemTable)	
				{
					if(m_ItemDescTable.ContainsKey(kvp.Key) == false)
					{
						GetGroup(kvp.Key);
					}
				}
			}
			return this.m_ItemDescTable;
		}
	}
	

	/// <summary>
	/// Kept for GetConfig's lazy reads after InitBin returns; each InitBin replaces it.
	/// </summary>
	private TabBinFile m_tbf;
	public override bool InitBin(string fileName, byte[] fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		this.m_ItemDescTable.Clear();
		m_tbf = new TabBinFile(fileName, fileContent);
		while (m_tbf.Next())
		{
			ItemData kItemData = new ItemData();
			kItemData.Item = new DungeonRelicEffectDesc();
			DungeonRelicEffectDesc kItem = kItemData.Item;
			if (m_readKeyOnly == true)
			{
				// Starts the key-only read at column 0 so reclicType and level are the two columns
				// read.
				m_tbf.SetCurrentCol(0);
			}
			// A bad row ends the load at once with false, and the rows already added stay in
			// m_ItemTable.
			if(!kItem.ReadItemBin(m_tbf, m_readKeyOnly))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
				++m_ErrorCount;
				return false;
			}
			// A new reclicType gets an empty inner list and needs no duplicate check. An existing
			// one is checked for the same level: for example, a second row with reclicType 3 and
			// level 2 ends the load.
			if (!m_ItemTable.ContainsKey(kItem.GetKey1()))
			{
				m_ItemTable.Add(kItem.GetKey1(), new SortedList<int, ItemData>());
			}
			else if (m_ItemTable[kItem.GetKey1()].ContainsKey(kItem.GetKey2())==true)
			{
				TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), kItem.GetKey1(), kItem.GetKey2(), m_tbf.CurrentLine);
				++m_ErrorCount;
				return false;
			}
			// Reached both for a new group and for a new level inside an existing group.
			m_ItemTable[kItem.GetKey1()].Add(kItem.GetKey2(), kItemData);
			if (m_readKeyOnly == true)
			{
				kItemData.Line = m_tbf.CurrentLine;
			}
			else
			{
				kItemData.ReadAlready = true;				
			}
		}		
		return true;
	}
	
	private TabTextFile m_tf;
	public override bool Init(string fileName, string fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();		
		this.m_ItemDescTable.Clear();
		m_tf = new TabTextFile(fileName, fileContent);
		while (m_tf.Next())
		{
			ItemData kItemData = new ItemData();
			kItemData.Item = new DungeonRelicEffectDesc();
			DungeonRelicEffectDesc kItem = kItemData.Item;
			// Text rows are always read in full; m_readKeyOnly only affects what the row marks
			// below.
			if(!kItem.ReadItem(m_tf, false))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
				++m_ErrorCount;
				return false;
			}
			if (!m_ItemTable.ContainsKey(kItem.GetKey1()))
			{
				m_ItemTable.Add(kItem.GetKey1(), new SortedList<int, ItemData>());
			}
			else if (m_ItemTable[kItem.GetKey1()].ContainsKey(kItem.GetKey2())==true)
			{
				TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), kItem.GetKey1(), kItem.GetKey2(), m_tf.CurrentLine);
				++m_ErrorCount;
				return false;
			}
			m_ItemTable[kItem.GetKey1()].Add(kItem.GetKey2(), kItemData);
			// Both branches mark the row read, so rows from Init are never re-read through the
			// binary reader.
			if (m_readKeyOnly == true)
			{
				kItemData.Line = m_tf.CurrentLine;
				kItemData.ReadAlready = true;
			}
			else
			{
				kItemData.ReadAlready = true;
			}
		}
		return true;
	}

	/// <summary>
	/// key1 is reclicType and key2 is level. TryGetValue leaves the out value null when the key is
	/// absent, which is how a missing group or level is detected; both cases return null.
	/// </summary>
	public DungeonRelicEffectDesc GetConfig(int key1,int key2)
	{
		SortedList<int, ItemData> kTable;
		m_ItemTable.TryGetValue(key1, out kTable);
		if (kTable == null)
		{
			return null;
		}
		ItemData kItemData;
		kTable.TryGetValue(key2, out kItemData);
		if (kItemData == null)
		{
			return null;
		}
		if (kItemData.ReadAlready == true )
		{
			return kItemData.Item;
		}
		// Column 0 because ReadItemBin reads by position and re-reads both key columns before the
		// rest.
		m_tbf.SetCurrentLine(kItemData.Line);
		m_tbf.SetCurrentCol(0);
		// Set before the read, so each line is read from the file at most once.
		kItemData.ReadAlready = true;
		if (!kItemData.Item.ReadItemBin(m_tbf, false))
		{
			TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
			return null;
		}
		return kItemData.Item;
	}
	
	/// <summary>
	/// Counts the levels of a reclicType by building its group, so on a key-only load this reads
	/// every row of that group from the file. An unknown reclicType gives 0.
	/// </summary>
	public int GetCountKey1(int key1)
	{
		int iRet = 0;
		SortedList<int, DungeonRelicEffectDesc> group = GetGroup(key1);
		if (group != null)
		{
			iRet = group.Count;
		}
		return iRet;
	}
	
	/// <summary>
	/// Returns null for an unknown reclicType; otherwise returns the cached list, building it on
	/// the first call. The list is ordered by level and holds the same item objects GetConfig
	/// returns.
	/// </summary>
	public SortedList<int, DungeonRelicEffectDesc> GetGroup(int key1)
	{
		SortedList<int, ItemData> kTable;
		m_ItemTable.TryGetValue(key1, out kTable);
		if (kTable == null)
		{
			return null;
		}
		if(m_ItemDescTable.ContainsKey(key1) == true)
		{
			return m_ItemDescTable[key1];
		}
		SortedList<int, DungeonRelicEffectDesc> ItemTable = new SortedList<int, DungeonRelicEffectDesc>();
		foreach(var kvp in kTable)	
		{
			// Unread rows go through GetConfig first, which fills kvp.Value.Item in place, so the
			// object added next is already fully read.
			if (kvp.Value.ReadAlready == false)
			{
				GetConfig(key1, kvp.Key);
			}
			ItemTable.Add(kvp.Key, kvp.Value.Item);
		}
		// Cached so later calls, ItemTable and GetCountKey1 get this same list; it changes only
		// when a reload clears the cache.
		m_ItemDescTable.Add(key1, ItemTable);
		return ItemTable;
	}
	
	/// <summary>
	/// Checks keys only and reads nothing from the file, so it does not trigger a lazy read.
	/// </summary>
	public bool Has(int key1, int key2)
	{
		return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
	}
	
}


[DataContract(Name="DungeonRelicEffectDesc")]
public class DungeonRelicEffectDesc 
{

	[DataMember(Order=0, IsRequired=true)]
	public int reclicType { get; protected set; }
	
	[DataMember(Order=1, IsRequired=true)]
	public int level { get; protected set; }
	
	[DataMember(Order=2, IsRequired=true)]
	public int relicClass { get; protected set; }
	
	[DataMember(Order=3, IsRequired=true)]
	public int targetHero { get; protected set; }
	
	[DataMember(Order=4, IsRequired=true)]
	public int oldSpellId { get; protected set; }
	
	[DataMember(Order=5, IsRequired=true)]
	public int newSpellId { get; protected set; }
	
	[DataMember(Order=6, IsRequired=true)]
	public int mainlandType { get; protected set; }
	
	[DataMember(Order=7, IsRequired=true)]
	public string name { get; protected set; }
	
	[DataMember(Order=8, IsRequired=true)]
	public int heroRange { get; protected set; }
	
	[DataMember(Order=9, IsRequired=true)]
	public int saintstatuetype { get; protected set; }
	
	[DataMember(Order=10, IsRequired=true)]
	public int raceType { get; protected set; }
	
	[DataMember(Order=11, IsRequired=true)]
	public int rowType { get; protected set; }
	
	[DataMember(Order=12, IsRequired=true)]
	public int profType { get; protected set; }
	
	[DataMember(Order=13, IsRequired=true)]
	public int rangeType { get; protected set; }
	
	[DataMember(Order=14, IsRequired=true)]
	public int linkRace { get; protected set; }
	
	[DataMember(Order=15, IsRequired=true)]
	public int linkWinMax { get; protected set; }
	
	[DataMember(Order=16, IsRequired=true)]
	public int buffID { get; protected set; }
	
	[DataMember(Order=17, IsRequired=true)]
	public int upgradeBuffId { get; protected set; }
	
	[DataMember(Order=18, IsRequired=true)]
	public int buffLevel { get; protected set; }
	
	[DataMember(Order=19, IsRequired=true)]
	public int buffTime { get; protected set; }
	
	[DataMember(Order=20, IsRequired=true)]
	public int ListenParam { get; protected set; }
	
	[DataMember(Order=21, IsRequired=true)]
	public int ChooseRange { get; protected set; }
	
	[DataMember(Order=22, IsRequired=true)]
	public int AddHpByRate { get; protected set; }
	
	[DataMember(Order=23, IsRequired=true)]
	public int[] propType { get; protected set; }	
	
	[DataMember(Order=24, IsRequired=true)]
	public int[] propValue { get; protected set; }	
	

	/// <summary>
	/// Both arrays have four slots that the readers fill by index; until a full read they stay
	/// zero.
	/// </summary>
	public DungeonRelicEffectDesc()
	{
		propType = new int[4];
		propValue = new int[4];
	}

	public int GetKey1()
	{
		return reclicType;
	}

	public int GetKey2()
	{
		return level;
	}

	/// <summary>
	/// Both key columns are read before the readKeyOnly check, so even a key-only read gives the
	/// full key pair. name is the only string column.
	/// </summary>
	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		reclicType = txf.Get<int>(_KEY_reclicType);
		level = txf.Get<int>(_KEY_level);
		if (readKeyOnly == true)
		{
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
		// propType and propValue are read in pairs, slot by slot, which matches the binary column
		// order below.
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
	/// Reads 31 columns strictly in order: the two keys, then 21 scalars (name, the sixth of them,
	/// is a string), then four interleaved pairs propType[0], propValue[0], propType[1] and so on.
	/// The binary column order must match exactly.
	/// </summary>
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		reclicType = txf.GetintByIndex();
		level = txf.GetintByIndex();
		if (readKeyOnly == true)
		{
			return true;
		}
		relicClass = txf.GetintByIndex();
		targetHero = txf.GetintByIndex();
		oldSpellId = txf.GetintByIndex();
		newSpellId = txf.GetintByIndex();
		mainlandType = txf.GetintByIndex();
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
	/// <summary>
	/// Column header names used only by ReadItem; the binary reader goes by position.
	/// </summary>
	public static readonly string _KEY_reclicType = "reclicType";
	public static readonly string _KEY_level = "level";
	public static readonly string _KEY_relicClass = "relicClass";
	public static readonly string _KEY_targetHero = "targetHero";
	public static readonly string _KEY_oldSpellId = "oldSpellId";
	public static readonly string _KEY_newSpellId = "newSpellId";
	public static readonly string _KEY_mainlandType = "mainlandType";
	public static readonly string _KEY_name = "name";
	public static readonly string _KEY_heroRange = "heroRange";
	public static readonly string _KEY_saintstatuetype = "saintstatuetype";
	public static readonly string _KEY_raceType = "raceType";
	public static readonly string _KEY_rowType = "rowType";
	public static readonly string _KEY_profType = "profType";
	public static readonly string _KEY_rangeType = "rangeType";
	public static readonly string _KEY_linkRace = "linkRace";
	public static readonly string _KEY_linkWinMax = "linkWinMax";
	public static readonly string _KEY_buffID = "buffID";
	public static readonly string _KEY_upgradeBuffId = "upgradeBuffId";
	public static readonly string _KEY_buffLevel = "buffLevel";
	public static readonly string _KEY_buffTime = "buffTime";
	public static readonly string _KEY_ListenParam = "ListenParam";
	public static readonly string _KEY_ChooseRange = "ChooseRange";
	public static readonly string _KEY_AddHpByRate = "AddHpByRate";
	public static readonly string _KEY_propType_4_0 = "propType_4_0";
	public static readonly string _KEY_propValue_4_0 = "propValue_4_0";
	public static readonly string _KEY_propType_4_1 = "propType_4_1";
	public static readonly string _KEY_propValue_4_1 = "propValue_4_1";
	public static readonly string _KEY_propType_4_2 = "propType_4_2";
	public static readonly string _KEY_propValue_4_2 = "propValue_4_2";
	public static readonly string _KEY_propType_4_3 = "propType_4_3";
	public static readonly string _KEY_propValue_4_3 = "propValue_4_3";
}
