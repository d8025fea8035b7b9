/*
 * Manages the arena task table, keyed by the integer from ArenaTaskDesc.GetKey1, loading from text
 * or binary into a sorted index. ArenaTaskDescMgr is a lazily created singleton. With key-only
 * loading, InitBin keeps each row's line in ItemData, and GetConfig reads the rest of the row from
 * the kept binary reader on first access. ItemTable turns the index into a fully read key-to-row
 * list when it is requested while empty. Either Init method clears both tables, so a reload starts
 * fresh.
 */
using System.Collections.Generic;
using Welritra;


////////////////////////////////////////////////////////////
/// 竞技场创建机器人配表信息.过关竞技管理器
/// 加载ArenaTask数据管理
/// [自动创建，请不要修改]
public class ArenaTaskDescMgr : IConfigManager
{

	/// 单实例
	private static ArenaTaskDescMgr _instance;
	/// <summary>
	/// Kept for GetConfig's deferred reads; InitBin replaces it on each binary load.
	/// </summary>
	private TabBinFile m_tbf;
	private TabTextFile m_tf;
	private static readonly object syslock = new object();
	public static ArenaTaskDescMgr Instance
	{
		get
		{
			// Double-checked locking: the lock is taken only while the instance is missing, and
			// the inner test stops a second thread from creating another manager.
			if (_instance == null)
			{
				lock (syslock)
				{
					if (_instance == null )
					{
						_instance = new ArenaTaskDescMgr();
					}
				}
			}
			return _instance;
		}
	}

	/// <summary>
	/// Line matters only for key-only binary entries; while ReadAlready is false, Item holds just
	/// its key.
	/// </summary>
	public class ItemData
	{
		public ArenaTaskDesc Item;
		public int Line;
		public bool ReadAlready;
	}

	/// <summary>
	/// Rows are keyed by id, one ArenaTaskDesc per id.
	/// </summary>
	protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
	protected SortedList<int, ArenaTaskDesc> m_ItemDescTable = new SortedList<int, ArenaTaskDesc>();


	/// <summary>
	/// 数据表.
	/// </summary>
	public SortedList<int, ArenaTaskDesc> ItemTable
	{
		get
		{
			// 如果表中元素数量为0，但KeyTable中有元素，那么从KeyTable中转为m_ItemDescTable
			if (m_ItemDescTable.Count == 0)
			{
				// Each key's row is completed through GetConfig before it is added, so rows loaded
				// key-only appear with all their columns.
				foreach (KeyValuePair<int, ItemData> it in m_ItemTable)
				{
					GetConfig(it.Key);
					m_ItemDescTable.Add(it.Key, it.Value.Item);
				}
			}
			
			return m_ItemDescTable; 
		}
	}

	/// <summary>
	/// 带内容的构造函数
	/// </summary>
	public override bool InitBin(string fileName, byte[] fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tbf = new TabBinFile(fileName, fileContent);
		while(m_tbf.Next())
		{
			ItemData item = new ItemData();
			ArenaTaskDesc that = item.Item = new ArenaTaskDesc();
			// The column is reset so the key-only read starts at the id column.
			if (m_readKeyOnly)
			{
				m_tbf.SetCurrentCol(0);
			}
			if (!that.ReadItemBin(m_tbf, m_readKeyOnly))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this, m_tbf.CurrentLine);
				++m_ErrorCount;
				continue;
			}
			// A row repeating an earlier id ends up here and adds to m_ErrorCount.
			if (m_ItemTable.ContainsKey(that.GetKey1()))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this, that.GetKey1(), m_tbf.CurrentLine);
				++m_ErrorCount;
				continue;
			}
			m_ItemTable.Add(that.GetKey1(), item); // 创建索引
			// Key-only entries stay unread and keep their line for GetConfig.
			if (m_readKeyOnly)
			{
				item.Line = m_tbf.CurrentLine;
			}
			else
			{
				item.ReadAlready = true;
			}
		}
		// Returns true even when rows were skipped; failures show only in the log and in
		// m_ErrorCount.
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
			ItemData item = new ItemData();
			ArenaTaskDesc that = item.Item = new ArenaTaskDesc();
			// The text reader cannot seek back for a lazy reread, so every row is read in full.
			if (!that.ReadItem(m_tf, false))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this, m_tf.CurrentLine);
				++m_ErrorCount;
				continue;
			}
			if (m_ItemTable.ContainsKey(that.GetKey1()))
			{
				TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this, that.GetKey1(), m_tf.CurrentLine);
				++m_ErrorCount;
				continue;
			}
			m_ItemTable.Add(that.GetKey1(), item); // 创建索引
			// Both branches mark the entry as read, so text-loaded rows are served straight from
			// Item.
			if (m_readKeyOnly)
			{
				item.Line = m_tf.CurrentLine;
				item.ReadAlready = true;
			}
			else
			{
				item.ReadAlready = true;
			}
		}
		return true;
	}

	public ArenaTaskDesc GetConfig(int key)
	{
		ItemData item;
		// An unknown key returns null.
		if(!m_ItemTable.TryGetValue(key, out item))
		{
			return null;
		}
		if(item.ReadAlready)
		{
			return item.Item;
		}
		// Rewinds the binary reader to the saved row and column 0, and fills the existing Item.
		m_tbf.SetCurrentLine(item.Line);
		m_tbf.SetCurrentCol(0);
		// The entry is marked before reading, so the row is reread at most once.
		item.ReadAlready = true;
		if (!item.Item.ReadItemBin(m_tbf, false))
		{
			TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this, m_tbf.CurrentLine);
			return null;
		}
		return item.Item;
	}



} // ArenaTaskDescMgr
