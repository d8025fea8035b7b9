// filename: DungeonRenownDescMgr.cs
using System.Collections.Generic;
using Welritra;

public class DungeonRenownDescMgr : IConfigManager
{
	/// <summary>
	/// Holds one table row: the parsed object and, for rows loaded key-only from the binary file,
	/// what GetConfig needs to read the remaining fields later.
	/// </summary>
	public class ItemData 
	{
		public DungeonRenownDesc Item;
		/// <summary>
		/// Line of this row in m_tbf. It is used only while ReadAlready is false.
		/// </summary>
		public int Line;
		/// <summary>
		/// False means only the key has been parsed. GetConfig reads the rest on first request and
		/// then sets this.
		/// </summary>
		public bool ReadAlready = false;
	}

	private static DungeonRenownDescMgr _instance; 
	private static readonly object syslock = new System.Object();
	public static DungeonRenownDescMgr Instance
	{
		get
		{
		// The outer check skips the lock once the instance exists. The inner check stops a thread
		// that also saw null, and then waited on the lock, from creating a second instance.
		if (_instance == null) {
			lock (syslock) {
				if (_instance == null) {
					_instance = new DungeonRenownDescMgr();
				}
			}                    
		}
		return _instance;
		}
	}

	public DungeonRenownDescMgr() : base()
	{
	}

	/// <summary>
	/// Keyed by GetKey1, so keys are unique and iteration runs in ascending key order. ItemTable
	/// inherits that order.
	/// </summary>
	protected SortedList<int, DungeonRenownDescMgr.ItemData> m_ItemTable = new SortedList<int, DungeonRenownDescMgr.ItemData>();

	public  SortedList<int, DungeonRenownDesc> ItemTable
	{
		get
		{
			// Built once from m_ItemTable on the first call after a load, because Init and InitBin
			// clear it. Lazily read binary rows are parsed through GetConfig before being added.
			if (m_ItemDescTable.Count == 0)
			{
				foreach (KeyValuePair<int, DungeonRenownDescMgr.ItemData> it in m_ItemTable)
				{
					// The return value is ignored because GetConfig parses into it.Value.Item in
					// place, and the next line adds that same object. If there are no rows, the
					// count stays 0 and this empty loop runs again on each access.
					GetConfig(it.Key);
					m_ItemDescTable.Add(it.Key, it.Value.Item);
				}
			}
			return m_ItemDescTable;
		}
	}

	protected SortedList<int, DungeonRenownDesc> m_ItemDescTable = new SortedList<int, DungeonRenownDesc>();
	/// <summary>
	/// Kept after InitBin because GetConfig seeks back into it to parse deferred rows. Each InitBin
	/// call replaces it.
	/// </summary>
	private TabBinFile m_tbf = null;
	private TabTextFile m_tf = null;

	/// <summary>
	/// Resets the error count and both tables, then turns each binary row into an ItemData. Bad or
	/// duplicate rows are logged, counted in m_ErrorCount and skipped. The method returns true in
	/// every case, so callers must check m_ErrorCount to detect problems.
	/// </summary>
	public override bool InitBin(string fileName, byte[] fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tbf = new TabBinFile(fileName, fileContent);

		while (m_tbf.Next())
		{
			DungeonRenownDescMgr.ItemData itemData = new DungeonRenownDescMgr.ItemData();
			itemData.Item = new DungeonRenownDesc();
			DungeonRenownDesc tdr = itemData.Item;
			if (m_readKeyOnly)
			{
				// Puts the reader at the first column so the key-only read takes this row's key
				// column.
				m_tbf.SetCurrentCol(0);
			}
			if (!tdr.ReadItemBin(m_tbf, m_readKeyOnly))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			// The first row with a key wins. For example, with keys 3, 5, 3 in that order, the
			// table holds the first 3 and the 5, and m_ErrorCount ends at 1.
			if (m_ItemTable.ContainsKey(tdr.GetKey1()))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), tdr.GetKey1(), m_tbf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			m_ItemTable.Add(tdr.GetKey1(), itemData);
			// Key-only rows keep ReadAlready false and remember their line so GetConfig can parse
			// them later. Full reads are already complete.
			if (m_readKeyOnly) {
				itemData.Line = m_tbf.CurrentLine;
			} else {
				itemData.ReadAlready = true;
			}
		}
		return true;
	}

	/// <summary>
	/// Text rows are always parsed in full, because false is passed to ReadItem whatever
	/// m_readKeyOnly says. Every stored row therefore ends with ReadAlready true, and m_tbf is
	/// never used for them.
	/// </summary>
	public override bool Init(string fileName, string fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tf = new TabTextFile(fileName, fileContent);

		while (m_tf.Next())
		{
			DungeonRenownDescMgr.ItemData itemData = new DungeonRenownDescMgr.ItemData();
			itemData.Item = new DungeonRenownDesc();
			DungeonRenownDesc tdr = itemData.Item;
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
			// Line is stored here, but ReadAlready is set just below, so GetConfig never reads it
			// for text-loaded rows.
			if (m_readKeyOnly) {
				itemData.Line = m_tf.CurrentLine;
			}
			itemData.ReadAlready = true;
		}
		return true;
	}

	/// <summary>
	/// Returns null for an unknown key. A row that is already parsed is returned as is; otherwise
	/// its binary line is parsed now. The first lookup of a key-only row costs a read, and later
	/// lookups do not.
	/// </summary>
	public DungeonRenownDesc GetConfig(int key)
	{
		DungeonRenownDescMgr.ItemData itemData = null;
		if(!m_ItemTable.TryGetValue(key, out itemData))
		{
			return null;
		}
		if (itemData.ReadAlready)
		{
			return itemData.Item;
		}
		// ReadItemBin takes columns in order from the current position, so it must start at the
		// saved line and column 0.
		m_tbf.SetCurrentLine(itemData.Line);
		m_tbf.SetCurrentCol(0);
		// Set before parsing, so each line is read at most once and any later call returns Item
		// straight away.
		itemData.ReadAlready = true;
		if (!itemData.Item.ReadItemBin(m_tbf, false))
		{
			TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
			return null;
		}
		return itemData.Item;
	}
}
