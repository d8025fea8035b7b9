/*
 * Serves CommanderHeroCardDesc rows by integer key from a single lazily created instance. Loading
 * clears both lists and walks the file row by row, storing each row under GetKey1. Rows that fail
 * to read or whose key is taken are skipped with a log line and an error count. Binary loads in
 * key-only mode defer everything but the key, and GetConfig seeks to the stored line on first use.
 * Text loads read each row in full.
 */
using System.Collections.Generic;
using Welritra;
using System;
public class CommanderHeroCardDescMgr : IConfigManager
{
	protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>() ;
	protected SortedList<int, CommanderHeroCardDesc> m_ItemDescTable = new SortedList<int, CommanderHeroCardDesc>();
	private static readonly object syslock = new object();
	private static CommanderHeroCardDescMgr _instance;
	public static CommanderHeroCardDescMgr Instance
	{
		get
		{
			// The outer null test lets calls after creation skip the lock.
			if (null == _instance)
			{
				lock (syslock)
				{
					if (null == _instance)
					{
						_instance = new CommanderHeroCardDescMgr();
					}
				}
			}
			return _instance;
		}
	}

	public class ItemData
	{
		public CommanderHeroCardDesc Item;
		public Int32 Line;
		public Boolean ReadAlready;
	}
	TabBinFile m_tbf;
	TabTextFile m_tf;

	public SortedList<int, CommanderHeroCardDesc> ItemTable 
	{
		get
		{
			// The view is filled only while it is empty. Rows that are loaded lazily are read
			// before they are included.
			if (m_ItemDescTable.Count == 0)
			{
				// GetConfig fills any deferred row, so the view holds complete items; its entries
				// are the same objects m_ItemTable holds.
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

		// m_tbf is kept after loading because GetConfig reads deferred rows from it.
		m_tbf = new TabBinFile(fileName, fileContent);
		while (m_tbf.Next())
		{
			ItemData item = new ItemData();
			CommanderHeroCardDesc info = item.Item = new CommanderHeroCardDesc();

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
			
			// First occurrence wins; e.g. keys 5, 5, 6 leave two entries and raise m_ErrorCount to
			// 1.
			if (m_ItemTable.ContainsKey(info.GetKey1()))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), info.GetKey1(), m_tbf.CurrentLine); 
				m_ErrorCount++;continue;
			}
			m_ItemTable.Add(info.GetKey1(), item);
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
		
	public override Boolean Init(String fileName, String fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();

		m_tf = new TabTextFile(fileName, fileContent);

		while (m_tf.Next())
		{
			ItemData item = new ItemData();
			CommanderHeroCardDesc info = item.Item = new CommanderHeroCardDesc();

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
			// Both branches mark the row read; key-only mode also records its line.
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

	public CommanderHeroCardDesc GetConfig(int key)	
	{
		ItemData itemData;
		// Absent keys return null; present ones are returned as loaded unless still deferred.
		if (!m_ItemTable.TryGetValue(key,out itemData))
		{
			return null;
		}
		if (itemData.ReadAlready)
		{
			return itemData.Item;
		}
		m_tbf.SetCurrentLine(itemData.Line);
		m_tbf.SetCurrentCol(0);
		// Set before the read, so the line is read at most once per load even if the read fails.
		itemData.ReadAlready = true;
		if (!itemData.Item.ReadItemBin(m_tbf,false))
		{
			TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
			return null;
		}
		return itemData.Item;
	}
}
