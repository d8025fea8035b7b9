/*
 * Indexes WildernessPowerAdditionDesc rows two levels deep (id to index to row). Rows are handed
 * out singly through GetConfig, or per id through GetGroup, GetCountKey1 and ItemTable. Each load
 * empties both tables first, and a bad row or a repeated (id, index) pair logs an error and makes
 * the load return false at once. When the inherited m_readKeyOnly flag is set on a binary load,
 * rows are read only up to index and finished later from the kept binary file. The per-id lists
 * built from them are cached until the next load.
 */
using System.Collections.Generic;
using Welritra;

public class WildernessPowerAdditionDescMgr:  Welritra.IConfigManager
{
	/// <summary>
	/// Created lazily under syslock and checked again inside the lock, so only one instance comes
	/// out of this property.
	/// </summary>
	public static WildernessPowerAdditionDescMgr Instance
	{
		get
		{
			if(_instance == null) 
			{
				lock(syslock) 
				{
					if(_instance == null) 
					{
						_instance = new WildernessPowerAdditionDescMgr();
					}
				}
			}
			return _instance;
		}
	}
	private static readonly object syslock = new object();

	public class ItemData
	{
		public WildernessPowerAdditionDesc Item;
		public int Line;
		public bool ReadAlready;
	}

	protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
	/// <summary>
	/// Per-id lists of full rows; GetGroup adds an entry only after all of that id's rows are read.
	/// </summary>
	protected SortedList<int, SortedList<int, WildernessPowerAdditionDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, WildernessPowerAdditionDesc>>();
	public WildernessPowerAdditionDescMgr() {}
	private static WildernessPowerAdditionDescMgr _instance;

	private Welritra.TabBinFile m_tbf;
	private Welritra.TabTextFile m_tf;

	public SortedList<int, SortedList<int, WildernessPowerAdditionDesc>> ItemTable 
	{
		get 
		{
			// When every id already has a cached list the counts match and the cache is returned
			// as is. Otherwise the missing lists are built, which reads any pending rows.
			if(m_ItemDescTable.Count != m_ItemTable.Count) {
				foreach(KeyValuePair<int, SortedList<int, ItemData>> data in m_ItemTable)
				{
					if(!m_ItemDescTable.ContainsKey(data.Key))
					{
						GetGroup(data.Key);
					}
				}
			}
			return m_ItemDescTable;
		} 
	}

	public override bool InitBin(string fileName, byte[] fileContent) {
		this.m_ErrorCount = 0;
		this.m_ItemTable.Clear();
		this.m_ItemDescTable.Clear();
		this.m_tbf = new Welritra.TabBinFile(fileName, fileContent);
		while (this.m_tbf.Next())
		{
			ItemData itemData = new ItemData();
			itemData.Item = new WildernessPowerAdditionDesc();
			WildernessPowerAdditionDesc item = itemData.Item;
			if (m_readKeyOnly)
			{
				this.m_tbf.SetCurrentCol(0);
			}
			if(!item.ReadItemBin(this.m_tbf, m_readKeyOnly))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(),this.m_tbf.CurrentLine);
				this.m_ErrorCount ++;
				return false; 
			}

			// The first row for an id creates its inner list. A second row with the same index,
			// for example id 3 with index 1 twice, aborts the load with false.
			if(!m_ItemTable.ContainsKey(item.GetKey1()))
			{
				m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());	
			}
			else if(m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
			{
				TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), item.GetKey1(), item.GetKey2(),this.m_tbf.CurrentLine);
				this.m_ErrorCount ++;
				return false;
			}
			m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemData);

			// A key-only row stores its line for GetConfig and stays unread; a full row is marked
			// read.
			if (m_readKeyOnly)
			{
				itemData.Line = this.m_tbf.CurrentLine;
			}
			else
			{
				itemData.ReadAlready = true;
			}
		}
		return true;
	}
	/// <summary>
	/// Text loads read every row in full, because GetConfig reads only from the binary file.
	/// </summary>
	public override bool Init(string fileName, string fileContent) {
		this.m_ErrorCount = 0;
		this.m_ItemTable.Clear();
		this.m_ItemDescTable.Clear();
		this.m_tf = new Welritra.TabTextFile(fileName, fileContent);
		while (this.m_tf.Next())
		{
			ItemData itemData = new ItemData();
			itemData.Item = new WildernessPowerAdditionDesc();
			WildernessPowerAdditionDesc item = itemData.Item;
			if(!item.ReadItem(this.m_tf, false))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(),this.m_tf.CurrentLine);
				this.m_ErrorCount ++;
				return false; 
			}
			if(!m_ItemTable.ContainsKey(item.GetKey1()))
			{
				m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());	
			}
			else if(m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
			{
				TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(),item.GetKey1(), item.GetKey2(),this.m_tf.CurrentLine);
				this.m_ErrorCount ++;
				return false;
			}
			m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemData);
			if (m_readKeyOnly)
			{
				itemData.Line = this.m_tf.CurrentLine;
				itemData.ReadAlready = true;
			}
			else
			{
				itemData.ReadAlready = true;
			}

		}
		return true;
	}

	public WildernessPowerAdditionDesc GetConfig(int key1, int key2)
	{
		SortedList<int, ItemData> group;
		m_ItemTable.TryGetValue(key1, out group);
		if(group == null)
		{
			return null;
		}
		ItemData itemData;
		group.TryGetValue(key2, out itemData);
		if(itemData == null)
		{
			return null;
		}
		if(itemData.ReadAlready) 
		{
			return itemData.Item;
		}
		// Seeks the binary reader back to the stored row and column 0, so ReadItemBin starts again
		// from id. The flag is set first so a row is fetched only once.
		this.m_tbf.SetCurrentLine(itemData.Line);
		this.m_tbf.SetCurrentCol(0);
		itemData.ReadAlready = true;
		if(!itemData.Item.ReadItemBin(m_tbf, false))
		{
			TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(),this.m_tbf.CurrentLine);
			return null;
		}
		return itemData.Item;
	}
	/// <summary>
	/// Counting goes through GetGroup, so it reads every pending row for key1 and caches the list;
	/// an unknown id gives 0.
	/// </summary>
	public int GetCountKey1(int key1)
	{
		int count = 0;
		SortedList<int, WildernessPowerAdditionDesc> group = GetGroup(key1);
		if(group != null)
		{
			count = group.Count;
		}
		return count;
	}
	public SortedList<int, WildernessPowerAdditionDesc> GetGroup(int key1)
	{
		SortedList<int, ItemData> group;
		m_ItemTable.TryGetValue(key1, out group);
		if(group == null)
		{
			return null;
		}
		if(m_ItemDescTable.ContainsKey(key1))
		{
			return m_ItemDescTable[key1];
		}
		SortedList<int, WildernessPowerAdditionDesc> toGroup = new SortedList<int, WildernessPowerAdditionDesc>();
		foreach(KeyValuePair<int, ItemData> data in group)
		{
			// GetConfig fills data.Value.Item in place, so the list gets the completed object.
			if(!data.Value.ReadAlready) 
			{
				GetConfig(key1, data.Key);
			}
			toGroup.Add(data.Key, data.Value.Item);
		}
		m_ItemDescTable.Add(key1, toGroup);
		return toGroup;
	}
	/// <summary>
	/// Looks only at the index and never reads a pending row.
	/// </summary>
	public bool Has(int key1, int key2) 
	{
		return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
	}
}
