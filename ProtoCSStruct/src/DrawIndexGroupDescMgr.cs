/*
 * Loads a two-level table into a singleton: rows are grouped by groupId and sorted by index inside
 * each group. Init reads a text table in full; InitBin with m_readKeyOnly stores only keys and
 * line numbers, and GetConfig later seeks m_tbf back to read the remaining columns. Any bad row or
 * repeated (groupId, index) pair stops the load with false, leaving the rows added so far.
 * GetGroup turns a group into a list of fully read rows and caches it, and ItemTable fills that
 * cache for every group.
 */
using System.Collections.Generic;
using Welritra;

public class DrawIndexGroupDescMgr : IConfigManager
{
	private static readonly object syslock = new object();
	private static DrawIndexGroupDescMgr _instance = null;
	
	public class ItemData
	{
		public DrawIndexGroupDesc Item;
		public int Line;
		public bool ReadAlready;
	}
	/// <summary>
	/// Outer key groupId, inner key index; rows (5,1), (5,2) and (7,1) give {5: {1, 2}, 7: {1}}.
	/// </summary>
	protected SortedList<int, SortedList<int, DrawIndexGroupDescMgr.ItemData>> m_ItemTable = new SortedList<int, SortedList<int, DrawIndexGroupDescMgr.ItemData>>();
	/// <summary>
	/// Per-group cache of read rows, filled by GetGroup and cleared by each load.
	/// </summary>
	protected SortedList<int, SortedList<int, DrawIndexGroupDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, DrawIndexGroupDesc>>();

	public static DrawIndexGroupDescMgr Instance
	{
		get
		{
			if (_instance == null)
			{
				lock (syslock)      // 这里为什么要加锁：防止两个线程A和B同时调用Instance，都发现_instance为空，导致实例化两次
				{
					if (_instance == null)
					{
						_instance = new DrawIndexGroupDescMgr();
					}
				}
			}
			return _instance;
		}
	}
	
	private TabBinFile m_tbf = null;

	private TabTextFile m_tf = null;

	public SortedList<int, SortedList<int, DrawIndexGroupDesc>> ItemTable
	{
		get
		{
			// Equal counts mean every group is cached, since GetGroup adds one entry for each
			// group it builds.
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
			var itemdata = new DrawIndexGroupDescMgr.ItemData();
			var item = new DrawIndexGroupDesc();
			itemdata.Item = item;

			if (m_readKeyOnly) {
				m_tbf.SetCurrentCol(0);
			}
			if (item.ReadItemBin(m_tbf, m_readKeyOnly) == false) {
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
				++m_ErrorCount;
				return false;
			}

			// A new groupId gets an empty inner list; only an existing group can already hold the
			// same index, and that repeat ends the load.
			if (m_ItemTable.ContainsKey(item.GetKey1()) == false) {
				m_ItemTable.Add(item.GetKey1(), new SortedList<int, DrawIndexGroupDescMgr.ItemData>());
			} else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2())) {
				TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), item.GetKey1(), item.GetKey2(), m_tbf.CurrentLine);
				++m_ErrorCount;
				return false;
			}
			m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemdata);
			// Key-only rows keep their line for later seeking; full rows are marked read at once.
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
			var itemdata = new DrawIndexGroupDescMgr.ItemData();
			var item = new DrawIndexGroupDesc();
			itemdata.Item = item;

			// Text rows cannot be sought again later, so they are always read in full.
			if (item.ReadItem(m_tf, false) == false)
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
				++m_ErrorCount;
				return false;
			}

			if (m_ItemTable.ContainsKey(item.GetKey1()) == false)
			{
				m_ItemTable.Add(item.GetKey1(), new SortedList<int, DrawIndexGroupDescMgr.ItemData>());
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

	public DrawIndexGroupDesc GetConfig(int key1, int key2)
	{
		SortedList<int, DrawIndexGroupDescMgr.ItemData> treeData;
		// TryGetValue leaves the out value null on a miss, which the null check relies on.
		m_ItemTable.TryGetValue(key1, out treeData);
		if (treeData == null)
        {
			return null;
        }
		DrawIndexGroupDescMgr.ItemData itemdata;
		treeData.TryGetValue(key2, out itemdata);
		if (itemdata == null)
        {
			return null;
        }

		if(itemdata.ReadAlready)
        {
			return itemdata.Item;
        }

		// Seek to the stored line at column 0 so ReadItemBin starts again at groupId.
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
		// Counting goes through GetGroup, so it also reads and caches the group; with the example
		// above GetCountKey1(5) is 2 and an unknown groupId gives 0.
		var group = GetGroup(key1);
		if (group != null)
		{
			count = group.Count;
		}
		return count;
	}
	public SortedList<int, DrawIndexGroupDesc> GetGroup(int key1)
	{
		SortedList<int, DrawIndexGroupDescMgr.ItemData> treeData;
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

		var newtree = new SortedList<int, DrawIndexGroupDesc>();
		foreach (var item in treeData)
        {
			// Deferred rows are read in place, so the list holds the same objects as the inner
			// table.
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
