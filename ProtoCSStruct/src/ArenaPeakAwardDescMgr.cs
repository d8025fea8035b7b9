/// <summary>
/// Loads ArenaPeakAwardDesc rows into a two-level sorted table, from matchType to rank to row, and
/// serves them through one shared instance. InitBin can read only the key columns when
/// m_readKeyOnly is set, keeping each row's line so that GetConfig can finish the read later from
/// the retained m_tbf. Init always reads rows in full. GetGroup builds a cached list of desc
/// objects for one matchType in m_ItemDescTable, and ItemTable fills in the groups that are still
/// missing. The first unreadable or duplicate row ends the load with false and leaves the rows
/// already added in the tables.
/// </summary>
public class ArenaPeakAwardDescMgr : Welritra.IConfigManager
{
	private static ArenaPeakAwardDescMgr _instance;
	private static readonly object syslock = new object();
	private Welritra.TabBinFile m_tbf;
	private Welritra.TabTextFile m_tf;
	/// <summary>
	/// Double-checked locking, so the lock is taken only while no instance exists yet.
	/// </summary>
	public static ArenaPeakAwardDescMgr Instance
	{
		get
		{
			if (_instance == null)
			{
				lock (syslock)
				{
					if (_instance == null)
					{
						_instance = new ArenaPeakAwardDescMgr();
					}
				}
			}
			return _instance;
		}
	}

	protected System.Collections.Generic.SortedList<int, System.Collections.Generic.SortedList<int, ItemData>> m_ItemTable = new System.Collections.Generic.SortedList<int, System.Collections.Generic.SortedList<int, ItemData>>();
	public class ItemData
	{
		public ArenaPeakAwardDesc Item;
		/// <summary>
		/// Line is set only when the row's read is deferred (or on text loads). It is used only
		/// when ReadAlready is false.
		/// </summary>
		public int Line;
		public bool ReadAlready = false;
	}
	
	public System.Collections.Generic.SortedList<int, System.Collections.Generic.SortedList<int, ArenaPeakAwardDesc>> ItemTable
	{
		get 
		{ 
			// Each GetGroup call adds exactly one cached entry per matchType. Equal counts
			// therefore mean every group has been built, and any missing group is built here.
			if (m_ItemDescTable.Count != m_ItemTable.Count)
			{
				foreach (var kvp in m_ItemTable)
				{
					if (!m_ItemDescTable.ContainsKey(kvp.Key))
					{
						GetGroup(kvp.Key);
					}
				}
			}
			return m_ItemDescTable; 
		}
	}
	protected System.Collections.Generic.SortedList<int, System.Collections.Generic.SortedList<int, ArenaPeakAwardDesc>> m_ItemDescTable = new System.Collections.Generic.SortedList<int, System.Collections.Generic.SortedList<int, ArenaPeakAwardDesc>>();
	
	public override bool InitBin(string fileName, byte[] fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tbf = new Welritra.TabBinFile(fileName, fileContent);
		while (m_tbf.Next())
		{
			var item = new ItemData();
			item.Item = new ArenaPeakAwardDesc();
			var mc = item.Item;
			
			if (m_readKeyOnly) m_tbf.SetCurrentCol(0);
			if (!mc.ReadItemBin(m_tbf, m_readKeyOnly))
			{
				Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
				m_ErrorCount += 1;
				return false;
			}
			// The first row for a matchType creates that group's inner list. A duplicate rank can
			// only exist once the group already exists.
			if(!m_ItemTable.ContainsKey(mc.GetKey1()))
			{
				m_ItemTable.Add(mc.GetKey1(), new System.Collections.Generic.SortedList<int, ItemData>());
			}
			else if (m_ItemTable[mc.GetKey1()].ContainsKey(mc.GetKey2()))
			{
				Welritra.TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", ToString(), mc.GetKey1(), mc.GetKey2(), m_tbf.CurrentLine);
				m_ErrorCount += 1;
				return false;
			}
			
			m_ItemTable[mc.GetKey1()].Add(mc.GetKey2(), item);
			// A key-only row keeps its line for a later read, while a full row is marked as read.
			// A row gets one or the other, never both.
			if (m_readKeyOnly) item.Line = m_tbf.CurrentLine;
			else item.ReadAlready = true;
		}
		
		return true;
	}

	/// <summary>
	/// Text loading follows the same rules as InitBin, but always reads rows in full, since deferred
	/// reads go through m_tbf, which only InitBin sets.
	/// </summary>
	public override bool Init(string fileName, string fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tf = new Welritra.TabTextFile(fileName, fileContent);
		while (m_tf.Next())
		{
			var item = new ItemData();
			item.Item = new ArenaPeakAwardDesc();
			var mc = item.Item;
			
			if (!mc.ReadItem(m_tf, false))
			{
				Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tf.CurrentLine);
				m_ErrorCount += 1;
				return false;
			}
			if(!m_ItemTable.ContainsKey(mc.GetKey1()))
			{
				m_ItemTable.Add(mc.GetKey1(), new System.Collections.Generic.SortedList<int, ItemData>());
			}
			else if (m_ItemTable[mc.GetKey1()].ContainsKey(mc.GetKey2()))
			{
				Welritra.TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", ToString(), mc.GetKey1(), mc.GetKey2(), m_tf.CurrentLine);
				m_ErrorCount += 1;
				return false;
			}
			
			m_ItemTable[mc.GetKey1()].Add(mc.GetKey2(), item);
			item.Line = m_tf.CurrentLine;
			item.ReadAlready = true;
		}
		return true;
	}
	
	public ArenaPeakAwardDesc GetConfig(int key1, int key2)
	{
		System.Collections.Generic.SortedList<int, ItemData> tmp;
		m_ItemTable.TryGetValue(key1, out tmp);
		// An unknown matchType or rank returns null rather than throwing.
		if (tmp == null) return null;
		ItemData item;
		tmp.TryGetValue(key2, out item);
		if (item == null) return null;
		if (item.ReadAlready == true)
		{
			return item.Item;
		}
		else
		{
			// The binary cursor is shared and may sit anywhere after earlier reads, so it is moved
			// back to the saved line and column 0. The full read fills the same object already
			// stored, so earlier references to it see the completed data.
			m_tbf.SetCurrentLine(item.Line);
			m_tbf.SetCurrentCol(0);
			item.ReadAlready = true;
			if (!item.Item.ReadItemBin(m_tbf, false))
			{
				Welritra.TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
				return null;
			}			
			return item.Item;
		}
	}
	
	/// <summary>
	/// Counts through GetGroup, which forces every deferred row in the group to be read. For
	/// example, a matchType with three ranks returns 3, and an unknown one returns 0.
	/// </summary>
	public int GetCountKey1(int key1)
	{
		int count = 0;
		var list = GetGroup(key1);
		if (list != null)
		{
			count = list.Count;
		}
		return count;
	}
	
	public System.Collections.Generic.SortedList<int, ArenaPeakAwardDesc> GetGroup(int key1)
	{
		System.Collections.Generic.SortedList<int, ItemData> tmp;
		m_ItemTable.TryGetValue(key1, out tmp);
		if (tmp == null) return null;
		// A group is built once and then returned from the cache until the next Init or InitBin
		// clears it.
		if (m_ItemDescTable.ContainsKey(key1)) return m_ItemDescTable[key1];

		var result = new System.Collections.Generic.SortedList<int, ArenaPeakAwardDesc>();
		foreach (var kvp in tmp)
		{
			if (!kvp.Value.ReadAlready)
			{
				GetConfig(key1, kvp.Key);
			}
			result.Add(kvp.Key, kvp.Value.Item); 
		}
		m_ItemDescTable.Add(key1, result);
		return result;
	}
	
	/// <summary>
	/// Checks keys only and triggers no deferred read.
	/// </summary>
	public bool Has(int key1, int key2)
	{
		return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
	}
}
