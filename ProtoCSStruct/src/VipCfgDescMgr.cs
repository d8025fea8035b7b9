//-------------------------------
// TAB文件，运行时自动生成
//-------------------------------

using System.Collections.Generic;
using Welritra;

/// <summary>
/// Loads the VIP table into m_ItemTable keyed by GetKey1 (vipLevel) and hands rows out through
/// GetConfig or the ItemTable view. In binary key-only mode, rows stay unread until first
/// requested.
/// </summary>
public class VipCfgDescMgr : IConfigManager
{
	// Dictionary: 条目列表
	protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
	// 辅助变量：条目列表（条目对象）
	protected SortedList<int, VipCfgDesc> m_ItemDescTable = new SortedList<int, VipCfgDesc>();

	///////////////////////////////////////////////////
	// StaticInstance：静态实例
	static VipCfgDescMgr _instance; // Instance


	// 线程安全
	static readonly object syslock = new object();

	public static VipCfgDescMgr Instance
	{
		// Double-checked creation. The outer null test skips the lock once the instance exists,
		// and the inner test stops a thread that waited on syslock from building a second manager.
		get
		{
			if (_instance == null)
			{
				lock (syslock)
				{
					if (_instance == null)
						_instance = new VipCfgDescMgr();
				}
			}
			return _instance;
		}
	}

	// 条目列表
	public SortedList<int, VipCfgDesc> ItemTable
	{
		get
		{
			// The cache is built once from m_ItemTable; rows still marked key-only are read
			// through GetConfig before they are added.
			if (m_ItemDescTable.Count == 0)
			{
				foreach (KeyValuePair<int, ItemData> item in m_ItemTable)
				{
					GetConfig(item.Key);
					m_ItemDescTable.Add(item.Key, item.Value.Item);
				}
			}
			return m_ItemDescTable;
		}
	}

/// <summary>
/// Per-row state: Item is the object being filled, Line is the binary row to seek back to, and
/// ReadAlready tells GetConfig whether Item already holds the full row.
/// </summary>
public class ItemData
	{
		public VipCfgDesc Item;
		public int Line;
		public bool ReadAlready;
	}	
	#region m_tbf元数据源，勿修改

	TabBinFile m_tbf;
	#endregion // m_tbf元数据源，勿修改
		#region m_tf元数据源，勿修改

	TabTextFile m_tf;
	#endregion // m_tf元数据源，勿修改
	#region InitBin元数据源，勿修改
	public override bool InitBin(string fileName, byte[] fileContent)
	{
		// A reload discards both tables and the error count. m_ItemDescTable must be cleared too,
		// or ItemTable would keep returning rows from the previous file.
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tbf = new TabBinFile(fileName, fileContent);
		while (m_tbf.Next())
		{
			ItemData itemData = new ItemData();
			itemData.Item = new VipCfgDesc();
			VipCfgDesc item = itemData.Item;
			if (m_readKeyOnly)
			{
				// Key-only reads start at column 0, so vipLevel comes from the row's first value.
				m_tbf.SetCurrentCol(0);
			}
			if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			// For a duplicate key the first row is kept, and later ones are logged and counted in
			// m_ErrorCount. The method still returns true, so problems show only in the count and
			// the log.
			if (m_ItemTable.ContainsKey(item.GetKey1()))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tbf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			m_ItemTable.Add(item.GetKey1(), itemData);
			if (m_readKeyOnly)
			{
				// ReadAlready stays false here. GetConfig finishes the row later from m_tbf, so
				// m_tbf must still be the file this call loaded.
				itemData.Line = m_tbf.CurrentLine;
			}
			else
			{
				itemData.ReadAlready = true;
			}
		}
		return true;
	}
	#endregion // InitBin元数据源，勿修改
	///////////////////////////////////////////////////////////////////////////
	#region Init元数据源，勿修改
	public override bool Init(string fileName, string fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tf = new TabTextFile(fileName, fileContent);
		while (m_tf.Next())
		{
			ItemData itemData = new ItemData();
			itemData.Item = new VipCfgDesc();
			VipCfgDesc item = itemData.Item;
			if (!item.ReadItem(m_tf, false))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			if (m_ItemTable.ContainsKey(item.GetKey1()))
			{
				TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			m_ItemTable.Add(item.GetKey1(), itemData);
			if (m_readKeyOnly)
			{
				// Text rows are read whole, since GetConfig can only seek in m_tbf, not m_tf.
				itemData.Line = m_tf.CurrentLine;
				itemData.ReadAlready = true;
			}
			else
			{
				itemData.ReadAlready = true;
			}
		}
		return true;
	}
	#endregion // Init元数据源，勿修改
	///////////////////////////////////////////////////////////////////////////
	#region GetConfig元数据源，勿修改
	public VipCfgDesc GetConfig(int key)
	{
		ItemData itemData;
		if (!m_ItemTable.TryGetValue(key, out itemData))
		{
			return null;
		}
		// Rows loaded from text, and binary rows already read in full, return at once.
		if (itemData.ReadAlready)
		{
			return itemData.Item;
		}
		// Lazy path: seek to the saved row and its first column, then read the whole row into the
		// same Item object.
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
	#endregion // GetConfig元数据源，勿修改
}
