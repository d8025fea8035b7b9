/*
 * Loads the world constant table into a two-level index by key, then index, and returns single
 * rows or whole key groups. Either InitBin or Init must run before lookups. Both clear earlier
 * data and return false at the first unreadable row or repeated key pair. In key-only binary mode,
 * rows keep their line number and are parsed on first access through m_tbf. GetGroup and ItemTable
 * cache complete groups in m_ItemDescTable.
 */
using System;
using System.Collections.Generic;
using Welritra;

public class WorldCommCfgDescMgr : IConfigManager {

	/// <summary>
	/// Lazily created under a lock with a second null check, so concurrent first calls build one
	/// instance.
	/// </summary>
	private static WorldCommCfgDescMgr _instance;
	private static readonly object syslock = new object();

	/// <summary>
	/// Binary cursor from the last InitBin. Deferred reads in GetConfig seek back into it.
	/// </summary>
	private TabBinFile m_tbf;
	private TabTextFile m_tf;

	public static WorldCommCfgDescMgr Instance {
		get {
			if (null == _instance) {
				lock (syslock) {
					if (null == _instance) {
						_instance = new WorldCommCfgDescMgr();
					}
				}
			}
			return _instance;
		}
	}

	public class ItemData {
		public WorldCommCfgDesc Item;
		public int Line;
		public bool ReadAlready;
	}

	/// <summary>
	/// All rows keyed by key, then index. m_ItemDescTable holds only groups that GetGroup has
	/// completed.
	/// </summary>
	protected SortedList<int,SortedList<int, ItemData >> m_ItemTable = new SortedList<int, SortedList<int, ItemData >>() ;
	protected SortedList<int, SortedList<int, WorldCommCfgDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, WorldCommCfgDesc>>();

	public SortedList<int, SortedList<int, WorldCommCfgDesc >> ItemTable {
		get {
			// Builds only the groups not yet cached, so once every group is cached this returns at
			// once.
			if (m_ItemDescTable.Count != m_ItemTable.Count)
			{
				foreach (var kv in m_ItemTable)
				{
					if (!m_ItemDescTable.ContainsKey(kv.Key))
					{
						GetGroup(kv.Key);
					}
				}
			}
			return m_ItemDescTable;
		}
	}

	public override bool InitBin(string fileName, byte[] fileContent) {
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		// 读取文件内容
		m_tbf = new TabBinFile(fileName, fileContent);
		while(m_tbf.Next())
		{
			ItemData item = new ItemData();
			item.Item = new WorldCommCfgDesc();
			var cfgitem = item.Item;
			// In key-only mode, reading restarts at column 0 of the row so that only the two key
			// columns are read.
			if (m_readKeyOnly)
			{
				m_tbf.SetCurrentCol(0);
			}            
			if (!cfgitem.ReadItemBin (m_tbf, m_readKeyOnly)) {
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
				m_ErrorCount ++;
				return false;
			}
			// The first row for a key creates its group, so a repeated index is found only for a
			// key already seen. Two rows that both have key 1 and index 0 stop the load at the
			// second one.
			if (!m_ItemTable.ContainsKey(cfgitem.GetKey1()))
			{
				m_ItemTable.Add(cfgitem.GetKey1(), new SortedList<int, ItemData >());
			}
			else if (m_ItemTable[cfgitem.GetKey1()].ContainsKey(cfgitem.GetKey2()))
			{
				TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), cfgitem.GetKey1(), cfgitem.GetKey2(), m_tbf.CurrentLine);
				m_ErrorCount ++;
				return false;
			}
			m_ItemTable[cfgitem.GetKey1()].Add(cfgitem.GetKey2(), item);
			// Key-only rows keep their binary line for GetConfig. Full rows are marked parsed now.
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

	/// <summary>
	/// A text load does not replace m_tbf, so it reads every row in full instead of leaving any
	/// for a lazy read.
	/// </summary>
	public override bool Init(string fileName, string fileContent) {
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		// 读取文件内容
		m_tf = new TabTextFile(fileName, fileContent);
		while(m_tf.Next())
		{
			ItemData item = new ItemData();
			item.Item = new WorldCommCfgDesc();
			var cfgitem = item.Item;
			if (!cfgitem.ReadItem (m_tf, false)) {
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
				m_ErrorCount ++;
				return false;
			}
			if (!m_ItemTable.ContainsKey(cfgitem.GetKey1()))
			{
				m_ItemTable.Add(cfgitem.GetKey1(), new SortedList<int, ItemData >());
			}
			else if (m_ItemTable[cfgitem.GetKey1()].ContainsKey(cfgitem.GetKey2()))
			{
				TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), cfgitem.GetKey1(), cfgitem.GetKey2(), m_tf.CurrentLine);
				m_ErrorCount ++;
				return false;
			}
			m_ItemTable[cfgitem.GetKey1()].Add(cfgitem.GetKey2(), item);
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

	/// <summary>
	/// Returns null if key1 or key2 is unknown. Otherwise it returns the stored object, parsing an
	/// unread row first from its stored line.
	/// </summary>
	public WorldCommCfgDesc GetConfig(int key1, int key2) {
		SortedList<int, ItemData > itemtable;
		m_ItemTable.TryGetValue(key1, out itemtable);
		if (null == itemtable)
		{
			return null;
		}
		ItemData item;
		itemtable.TryGetValue(key2, out item);
		if (null == item)
		{
			return null;
		}
		if (item.ReadAlready)
		{
			return item.Item;
		}
		m_tbf.SetCurrentLine(item.Line);
		m_tbf.SetCurrentCol(0);
		// Set before the read, so a later call does not parse the row again even if this read
		// returns false.
		item.ReadAlready = true;
		if (!item.Item.ReadItemBin (m_tbf, false)) {
			TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
			return null;
		}
		return item.Item;
	}
	
	/// <summary>
	/// Builds and caches the whole group through GetGroup, and gives 0 for an unknown key1.
	/// </summary>
	public int GetCountKey1(int key1) {
		int count = 0;
		SortedList<int, WorldCommCfgDesc> item = GetGroup(key1);
		if (null != item)
		{
			count = item.Count;
		}
		return count;
	}
	
	/// <summary>
	/// Returns null for an unknown key1 and the cached list when present. Otherwise it collects the
	/// group in index order, parsing unread rows through GetConfig, then caches it.
	/// </summary>
	public SortedList<int, WorldCommCfgDesc> GetGroup(int key1) {
		SortedList<int, ItemData > itemtable;
		m_ItemTable.TryGetValue(key1, out itemtable);
		if (null == itemtable)
		{
			return null;
		}
		if (m_ItemDescTable.ContainsKey(key1))
		{
			return m_ItemDescTable[key1];
		}
		SortedList<int, WorldCommCfgDesc> desctable = new SortedList<int, WorldCommCfgDesc>();
		foreach (var kv in itemtable)
		{
			if (!kv.Value.ReadAlready)
			{
				GetConfig(key1, kv.Key);
			}
			desctable.Add(kv.Key, kv.Value.Item);
		}
		m_ItemDescTable.Add(key1, desctable);
		return desctable;
	}

	/// <summary>
	/// Uses the index only, so no row is parsed.
	/// </summary>
	public bool Has(int key1, int key2){
		return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
	}
    
   
}
