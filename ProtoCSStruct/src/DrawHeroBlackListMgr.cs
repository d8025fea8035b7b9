/*
 * Loads an id-keyed table into a singleton and serves rows by id. Init reads a text table in full.
 * InitBin reads a binary one; when m_readKeyOnly is set it stores only each row's id and line, and
 * GetConfig later seeks m_tbf back to read the rest on first request, so m_tbf must stay alive
 * after loading. Bad or repeated rows are logged, counted in m_ErrorCount and skipped, and both
 * loaders still return true. ItemTable gives a flat view that forces every row to be read.
 */
using System.Collections.Generic;
using Welritra;

public class DrawHeroBlackListMgr : IConfigManager
{
	private static readonly object syslock = new object();
	private static DrawHeroBlackListMgr _instance = null;
	
	/// <summary>
	/// Line is the binary line to seek back to; ReadAlready tells whether all columns are already
	/// in Item.
	/// </summary>
	public class ItemData
	{
		public DrawHeroBlackList Item;
		public int Line;
		public bool ReadAlready;
	}
	/// <summary>
	/// Holds every loaded row by id, whether fully read or key-only.
	/// </summary>
	protected SortedList<int, DrawHeroBlackListMgr.ItemData> m_ItemTable = new SortedList<int, DrawHeroBlackListMgr.ItemData>();
	/// <summary>
	/// Flat cache built by ItemTable; both loaders clear it, so a reload rebuilds it.
	/// </summary>
	protected SortedList<int, DrawHeroBlackList> m_ItemDescTable = new SortedList<int, DrawHeroBlackList>();

	public static DrawHeroBlackListMgr Instance
	{
		get
		{
			if (_instance == null)
			{
				lock (syslock)      // 这里为什么要加锁：防止两个线程A和B同时调用Instance，都发现_instance为空，导致实例化两次
				{
					if (_instance == null)
					{
						_instance = new DrawHeroBlackListMgr();
					}
				}
			}
			return _instance;
		}
	}
	
	private TabBinFile m_tbf = null;

	private TabTextFile m_tf = null;

	public SortedList<int, DrawHeroBlackList> ItemTable
	{
		get
		{
			// The cache is built only while it is empty; with no rows loaded the loop adds nothing
			// and an empty list is returned.
			if (m_ItemDescTable.Count == 0)
			{
				foreach (var item in m_ItemTable)
				{
					// Rows still deferred are read in full through GetConfig before they are
					// added.
					GetConfig(item.Key);
					m_ItemDescTable.Add(item.Key, item.Value.Item);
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
			var itemdata = new DrawHeroBlackListMgr.ItemData();
			var item = new DrawHeroBlackList();
			itemdata.Item = item;

			// In key-only mode the column cursor is set to 0 before just the id is read.
			if (m_readKeyOnly) {
				m_tbf.SetCurrentCol(0);
			}
			if (item.ReadItemBin(m_tbf, m_readKeyOnly) == false) {
				TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
				++m_ErrorCount;
				continue;
			}

			// A repeated id keeps the first row, so a second row with id 3 is logged and dropped.
			if (m_ItemTable.ContainsKey(item.GetKey1())) {
				TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tbf.CurrentLine);
				++m_ErrorCount;
				continue;
			}
			m_ItemTable.Add(item.GetKey1(), itemdata);
			// Key-only rows keep their line for GetConfig; rows read in full are marked read now.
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
			var itemdata = new DrawHeroBlackListMgr.ItemData();
			var item = new DrawHeroBlackList();
			itemdata.Item = item;

			// Text rows have no deferred read, so they are always read in full.
			if (item.ReadItem(m_tf, false) == false)
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
				++m_ErrorCount;
				continue;
			}

			if (m_ItemTable.ContainsKey(item.GetKey1()))
			{
				TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tf.CurrentLine);
				++m_ErrorCount;
				continue;
			}
			m_ItemTable.Add(item.GetKey1(), itemdata);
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

	public DrawHeroBlackList GetConfig(int key)
	{
		DrawHeroBlackListMgr.ItemData itemdata;
		// An unknown id gives null. Rows already read return at once; others are read from their
		// stored binary line into the same Item object.
		if (m_ItemTable.TryGetValue(key, out itemdata) == false) {
			return null;
		}

		if(itemdata.ReadAlready)
        {
			return itemdata.Item;
        }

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

}
