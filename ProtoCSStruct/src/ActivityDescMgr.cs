/*
 * Loads the activity table into a singleton keyed by each row's key, from a binary or a text
 * table. With m_readKeyOnly set, InitBin reads only keys and line numbers, and GetConfig parses a
 * row's remaining columns from the kept binary file on first request. The text path Init reads
 * rows in full. ItemTable copies every row into a second list, loading any still unread, the first
 * time it is read after a load. Rows that fail to read or repeat a key are logged, counted in
 * m_ErrorCount and skipped.
 */
using System.Collections.Generic;
using Welritra;

// Config
public class ActivityDescMgr : IConfigManager
{
	static ActivityDescMgr _instance;
	static readonly object syslock = new object();
	public static ActivityDescMgr Instance
	{
		get
		{
			if (_instance == null)
			{
				lock (syslock)
				{
					if (_instance == null)
					{
						_instance = new ActivityDescMgr();
					}
				}
			}

			return _instance;
		}
	}

	private TabBinFile m_tbf;
	private TabTextFile m_tf;

	protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
	protected SortedList<int, ActivityDesc> m_ItemDescTable = new SortedList<int, ActivityDesc>();
	public SortedList<int, ActivityDesc> ItemTable
	{
		get
		{
			// This list is filled only while it is empty, and Init and InitBin clear it, so the
			// first read after a reload rebuilds it.
			if (m_ItemDescTable.Count == 0)
			{
				foreach (var kvp in m_ItemTable)
				{
					GetConfig(kvp.Key);
					m_ItemDescTable.Add(kvp.Key, kvp.Value.Item);
				}
			}
			return m_ItemDescTable;
		}
	}

	public class ItemData
	{
		public ActivityDesc Item;
		public int Line;
		public bool ReadAlready;
	}


	public override bool InitBin(string fileName, byte[] fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tbf = new TabBinFile(fileName, fileContent);

		while (m_tbf.Next())
		{
			//生成数据商品数据结构
			ItemData itemData = new ItemData();
			itemData.Item = new ActivityDesc();
			ActivityDesc unit = itemData.Item;
			if (m_readKeyOnly)
				m_tbf.SetCurrentCol(0);
			if (!unit.ReadItemBin(m_tbf, m_readKeyOnly))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
				++m_ErrorCount;
				continue;
			}
			if (m_ItemTable.ContainsKey(unit.GetKey1()))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), unit.GetKey1(), m_tbf.CurrentLine);
				++m_ErrorCount;
				continue;
			}
			m_ItemTable.Add(unit.GetKey1(), itemData);
			if (m_readKeyOnly)
			{
				//没有读取过
				itemData.Line = m_tbf.CurrentLine;
			}
			else
				itemData.ReadAlready = true;
		}
		return true;
    }


	public override bool Init(string fileName, string fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tf = new TabTextFile(fileName, fileContent);

		while (m_tf.Next())
		{
			//生成数据商品数据结构
			ItemData itemData = new ItemData();
			itemData.Item = new ActivityDesc();
			ActivityDesc unit = itemData.Item;
			if (!unit.ReadItem(m_tf, false))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
				++m_ErrorCount;
				continue;
			}
			if (m_ItemTable.ContainsKey(unit.GetKey1()))
			{
				TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), unit.GetKey1(), m_tf.CurrentLine);
				++m_ErrorCount;
				continue;
			}
			m_ItemTable.Add(unit.GetKey1(), itemData);
			// Here the row has already been read in full, so ReadAlready is set on both branches
			// and Line is kept only as a record.
			if (m_readKeyOnly)
			{
				//已经读取过
				itemData.Line = m_tf.CurrentLine;
				itemData.ReadAlready = true;
			}
			else
				itemData.ReadAlready = true;
		}
		return true;
	}

	public ActivityDesc GetConfig(int key)
	{
		//检测主键
		ItemData itemData;
		if (!m_ItemTable.TryGetValue(key, out itemData))
		{
			return null;
		}
		if (itemData.ReadAlready)
		{
			//已经读取过
			return itemData.Item;
		}
		// This jumps back to the row recorded by InitBin and to its first column, so the full read
		// starts at the key. ReadAlready is set before reading, so a row that fails is not read
		// again, and later calls return its partly filled object.
		m_tbf.SetCurrentLine(itemData.Line);
		m_tbf.SetCurrentCol(0);
		itemData.ReadAlready = true;
		//读取档bin文件
		if (!itemData.Item.ReadItemBin(m_tbf, false))
		{
			TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
			return null;
		}
		return itemData.Item;
	}
}
