/*
 * Loads a single-keyed table of HeroRenownPropDesc rows into a singleton from tab text or binary
 * content and serves them by key. Both loaders clear the tables, then add one entry per row keyed
 * by GetKey1, logging, counting and skipping unreadable rows and repeated keys. In key-only binary
 * mode a row's full read waits until GetConfig first asks for it, using the shared m_tbf and the
 * stored line.
 */
using System.Collections.Generic;
using Welritra;

//英雄声望属性描述表（HeroRenownPropDesc）

public class HeroRenownPropDescMgr : IConfigManager
{
	private static HeroRenownPropDescMgr _instance;
	private static readonly object syslock = new object();
	
	public static HeroRenownPropDescMgr Instance
	{
		get
		{
			if (_instance == null)
			{
				lock (syslock)
				{
					if (_instance == null)
					{
						_instance = new HeroRenownPropDescMgr();
					}
				}
			}
			return _instance;
		}
	}
	
	protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
	protected SortedList<int, HeroRenownPropDesc> m_ItemDescTable = new SortedList<int, HeroRenownPropDesc>();
	public SortedList<int, HeroRenownPropDesc> ItemTable
	{
		get
		{
			// Filled only when empty; GetConfig runs first so key-only binary entries are
			// completed, and the item is added even if that read failed.
			if (m_ItemDescTable.Count == 0)
			{
				foreach (KeyValuePair<int, ItemData> pair in m_ItemTable)
				{
					GetConfig(pair.Key);
					m_ItemDescTable.Add(pair.Key, pair.Value.Item);
				}
			}
			return m_ItemDescTable;
		}
	}
    private TabBinFile m_tbf;
    private TabTextFile m_tf;
	
	public class ItemData
	{
		public HeroRenownPropDesc Item;
		public int Line;
		public bool ReadAlready;
	}

	public override bool InitBin(string fileName, byte[] fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tbf = new TabBinFile(fileName, fileContent);
		while (m_tbf.Next())
		{
			ItemData itemdata = new ItemData();
			HeroRenownPropDesc item = itemdata.Item = new HeroRenownPropDesc();
			
			if(m_readKeyOnly)
			{
				// Resets to column 0 so the key-only read takes the key from the row's first
				// column.
				m_tbf.SetCurrentCol(0);
			}
			if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}",
				this.ToString(), m_tbf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			if (m_ItemTable.ContainsKey(item.GetKey1()))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}",
				this.ToString(), item.GetKey1(), m_tbf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			m_ItemTable.Add(item.GetKey1(), itemdata);
			// Only key-only binary entries keep their line and stay unread; the others are
			// complete and marked read.
			if(m_readKeyOnly)
			{
				itemdata.Line = m_tbf.CurrentLine;
			}
			else
			{
				itemdata.ReadAlready =  true;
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
			ItemData itemdata = new ItemData();
			HeroRenownPropDesc item = itemdata.Item = new HeroRenownPropDesc();
			if (!item.ReadItem(m_tf,false))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}",
				this.ToString(), m_tf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			if (m_ItemTable.ContainsKey(item.GetKey1()))
			{
				TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}",
				this.ToString(), item.GetKey1(), m_tf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			m_ItemTable.Add(item.GetKey1(), itemdata);
			if(m_readKeyOnly)
			{
				itemdata.Line = m_tf.CurrentLine;
				itemdata.ReadAlready = true;
			}
			else
			{
				itemdata.ReadAlready =  true;
			}
		}
		return true;
	}
	
	/// <summary>
	/// Returns null for an unknown key; a known key returns the cached item or triggers its
	/// deferred binary read.
	/// </summary>
	public HeroRenownPropDesc GetConfig(int key) {
		ItemData itemdata;
		if (!m_ItemTable.TryGetValue(key, out itemdata))
            return null;
		if (itemdata.ReadAlready)
			return itemdata.Item;
		// Returns to the stored row at column 0 on the shared reader; ReadAlready is set first, so
		// a failed read returns null now and the partly read item on later calls.
		m_tbf.SetCurrentLine(itemdata.Line);
		m_tbf.SetCurrentCol(0);
		itemdata.ReadAlready = true;
		if (!itemdata.Item.ReadItemBin(m_tbf, false))
		{
			TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
			return null;
		}
        return itemdata.Item;
    }
}
