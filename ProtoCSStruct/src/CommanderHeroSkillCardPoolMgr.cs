/*
 * Loads card pool rows into a two-level sorted index, first by poolId and then by cardId, and
 * serves lookups from one process-wide instance. InitBin or Init must run before any lookup; each
 * clears both tables and rebuilds the index, stopping at a repeated key pair. Binary loads may
 * keep only the keys and a row number per entry, and GetConfig later moves the shared binary
 * reader back to that row for the full read. GetGroup assembles whole pools through GetConfig and
 * caches them in a second table, which ItemTable fills for every pool on demand.
 */
using System;
using System.Collections.Generic;
using Welritra;
using System.Collections;

	/// <summary>
	/// common data manager
	/// GetGroup(key1)	: Get record by key1
	/// GetConfig(key1, key2)	: Get record by key1 and key2
	/// </summary>
	
public class  CommanderHeroSkillCardPoolMgr : IConfigManager
{
	#region singleton
	private static CommanderHeroSkillCardPoolMgr _instance;
	private static readonly object syslock = new Object();
	private TabBinFile m_tbf;
	private TabTextFile m_tf;
	
	/// <summary>
	/// Double-checked lock: the outer null test skips locking once the instance exists, and the
	/// inner test keeps two threads that both saw null from creating two managers.
	/// </summary>
	public static CommanderHeroSkillCardPoolMgr Instance
	{
		get
		{
			if(_instance == null) 
			{
				lock (syslock)
				{
					if(_instance == null)
					{
						_instance = new CommanderHeroSkillCardPoolMgr();
					}
				}
			}
			return _instance;
		}
	}
	#endregion
	
	/// <summary>
	/// Per-row entry: Item is allocated at load time, ReadAlready tells whether its non-key fields
	/// are filled, and Line is the binary row to return to when they are not.
	/// </summary>
	public class ItemData
	{
		public bool ReadAlready = false;
		public CommanderHeroSkillCardPool Item;
		public int Line = 0;
	}
	
	protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
	
	/// <summary>
	/// Cache of groups built by GetGroup, keyed by poolId; it holds only pools already asked for,
	/// so its count can be below that of m_ItemTable.
	/// </summary>
	protected SortedList<int, SortedList<int, CommanderHeroSkillCardPool>> m_ItemDescTable = new SortedList<int, SortedList<int, CommanderHeroSkillCardPool>>();
	
	public SortedList<int, SortedList<int, CommanderHeroSkillCardPool>> ItemTable
	{
		get
		{
			// Both tables are keyed by poolId, so equal counts mean every pool is cached already
			// and the loop is skipped.
			if (m_ItemDescTable.Count != m_ItemTable.Count)
			{
				foreach (var item in m_ItemTable)
				{
					if (!m_ItemDescTable.ContainsKey(item.Key))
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
		while (m_tbf.Next())
		{
			ItemData itemdata = new ItemData();
			itemdata.Item = new CommanderHeroSkillCardPool();
			CommanderHeroSkillCardPool tempItem = itemdata.Item;
			// Key-only rows are read from column 0, so the key fields are taken from the start of
			// the row.
			if (m_readKeyOnly) {m_tbf.SetCurrentCol(0);}
			if (!tempItem.ReadItemBin(m_tbf, m_readKeyOnly))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
				m_ErrorCount++;
				return false;
			}
			// A new poolId starts an empty inner list, so a duplicate can only occur under an
			// existing poolId. For rows (7,1), (7,2), (7,1) the third fails and loading stops with
			// the first two kept.
			if (!m_ItemTable.ContainsKey(tempItem.GetKey1()))
			{
				m_ItemTable.Add(tempItem.GetKey1(), new SortedList<int, ItemData>());
			}
			else if (m_ItemTable[tempItem.GetKey1()].ContainsKey(tempItem.GetKey2()))
			{
				TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), tempItem.GetKey1(), tempItem.GetKey2(), m_tbf.CurrentLine);
				m_ErrorCount++;
				return false;
			}

			m_ItemTable[tempItem.GetKey1()].Add(tempItem.GetKey2(), itemdata);

			// Key-only rows record their line for GetConfig to revisit; full rows are marked
			// complete at once.
			if (m_readKeyOnly)
			{
				itemdata.Line = m_tbf.CurrentLine;
			}
			else
			{
				itemdata.ReadAlready = true;
			}
		}
		return true;
	}

	/// <summary>
	/// The text path keeps no reader for later, and GetConfig reloads lazily only through the
	/// binary reader, so text loads are always full reads.
	/// </summary>
	public override bool Init(string fileName, string fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tf = new TabTextFile(fileName, fileContent);
		while (m_tf.Next())
		{
			ItemData itemdata = new ItemData();
			itemdata.Item = new CommanderHeroSkillCardPool();
			CommanderHeroSkillCardPool tempItem = itemdata.Item;
			if (!tempItem.ReadItem(m_tf, false))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
				m_ErrorCount++;
				return false;
			}
			if (!m_ItemTable.ContainsKey(tempItem.GetKey1()))
			{
				m_ItemTable.Add(tempItem.GetKey1(), new SortedList<int, ItemData>());
			}
			else if (m_ItemTable[tempItem.GetKey1()].ContainsKey(tempItem.GetKey2()))
			{
				TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), tempItem.GetKey1(), tempItem.GetKey2(), m_tf.CurrentLine);
				m_ErrorCount++;
				return false;
			}

			m_ItemTable[tempItem.GetKey1()].Add(tempItem.GetKey2(), itemdata);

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
	
	public CommanderHeroSkillCardPool GetConfig(int key1, int key2)
	{
		SortedList<int, ItemData> item_key1;
		m_ItemTable.TryGetValue(key1, out item_key1);
		if (item_key1 == null)
		{
			return null;
		}

		ItemData itemdata;
		item_key1.TryGetValue(key2, out itemdata);
		if (itemdata == null)
		{
			return null;
		}

		if (itemdata.ReadAlready)
		{
			return itemdata.Item;
		}

		// Lazy completion moves the shared binary reader to the stored row and column 0, then
		// reads the whole row with readKeyOnly off, writing the keys again with the same values.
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
	
	/// <summary>
	/// Counting goes through GetGroup, so it also loads and caches the pool; an unknown poolId
	/// gives 0.
	/// </summary>
	public int GetCountKey1(int key1)
	{
		int count = 0;
		var item = GetGroup(key1);
		if(item != null)
		{
			count = item.Count;
		}
		return count;
	}
	
	public SortedList<int, CommanderHeroSkillCardPool> GetGroup(int key1)
	{
		SortedList<int, ItemData> item_key1;
		m_ItemTable.TryGetValue(key1, out item_key1);
		if (item_key1 == null)
		{
			return null;
		}

		if (m_ItemDescTable.ContainsKey(key1))
		{
			return m_ItemDescTable[key1];
		}

		// Building a group forces a full read of each unread row in it. The list is then cached,
		// so later calls return the same instance without visiting the rows again.
		SortedList<int, CommanderHeroSkillCardPool> table = new SortedList<int, CommanderHeroSkillCardPool>();
		foreach (var kv in item_key1)
		{
			if (!kv.Value.ReadAlready)
			{
				GetConfig(key1, kv.Key);
			}
			table.Add(kv.Key, kv.Value.Item);
		}

		m_ItemDescTable.Add(key1, table);
		return table;
	}

	/// <summary>
	/// Checks the key index only and never triggers a row read.
	/// </summary>
	public bool Has(int key1, int key2)
	{
		return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
	}
}
