/*
 * Loads the relic-effect table from text or binary content and serves rows looked up by the
 * reclicType and level pair. InitBin or Init must run first: each clears both tables and rebuilds
 * the two-level index m_ItemTable. Each stops with false at the first unreadable row or repeated
 * key pair. GetConfig parses a deferred binary row on demand through the shared m_tbf cursor.
 * GetGroup and ItemTable gather whole key1 groups into m_ItemDescTable, which caches the same row
 * objects GetConfig returns.
 */
using System;
using System.Collections.Generic;
using Welritra;

/// <summary>
/// Singleton that indexes relic-effect rows by reclicType, then by level. In key-only binary mode
/// it stores each row's line number and parses the full row on first lookup.
/// </summary>
public class WildernessRelicEffectDescMgr : IConfigManager {

	/// <summary>
	/// Created lazily by Instance. The lock with a second null check keeps concurrent first callers
	/// from building two managers.
	/// </summary>
	private static WildernessRelicEffectDescMgr _instance;
	private static readonly object syslock = new object();

	/// <summary>
	/// Binary cursor kept after InitBin so GetConfig can seek back to a stored row. Only the next
	/// InitBin replaces it.
	/// </summary>
	private TabBinFile m_tbf;
	private TabTextFile m_tf;

	public static WildernessRelicEffectDescMgr Instance {
		get {
			if (null == _instance) {
				lock (syslock) {
					if (null == _instance) {
						_instance = new WildernessRelicEffectDescMgr();
					}
				}
			}
			return _instance;
		}
	}

	/// <summary>
	/// Item is created per row. Line holds the binary row number for a deferred read, and
	/// ReadAlready marks whether Item has been fully parsed.
	/// </summary>
	public class ItemData {
		public WildernessRelicEffectDesc Item;
		public int Line;
		public bool ReadAlready;
	}

	/// <summary>
	/// Index by key1, then key2, holding every loaded row whether parsed or not.
	/// </summary>
	protected SortedList<int,SortedList<int, ItemData >> m_ItemTable = new SortedList<int, SortedList<int, ItemData >>() ;
	/// <summary>
	/// Cache of whole key1 groups built by GetGroup. A group appears here only after each of its
	/// rows has gone through a full read.
	/// </summary>
	protected SortedList<int, SortedList<int, WildernessRelicEffectDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, WildernessRelicEffectDesc>>();

	public SortedList<int, SortedList<int, WildernessRelicEffectDesc >> ItemTable {
		get {
			// Comparing group counts detects groups not yet cached, and only those are built. Once
			// all groups are cached, repeated reads of ItemTable do no extra work.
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
			item.Item = new WildernessRelicEffectDesc();
			var cfgitem = item.Item;
			// In key-only mode the cursor is reset to column 0 of the row before the keys are
			// read.
			if (m_readKeyOnly)
			{
				m_tbf.SetCurrentCol(0);
			}            
			if (!cfgitem.ReadItemBin (m_tbf, m_readKeyOnly)) {
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
				m_ErrorCount ++;
				return false;
			}
			// A new key1 gets an empty inner list, so the duplicate check below only runs for a
			// key1 already seen. For example, a row with reclicType 5 and level 2 fails only if
			// level 2 already exists under 5.
			if (!m_ItemTable.ContainsKey(cfgitem.GetKey1()))
			{
				m_ItemTable.Add(cfgitem.GetKey1(), new SortedList<int, ItemData >());
			}
			else if (m_ItemTable[cfgitem.GetKey1()].ContainsKey(cfgitem.GetKey2()))
			{
				// A repeated key pair aborts the load, and rows added before it remain in
				// m_ItemTable.
				TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), cfgitem.GetKey1(), cfgitem.GetKey2(), m_tbf.CurrentLine);
				m_ErrorCount ++;
				return false;
			}
			m_ItemTable[cfgitem.GetKey1()].Add(cfgitem.GetKey2(), item);
			// Deferred rows keep their line number and stay unread until GetConfig. Fully read
			// rows are marked done now.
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
	/// Text loads keep m_tbf from any earlier binary load and read every row in full, since lazy
	/// reads in GetConfig go through m_tbf, not m_tf.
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
			item.Item = new WildernessRelicEffectDesc();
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
	/// Returns null when either key is absent. A row still unread is parsed now by moving m_tbf to
	/// its stored line and column 0, so this path relies on the binary load that recorded that
	/// line.
	/// </summary>
	public WildernessRelicEffectDesc GetConfig(int key1, int key2) {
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
		// The flag is set before parsing, so a row is parsed at most once, even if this read
		// returns false.
		item.ReadAlready = true;
		if (!item.Item.ReadItemBin (m_tbf, false)) {
			TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
			return null;
		}
		return item.Item;
	}
	
	/// <summary>
	/// Counting goes through GetGroup, so it parses and caches every pending row of key1. An
	/// unknown key1 gives 0.
	/// </summary>
	public int GetCountKey1(int key1) {
		int count = 0;
		SortedList<int, WildernessRelicEffectDesc> item = GetGroup(key1);
		if (null != item)
		{
			count = item.Count;
		}
		return count;
	}
	
	/// <summary>
	/// Returns null for an unknown key1 and the cached group when there is one. Otherwise it copies
	/// the group in key2 order, first parsing any unread row through GetConfig, and caches the
	/// result. The lists hold the same Item objects as m_ItemTable, so later GetConfig calls return
	/// the same instances.
	/// </summary>
	public SortedList<int, WildernessRelicEffectDesc> GetGroup(int key1) {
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
		SortedList<int, WildernessRelicEffectDesc> desctable = new SortedList<int, WildernessRelicEffectDesc>();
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
	/// Checks the index only and never parses a deferred row.
	/// </summary>
	public bool Has(int key1, int key2){
		return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
	}
    
   
}
