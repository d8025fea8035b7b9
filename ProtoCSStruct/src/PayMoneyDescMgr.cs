/*
 * Loads the money-to-payment table into a sorted map keyed by the money value and serves lookups
 * from it. When m_readKeyOnly is set, InitBin stores only keys and row numbers, and GetConfig
 * reads the full row from the kept binary file on first request. Init always reads full rows. Rows
 * with a failed read or a duplicate key are logged, counted in m_ErrorCount and skipped, and both
 * loaders still return true.
 */
using System.Collections.Generic;
using Welritra;
//配置文件 行数不限 尽量取短名 或缩写
public class PayMoneyDescMgr : IConfigManager
{	private static PayMoneyDescMgr _instance;
   	private static readonly object syslock = new object();
	private TabBinFile m_tbf;
	private TabTextFile m_tf;
	public static PayMoneyDescMgr Instance
	{
		get {
            if( null == _instance )
            {
				// The second null check inside the lock stops two threads that both passed the
				// first check from each creating an instance.
				lock(syslock)
				{
					if(null == _instance) 
				  		_instance = new PayMoneyDescMgr();
				}
			}
			return _instance;
		}
	}

	public PayMoneyDescMgr()
	{}


	/// <summary>
	/// Line is used only for lazy binary reads. ReadAlready tells GetConfig whether Item already
	/// holds the whole row or only its key.
	/// </summary>
	public class ItemData
	{
		public PayMoneyDesc Item;
		public int Line;
		public bool ReadAlready;
	}
	/// <summary>
	/// Keyed by money in cents. Each entry keeps the row number so a key-only binary load can fill
	/// the item on first request.
	/// </summary>
	protected SortedList<uint, ItemData> m_ItemTable = new SortedList<uint, ItemData>();
	protected SortedList<uint, PayMoneyDesc> m_ItemDescTable = new SortedList<uint, PayMoneyDesc>();
	public SortedList<uint, PayMoneyDesc> ItemTable
	{
		get{
			// The flat view is built only when empty, and Init/InitBin clear it. In binary
			// key-only mode each item is read through GetConfig before it is added.
			if(m_ItemDescTable.Count == 0)
			{
				foreach(var kv in m_ItemTable)
				{
					GetConfig(kv.Key);
					m_ItemDescTable.Add(kv.Key, kv.Value.Item);
				}
			}
			return m_ItemDescTable;
		}
	}
	public override bool InitBin(string fileName, byte[] fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tbf = new TabBinFile(fileName, fileContent);
		while(m_tbf.Next())
		{
			ItemData data = new ItemData();
			data.Item = new PayMoneyDesc();
			PayMoneyDesc item = data.Item;
			
			// Moves the cursor back to column 0 so the key-only read takes money from the row's
			// first column.
			if(m_readKeyOnly)
				m_tbf.SetCurrentCol(0);
			if(!item.ReadItemBin(m_tbf, m_readKeyOnly))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
				++m_ErrorCount;
				continue;
			}
			// The first row with a given key wins. If rows with money 499, 999 and 499 arrive in
			// that order, the third is logged and skipped, and m_ErrorCount ends at 1.
			if(m_ItemTable.ContainsKey(item.GetKey1()) )
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", ToString(), item.GetKey1(), m_tbf.CurrentLine);
				++m_ErrorCount;
				continue;
			}
			m_ItemTable.Add(item.GetKey1(), data);
			if(m_readKeyOnly)
			{
				data.Line = m_tbf.CurrentLine;
			}
			else
			{
				data.ReadAlready = true;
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
		while(m_tf.Next())
		{
			ItemData data = new ItemData();
			data.Item = new PayMoneyDesc();
			PayMoneyDesc item = data.Item;
			if(!item.ReadItem(m_tf, false))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tf.CurrentLine);
				++m_ErrorCount;
				continue;
			}
			if(m_ItemTable.ContainsKey(item.GetKey1()) )
			{
				TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", ToString(), item.GetKey1(), m_tf.CurrentLine);
				++m_ErrorCount;
				continue;
			}
			m_ItemTable.Add(item.GetKey1(), data);
			if(m_readKeyOnly)
			{
				// The text path records the line but also marks the row as read, because ReadItem
				// was called with false. GetConfig therefore never touches m_tbf for text-loaded
				// data.
				data.Line = m_tf.CurrentLine;
				data.ReadAlready = true;
			}
			else
			{
				data.ReadAlready = true;
			}
		}
		return true;
	}
	
	public PayMoneyDesc GetConfig(uint key)
	{
		ItemData data;
		if(!m_ItemTable.TryGetValue(key, out data))
			return null;
		if(data.ReadAlready)
			return data.Item;
		// Moves to the stored row and column 0, then reads the full row. The flag is set before
		// the read, so a row is read from the binary file at most once by this path.
		m_tbf.SetCurrentLine(data.Line);
		m_tbf.SetCurrentCol(0);
		data.ReadAlready = true;
		if(!data.Item.ReadItemBin(m_tbf, false))
		{
			TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
			return null;
		}
		return data.Item;
	}
}
