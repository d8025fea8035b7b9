// filename: DungeonRoomDescMgr.cs
using System.Collections.Generic;
using Welritra;

public class DungeonRoomDescMgr : IConfigManager
{
	/// <summary>
	/// A row's parsed object, its binary line, and whether the full row has been read yet.
	/// </summary>
	public class ItemData 
	{
		public DungeonRoomDesc Item;
		/// <summary>
		/// Position in m_tbf used to finish a key-only row.
		/// </summary>
		public int Line;
		/// <summary>
		/// Set to true once all fields are in Item.
		/// </summary>
		public bool ReadAlready = false;
	}

	private static DungeonRoomDescMgr _instance; 
	private static readonly object syslock = new System.Object();
	public static DungeonRoomDescMgr Instance
	{
		get
		{
		// Fast path without the lock once created; the inner check makes creation happen once even
		// when threads race.
		if (_instance == null) {
			lock (syslock) {
				if (_instance == null) {
					_instance = new DungeonRoomDescMgr();
				}
			}                    
		}
		return _instance;
		}
	}

	public DungeonRoomDescMgr() : base()
	{
	}

	/// <summary>
	/// Unique ids in ascending order, which is the order ItemTable uses.
	/// </summary>
	protected SortedList<int, DungeonRoomDescMgr.ItemData> m_ItemTable = new SortedList<int, DungeonRoomDescMgr.ItemData>();

	public  SortedList<int, DungeonRoomDesc> ItemTable
	{
		get
		{
			// Filled on first access after a load and reused after that. Unparsed lazy rows are
			// parsed first.
			if (m_ItemDescTable.Count == 0)
			{
				foreach (KeyValuePair<int, DungeonRoomDescMgr.ItemData> it in m_ItemTable)
				{
					// Ensures the row is fully parsed before its Item is exposed; it fills the
					// object in place.
					GetConfig(it.Key);
					m_ItemDescTable.Add(it.Key, it.Value.Item);
				}
			}
			return m_ItemDescTable;
		}
	}

	protected SortedList<int, DungeonRoomDesc> m_ItemDescTable = new SortedList<int, DungeonRoomDesc>();
	/// <summary>
	/// Kept from InitBin so deferred rows can be read on demand.
	/// </summary>
	private TabBinFile m_tbf = null;
	private TabTextFile m_tf = null;

	/// <summary>
	/// Clears all prior data, then loads each binary row. Read errors and repeated ids are logged
	/// and counted in m_ErrorCount, never thrown, and the method returns true.
	/// </summary>
	public override bool InitBin(string fileName, byte[] fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tbf = new TabBinFile(fileName, fileContent);

		while (m_tbf.Next())
		{
			DungeonRoomDescMgr.ItemData itemData = new DungeonRoomDescMgr.ItemData();
			itemData.Item = new DungeonRoomDesc();
			DungeonRoomDesc tdr = itemData.Item;
			if (m_readKeyOnly)
			{
				// Resets to column 0 so the key-only read gets the id column.
				m_tbf.SetCurrentCol(0);
			}
			if (!tdr.ReadItemBin(m_tbf, m_readKeyOnly))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			// A repeated id is rejected, leaving the earlier row in place.
			if (m_ItemTable.ContainsKey(tdr.GetKey1()))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), tdr.GetKey1(), m_tbf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			m_ItemTable.Add(tdr.GetKey1(), itemData);
			// Key-only rows store their line for GetConfig; full rows are marked read now.
			if (m_readKeyOnly) {
				itemData.Line = m_tbf.CurrentLine;
			} else {
				itemData.ReadAlready = true;
			}
		}
		return true;
	}

	/// <summary>
	/// Text loading always parses whole rows and marks each one read, so m_readKeyOnly only decides
	/// whether a line number is also kept.
	/// </summary>
	public override bool Init(string fileName, string fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tf = new TabTextFile(fileName, fileContent);

		while (m_tf.Next())
		{
			DungeonRoomDescMgr.ItemData itemData = new DungeonRoomDescMgr.ItemData();
			itemData.Item = new DungeonRoomDesc();
			DungeonRoomDesc tdr = itemData.Item;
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
				itemData.Line = m_tf.CurrentLine;
			}
			itemData.ReadAlready = true;
		}
		return true;
	}

	/// <summary>
	/// Returns null when the id is unknown. An unparsed row is read from its saved binary line
	/// starting at column 0; a parsed row is returned directly.
	/// </summary>
	public DungeonRoomDesc GetConfig(int key)
	{
		DungeonRoomDescMgr.ItemData itemData = null;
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
		// Flagged before parsing, so the row's line is not read again on later calls.
		itemData.ReadAlready = true;
		if (!itemData.Item.ReadItemBin(m_tbf, false))
		{
			TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
			return null;
		}
		return itemData.Item;
	}
}
