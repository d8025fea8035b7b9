/*
 * Loads the wish-pool table into a single-key index by poolId and returns rows through GetConfig.
 * Key-only binary rows are parsed on first lookup through the shared m_tbf cursor. A bad or
 * repeated row is logged, counted in m_ErrorCount and skipped, while loading continues and returns
 * true, so callers must check the error count to detect problems. ItemTable builds a
 * poolId-ordered cache of all rows on first use.
 */
using System.Collections.Generic;
using Welritra;

public class WishPoolHeroDescMgr : IConfigManager {

	private static WishPoolHeroDescMgr _instance;
	private static readonly object syslock = new object();

	private TabBinFile m_tbf;
	private TabTextFile m_tf;

	public static WishPoolHeroDescMgr Instance {
		get {
			if (null == _instance) {
				lock (syslock) {
					if (null == _instance) {
						_instance = new WishPoolHeroDescMgr();
					}
				}
			}
			return _instance;
		}
	}

	public class ItemData {
		public WishPoolHeroDesc Item;
		public int Line;
		public bool ReadAlready;
	}

	/// <summary>
	/// Every row that loaded without error, keyed by poolId, parsed or not.
	/// </summary>
	protected SortedList<int,ItemData> m_ItemTable = new SortedList<int,ItemData>() ;
	protected SortedList<int, WishPoolHeroDesc> m_ItemDescTable = new SortedList<int, WishPoolHeroDesc>();

	/// <summary>
	/// Fills the cache only when it is empty, reading pending rows through GetConfig first.
	/// </summary>
	public SortedList<int, WishPoolHeroDesc> ItemTable {
		get {
			if (m_ItemDescTable.Count == 0)
			{
				foreach (var kv in m_ItemTable)
				{
					GetConfig(kv.Key);
					m_ItemDescTable.Add(kv.Key, kv.Value.Item);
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
			item.Item = new WishPoolHeroDesc();
			var cfgitem = item.Item;
			if (m_readKeyOnly)
			{
				m_tbf.SetCurrentCol(0);
			}            
			if (!cfgitem.ReadItemBin (m_tbf, m_readKeyOnly)) {
				TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
				m_ErrorCount ++;
			}
			else if (m_ItemTable.ContainsKey(cfgitem.GetKey1()))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), cfgitem.GetKey1(), m_tbf.CurrentLine);
				m_ErrorCount ++;
			}
			else
			{
				m_ItemTable.Add(cfgitem.GetKey1(), item);
				if (m_readKeyOnly)
				{
					item.Line = m_tbf.CurrentLine;
				}
				else
				{
					item.ReadAlready = true;
				}
			}
		}
		return true;
	}

	public override bool Init(string fileName, string fileContent) {
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		// 读取文件内容
		m_tf = new TabTextFile(fileName, fileContent);
		while(m_tf.Next())
		{
			ItemData item = new ItemData();
			item.Item = new WishPoolHeroDesc();
			var cfgitem = item.Item;
			if (!cfgitem.ReadItem (m_tf, false)) {
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
				m_ErrorCount ++;
			}
			else if (m_ItemTable.ContainsKey(cfgitem.GetKey1()))
			{
				TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), cfgitem.GetKey1(), m_tf.CurrentLine);
				m_ErrorCount ++;
			}
			else
			{
				m_ItemTable.Add(cfgitem.GetKey1(), item);
				// Text rows are always read in full, so both branches mark the row as parsed, and
				// GetConfig never uses m_tbf for them.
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
		}
		return true;
	}

	/// <summary>
	/// Returns null for an unknown key. An unread row is parsed from its stored binary line, with
	/// the flag set first so it is parsed at most once.
	/// </summary>
	public WishPoolHeroDesc GetConfig(int key) {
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
		item.ReadAlready = true;
		if (!item.Item.ReadItemBin (m_tbf, false)) {
			TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
			return null;
		}
		return item.Item;
	}
	

	
   
}
