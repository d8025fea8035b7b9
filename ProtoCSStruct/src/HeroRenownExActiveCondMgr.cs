/*
 * Loads a single-keyed table of hero rows keyed by heroid, each carrying six paired condition and
 * assist-hero slots, into a singleton and serves rows by key. Init and InitBin clear both tables,
 * then add one entry per row, logging, counting and skipping rows that fail to read or repeat a
 * heroid. In key-only binary mode InitBin reads only heroid and records the row's line, and
 * GetConfig reads the remaining columns from the shared m_tbf on first request. ItemTable turns
 * the loaded entries into a cached key-to-row list.
 */
using System.Collections.Generic;
using Welritra;

//英雄声望激活优先级条件表（HERORENOWNEXACTIVECOND.txt）

public class HeroRenownExActiveCondMgr : IConfigManager
{
	private static HeroRenownExActiveCondMgr _instance;
	private static readonly object syslock = new object();
	
	/// <summary>
	/// The outer null check avoids locking after creation; the inner one keeps a second thread that
	/// passed the outer check from creating another instance.
	/// </summary>
	public static HeroRenownExActiveCondMgr Instance
	{
		get
		{
			if (_instance == null)
			{
				lock (syslock)
				{
					if (_instance == null)
					{
						_instance = new HeroRenownExActiveCondMgr();
					}
				}
			}
			return _instance;
		}
	}
	
	/// <summary>
	/// m_ItemTable holds every loaded row slot by heroid; m_ItemDescTable is the cached public view
	/// that ItemTable builds from it.
	/// </summary>
	protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
	protected SortedList<int, HeroRenownExActiveCond> m_ItemDescTable = new SortedList<int, HeroRenownExActiveCond>();
	public SortedList<int, HeroRenownExActiveCond> ItemTable
	{
		get
		{
			// Filled once from the row table when empty. In key-only binary mode each row is read
			// through GetConfig first.
			if (m_ItemDescTable.Count == 0)
			{
				foreach (KeyValuePair<int, ItemData> pair in m_ItemTable)
				{
					GetConfig(pair.Key);
					m_ItemDescTable.Add(pair.Key, pair.Value.Item);
				}
			}
			return m_ItemDescTable;
		}
	}
    private TabBinFile m_tbf;
    private TabTextFile m_tf;
	
	/// <summary>
	/// Line is the binary row to return to for a deferred full read; ReadAlready tells GetConfig
	/// that Item holds all columns.
	/// </summary>
	public class ItemData
	{
		public HeroRenownExActiveCond Item;
		public int Line;
		public bool ReadAlready;
	}

	public override bool InitBin(string fileName, byte[] fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tbf = new TabBinFile(fileName, fileContent);
		while (m_tbf.Next())
		{
			ItemData itemdata = new ItemData();
			HeroRenownExActiveCond item = itemdata.Item = new HeroRenownExActiveCond();
			
			if(m_readKeyOnly)
			{
				// Key-only reading starts from column 0 so heroid comes from the row's first
				// column.
				m_tbf.SetCurrentCol(0);
			}
			if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}",
				this.ToString(), m_tbf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			// The first row with a given heroid wins; a later duplicate is logged, counted and
			// skipped.
			if (m_ItemTable.ContainsKey(item.GetKey1()))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}",
				this.ToString(), item.GetKey1(), m_tbf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			m_ItemTable.Add(item.GetKey1(), itemdata);
			if(m_readKeyOnly)
			{
				itemdata.Line = m_tbf.CurrentLine;
			}
			else
			{
				itemdata.ReadAlready =  true;
			}
		}
		return true;
	}
	public override bool Init(string fileName, string fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tf = new TabTextFile(fileName, fileContent); 
		while (m_tf.Next())
		{
			ItemData itemdata = new ItemData();
			HeroRenownExActiveCond item = itemdata.Item = new HeroRenownExActiveCond();
			if (!item.ReadItem(m_tf,false))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}",
				this.ToString(), m_tf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			if (m_ItemTable.ContainsKey(item.GetKey1()))
			{
				TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}",
				this.ToString(), item.GetKey1(), m_tf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			m_ItemTable.Add(item.GetKey1(), itemdata);
			// Text loading reads every column, so entries are marked read in both branches and
			// GetConfig never seeks m_tbf for them.
			if(m_readKeyOnly)
			{
				itemdata.Line = m_tf.CurrentLine;
				itemdata.ReadAlready = true;
			}
			else
			{
				itemdata.ReadAlready =  true;
			}
		}
		return true;
	}
	
	public HeroRenownExActiveCond GetConfig(int key) {
		ItemData itemdata;
		if (!m_ItemTable.TryGetValue(key, out itemdata))
            return null;
		if (itemdata.ReadAlready)
			return itemdata.Item;
		// Seeks the shared binary reader to the stored row at column 0 and rereads it with
		// readKeyOnly false. ReadAlready is set before the read, so after a failed read later
		// calls return the item without retrying.
		m_tbf.SetCurrentLine(itemdata.Line);
		m_tbf.SetCurrentCol(0);
		itemdata.ReadAlready = true;
		if (!itemdata.Item.ReadItemBin(m_tbf, false))
		{
			TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
			return null;
		}
        return itemdata.Item;
    }
}

public class HeroRenownExActiveCond {
	//name：heroid，type：Int，comment：英雄ID
	public int heroid { get; protected set; }
	//name：conditionMainland，type：Int，comment：优先级条件
	public int[] conditionMainland { get; protected set; }

	//name：assistHeroId，type：Int，comment：助力英雄ID
	public int[] assistHeroId { get; protected set; }

	public HeroRenownExActiveCond()
	{
		// Six slots each; ReadItem and ReadItemBin write indices 0 to 5, and a key-only read
		// leaves them zero.
		conditionMainland = new int [6];
		assistHeroId = new int [6];
	}
	
	public static readonly string _KEY_heroid = "heroid";
	public static readonly string _KEY_conditionMainland_6_0 = "conditionMainland_6_0";
	public static readonly string _KEY_assistHeroId_6_0 = "assistHeroId_6_0";
	public static readonly string _KEY_conditionMainland_6_1 = "conditionMainland_6_1";
	public static readonly string _KEY_assistHeroId_6_1 = "assistHeroId_6_1";
	public static readonly string _KEY_conditionMainland_6_2 = "conditionMainland_6_2";
	public static readonly string _KEY_assistHeroId_6_2 = "assistHeroId_6_2";
	public static readonly string _KEY_conditionMainland_6_3 = "conditionMainland_6_3";
	public static readonly string _KEY_assistHeroId_6_3 = "assistHeroId_6_3";
	public static readonly string _KEY_conditionMainland_6_4 = "conditionMainland_6_4";
	public static readonly string _KEY_assistHeroId_6_4 = "assistHeroId_6_4";
	public static readonly string _KEY_conditionMainland_6_5 = "conditionMainland_6_5";
	public static readonly string _KEY_assistHeroId_6_5 = "assistHeroId_6_5";

	public int GetKey1()
	{
		return this.heroid;
	}

	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		this.heroid = txf.Get<int>(_KEY_heroid);
		if(readKeyOnly)
		{
			return true;
		}
		// Slot i of conditionMainland and assistHeroId comes from the columns suffixed _6_i; for
		// example slot 2 uses conditionMainland_6_2 and assistHeroId_6_2.
		this.conditionMainland[0] = txf.Get<int>(_KEY_conditionMainland_6_0);
		this.assistHeroId[0] = txf.Get<int>(_KEY_assistHeroId_6_0);
		this.conditionMainland[1] = txf.Get<int>(_KEY_conditionMainland_6_1);
		this.assistHeroId[1] = txf.Get<int>(_KEY_assistHeroId_6_1);
		this.conditionMainland[2] = txf.Get<int>(_KEY_conditionMainland_6_2);
		this.assistHeroId[2] = txf.Get<int>(_KEY_assistHeroId_6_2);
		this.conditionMainland[3] = txf.Get<int>(_KEY_conditionMainland_6_3);
		this.assistHeroId[3] = txf.Get<int>(_KEY_assistHeroId_6_3);
		this.conditionMainland[4] = txf.Get<int>(_KEY_conditionMainland_6_4);
		this.assistHeroId[4] = txf.Get<int>(_KEY_assistHeroId_6_4);
		this.conditionMainland[5] = txf.Get<int>(_KEY_conditionMainland_6_5);
		this.assistHeroId[5] = txf.Get<int>(_KEY_assistHeroId_6_5);
		return true;
	}

	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		this.heroid = txf.GetintByIndex();
		if(readKeyOnly)
		{
			return true;
		}
		// Binary columns are read strictly in sequence and alternate per slot: after heroid come
		// condition 0, assist 0, condition 1, assist 1, and so on up to slot 5, 13 columns in all.
		this.conditionMainland[0] = txf.GetintByIndex();
		this.assistHeroId[0] = txf.GetintByIndex();
		this.conditionMainland[1] = txf.GetintByIndex();
		this.assistHeroId[1] = txf.GetintByIndex();
		this.conditionMainland[2] = txf.GetintByIndex();
		this.assistHeroId[2] = txf.GetintByIndex();
		this.conditionMainland[3] = txf.GetintByIndex();
		this.assistHeroId[3] = txf.GetintByIndex();
		this.conditionMainland[4] = txf.GetintByIndex();
		this.assistHeroId[4] = txf.GetintByIndex();
		this.conditionMainland[5] = txf.GetintByIndex();
		this.assistHeroId[5] = txf.GetintByIndex();
		return true;
	}
}
