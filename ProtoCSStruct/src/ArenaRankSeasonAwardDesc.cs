/*
 * Loads arena season reward rows from a tab table, text or binary, into one shared manager keyed
 * by id, and hands them out by id or as a whole sorted table. InitBin and Init both clear the
 * tables and parse the file row by row into ItemData holders. Bad rows and repeated ids are logged
 * and counted. In key-only binary mode a row keeps just its id and line, and GetConfig later seeks
 * the kept binary reader back to that line to read the rest. ItemTable builds its id-to-row cache
 * from these holders; every load clears that cache.
 */
using System;
using System.Collections.Generic;
using Welritra;
public class ArenaRankSeasonAwardDescMgr : IConfigManager
{
	/// <summary>
	/// Created on the first use of Instance; after that every caller shares this object and its
	/// tables.
	/// </summary>
	private static ArenaRankSeasonAwardDescMgr _instance;
	
	/// <summary>
	/// Holds every accepted row by id, including rows read only up to their key; SortedList keeps
	/// ids ascending, so ItemTable lists rows in id order.
	/// </summary>
	protected SortedList<int, ArenaRankSeasonAwardDescMgr.ItemData> m_ItemTable = new SortedList<int, ArenaRankSeasonAwardDescMgr.ItemData>();
	/// <summary>
	/// Cache built by ItemTable; cleared by each load so it never shows rows from an earlier file.
	/// </summary>
	protected SortedList<int, ArenaRankSeasonAwardDesc> m_ItemDescTable = new SortedList<int, ArenaRankSeasonAwardDesc>();
	
	/// <summary>
	/// Kept after InitBin because GetConfig seeks back into it to finish rows loaded key-only; the
	/// next InitBin replaces it.
	/// </summary>
	private TabBinFile m_tbf = null;
	/// <summary>
	/// Reader from the last text load; rows are parsed in full while loading, so nothing here reads
	/// it afterwards.
	/// </summary>
	private TabTextFile m_tf = null;
	
	private static readonly object syslock = new object();
	
	/// <summary>
	/// Double-checked locking: the outer null test skips the lock once the instance exists, and the
	/// inner test stops two threads that both saw null from each building a manager.
	/// </summary>
	public static ArenaRankSeasonAwardDescMgr Instance
	{ 
		get
		{
			if (_instance == null)
			{
				lock (syslock)
				{
					if (_instance == null)
						_instance = new ArenaRankSeasonAwardDescMgr();
				}
			}
			return _instance;
		}
	}
	
	/// <summary>
	/// Returns the cache itself, not a copy, so a caller that changes it changes what later callers
	/// see.
	/// </summary>
	public SortedList<int, ArenaRankSeasonAwardDesc> ItemTable
	{
		get 
		{
			// Empty means not built since the last load; with no rows loaded the loop adds nothing
			// and simply runs again on the next call.
			if (m_ItemDescTable.Count == 0)
			{
				foreach (KeyValuePair<int, ArenaRankSeasonAwardDescMgr.ItemData> item in m_ItemTable)
				{
					// Rows not yet read are read through GetConfig before they are added.
					GetConfig(item.Key);
					m_ItemDescTable.Add(item.Key, item.Value.Item);
				}
			}
			return m_ItemDescTable;
		}
	}
	
	/// <summary>
	/// Per-row holder: Item is the parsed row, Line is where a key-only row sits in the binary
	/// file, and ReadAlready tells GetConfig whether Item is complete.
	/// </summary>
	public class ItemData
	{
		public ArenaRankSeasonAwardDesc Item;
		public int Line;
		public Boolean ReadAlready;
	}
	
	/// <summary>
	/// With m_readKeyOnly set, only the id column of each row is read and the line is kept for
	/// GetConfig; otherwise each row is read in full. Bad rows and repeated ids are logged, counted
	/// in m_ErrorCount and dropped, and the method returns true on every path, so m_ErrorCount is
	/// where failures show.
	/// </summary>
	public override bool InitBin(string fileName, byte[] fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		
		// open the given file
		m_tbf = new TabBinFile(fileName, fileContent);

		// read all the text
		while (m_tbf.Next())
		{	
			ItemData itemData = new ItemData();
			itemData.Item = new ArenaRankSeasonAwardDesc();
			ArenaRankSeasonAwardDesc aCfg = itemData.Item;

			// Rewinds to column 0 so the id is taken from the row's first column.
			if (m_readKeyOnly)
				m_tbf.SetCurrentCol(0);
			
			// parse on line
			if (!aCfg.ReadItemBin(m_tbf, m_readKeyOnly))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
				this.m_ErrorCount ++;
			}
			else
			{
				// The first row wins: for ids 7, 3, 7 the third row is logged, m_ErrorCount
				// becomes 1, and the row from the first 7 stays.
				if (m_ItemTable.ContainsKey(aCfg.GetKey1()))
				{
					TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), aCfg.GetKey1(), m_tbf.CurrentLine);
					this.m_ErrorCount++;
				}
				else
				{
					m_ItemTable.Add(aCfg.GetKey1(), itemData);
					// Key-only rows leave ReadAlready false, which is what makes GetConfig seek
					// back to Line.
					if (m_readKeyOnly)
					{
						itemData.Line = m_tbf.CurrentLine;
					}
					else
					{
						itemData.ReadAlready = true;
					}
				}
			}
		}
		return true;
		
	}
	
	/// <summary>
	/// Every row is parsed in full whatever m_readKeyOnly says, so each stored row ends with
	/// ReadAlready true and GetConfig returns rows from this load without touching m_tbf. Errors
	/// are counted and skipped the same way as in InitBin.
	/// </summary>
	public override bool Init(string fileName, string fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		
		// open the given file
		m_tf = new TabTextFile(fileName, fileContent);

		// read all the text
		while (m_tf.Next())
		{				
			ItemData itemData = new ItemData();
			itemData.Item = new ArenaRankSeasonAwardDesc();
			ArenaRankSeasonAwardDesc aCfg = itemData.Item;

			// parse on line
			if (!aCfg.ReadItem(m_tf, false))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
				this.m_ErrorCount ++;
			}
			else
			{
				
				if (m_ItemTable.ContainsKey(aCfg.GetKey1()))
				{
					TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), aCfg.GetKey1(), m_tf.CurrentLine);
					this.m_ErrorCount++;
				}
				else
				{
					m_ItemTable.Add(aCfg.GetKey1(), itemData);
					// Line is recorded in key-only mode, but ReadAlready is also set, so nothing
					// reads it back.
					if (m_readKeyOnly)
					{
						itemData.Line = m_tf.CurrentLine;
						itemData.ReadAlready = true;
					}
					else
					{
						itemData.ReadAlready = true;
					}
				}
			}
		}
			
		return true;
	}
	
	/// <summary>
	/// An unknown id gives null and a complete row is returned as stored. For a key-only row, the
	/// method points m_tbf at the saved line and column 0 and reads the whole row, id included,
	/// into the same object. Only the first lookup of a row pays for parsing it.
	/// </summary>
	public ArenaRankSeasonAwardDesc GetConfig(int key)
	{
		ItemData itemData;
		if (!m_ItemTable.TryGetValue(key, out itemData))
			return null;
		if (itemData.ReadAlready)
			return itemData.Item;
		
		m_tbf.SetCurrentLine(itemData.Line);
		m_tbf.SetCurrentCol(0);
		// Marked before reading, so the row is parsed at most once.
		itemData.ReadAlready = true;
		if (!itemData.Item.ReadItemBin(m_tbf, false))
		{
			TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
			return null;
		}
		
		return itemData.Item;
	}
}

/// <summary>
/// One reward slot of three ints, filled from a row's Type, ID and Num columns.
/// </summary>
public class SeasonRewards
{
    public int Type { get; set; }
    public int ID { get; set; }
    public int Num { get; set; }
}

public class ArenaRankSeasonAwardDesc
{	

	//arena rank season award id
	public int id { get; protected set; }
	//Number of ranked players
	public int rank { get; protected set; }
	//Number of rewards
	public int rewardNum { get; protected set; }
	//season reward
	public SeasonRewards[] seasonRewards { get; protected set; }
	/// <summary>
	/// All four slots are made up front because both readers assign into seasonRewards[0] to [3]
	/// without null checks.
	/// </summary>
	public ArenaRankSeasonAwardDesc()
	{
	    seasonRewards = new SeasonRewards[4];
        seasonRewards[0] = new SeasonRewards();
        seasonRewards[1] = new SeasonRewards();
        seasonRewards[2] = new SeasonRewards();
        seasonRewards[3] = new SeasonRewards();
    }

	public int GetKey1()
	{
		return id;
	}

	/// <summary>
	/// Column names the text reader looks up; seasonRewards_N_Field fills seasonRewards[N].Field.
	/// </summary>
	public static readonly string _KEY_id = "id";
	public static readonly string _KEY_rank = "rank";
	public static readonly string _KEY_rewardNum = "rewardNum";
	public static readonly string _KEY_seasonRewards_0_Type = "seasonRewards_0_Type";
	public static readonly string _KEY_seasonRewards_0_ID = "seasonRewards_0_ID";
	public static readonly string _KEY_seasonRewards_0_Num = "seasonRewards_0_Num";
	public static readonly string _KEY_seasonRewards_1_Type = "seasonRewards_1_Type";
	public static readonly string _KEY_seasonRewards_1_ID = "seasonRewards_1_ID";
	public static readonly string _KEY_seasonRewards_1_Num = "seasonRewards_1_Num";
	public static readonly string _KEY_seasonRewards_2_Type = "seasonRewards_2_Type";
	public static readonly string _KEY_seasonRewards_2_ID = "seasonRewards_2_ID";
	public static readonly string _KEY_seasonRewards_2_Num = "seasonRewards_2_Num";
	public static readonly string _KEY_seasonRewards_3_Type = "seasonRewards_3_Type";
	public static readonly string _KEY_seasonRewards_3_ID = "seasonRewards_3_ID";
	public static readonly string _KEY_seasonRewards_3_Num = "seasonRewards_3_Num";

	/// <summary>
	/// Columns are read by name, so the order of columns in the text file does not matter. In
	/// key-only mode only id is set and the other fields keep their defaults.
	/// </summary>
	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		id = txf.Get<int>(_KEY_id);
		if (readKeyOnly)
			return true;
		rank = txf.Get<int>(_KEY_rank);
		rewardNum = txf.Get<int>(_KEY_rewardNum);
		seasonRewards[0].Type = txf.Get<int>(_KEY_seasonRewards_0_Type);
		seasonRewards[0].ID = txf.Get<int>(_KEY_seasonRewards_0_ID);
		seasonRewards[0].Num = txf.Get<int>(_KEY_seasonRewards_0_Num);
		seasonRewards[1].Type = txf.Get<int>(_KEY_seasonRewards_1_Type);
		seasonRewards[1].ID = txf.Get<int>(_KEY_seasonRewards_1_ID);
		seasonRewards[1].Num = txf.Get<int>(_KEY_seasonRewards_1_Num);
		seasonRewards[2].Type = txf.Get<int>(_KEY_seasonRewards_2_Type);
		seasonRewards[2].ID = txf.Get<int>(_KEY_seasonRewards_2_ID);
		seasonRewards[2].Num = txf.Get<int>(_KEY_seasonRewards_2_Num);
		seasonRewards[3].Type = txf.Get<int>(_KEY_seasonRewards_3_Type);
		seasonRewards[3].ID = txf.Get<int>(_KEY_seasonRewards_3_ID);
		seasonRewards[3].Num = txf.Get<int>(_KEY_seasonRewards_3_Num);
		return true;
	}

	/// <summary>
	/// Ints are taken strictly in sequence from the reader's current column, so this order must
	/// match the binary file's columns: id, rank, rewardNum, then Type, ID, Num for slots 0 to 3,
	/// fifteen values in all. Key-only mode stops after the first value.
	/// </summary>
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		id = txf.GetintByIndex();
		if (readKeyOnly)
			return true;
		rank = txf.GetintByIndex();
		rewardNum = txf.GetintByIndex();
		seasonRewards[0].Type = txf.GetintByIndex();
		seasonRewards[0].ID = txf.GetintByIndex();
		seasonRewards[0].Num = txf.GetintByIndex();
		seasonRewards[1].Type = txf.GetintByIndex();
		seasonRewards[1].ID = txf.GetintByIndex();
		seasonRewards[1].Num = txf.GetintByIndex();
		seasonRewards[2].Type = txf.GetintByIndex();
		seasonRewards[2].ID = txf.GetintByIndex();
		seasonRewards[2].Num = txf.GetintByIndex();
		seasonRewards[3].Type = txf.GetintByIndex();
		seasonRewards[3].ID = txf.GetintByIndex();
		seasonRewards[3].Num = txf.GetintByIndex();
		return true;
	}


}
