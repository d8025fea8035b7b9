/*
 * Loads arena ladder rank-type rows into one shared manager keyed by rankType; each row carries a
 * start and an end rank. Init parses text rows in full. InitBin parses binary rows either in full
 * or, with m_readKeyOnly, only their key plus a saved line number, and GetConfig finishes such
 * rows on first lookup by seeking the kept binary reader. ItemTable caches all rows in ascending
 * rankType order and is rebuilt after each load.
 */
using System;
using System.Collections.Generic;
using Welritra;
public class ArenaRankTypeDescMgr : IConfigManager
{
	private static ArenaRankTypeDescMgr _instance;
	
	/// <summary>
	/// Each accepted row by rankType; the holder says whether the row is complete or still needs a
	/// lazy read.
	/// </summary>
	protected SortedList<int, ArenaRankTypeDescMgr.ItemData> m_ItemTable = new SortedList<int, ArenaRankTypeDescMgr.ItemData>();
	protected SortedList<int, ArenaRankTypeDesc> m_ItemDescTable = new SortedList<int, ArenaRankTypeDesc>();
	
	/// <summary>
	/// Must outlive InitBin, because key-only rows are finished later by seeking this reader.
	/// </summary>
	private TabBinFile m_tbf = null;
	private TabTextFile m_tf = null;
	
	private static readonly object syslock = new object();
	
	/// <summary>
	/// Double-checked lock: the lock is taken only while no instance exists, and the inner test
	/// keeps a second racing thread from building a manager of its own.
	/// </summary>
	public static ArenaRankTypeDescMgr Instance
	{ 
		get
		{
			if (_instance == null)
			{
				lock (syslock)
				{
					if (_instance == null)
						_instance = new ArenaRankTypeDescMgr();
				}
			}
			return _instance;
		}
	}
	
	public SortedList<int, ArenaRankTypeDesc> ItemTable
	{
		get 
		{
			// Rebuilt only while empty; both loaders clear it, so a reload drops rows from the
			// previous file.
			if (m_ItemDescTable.Count == 0)
			{
				foreach (KeyValuePair<int, ArenaRankTypeDescMgr.ItemData> item in m_ItemTable)
				{
					// Forces any key-only row to be read in full before its object is cached.
					GetConfig(item.Key);
					m_ItemDescTable.Add(item.Key, item.Value.Item);
				}
			}
			return m_ItemDescTable;
		}
	}
	
	public class ItemData
	{
		public ArenaRankTypeDesc Item;
		public int Line;
		public Boolean ReadAlready;
	}
	
	/// <summary>
	/// Returns true even when rows fail or repeat a key; those rows are logged, skipped and counted
	/// in m_ErrorCount.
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
			itemData.Item = new ArenaRankTypeDesc();
			ArenaRankTypeDesc aCfg = itemData.Item;

			// Puts the reader at column 0 so the key comes from the first column.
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
				// A repeated rankType keeps the first row; each later one is logged and adds 1 to
				// m_ErrorCount.
				if (m_ItemTable.ContainsKey(aCfg.GetKey1()))
				{
					TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), aCfg.GetKey1(), m_tbf.CurrentLine);
					this.m_ErrorCount++;
				}
				else
				{
					m_ItemTable.Add(aCfg.GetKey1(), itemData);
					// ReadAlready stays false here, so GetConfig will seek to this line.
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
	/// Whole rows are always read, so every stored row is complete and GetConfig never uses m_tbf
	/// for rows from this load.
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
			itemData.Item = new ArenaRankTypeDesc();
			ArenaRankTypeDesc aCfg = itemData.Item;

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
	/// An unknown key gives null. A key-only row is read once: the reader jumps to its saved line
	/// and column 0, and the whole row goes into the stored object, which this call and all later
	/// calls return.
	/// </summary>
	public ArenaRankTypeDesc GetConfig(int key)
	{
		ItemData itemData;
		if (!m_ItemTable.TryGetValue(key, out itemData))
			return null;
		if (itemData.ReadAlready)
			return itemData.Item;
		
		m_tbf.SetCurrentLine(itemData.Line);
		m_tbf.SetCurrentCol(0);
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
/// rankType is the key; startRank and endRank are stored as given, with no check on their order.
/// </summary>
public class ArenaRankTypeDesc
{	

	//arena ladder rankType
	public int rankType { get; protected set; }
	//A range start ranking
	public int startRank { get; protected set; }
	//End ranking of the interval
	public int endRank { get; protected set; }
	public ArenaRankTypeDesc()
	{

	}

	public int GetKey1()
	{
		return rankType;
	}

	public static readonly string _KEY_rankType = "rankType";
	public static readonly string _KEY_startRank = "startRank";
	public static readonly string _KEY_endRank = "endRank";

	/// <summary>
	/// Columns are looked up by name; key-only mode sets only rankType.
	/// </summary>
	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		rankType = txf.Get<int>(_KEY_rankType);
		if (readKeyOnly)
			return true;
		startRank = txf.Get<int>(_KEY_startRank);
		endRank = txf.Get<int>(_KEY_endRank);
		return true;
	}

	/// <summary>
	/// Three ints are taken in column order, rankType, startRank, endRank, so the binary file must
	/// keep that order.
	/// </summary>
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		rankType = txf.GetintByIndex();
		if (readKeyOnly)
			return true;
		startRank = txf.GetintByIndex();
		endRank = txf.GetintByIndex();
		return true;
	}


}
