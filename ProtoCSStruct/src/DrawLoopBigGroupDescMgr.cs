/*
 * Loads a two-level table into a singleton: rows are grouped by groupId and sorted by drawTimes
 * within each group. A text load reads every row in full; a binary load with m_readKeyOnly keeps
 * only keys and line numbers, and GetConfig later seeks m_tbf to read cardLevel. Any unreadable
 * row or repeated (groupId, drawTimes) pair stops the load with false, keeping rows added before
 * it. GetGroup builds and caches fully read groups, and ItemTable makes sure every group is
 * cached.
 */
using System.Collections.Generic;
using Welritra;

public class DrawLoopBigGroupDescMgr : IConfigManager
{
	private static readonly object syslock = new object();
	private static DrawLoopBigGroupDescMgr _instance = null;
	
	public class ItemData
	{
		public DrawLoopBigGroupDesc Item;
		public int Line;
		public bool ReadAlready;
	}
	/// <summary>
	/// Outer key groupId, inner key drawTimes; rows (1,10), (1,20) and (2,10) give {1: {10, 20}, 2:
	/// {10}}.
	/// </summary>
	protected SortedList<int, SortedList<int, DrawLoopBigGroupDescMgr.ItemData>> m_ItemTable = new SortedList<int, SortedList<int, DrawLoopBigGroupDescMgr.ItemData>>();
	/// <summary>
	/// Filled one group at a time by GetGroup and cleared by each load.
	/// </summary>
	protected SortedList<int, SortedList<int, DrawLoopBigGroupDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, DrawLoopBigGroupDesc>>();

	public static DrawLoopBigGroupDescMgr Instance
	{
		get
		{
			if (_instance == null)
			{
				lock (syslock)      // 这里为什么要加锁：防止两个线程A和B同时调用Instance，都发现_instance为空，导致实例化两次
				{
					if (_instance == null)
					{
						_instance = new DrawLoopBigGroupDescMgr();
					}
				}
			}
			return _instance;
		}
	}
	
	private TabBinFile m_tbf = null;

	private TabTextFile m_tf = null;

	public SortedList<int, SortedList<int, DrawLoopBigGroupDesc>> ItemTable
	{
		get
		{
			// Counts match only once every group has been cached, so this loop runs until then.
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

	public override bool InitBin(string fileName, byte[] fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tbf = new TabBinFile(fileName, fileContent);
		while (m_tbf.Next()) {
			var itemdata = new DrawLoopBigGroupDescMgr.ItemData();
			var item = new DrawLoopBigGroupDesc();
			itemdata.Item = item;

			// In key-only mode the column cursor is reset to 0 before just the two keys are read.
			if (m_readKeyOnly) {
				m_tbf.SetCurrentCol(0);
			}
			if (item.ReadItemBin(m_tbf, m_readKeyOnly) == false) {
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
				++m_ErrorCount;
				return false;
			}

			// A new groupId gets an empty inner list; a repeated drawTimes can only occur in an
			// existing group, and it ends the load.
			if (m_ItemTable.ContainsKey(item.GetKey1()) == false) {
				m_ItemTable.Add(item.GetKey1(), new SortedList<int, DrawLoopBigGroupDescMgr.ItemData>());
			} else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2())) {
				TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), item.GetKey1(), item.GetKey2(), m_tbf.CurrentLine);
				++m_ErrorCount;
				return false;
			}
			m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemdata);
			// Key-only rows keep their line for GetConfig; full rows are marked read now.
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
			var itemdata = new DrawLoopBigGroupDescMgr.ItemData();
			var item = new DrawLoopBigGroupDesc();
			itemdata.Item = item;

			// Text rows are read in full whatever m_readKeyOnly says, so GetConfig never seeks a
			// text table.
			if (item.ReadItem(m_tf, false) == false)
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
				++m_ErrorCount;
				return false;
			}

			if (m_ItemTable.ContainsKey(item.GetKey1()) == false)
			{
				m_ItemTable.Add(item.GetKey1(), new SortedList<int, DrawLoopBigGroupDescMgr.ItemData>());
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

	public DrawLoopBigGroupDesc GetConfig(int key1, int key2)
	{
		SortedList<int, DrawLoopBigGroupDescMgr.ItemData> treeData;
		// A missing key leaves the out value null, which the null checks rely on.
		m_ItemTable.TryGetValue(key1, out treeData);
		if (treeData == null)
        {
			return null;
        }
		DrawLoopBigGroupDescMgr.ItemData itemdata;
		treeData.TryGetValue(key2, out itemdata);
		if (itemdata == null)
        {
			return null;
        }

		if(itemdata.ReadAlready)
        {
			return itemdata.Item;
        }

		// Seek back to the stored line at column 0 so the read starts again at groupId.
		m_tbf.SetCurrentLine(itemdata.Line);
		m_tbf.SetCurrentCol(0);
		itemdata.ReadAlready = true;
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
		// With the example above GetCountKey1(1) is 2 and an unknown groupId gives 0; the call
		// also caches the group.
		var group = GetGroup(key1);
		if (group != null)
		{
			count = group.Count;
		}
		return count;
	}
	public SortedList<int, DrawLoopBigGroupDesc> GetGroup(int key1)
	{
		SortedList<int, DrawLoopBigGroupDescMgr.ItemData> treeData;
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

		var newtree = new SortedList<int, DrawLoopBigGroupDesc>();
		foreach (var item in treeData)
        {
			// Deferred rows are read into their existing Item before being added.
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
		// Looks up keys only, without reading deferred columns.
		return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
	}
}
