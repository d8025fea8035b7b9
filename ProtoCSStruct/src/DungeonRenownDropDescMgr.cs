// filename: DungeonRenownDropDescMgr.cs
using System.Collections.Generic;
using Welritra;

public class DungeonRenownDropDescMgr : IConfigManager
{
	/// <summary>
	/// Pairs a parsed row with the bookkeeping GetConfig needs to finish binary rows that were
	/// loaded key-only.
	/// </summary>
	public class ItemData 
	{
		public DungeonRenownDropDesc Item;
		/// <summary>
		/// Binary line to return to while ReadAlready is still false.
		/// </summary>
		public int Line;
		/// <summary>
		/// Stays false only for key-only binary rows until GetConfig parses them.
		/// </summary>
		public bool ReadAlready = false;
	}

	private static DungeonRenownDropDescMgr _instance; 
	private static readonly object syslock = new System.Object();
	public static DungeonRenownDropDescMgr Instance
	{
		get
		{
		// Double-checked locking. The outer test avoids the lock after creation, and the inner
		// test keeps a thread that waited on the lock from creating a second instance.
		if (_instance == null) {
			lock (syslock) {
				if (_instance == null) {
					_instance = new DungeonRenownDropDescMgr();
				}
			}                    
		}
		return _instance;
		}
	}

	public DungeonRenownDropDescMgr() : base()
	{
	}

	/// <summary>
	/// Unique GetKey1 values in ascending order. This is the order ItemTable is built in.
	/// </summary>
	protected SortedList<int, DungeonRenownDropDescMgr.ItemData> m_ItemTable = new SortedList<int, DungeonRenownDropDescMgr.ItemData>();

	public  SortedList<int, DungeonRenownDropDesc> ItemTable
	{
		get
		{
			// Filled once, on first access after a load. Init and InitBin clear it so it is
			// rebuilt. Lazily read rows are parsed first.
			if (m_ItemDescTable.Count == 0)
			{
				foreach (KeyValuePair<int, DungeonRenownDropDescMgr.ItemData> it in m_ItemTable)
				{
					// Completes it.Value.Item in place for rows not yet parsed. The result is
					// unused because the object itself is added next.
					GetConfig(it.Key);
					m_ItemDescTable.Add(it.Key, it.Value.Item);
				}
			}
			return m_ItemDescTable;
		}
	}

	protected SortedList<int, DungeonRenownDropDesc> m_ItemDescTable = new SortedList<int, DungeonRenownDropDesc>();
	/// <summary>
	/// Kept so GetConfig can seek back to deferred rows. It is only assigned by InitBin.
	/// </summary>
	private TabBinFile m_tbf = null;
	private TabTextFile m_tf = null;

	/// <summary>
	/// Clears both tables and the error count, then reads each binary row. Read failures and
	/// duplicate keys are logged, counted and skipped, and true is returned regardless.
	/// </summary>
	public override bool InitBin(string fileName, byte[] fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tbf = new TabBinFile(fileName, fileContent);

		while (m_tbf.Next())
		{
			DungeonRenownDropDescMgr.ItemData itemData = new DungeonRenownDropDescMgr.ItemData();
			itemData.Item = new DungeonRenownDropDesc();
			DungeonRenownDropDesc tdr = itemData.Item;
			if (m_readKeyOnly)
			{
				// Starts the key-only read at column 0 of the new row so dungeonId is what gets
				// read.
				m_tbf.SetCurrentCol(0);
			}
			if (!tdr.ReadItemBin(m_tbf, m_readKeyOnly))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			// A later row with an existing key is dropped, and the earlier row stays in the table.
			if (m_ItemTable.ContainsKey(tdr.GetKey1()))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), tdr.GetKey1(), m_tbf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			m_ItemTable.Add(tdr.GetKey1(), itemData);
			// Key-only rows remember their line and remain unparsed until GetConfig is called;
			// full rows are finished here.
			if (m_readKeyOnly) {
				itemData.Line = m_tbf.CurrentLine;
			} else {
				itemData.ReadAlready = true;
			}
		}
		return true;
	}

	/// <summary>
	/// Each row is read in full, and both branches below set ReadAlready, so no text row is ever
	/// deferred and GetConfig never touches m_tbf for them.
	/// </summary>
	public override bool Init(string fileName, string fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tf = new TabTextFile(fileName, fileContent);

		while (m_tf.Next())
		{
			DungeonRenownDropDescMgr.ItemData itemData = new DungeonRenownDropDescMgr.ItemData();
			itemData.Item = new DungeonRenownDropDesc();
			DungeonRenownDropDesc tdr = itemData.Item;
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
				itemData.ReadAlready = true;
			} else {
				itemData.ReadAlready = true;
			}
		}
		return true;
	}

	/// <summary>
	/// Returns null when the key is absent. Parsed rows come back directly; otherwise m_tbf is
	/// moved to the saved line, column 0, and the full row is read.
	/// </summary>
	public DungeonRenownDropDesc GetConfig(int key)
	{
		DungeonRenownDropDescMgr.ItemData itemData = null;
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
		// Marked before the read, so a line is parsed at most once and later calls return Item
		// without reading.
		itemData.ReadAlready = true;
		if (!itemData.Item.ReadItemBin(m_tbf, false))
		{
			TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
			return null;
		}
		return itemData.Item;
	}
}
