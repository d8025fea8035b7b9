/*
 * Loads the spell buff group table into a singleton keyed by groupId alone, from either a text or
 * a binary table. A row that fails to read or repeats a groupId is logged and counted in
 * m_ErrorCount, but loading goes on. For a duplicated key the first row is kept, and both loaders
 * return true. In binary key-only mode, GetConfig reads a row's remaining columns from m_tbf on
 * first request.
 */
using System.Collections.Generic;
using Welritra;

public class SpellBuffGroupDescMgr : IConfigManager
{
	private static readonly object syslock = new object();

	private static SpellBuffGroupDescMgr _instance = null;

	private TabBinFile m_tbf;
	private TabTextFile m_tf;

	public class ItemData
	{
		public SpellBuffGroupDesc Item;
		public int Line;
		public bool ReadAlready;

		public ItemData()
		{
		}
	}

	public static SpellBuffGroupDescMgr Instance
	{
		get
		{
			if (_instance == null)
			{
				lock (syslock)
				{
					if (_instance == null)
					{
						_instance = new SpellBuffGroupDescMgr();
					}
				}
			}
			return _instance;
		}
	}

	protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
	protected SortedList<int, SpellBuffGroupDesc> m_ItemDescTable = new SortedList<int, SpellBuffGroupDesc>();

	public SortedList<int, SpellBuffGroupDesc> ItemTable
	{
		get
		{
			// The copy is filled only once, while it is empty. Any deferred entries are read through
			// GetConfig first.
			if (m_ItemDescTable.Count == 0)
			{
				foreach (KeyValuePair<int, ItemData> kv in m_ItemTable)
				{
					GetConfig(kv.Key);
					m_ItemDescTable.Add(kv.Key, kv.Value.Item);
				}
			}
			return m_ItemDescTable;
		}
	}

	public override bool InitBin(string fileName, byte[] fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		// Clearing m_ItemDescTable matters because the ItemTable getter fills it only while it is
		// empty, so stale entries would hide the reloaded rows.
		m_ItemDescTable.Clear();
		m_tbf = new TabBinFile(fileName, fileContent);
		while (m_tbf.Next())
		{
			ItemData data = new ItemData();
			data.Item = new SpellBuffGroupDesc();
			SpellBuffGroupDesc item = data.Item;
			if (m_readKeyOnly)
			{
				m_tbf.SetCurrentCol(0);
			}
			if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}",
					ToString(), m_tbf.CurrentLine);
				++m_ErrorCount;
			}
			else if (m_ItemTable.ContainsKey(item.GetKey1()))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", ToString(),
					item.GetKey1(), m_tbf.CurrentLine);
				++m_ErrorCount;
			}
			else
			{
				m_ItemTable.Add(item.GetKey1(), data);
				// Key-only rows keep their line for a later seek in GetConfig; rows read in full
				// are marked complete.
				if (m_readKeyOnly)
				{
					data.Line = m_tbf.CurrentLine;
				}
				else
				{
					data.ReadAlready = true;
				}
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
			ItemData data = new ItemData();
			data.Item = new SpellBuffGroupDesc();
			SpellBuffGroupDesc item = data.Item;
			if (!item.ReadItem(m_tf, false))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}",
					ToString(), m_tf.CurrentLine);
				++m_ErrorCount;
			}
			else if (m_ItemTable.ContainsKey(item.GetKey1()))
			{
				TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", ToString(),
					item.GetKey1(), m_tf.CurrentLine);
				++m_ErrorCount;
			}
			else
			{
				m_ItemTable.Add(item.GetKey1(), data);
				// Every text row is read in full, so Line is only recorded next to ReadAlready,
				// and GetConfig never has to seek back into the table.
				data.Line = m_tf.CurrentLine;
				data.ReadAlready = true;
			}
		}
		return true;
	}

	/// <summary>
	/// Returns null for an unknown groupId. A deferred row is marked as read before ReadItemBin
	/// runs, so it is read from its saved line at most once.
	/// </summary>
	public SpellBuffGroupDesc GetConfig(int key)
	{
		ItemData data = null;
		if (!m_ItemTable.TryGetValue(key, out data))
		{
			return null;
		}

		// already return.
		if (data.ReadAlready)
		{
			return data.Item;
		}

		// read by line.
		m_tbf.SetCurrentLine(data.Line);
		m_tbf.SetCurrentCol(0);
		data.ReadAlready = true;
		if (!data.Item.ReadItemBin(m_tbf, false))
		{
			TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}",
				ToString(), m_tbf.CurrentLine);
			return null;
		}

		return data.Item;
	}
}
