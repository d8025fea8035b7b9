//-------------------------------
// TAB文件，运行时自动生成
//-------------------------------

using System.Collections.Generic;
using Welritra;

/// <summary>
/// Same scheme as the VIP manager, for WildernessAreaDesc rows keyed by whatever their GetKey1
/// returns. InitBin or Init fill m_ItemTable, GetConfig returns one row and reads it on demand if
/// needed, and ItemTable exposes all rows as a sorted list.
/// </summary>
public class WildernessAreaDescMgr : IConfigManager
{
	// Dictionary: 条目列表
	protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
	// 辅助变量：条目列表（条目对象）
	protected SortedList<int, WildernessAreaDesc> m_ItemDescTable = new SortedList<int, WildernessAreaDesc>();

	///////////////////////////////////////////////////
	// StaticInstance：静态实例
	static WildernessAreaDescMgr _instance; // Instance


	// 线程安全
	static readonly object syslock = new object();

	public static WildernessAreaDescMgr Instance
	{
		get
		{
			// The lock is taken only while _instance is still null. The second check inside it
			// means threads racing on first access still end up sharing one manager.
			if (_instance == null)
			{
				lock (syslock)
				{
					if (_instance == null)
						_instance = new WildernessAreaDescMgr();
				}
			}
			return _instance;
		}
	}

	// 条目列表
	public SortedList<int, WildernessAreaDesc> ItemTable
	{
		get
		{
			// Built once; rows not yet read are read through GetConfig before they are cached.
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
/// Line matters only for binary key-only loading. While ReadAlready is false, Item holds just its
/// key.
/// </summary>
public class ItemData
	{
		public WildernessAreaDesc Item;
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
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		// Clearing the cache here makes the next ItemTable access rebuild it from the newly loaded
		// rows.
		m_ItemDescTable.Clear();
		m_tbf = new TabBinFile(fileName, fileContent);
		while (m_tbf.Next())
		{
			ItemData itemData = new ItemData();
			itemData.Item = new WildernessAreaDesc();
			WildernessAreaDesc item = itemData.Item;
			if (m_readKeyOnly)
			{
				// Rewind to the first column so the key-only read takes the key value.
				m_tbf.SetCurrentCol(0);
			}
			if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			// A repeated key keeps the earlier row; the later one is logged, counted and skipped,
			// and loading continues to the end.
			if (m_ItemTable.ContainsKey(item.GetKey1()))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tbf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			m_ItemTable.Add(item.GetKey1(), itemData);
			if (m_readKeyOnly)
			{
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
			itemData.Item = new WildernessAreaDesc();
			WildernessAreaDesc item = itemData.Item;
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
				// GetConfig seeks only in m_tbf, so text rows are always read in full and marked
				// as read even in key-only mode. The stored Line is never used to re-read them.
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
	public WildernessAreaDesc GetConfig(int key)
	{
		ItemData itemData;
		// Keys that were never loaded return null.
		if (!m_ItemTable.TryGetValue(key, out itemData))
		{
			return null;
		}
		if (itemData.ReadAlready)
		{
			return itemData.Item;
		}
		// The row is re-read into the existing object, key included. Earlier references to Item
		// therefore see the filled values, and ItemTable caches that same object.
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
