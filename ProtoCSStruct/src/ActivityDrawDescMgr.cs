/*
 * Loads the activity draw table into a singleton keyed by id, from a binary or a text table. With
 * m_readKeyOnly set, InitBin stores only each row's id and line number, and GetConfig later parses
 * the rest of that row from the kept binary file the first time its id is asked for. Otherwise
 * rows are read in full at load. ItemTable gives a second id-sorted list holding every row fully
 * read. A row that fails to read or repeats an earlier id is logged, counted and skipped.
 */
using System.Collections.Generic;
using Welritra;

// Config
public class ActivityDrawDescMgr : IConfigManager
{
	static ActivityDrawDescMgr _instance;
	static readonly object syslock = new object();
	public static ActivityDrawDescMgr Instance
	{
		get
		{
			if (_instance == null)
			{
				lock (syslock)
				{
					if (_instance == null)
					{
						_instance = new ActivityDrawDescMgr();
					}
				}
			}

			return _instance;
		}
	}

	private TabBinFile m_tbf;
	private TabTextFile m_tf;

	protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
	protected SortedList<int, ActivityDrawDesc> m_ItemDescTable = new SortedList<int, ActivityDrawDesc>();
	public SortedList<int, ActivityDrawDesc> ItemTable
	{
		get
		{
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
		public ActivityDrawDesc Item;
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
			itemData.Item = new ActivityDrawDesc();
			ActivityDrawDesc unit = itemData.Item;
			// This returns the column cursor to 0 before the key-only read, so the id is taken
			// from the row's first column.
			if (m_readKeyOnly)
				m_tbf.SetCurrentCol(0);
			if (!unit.ReadItemBin(m_tbf, m_readKeyOnly))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
				++m_ErrorCount;
				continue;
			}
			// The duplicate check runs after the read, so the first row with a given id is kept
			// and every later one is rejected.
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
			itemData.Item = new ActivityDrawDesc();
			ActivityDrawDesc unit = itemData.Item;
			// The text file is not kept for a deferred read, so each row is read in full here.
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
			if (m_readKeyOnly)
			{
				//记录行号
				itemData.Line = m_tf.CurrentLine;
			}
			itemData.ReadAlready = true;
		}
		return true;
	}

	public ActivityDrawDesc GetConfig(int key)
	{
		//检测主键
		ItemData itemData;
		// An unknown id gives null. A row read at load or already requested returns its cached
		// object without touching m_tbf.
		if (!m_ItemTable.TryGetValue(key, out itemData))
		{
			return null;
		}
		if (itemData.ReadAlready)
		{
			//已经读取过
			return itemData.Item;
		}
		// Moving to the stored line and column 0 is needed because m_tbf is shared, and its cursor
		// sits wherever the last read left it.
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
