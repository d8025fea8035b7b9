/*
 * Loads the spell buff table into a process-wide singleton indexed first by id and then by level.
 * The data can come from a text table or a binary one. Init and InitBin rebuild the tables from
 * scratch and return false at the first unreadable row or duplicate (id, level) pair. In binary
 * key-only mode, only the keys and the row's line are kept, and GetConfig reads the rest of the
 * row from m_tbf the first time it is requested. GetGroup and ItemTable cache per-id lists of
 * finished descriptors in m_ItemDescTable.
 */
using System;
using System.Collections.Generic;
using Welritra;

public class SpellBuffDescMgr : IConfigManager
{
	private static readonly object syslock = new object();

	private static SpellBuffDescMgr _instance = null;

	private TabBinFile m_tbf;
	private TabTextFile m_tf;

	/// <summary>
	/// Per-row entry: Item is always allocated, while Line and ReadAlready tell GetConfig whether
	/// the row still has to be read from the binary table.
	/// </summary>
	public class ItemData
	{
		public SpellBuffDesc Item;
		public int Line;
		public bool ReadAlready;

		public ItemData()
		{
		}
	}

	/// <summary>
	/// The outer null test skips the lock once the instance exists. The inner test stops two
	/// threads that both passed the first one from creating two managers.
	/// </summary>
	public static SpellBuffDescMgr Instance
	{
		get
		{
			if (_instance == null)
			{
				lock (syslock)
				{
					if (_instance == null)
					{
						_instance = new SpellBuffDescMgr();
					}
				}
			}
			return _instance;
		}
	}

	protected SortedList<int, SortedList<int, ItemData>> m_ItemTable =
		new SortedList<int, SortedList<int, ItemData>>();
	protected SortedList<int, SortedList<int, SpellBuffDesc>> m_ItemDescTable =
		new SortedList<int, SortedList<int, SpellBuffDesc>>();

	/// <summary>
	/// Builds only the id groups not yet cached. Example: m_ItemTable holds ids 1, 2 and 3 and
	/// GetGroup(2) has already run, so the counts are 3 and 1 and groups 1 and 3 are built here.
	/// </summary>
	public SortedList<int, SortedList<int, SpellBuffDesc>> ItemTable
	{
		get
		{
			if (m_ItemDescTable.Count != m_ItemTable.Count)
			{
				foreach (KeyValuePair<int, SortedList<int, ItemData>> kv in m_ItemTable)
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

	public override bool InitBin(string fileName, byte[] fileContent)
	{
		m_ErrorCount = 0;
		// Both tables are cleared so a reload replaces the previous data instead of merging with
		// it.
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tbf = new TabBinFile(fileName, fileContent);
		while (m_tbf.Next())
		{
			ItemData data = new ItemData();
			data.Item = new SpellBuffDesc();
			SpellBuffDesc item = data.Item;
			if (m_readKeyOnly)
			{
				m_tbf.SetCurrentCol(0);
			}
			if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}",
					ToString(), m_tbf.CurrentLine);
				++m_ErrorCount;
				return false;
			}
			if (!m_ItemTable.ContainsKey(item.GetKey1()))
			{
				m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
			}
			else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
			{
				TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", ToString(),
					item.GetKey1(), item.GetKey2(), m_tbf.CurrentLine);
				++m_ErrorCount;
				return false;
			}
			// Line is kept only for rows read key-only, since those are the only rows GetConfig
			// will seek back to.
			m_ItemTable[item.GetKey1()].Add(item.GetKey2(), data);
			if (m_readKeyOnly)
			{
				data.Line = m_tbf.CurrentLine;
			}
			else
			{
				data.ReadAlready = true;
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
			data.Item = new SpellBuffDesc();
			SpellBuffDesc item = data.Item;
			// Text rows are always read in full, since GetConfig can seek back only in the binary file.
			if (!item.ReadItem(m_tf, false))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}",
					ToString(), m_tf.CurrentLine);
				++m_ErrorCount;
				return false;
			}
			if (!m_ItemTable.ContainsKey(item.GetKey1()))
			{
				m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
			}
			else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
			{
				TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", ToString(),
					item.GetKey1(), item.GetKey2(), m_tf.CurrentLine);
				++m_ErrorCount;
				return false;
			}
			m_ItemTable[item.GetKey1()].Add(item.GetKey2(), data);
			if (m_readKeyOnly)
			{
				data.Line = m_tf.CurrentLine;
				data.ReadAlready = true;
			}
			else
			{
				data.ReadAlready = true;
			}
		}
		return true;
	}

	/// <summary>
	/// Returns null when either key is unknown. Rows loaded in full are returned directly. A
	/// deferred row is read from its saved line in m_tbf, which only InitBin creates.
	/// </summary>
	public SpellBuffDesc GetConfig(int key1, int key2)
	{
		SortedList<int, ItemData> group = null;
		m_ItemTable.TryGetValue(key1, out group);
		if (group == null)
		{
			return null;
		}

		ItemData data = null;
		group.TryGetValue(key2, out data);
		if (data == null)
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
		// Set before the read, so each deferred row is read at most once, whatever the outcome.
		data.ReadAlready = true;
		if (!data.Item.ReadItemBin(m_tbf, false))
		{
			TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}",
				ToString(), m_tbf.CurrentLine);
			return null;
		}

		return data.Item;
	}

	/// <summary>
	/// Returns 0 for an unknown id; otherwise it builds and caches that id's group as a side
	/// effect.
	/// </summary>
	public int GetCountKey1(int key1)
	{
		int count = 0;
		SortedList<int, SpellBuffDesc> group = GetGroup(key1);
		if (group != null)
		{
			count = group.Count;
		}
		return count;
	}

	/// <summary>
	/// Returns the cached list when there is one, so callers share the same SortedList instance.
	/// Otherwise deferred rows are read through GetConfig before being added, and the new list is
	/// cached.
	/// </summary>
	public SortedList<int, SpellBuffDesc> GetGroup(int key1)
	{
		SortedList<int, ItemData> group = null;
		m_ItemTable.TryGetValue(key1, out group);
		if (group == null)
		{
			return null;
		}

		if (m_ItemDescTable.ContainsKey(key1))
		{
			return m_ItemDescTable[key1];
		}

		SortedList<int, SpellBuffDesc> retGroup = new SortedList<int, SpellBuffDesc>();
		foreach (KeyValuePair<int, ItemData> kv in group)
		{
			if (!kv.Value.ReadAlready)
			{
				GetConfig(key1, kv.Key);
			}
			retGroup.Add(kv.Key, kv.Value.Item);
		}
		m_ItemDescTable.Add(key1, retGroup);

		return retGroup;
	}

	/// <summary>
	/// Checks keys only and never triggers the read of a deferred row.
	/// </summary>
	public bool Has(int key1, int key2)
	{
		return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
	}
}
