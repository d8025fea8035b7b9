/*
 * Loads the accumulative sign-in reward table into a singleton keyed by id, from either a binary
 * or a text table. With m_readKeyOnly set, InitBin reads only each row's id and records its line,
 * and GetConfig reads the rest of that row from the kept binary file the first time the id is
 * requested. Otherwise each row is read in full at load. ItemTable builds a second, fully read
 * list from the first on demand. Rows that fail to read or repeat an earlier id are logged,
 * counted in m_ErrorCount and skipped, and loading still returns true.
 */
using System.Collections.Generic;
using Welritra;

// Config
public class AccumulativeSignRewardDescMgr : IConfigManager
{
	static AccumulativeSignRewardDescMgr _instance;
	static readonly object syslock = new object();
	/// <summary>
	/// The outer null test skips the lock once the instance exists. The inner one stops two threads
	/// that both saw null from each creating an instance.
	/// </summary>
	public static AccumulativeSignRewardDescMgr Instance
	{
		get
		{
			if (_instance == null)
			{
				lock (syslock)
				{
					if (_instance == null)
					{
						_instance = new AccumulativeSignRewardDescMgr();
					}
				}
			}

			return _instance;
		}
	}

	private TabBinFile m_tbf;
	private TabTextFile m_tf;

	protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
	protected SortedList<int, AccumulativeSignRewardDesc> m_ItemDescTable = new SortedList<int, AccumulativeSignRewardDesc>();
	public SortedList<int, AccumulativeSignRewardDesc> ItemTable
	{
		get
		{
			// The cache is filled only while it is empty, and Init and InitBin clear it, so the
			// first read after a reload rebuilds it. Each GetConfig call forces a lazily read row
			// to load before its object is copied in.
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
		public AccumulativeSignRewardDesc Item;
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
			itemData.Item = new AccumulativeSignRewardDesc();
			AccumulativeSignRewardDesc unit = itemData.Item;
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
			itemData.Item = new AccumulativeSignRewardDesc();
			AccumulativeSignRewardDesc unit = itemData.Item;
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
			// In text mode Line is recorded but ReadAlready is still set, since GetConfig's
			// deferred path reads only from the binary file.
			if (m_readKeyOnly)
			{
				//没有读取过
				itemData.Line = m_tf.CurrentLine;
			}
			itemData.ReadAlready = true;
		}
		return true;
	}

	public AccumulativeSignRewardDesc GetConfig(int key)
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
