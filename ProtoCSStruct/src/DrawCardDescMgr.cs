/*
 * Loads the draw-card table into a two-level SortedList, GroupID to Index to row, through a lazily
 * created singleton. A row that fails to read or repeats a GroupID and Index pair stops the load
 * with false, keeping the rows added before it. With the inherited key-only flag, binary loading
 * stores only keys and line numbers, and GetConfig later moves the retained m_tbf back to finish a
 * row. GetGroup completes a whole group and caches it, and ItemTable and GetCountKey1 reuse that
 * cache.
 */
using System;
using System.Collections.Generic;
using Welritra;

public class DrawCardDescMgr : IConfigManager
{
	public class ItemData
	{
		public DrawCardDesc Item;
		
		public int Line;
		public bool ReadAlready;
	}
	/// <summary>
	/// Outer key is GroupID and inner key is Index; each ItemData says whether its row is complete
	/// or must be finished from Line.
	/// </summary>
	protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
	/// <summary>
	/// Cache of whole groups built by GetGroup; it is emptied only by Init or InitBin.
	/// </summary>
	protected SortedList<int, SortedList<int, DrawCardDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, DrawCardDesc>>();

	private static readonly object syslock = new object();
	private static DrawCardDescMgr _instance;
	TabBinFile m_tbf;
	TabTextFile m_tf;
	
	public static DrawCardDescMgr Instance
	{
		get
		{
			if (_instance == null)
			{
				lock (syslock)
				{
					if (_instance == null)
					{
						_instance = new DrawCardDescMgr();
					}
				}
			}
			return _instance;
		}
	}

	public SortedList<int, SortedList<int, DrawCardDesc>> ItemTable
	{
		get
		{
			// A count mismatch means some groups are not cached yet, and GetGroup adds each
			// missing one. With 5 groups and 2 cached, three groups are built.
			if (m_ItemDescTable.Count != m_ItemTable.Count)
			{
				foreach (var item in m_ItemTable)
				{
					if (m_ItemDescTable.ContainsKey(item.Key))
					{
					    continue;
					}

					GetGroup(item.Key);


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
			ItemData item = new ItemData() { Item = new DrawCardDesc()};
			DrawCardDesc readItem = item.Item;
			
			if (m_readKeyOnly)
			{
				// Key-only mode resets the column cursor so the key read starts at GroupID.
				m_tbf.SetCurrentCol(0);
			}
			
			//数据行格式不对
			if (!readItem.ReadItemBin(m_tbf, m_readKeyOnly))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
				m_ErrorCount++;
				// Unlike DisptchStarExRewardDescMgr, a bad row ends the load with false instead of
				// being skipped.
				return false;
			}
			
			// 同一Key其它数据有效性检查(保证配置key的唯一性)
			if (!m_ItemTable.ContainsKey(readItem.GetKey1()))
			{
				m_ItemTable.Add(readItem.GetKey1(), new SortedList<int, ItemData>());
			}
			else if (m_ItemTable[readItem.GetKey1()].ContainsKey(readItem.GetKey2()))
			{
				TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", ToString(), readItem.GetKey1(), readItem.GetKey2(), m_tbf.CurrentLine);
				m_ErrorCount++;
				return false;
			}

			m_ItemTable[readItem.GetKey1()].Add(readItem.GetKey2(), item);
			// Key-only rows record Line and stay unread until GetConfig or GetGroup needs them.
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
			ItemData item = new ItemData() { Item = new DrawCardDesc()};
			DrawCardDesc readItem = item.Item;
			
			//数据行格式不对
			if (!readItem.ReadItem(m_tf, false))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tf.CurrentLine);
				m_ErrorCount++;
				return false;
			}
			
			// 同一Key其它数据有效性检查(保证配置key的唯一性)
			if (!m_ItemTable.ContainsKey(readItem.GetKey1()))
			{
				m_ItemTable.Add(readItem.GetKey1(), new SortedList<int, ItemData>());
			}
			else if (m_ItemTable[readItem.GetKey1()].ContainsKey(readItem.GetKey2()))
			{
				TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", ToString(), readItem.GetKey1(), readItem.GetKey2(), m_tf.CurrentLine);
				m_ErrorCount++;
				return false;
			}

			m_ItemTable[readItem.GetKey1()].Add(readItem.GetKey2(), item);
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

		
	public DrawCardDesc GetConfig(int key1, int key2)
	{
		SortedList<int, ItemData> data1;
		// An unknown group or index returns null without touching the file.
		m_ItemTable.TryGetValue(key1, out data1);
		if (data1==null)
			return null;
			
		ItemData item2;
		data1.TryGetValue(key2, out item2);
		if (item2==null)
			return null;
		
	
		if (item2.ReadAlready)
		{
			return item2.Item;
		}
		m_tbf.SetCurrentLine(item2.Line);
		m_tbf.SetCurrentCol(0);
		
		// The flag is set before reading, so the row is read from the file at most once.
		item2.ReadAlready = true;
		if (!item2.Item.ReadItemBin(m_tbf, false))
		{
			TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
			return null;
		}
		
		return item2.Item;
	}
	/// <summary>
	/// Counts the rows in a group through GetGroup, which also fully reads and caches that group;
	/// an unknown GroupID gives 0.
	/// </summary>
	public int GetCountKey1(int key1)
	{
		int ret = 0;
		var data = GetGroup(key1);
		if (data!=null)
		{
			ret = data.Count;
		}

		return ret;
	}

	public SortedList<int, DrawCardDesc> GetGroup(int key1)
	{
		SortedList<int, ItemData> data1;
		m_ItemTable.TryGetValue(key1, out data1);
		if (data1 == null)
			return null;
		// The cached list is returned as is, so changes a caller makes to it stay in the cache.
		if (m_ItemDescTable.ContainsKey(key1))
		{
			return m_ItemDescTable[key1];
		}

		var dataDesc = new SortedList<int, DrawCardDesc>();
		foreach (var item2 in data1)
		{
			// Unread rows are finished first, so the cached descriptors hold all six fields.
			if (!item2.Value.ReadAlready)
			{
				GetConfig(key1, item2.Key);
			}
			dataDesc.Add(item2.Key, item2.Value.Item);

		}

		m_ItemDescTable.Add(key1, dataDesc);
		return dataDesc;
	}

	/// <summary>
	/// Checks keys only and never triggers a lazy read.
	/// </summary>
	public bool Has(int key1, int key2)
	{
		return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
	}

}
