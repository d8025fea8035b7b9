/*
 * Loads CampaignMapDesc rows from a text or binary table into one shared manager and hands them
 * out by id. Init and InitBin clear both tables and the error count, then walk every row, logging
 * and counting rows that fail to read or repeat a key and storing the rest by GetKey1. When the
 * inherited m_readKeyOnly flag is set, InitBin keeps only each key and its line, and GetConfig
 * reads the rest of that row from the retained binary reader on first request.
 */
using System.Collections.Generic;

public class CampaignMapDescMgr : Welritra.IConfigManager
{
	public class ItemData
	{
		public CampaignMapDesc Item;
		public int Line;
		public bool ReadAlready;
	};

	protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
	protected SortedList<int, CampaignMapDesc> m_ItemDescTable = new SortedList<int, CampaignMapDesc>();

	private static readonly object syslock = new object();
	private static CampaignMapDescMgr _instance = null;
	/// <summary>
	/// The second null check inside the lock stops two threads that both saw null from creating two
	/// instances.
	/// </summary>
	public static CampaignMapDescMgr Instance
	{
		get
		{
			if (_instance == null)
			{
				lock (syslock)
				{
					if (_instance == null)
						_instance = new CampaignMapDescMgr();
				}
			}

			return _instance;
		}
	}

	/// <summary>
	/// Built once on first use from the loaded rows; it is only emptied by the next Init or
	/// InitBin, and it returns the row objects, each read in full through GetConfig first.
	/// </summary>
	public SortedList<int, CampaignMapDesc> ItemTable
	{
		get
		{
			if (m_ItemDescTable.Count == 0)
			{
				foreach (KeyValuePair<int, ItemData> kv in m_ItemTable)
				{
					// Called only to force a full read of key-only rows; its return value is not
					// used.
					GetConfig(kv.Key);
					m_ItemDescTable.Add(kv.Key, kv.Value.Item);
				}
			}

			return m_ItemDescTable;
		}
	}

	private Welritra.TabBinFile m_tbf;
	private Welritra.TabTextFile m_tf;

	public override bool InitBin(string fileName, byte[] fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tbf = new Welritra.TabBinFile(fileName, fileContent);

		while (m_tbf.Next())
		{
			ItemData item = new ItemData();
			item.Item = new CampaignMapDesc();
			CampaignMapDesc tc = item.Item;
			// Rewinds to column 0 so the key is read from the start of the row.
			if (m_readKeyOnly)
			{
				m_tbf.SetCurrentCol(0);
			}

			if (!tc.ReadItemBin(m_tbf, m_readKeyOnly))
			{
				Welritra.TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
				++m_ErrorCount;
				continue;
			}

			// The first row with a key wins: rows with keys 7 and 7 keep the first, log multi
			// key:7 and raise m_ErrorCount by 1.
			if (m_ItemTable.ContainsKey(tc.GetKey1()))
			{
				Welritra.TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), tc.GetKey1(), m_tbf.CurrentLine);
				++m_ErrorCount;
				continue;
			}

			m_ItemTable.Add(tc.GetKey1(), item);
			if (m_readKeyOnly)
			{
				item.Line = m_tbf.CurrentLine;
			}
			else
			{
				item.ReadAlready = true;
			}
		}

		// Returns true even when rows were rejected; their number is left in m_ErrorCount.
		return true;
	}

	public override bool Init(string fileName, string fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tf = new Welritra.TabTextFile(fileName, fileContent);

		while (m_tf.Next())
		{
			ItemData item = new ItemData();
			item.Item = new CampaignMapDesc();
			CampaignMapDesc tc = item.Item;

			if (!tc.ReadItem(m_tf, false))
			{
				Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
				++m_ErrorCount;
				continue;
			}

			if (m_ItemTable.ContainsKey(tc.GetKey1()))
			{
				Welritra.TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), tc.GetKey1(), m_tf.CurrentLine);
				++m_ErrorCount;
				continue;
			}

			m_ItemTable.Add(tc.GetKey1(), item);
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

	public CampaignMapDesc GetConfig(int key)
	{
		ItemData item;
		if (!m_ItemTable.TryGetValue(key, out item))
			return null;

		if (item.ReadAlready)
			return item.Item;

		// Only reached for entries from a key-only InitBin, so m_tbf is that load's reader and
		// Line is this row's index in it.
		m_tbf.SetCurrentLine(item.Line);
		m_tbf.SetCurrentCol(0);
		item.ReadAlready = true;
		if (!item.Item.ReadItemBin(m_tbf, false))
		{
			Welritra.TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
			return null;
		}

		return item.Item;
	}
}
