/// <summary>
/// Loads ArenaPeakDesc rows keyed by a single int and serves them through one shared instance.
/// Unlike the award manager, a row that fails to read or repeats a key is logged, counted in
/// m_ErrorCount and skipped, and the load still returns true. Callers must check m_ErrorCount to
/// learn whether rows were dropped. Key-only binary loading defers full reads to GetConfig, and
/// ItemTable builds the flat key-to-desc list on first use.
/// </summary>
public class ArenaPeakDescMgr : Welritra.IConfigManager
{
	private static ArenaPeakDescMgr _instance;
	private static readonly object syslock = new object();
	private Welritra.TabBinFile m_tbf;
	private Welritra.TabTextFile m_tf;
	public static ArenaPeakDescMgr Instance
	{
		get
		{
			if (_instance == null)
			{
				lock (syslock)
				{
					if (_instance == null)
					{
						_instance = new ArenaPeakDescMgr();
					}
				}
			}
			return _instance;
		}
	}

	protected System.Collections.Generic.SortedList<int, ItemData> m_ItemTable = new System.Collections.Generic.SortedList<int, ItemData>();
	public class ItemData
	{
		public ArenaPeakDesc Item;
		public int Line;
		public bool ReadAlready = false;
	}
	
	public System.Collections.Generic.SortedList<int, ArenaPeakDesc> ItemTable
	{
		get 
		{ 
			// Built only when empty. Deferred rows are read through GetConfig before their
			// item objects are stored.
			if (m_ItemDescTable.Count == 0)
			{
				foreach (var kvp in m_ItemTable)
				{
					if (!kvp.Value.ReadAlready) GetConfig(kvp.Key);
					m_ItemDescTable.Add(kvp.Key, kvp.Value.Item);
				}
			}
			return m_ItemDescTable; 
		}
	}
	protected System.Collections.Generic.SortedList<int, ArenaPeakDesc> m_ItemDescTable = new System.Collections.Generic.SortedList<int, ArenaPeakDesc>();
	
	public override bool InitBin(string fileName, byte[] fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tbf = new Welritra.TabBinFile(fileName, fileContent);
		while (m_tbf.Next())
		{
			var item = new ItemData();
			item.Item = new ArenaPeakDesc();
			var mc = item.Item;
			
			if (m_readKeyOnly) m_tbf.SetCurrentCol(0);
			if (!mc.ReadItemBin(m_tbf, m_readKeyOnly))
			{
				Welritra.TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
				m_ErrorCount += 1;
				// Skipping the row lets the rows after it still load.
				continue;
			}
			// With duplicate keys the first row wins, and each later duplicate is dropped.
			if(m_ItemTable.ContainsKey(mc.GetKey1()))
			{
				Welritra.TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", ToString(), mc.GetKey1(), m_tbf.CurrentLine);
				m_ErrorCount += 1;
				continue;
			}
			
			m_ItemTable.Add(mc.GetKey1(), item);
			if (m_readKeyOnly) item.Line = m_tbf.CurrentLine;
			else item.ReadAlready = true;
		}
		
		return true;
	}

	/// <summary>
	/// Rows are read in full here, since lazy reads go through m_tbf, which only InitBin sets.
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
			item.Item = new ArenaPeakDesc();
			var mc = item.Item;
			
			if (!mc.ReadItem(m_tf, false))
			{
				Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tf.CurrentLine);
				m_ErrorCount += 1;
				continue;
			}
			if(m_ItemTable.ContainsKey(mc.GetKey1()))
			{
				Welritra.TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", ToString(), mc.GetKey1(), m_tf.CurrentLine);
				m_ErrorCount += 1;
				continue;
			}
			
			m_ItemTable.Add(mc.GetKey1(), item);
			// Line is recorded, but ReadAlready is always set, so GetConfig never tries a deferred
			// read for rows loaded from text.
			if (m_readKeyOnly) item.Line = m_tf.CurrentLine;
			item.ReadAlready = true;
		}
		return true;
	}
	
	/// <summary>
	/// Returns null for an unknown key. Otherwise it returns the stored object, first completing a
	/// deferred binary read into that same object if needed.
	/// </summary>
	public ArenaPeakDesc GetConfig(int key)
	{
		ItemData item;
		if (!m_ItemTable.TryGetValue(key, out item)) return null;
		if (item.ReadAlready == true)
		{
			return item.Item;
		}
		else
		{
			// After other reads the shared cursor may be on any row, so it is moved back to this
			// row's line and column 0 before the full read.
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
}
