/*
 * Serves CommanderDesc rows by id from one shared instance backed by a key-sorted list. InitBin
 * and Init reset the tables and fill them from a binary or text table; bad rows and repeated ids
 * are logged, counted and skipped. Under key-only binary loading, each entry keeps only its id and
 * line until GetConfig first reads the full row from m_tbf. ItemTable returns a sorted view built
 * from the same CommanderDesc objects.
 */
using System.Collections.Generic;
using Welritra;
using System;
public class CommanderDescMgr : IConfigManager
{
	protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>() ;
	protected SortedList<int, CommanderDesc> m_ItemDescTable = new SortedList<int, CommanderDesc>();
	private static readonly object syslock = new object();
	private static CommanderDescMgr _instance;
	public static CommanderDescMgr Instance
	{
		get
		{
			if (null == _instance)
			{
				lock (syslock)
				{
					if (null == _instance)
					{
						_instance = new CommanderDescMgr();
					}
				}
			}
			return _instance;
		}
	}

	/// <summary>
	/// ReadAlready false marks an entry whose Item has only its id, with Line pointing at the row
	/// to read later.
	/// </summary>
	public class ItemData
	{
		public CommanderDesc Item;
		public Int32 Line;
		public Boolean ReadAlready;
	}
	TabBinFile m_tbf;
	TabTextFile m_tf;

	public SortedList<int, CommanderDesc> ItemTable 
	{
		get
		{
			// The view is rebuilt only when it is empty, and rows that are not filled yet are
			// read first.
			if (m_ItemDescTable.Count == 0)
			{
				foreach(KeyValuePair<Int32, ItemData> pair in m_ItemTable)
				{
					GetConfig(pair.Key);
					m_ItemDescTable.Add(pair.Key, pair.Value.Item );
				}
			}
			
			return m_ItemDescTable;
		}
	}


	public override Boolean InitBin(String fileName, Byte[] fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();

		m_tbf = new TabBinFile(fileName, fileContent);
		while (m_tbf.Next())
		{
			ItemData item = new ItemData();
			CommanderDesc info = item.Item = new CommanderDesc();

			// Key-only rows need the cursor at column 0 so ReadItemBin's first value is the id.
			if (m_readKeyOnly)
			{
				m_tbf.SetCurrentCol(0);
			}
			if (!info.ReadItemBin(m_tbf,m_readKeyOnly))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			
			if (m_ItemTable.ContainsKey(info.GetKey1()))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), info.GetKey1(), m_tbf.CurrentLine); 
				m_ErrorCount++;continue;
			}
			m_ItemTable.Add(info.GetKey1(), item);
			// Only key-only mode keeps Line; full reads are marked done at once.
			if (m_readKeyOnly)
			{
				item.Line = m_tbf.CurrentLine;
			}
			else
			{
				item.ReadAlready = true;
			}
		}
		// Returns true even when rows were skipped; m_ErrorCount holds how many.
		return true;
	}
		
	public override Boolean Init(String fileName, String fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();

		m_tf = new TabTextFile(fileName, fileContent);

		while (m_tf.Next())
		{
			ItemData item = new ItemData();
			CommanderDesc info = item.Item = new CommanderDesc();

			// Text rows are always read in full, whatever m_readKeyOnly is.
			if (!info.ReadItem(m_tf,false))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			
			if (m_ItemTable.ContainsKey(info.GetKey1()))
			{
				TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), info.GetKey1(), m_tf.CurrentLine); 
				m_ErrorCount++;continue;
			}
			m_ItemTable.Add(info.GetKey1(), item);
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

	public CommanderDesc GetConfig(int key)	
	{
		ItemData itemData;
		if (!m_ItemTable.TryGetValue(key,out itemData))
		{
			return null;
		}
		if (itemData.ReadAlready)
		{
			return itemData.Item;
		}
		// Seeks to the stored line and first column, then reads all 30 CommanderDesc values from
		// there.
		m_tbf.SetCurrentLine(itemData.Line);
		m_tbf.SetCurrentCol(0);
		itemData.ReadAlready = true;
		if (!itemData.Item.ReadItemBin(m_tbf,false))
		{
			TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
			return null;
		}
		return itemData.Item;
	}
}
