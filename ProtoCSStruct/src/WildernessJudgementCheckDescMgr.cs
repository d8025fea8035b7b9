/*
 * Loads WildernessJudgementCheckDesc rows into a two-level sorted index (type to check to row) and
 * serves lookups from it. InitBin or Init clears both tables and rebuilds the index. With the
 * inherited m_readKeyOnly flag set, a binary load stores only keys and row numbers, and GetConfig
 * later seeks the kept binary file to fill a row on first request. GetGroup, GetCountKey1 and
 * ItemTable build per-key1 lists of full rows on demand and cache them in m_ItemDescTable, which
 * every load clears.
 */
using System.Collections.Generic;
using Welritra;

public class WildernessJudgementCheckDescMgr:  Welritra.IConfigManager
{
	public static WildernessJudgementCheckDescMgr Instance
	{
		get
		{
			// Created on first access; the second null check inside the lock keeps two threads
			// from each constructing an instance.
			if(_instance == null) 
			{
				lock(syslock) 
				{
					if(_instance == null) 
					{
						_instance = new WildernessJudgementCheckDescMgr();
					}
				}
			}
			return _instance;
		}
	}
	private static readonly object syslock = new object();

	/// <summary>
	/// Per-row entry: Line is the binary row to seek back to, and ReadAlready tells GetConfig
	/// whether Item already holds every column.
	/// </summary>
	public class ItemData
	{
		public WildernessJudgementCheckDesc Item;
		public int Line;
		public bool ReadAlready;
	}

	protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
	protected SortedList<int, SortedList<int, WildernessJudgementCheckDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, WildernessJudgementCheckDesc>>();
	public WildernessJudgementCheckDescMgr() {}
	private static WildernessJudgementCheckDescMgr _instance;

	private Welritra.TabBinFile m_tbf;
	private Welritra.TabTextFile m_tf;

	public SortedList<int, SortedList<int, WildernessJudgementCheckDesc>> ItemTable 
	{
		get 
		{
			// Both tables hold the same key1 values once every group is built, so equal counts
			// mean nothing is missing; otherwise each absent group is built and cached through
			// GetGroup.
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
			itemData.Item = new WildernessJudgementCheckDesc();
			WildernessJudgementCheckDesc item = itemData.Item;
			if (m_readKeyOnly)
			{
				this.m_tbf.SetCurrentCol(0);
			}
			if(!item.ReadItemBin(this.m_tbf, m_readKeyOnly))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(),this.m_tbf.CurrentLine);
				this.m_ErrorCount ++;
				// An unreadable row stops the load with false, and rows read before it stay in the
				// index.
				return false; 
			}

			if(!m_ItemTable.ContainsKey(item.GetKey1()))
			{
				m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());	
			}
			else if(m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
			{
				// A repeated (key1, key2) pair also aborts the load, so the first occurrence stays
				// and no later row is read.
				TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), item.GetKey1(), item.GetKey2(),this.m_tbf.CurrentLine);
				this.m_ErrorCount ++;
				return false;
			}
			m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemData);

			if (m_readKeyOnly)
			{
				// Key-only rows remember their line so GetConfig can seek back; ReadAlready stays
				// false until then.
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
			itemData.Item = new WildernessJudgementCheckDesc();
			WildernessJudgementCheckDesc item = itemData.Item;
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

	public WildernessJudgementCheckDesc GetConfig(int key1, int key2)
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
		// m_tbf is the binary file kept by InitBin, so this moves its cursor. The flag is set
		// before reading, so a row is fetched from the file at most once.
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
	/// Goes through GetGroup, so counting reads every pending row of the group; an unknown key1
	/// gives 0, and a type with three checks gives 3.
	/// </summary>
	public int GetCountKey1(int key1)
	{
		int count = 0;
		SortedList<int, WildernessJudgementCheckDesc> group = GetGroup(key1);
		if(group != null)
		{
			count = group.Count;
		}
		return count;
	}
	public SortedList<int, WildernessJudgementCheckDesc> GetGroup(int key1)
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
		SortedList<int, WildernessJudgementCheckDesc> toGroup = new SortedList<int, WildernessJudgementCheckDesc>();
		foreach(KeyValuePair<int, ItemData> data in group)
		{
			// GetConfig fills the pending row in place, so data.Value.Item is complete when it is
			// added below.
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
	/// Checks only the index, so it never triggers a deferred read.
	/// </summary>
	public bool Has(int key1, int key2) 
	{
		return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
	}
}
