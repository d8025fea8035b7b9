/*
 * Loads a two-level table into a singleton, grouping rows by cardId and sorting each group by
 * position. Text loads read every row in full; binary loads with m_readKeyOnly keep only keys and
 * line numbers, and GetConfig seeks m_tbf back to read the other five columns on first use.
 * GetGroup builds a list of fully read rows for one cardId and caches it, GetCountKey1 counts
 * through it, and ItemTable caches every group. Has checks keys without reading anything.
 */
using System.Collections.Generic;
using Welritra;

/// <summary>
/// Table of draw loop settings keyed by drawType and then by subType. Any bad or duplicate row
/// fails the whole load.
/// </summary>
public class DrawLoopCfgDescMgr : IConfigManager
{
	private static readonly object syslock = new object();
	private static DrawLoopCfgDescMgr _instance = null;
	
	public class ItemData
	{
		public DrawLoopCfgDesc Item;
		public int Line;
		public bool ReadAlready;
	}
	/// <summary>
	/// Outer key drawType, inner key subType, so each drawType's rows are sorted by subType.
	/// m_ItemDescTable caches fully read pools.
	/// </summary>
	protected SortedList<int, SortedList<int, DrawLoopCfgDescMgr.ItemData>> m_ItemTable = new SortedList<int, SortedList<int, DrawLoopCfgDescMgr.ItemData>>();
	/// <summary>
	/// A cardId missing here may still have deferred rows; GetGroup reads them when it first adds
	/// the group.
	/// </summary>
	protected SortedList<int, SortedList<int, DrawLoopCfgDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, DrawLoopCfgDesc>>();

	public static DrawLoopCfgDescMgr Instance
	{
		get
		{
			if (_instance == null)
			{
				lock (syslock)      // 这里为什么要加锁：防止两个线程A和B同时调用Instance，都发现_instance为空，导致实例化两次
				{
					if (_instance == null)
					{
						_instance = new DrawLoopCfgDescMgr();
					}
				}
			}
			return _instance;
		}
	}
	
	private TabBinFile m_tbf = null;

	private TabTextFile m_tf = null;

	public SortedList<int, SortedList<int, DrawLoopCfgDesc>> ItemTable
	{
		get
		{
			// Equal counts mean every group is cached, since GetGroup adds one entry per group it
			// builds.
			if (m_ItemDescTable.Count != m_ItemTable.Count)
			{
				foreach (var item in m_ItemTable)
				{
					if (m_ItemDescTable.ContainsKey(item.Key) == false)
					{
						GetGroup(item.Key);
					}
				}
			}
			return m_ItemDescTable;
		}
	}

	/// <summary>
	/// Returns false at the first bad row or duplicate (drawType, subType) pair. The rows already
	/// added stay in the table.
	/// </summary>
	public override bool InitBin(string fileName, byte[] fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tbf = new TabBinFile(fileName, fileContent);
		while (m_tbf.Next()) {
			var itemdata = new DrawLoopCfgDescMgr.ItemData();
			var item = new DrawLoopCfgDesc();
			itemdata.Item = item;

			// In key-only mode the column cursor goes back to 0 before just cardId and position
			// are read.
			if (m_readKeyOnly) {
				m_tbf.SetCurrentCol(0);
			}
			if (item.ReadItemBin(m_tbf, m_readKeyOnly) == false) {
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
				++m_ErrorCount;
				return false;
			}

			// A new cardId gets an empty inner list; only an existing group can already hold the
			// same position. Rows (100,1), (100,3) and (200,1) give {100: {1, 3}, 200: {1}}, and a
			// second (100,3) ends the load.
			if (m_ItemTable.ContainsKey(item.GetKey1()) == false) {
				m_ItemTable.Add(item.GetKey1(), new SortedList<int, DrawLoopCfgDescMgr.ItemData>());
			} else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2())) {
				TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), item.GetKey1(), item.GetKey2(), m_tbf.CurrentLine);
				++m_ErrorCount;
				return false;
			}
			m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemdata);
			// Key-only rows keep their line for GetConfig; full rows are marked read at once.
			if (m_readKeyOnly) {
				itemdata.Line = m_tbf.CurrentLine;
			} else {
				itemdata.ReadAlready = true;
			}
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
			var itemdata = new DrawLoopCfgDescMgr.ItemData();
			var item = new DrawLoopCfgDesc();
			itemdata.Item = item;

			// Text rows are read in full whatever m_readKeyOnly says, and the same
			// stop-at-first-error rule applies.
			if (item.ReadItem(m_tf, false) == false)
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
				++m_ErrorCount;
				return false;
			}

			if (m_ItemTable.ContainsKey(item.GetKey1()) == false)
			{
				m_ItemTable.Add(item.GetKey1(), new SortedList<int, DrawLoopCfgDescMgr.ItemData>());
			}
			else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
			{
				TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), item.GetKey1(), item.GetKey2(), m_tf.CurrentLine);
				++m_ErrorCount;
				return false;
			}
			m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemdata);
			if (m_readKeyOnly)
			{
                itemdata.Line = m_tf.CurrentLine;
                itemdata.ReadAlready = true;
            }
			else
			{
                itemdata.ReadAlready = true;
            }
		}
		return true;
	}

	public DrawLoopCfgDesc GetConfig(int key1, int key2)
	{
		SortedList<int, DrawLoopCfgDescMgr.ItemData> treeData;
		// TryGetValue leaves the out value null on a miss, so GetConfig(100, 2) with the example
		// rows returns null.
		m_ItemTable.TryGetValue(key1, out treeData);
		if (treeData == null)
        {
			return null;
        }
		DrawLoopCfgDescMgr.ItemData itemdata;
		treeData.TryGetValue(key2, out itemdata);
		if (itemdata == null)
        {
			return null;
        }

		if(itemdata.ReadAlready)
        {
			return itemdata.Item;
        }

		// Rewind to the stored row at column 0 so the read starts with drawType and subType.
		m_tbf.SetCurrentLine(itemdata.Line);
		m_tbf.SetCurrentCol(0);
		itemdata.ReadAlready = true;
		// Reads all seven columns into the Item already stored in the table, so any cached group
		// holding it sees the full row.
		if (itemdata.Item.ReadItemBin(m_tbf, false) == false)
		{
			TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
			return null;
		}
		return itemdata.Item;
	}

	public int GetCountKey1(int key1)
	{
		int count = 0;
		// With the example rows GetCountKey1(100) is 2 and an unknown cardId gives 0; the call
		// also caches the group.
		var group = GetGroup(key1);
		if (group != null)
		{
			count = group.Count;
		}
		return count;
	}
	public SortedList<int, DrawLoopCfgDesc> GetGroup(int key1)
	{
		SortedList<int, DrawLoopCfgDescMgr.ItemData> treeData;
		m_ItemTable.TryGetValue(key1, out treeData);
		if (treeData == null)
		{
			return null;
		}
		// A group is built only once; later calls return the same cached list instance.
		if (m_ItemDescTable.ContainsKey(key1))
		{
			return m_ItemDescTable[key1];
		}

		var newtree = new SortedList<int, DrawLoopCfgDesc>();
		foreach (var item in treeData)
        {
			// Deferred rows are read in place before being added to the new list.
			if (item.Value.ReadAlready == false)
			{
				GetConfig(key1, item.Key);
			}
			newtree.Add(item.Key, item.Value.Item);
        }
		m_ItemDescTable.Add(key1, newtree);
		return newtree;
	}

	public bool Has(int key1, int key2)
	{
		// Checks keys only and never reads deferred columns.
		return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
	}
}
