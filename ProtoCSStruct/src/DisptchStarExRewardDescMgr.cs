/*
 * Loads the star extra-reward table into a SortedList keyed by star, from text or binary content,
 * and serves rows through a lazily created singleton. Rows that fail to read or repeat a star are
 * logged, counted in m_ErrorCount and skipped, and loading still returns true. When the inherited
 * key-only flag is set, binary loading reads only the star and records the row's line. GetConfig
 * later moves the retained m_tbf back to that line and reads the rest on first request. Each Init
 * or InitBin clears both tables, so a reload replaces earlier data.
 */
using System.Collections.Generic;
using Welritra;

public class DisptchStarExRewardDescMgr : IConfigManager
{
	public class ItemData
	{
		public DisptchStarExRewardDesc Item;
		
		public int Line;
		public bool ReadAlready;
	}
	/// <summary>
	/// Holds every accepted row by star; ItemData.ReadAlready says whether Item is complete or
	/// still has to be finished from Line.
	/// </summary>
	protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
	protected SortedList<int, DisptchStarExRewardDesc> m_ItemDescTable = new SortedList<int, DisptchStarExRewardDesc>();

	private static readonly object syslock = new object();
	private static DisptchStarExRewardDescMgr _instance;
	TabBinFile m_tbf;
	TabTextFile m_tf;
	
	public static DisptchStarExRewardDescMgr Instance
	{
		get
		{
			if (_instance == null)
			{
				lock (syslock)
				{
					if (_instance == null)
					{
						_instance = new DisptchStarExRewardDescMgr();
					}
				}
			}
			return _instance;
		}
	}

	/// <summary>
	/// Built on first access from m_ItemTable, reading rows loaded key-only through GetConfig
	/// first. An empty table is rebuilt on every call.
	/// </summary>
	public SortedList<int, DisptchStarExRewardDesc> ItemTable
	{
		get
		{
			if (m_ItemDescTable.Count == 0)
			{
				foreach (var item in m_ItemTable)
				{
					GetConfig(item.Key);
					m_ItemDescTable.Add(item.Key, item.Value.Item);
				}
			}
			return m_ItemDescTable;
		}
	}

	//处理一行读出的数据
	public override bool InitBin(string fileName, byte[] fileContent)
	{
		// 设置初始错误码
		m_ErrorCount = 0;
		
		// 清空数据
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		
		m_tbf = new TabBinFile(fileName, fileContent);
		while (m_tbf.Next())
		{
			ItemData item = new ItemData() { Item = new DisptchStarExRewardDesc()};
			DisptchStarExRewardDesc readItem = item.Item;
			
			if (m_readKeyOnly)
			{
				// In key-only mode the column cursor is put back to the first column so
				// ReadItemBin starts at star.
				m_tbf.SetCurrentCol(0);
			}
			
			//数据行格式不对
			if (!readItem.ReadItemBin(m_tbf, m_readKeyOnly))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			
			// 同一Key其它数据有效性检查(保证配置key的唯一性)
			if (m_ItemTable.ContainsKey(readItem.GetKey1()))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", ToString(), readItem.GetKey1(), m_tbf.CurrentLine);
				m_ErrorCount++;
				continue;
			}

			m_ItemTable.Add(readItem.GetKey1(), item);
			// Key-only rows keep ReadAlready false so GetConfig knows to finish them from Line.
			if (m_readKeyOnly)
			{
				item.Line = m_tbf.CurrentLine;
			}
			else
			{
				item.ReadAlready = true;
			}
		}
		return true;
	}

	//处理一行读出的数据
	public override bool Init(string fileName, string fileContent)
	{
		// 设置初始错误码
		m_ErrorCount = 0;
		
		// 清空数据
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		
		
		m_tf = new TabTextFile(fileName, fileContent);
		while (m_tf.Next())
		{
			ItemData item = new ItemData() { Item = new DisptchStarExRewardDesc()};
			DisptchStarExRewardDesc readItem = item.Item;
			
			//数据行格式不对
			if (!readItem.ReadItem(m_tf, false))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			
			// 同一Key其它数据有效性检查(保证配置key的唯一性)
			if (m_ItemTable.ContainsKey(readItem.GetKey1()))
			{
				TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", ToString(), readItem.GetKey1(), m_tf.CurrentLine);
				m_ErrorCount++;
				continue;
			}

			m_ItemTable.Add(readItem.GetKey1(), item);
			// Text rows are always read in full, so both branches mark them complete.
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

		
	public DisptchStarExRewardDesc GetConfig(int key)
	{
		ItemData item;
		if (!m_ItemTable.TryGetValue(key, out item))
		{
			return null;
		}
	
		if (item.ReadAlready)
		{
			return item.Item;
		}
		
		m_tbf.SetCurrentLine(item.Line);
		m_tbf.SetCurrentCol(0);
		
		// The flag is set before reading, so a row is read from the file at most once.
		item.ReadAlready = true;
		if (!item.Item.ReadItemBin(m_tbf, false))
		{
			TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
			return null;
		}
		
		return item.Item;
	}
}
