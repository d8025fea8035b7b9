/*
 * Manages CommanderUpLv records in a two-key sorted index built from a text or binary table and
 * shared through one global instance. Each load clears earlier contents, groups rows by GetKey1
 * and then GetKey2, and fails on the first unreadable row or repeated pair. Key-only binary loads
 * defer the full row read: GetConfig later rewinds the kept binary reader to the stored row.
 * GetGroup completes and caches every record under one first key, and ItemTable does so for all of
 * them.
 */
using System;
using System.Collections.Generic;
using Welritra;
using gysj_logic;

	/// <summary>
	/// common data manager
	/// GetGroup(key1)	: Get record by key1
	/// GetConfig(key1, key2)	: Get record by key1 and key2
	/// </summary>
	
public class  CommanderUpLvMgr : IConfigManager
{
	#region singleton
	private static CommanderUpLvMgr _instance;
	private static readonly object syslock = new Object();
	private TabBinFile m_tbf;
	private TabTextFile m_tf;
	
	/// <summary>
	/// The instance is created once; the lock with a repeated null check keeps concurrent first
	/// calls from making two managers.
	/// </summary>
	public static CommanderUpLvMgr Instance
	{
		get
		{
			if(_instance == null) 
			{
				lock (syslock)
				{
					if(_instance == null)
					{
						_instance = new CommanderUpLvMgr();
					}
				}
			}
			return _instance;
		}
	}
	#endregion
	
	/// <summary>
	/// ReadAlready false means Item holds only its keys so far and Line names the binary row
	/// holding the rest.
	/// </summary>
	public class ItemData
	{
		public bool ReadAlready = false;
		public CommanderUpLv Item;
		public int Line = 0;
	}
	
	protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
	
	/// <summary>
	/// Second-level cache of full records per first key, cleared on every load and filled by
	/// GetGroup.
	/// </summary>
	protected SortedList<int, SortedList<int, CommanderUpLv>> m_ItemDescTable = new SortedList<int, SortedList<int, CommanderUpLv>>();
	
	public SortedList<int, SortedList<int, CommanderUpLv>> ItemTable
	{
		get
		{
			// Each table has one entry per first key, so matching counts show nothing is left to
			// build.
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
			itemdata.Item = new CommanderUpLv();
			CommanderUpLv tempItem = itemdata.Item;
			// In key-only mode reading restarts at column 0 of the row, where the binary reader
			// expects the key fields.
			if (m_readKeyOnly) {m_tbf.SetCurrentCol(0);}
			if (!tempItem.ReadItemBin(m_tbf, m_readKeyOnly))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
				m_ErrorCount++;
				return false;
			}
			// Only an existing first key can already contain the second key; a first key seen for
			// the first time gets a fresh empty list.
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

			// Key-only entries keep their row for a later reread; all others are complete now.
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

	public override bool Init(string fileName, string fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tf = new TabTextFile(fileName, fileContent);
		while (m_tf.Next())
		{
			ItemData itemdata = new ItemData();
			itemdata.Item = new CommanderUpLv();
			CommanderUpLv tempItem = itemdata.Item;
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

			// Init reads every row in full, so entries are marked complete in either branch.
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
	
	public CommanderUpLv GetConfig(int key1, int key2)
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

		// The reader is rewound to the entry's row and column 0 so the full read sees the same
		// values the key pass saw, plus the remaining fields.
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
	/// Goes through GetGroup, which reads and caches every record for key1; 0 when key1 is unknown.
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
	
	public SortedList<int, CommanderUpLv> GetGroup(int key1)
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

		// Unread entries are completed through GetConfig first, so every record placed in the
		// cached list is fully read.
		SortedList<int, CommanderUpLv> table = new SortedList<int, CommanderUpLv>();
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
	/// Answers from the index alone without loading any record.
	/// </summary>
	public bool Has(int key1, int key2)
	{
		return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
	}
}
