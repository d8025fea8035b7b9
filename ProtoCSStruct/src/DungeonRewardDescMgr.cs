// filename: DungeonRewardDescMgr.cs
using System.Collections.Generic;
using Welritra;

public class DungeonRewardDescMgr : IConfigManager
{
	/// <summary>
	/// One row plus the state GetConfig uses to parse binary rows that were loaded key-only.
	/// </summary>
	public class ItemData 
	{
		public DungeonRewardDesc Item;
		/// <summary>
		/// Saved binary line of a deferred row.
		/// </summary>
		public int Line;
		/// <summary>
		/// False only for key-only binary rows that GetConfig has not yet finished.
		/// </summary>
		public bool ReadAlready = false;
	}

	private static DungeonRewardDescMgr _instance; 
	private static readonly object syslock = new System.Object();
	public static DungeonRewardDescMgr Instance
	{
		get
		{
		// Locks only while the instance is null. The second check inside the lock stops a waiting
		// thread from building another instance.
		if (_instance == null) {
			lock (syslock) {
				if (_instance == null) {
					_instance = new DungeonRewardDescMgr();
				}
			}                    
		}
		return _instance;
		}
	}

	public DungeonRewardDescMgr() : base()
	{
	}

	/// <summary>
	/// Keyed by GetKey1, unique and ascending, so ItemTable lists rewards in id order.
	/// </summary>
	protected SortedList<int, DungeonRewardDescMgr.ItemData> m_ItemTable = new SortedList<int, DungeonRewardDescMgr.ItemData>();

	public  SortedList<int, DungeonRewardDesc> ItemTable
	{
		get
		{
			// Built once from m_ItemTable after each load. Rows not yet parsed are parsed through
			// GetConfig first.
			if (m_ItemDescTable.Count == 0)
			{
				foreach (KeyValuePair<int, DungeonRewardDescMgr.ItemData> it in m_ItemTable)
				{
					// Parses deferred rows into the same Item object that is added on the next
					// line.
					GetConfig(it.Key);
					m_ItemDescTable.Add(it.Key, it.Value.Item);
				}
			}
			return m_ItemDescTable;
		}
	}

	protected SortedList<int, DungeonRewardDesc> m_ItemDescTable = new SortedList<int, DungeonRewardDesc>();
	/// <summary>
	/// Retained after loading so GetConfig can reread single lines. Only InitBin sets it.
	/// </summary>
	private TabBinFile m_tbf = null;
	private TabTextFile m_tf = null;

	/// <summary>
	/// Resets counters and tables, then builds an ItemData for each binary row. Rows that fail to
	/// read or repeat a key are logged, counted and skipped, and the return value is true either
	/// way.
	/// </summary>
	public override bool InitBin(string fileName, byte[] fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tbf = new TabBinFile(fileName, fileContent);

		while (m_tbf.Next())
		{
			DungeonRewardDescMgr.ItemData itemData = new DungeonRewardDescMgr.ItemData();
			itemData.Item = new DungeonRewardDesc();
			DungeonRewardDesc tdr = itemData.Item;
			if (m_readKeyOnly)
			{
				// Moves to column 0 so the key-only read picks up this row's id.
				m_tbf.SetCurrentCol(0);
			}
			if (!tdr.ReadItemBin(m_tbf, m_readKeyOnly))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			// Keeps the first row with a given id. Any repeat adds 1 to m_ErrorCount and is
			// ignored.
			if (m_ItemTable.ContainsKey(tdr.GetKey1()))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), tdr.GetKey1(), m_tbf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			m_ItemTable.Add(tdr.GetKey1(), itemData);
			// Only key-only rows are left for GetConfig to complete.
			if (m_readKeyOnly) {
				itemData.Line = m_tbf.CurrentLine;
			} else {
				itemData.ReadAlready = true;
			}
		}
		return true;
	}

	/// <summary>
	/// Every text row is read completely, since false is passed to ReadItem, and is marked read.
	/// The text path therefore never defers parsing.
	/// </summary>
	public override bool Init(string fileName, string fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tf = new TabTextFile(fileName, fileContent);

		while (m_tf.Next())
		{
			DungeonRewardDescMgr.ItemData itemData = new DungeonRewardDescMgr.ItemData();
			itemData.Item = new DungeonRewardDesc();
			DungeonRewardDesc tdr = itemData.Item;
			if (!tdr.ReadItem(m_tf, false))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			if (m_ItemTable.ContainsKey(tdr.GetKey1()))
			{
				TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), tdr.GetKey1(), m_tf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			m_ItemTable.Add(tdr.GetKey1(), itemData);
			if (m_readKeyOnly) {
				// Recorded but not used later, because ReadAlready is set on the next statement.
				itemData.Line = m_tf.CurrentLine;
			}
			itemData.ReadAlready = true;
		}
		return true;
	}

	/// <summary>
	/// Returns null for a missing key. Otherwise it returns the cached row, or first parses a
	/// deferred binary row from its saved line and column 0.
	/// </summary>
	public DungeonRewardDesc GetConfig(int key)
	{
		DungeonRewardDescMgr.ItemData itemData = null;
		if(!m_ItemTable.TryGetValue(key, out itemData))
		{
			return null;
		}
		if (itemData.ReadAlready)
		{
			return itemData.Item;
		}
		m_tbf.SetCurrentLine(itemData.Line);
		m_tbf.SetCurrentCol(0);
		// Set before reading, so a line is reread at most once.
		itemData.ReadAlready = true;
		if (!itemData.Item.ReadItemBin(m_tbf, false))
		{
			TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
			return null;
		}
		return itemData.Item;
	}
}
