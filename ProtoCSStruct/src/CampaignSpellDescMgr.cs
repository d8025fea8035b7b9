/*
 * Loads the campaign spell table into a key-sorted list and serves rows by spellId through one
 * shared instance. InitBin reads a binary table. In key-only mode it stores only each row's key
 * and line, so GetConfig later seeks back and reads the full row on first request. Init reads a
 * text table and fills every row completely. Both loaders clear earlier data and skip unreadable
 * or duplicate-key rows after logging and counting them. ItemTable serves a second sorted list
 * that is rebuilt on first access after each load.
 */
using System.Collections.Generic;
using Welritra;
using System;
public class CampaignSpellDescMgr : IConfigManager
{
	protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>() ;
	protected SortedList<int, CampaignSpellDesc> m_ItemDescTable = new SortedList<int, CampaignSpellDesc>();
	private static readonly object syslock = new object();
	private static CampaignSpellDescMgr _instance;
	public static CampaignSpellDescMgr Instance
	{
		get
		{
			if (null == _instance)
			{
				lock (syslock)
				{
					if (null == _instance)
					{
						_instance = new CampaignSpellDescMgr();
					}
				}
			}
			return _instance;
		}
	}

	/// <summary>
	/// Per-key entry: Line is the source line recorded in key-only mode, and ReadAlready false
	/// means Item still holds only its key.
	/// </summary>
	public class ItemData
	{
		public CampaignSpellDesc Item;
		public Int32 Line;
		public Boolean ReadAlready;
	}
	TabBinFile m_tbf;
	TabTextFile m_tf;

	public SortedList<int, CampaignSpellDesc> ItemTable 
	{
		get
		{
			// The view is rebuilt only when it is empty, and rows pending a lazy read are read
			// first. An empty file causes a rebuild each time, which still gives an empty list.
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
			CampaignSpellDesc info = item.Item = new CampaignSpellDesc();

			// Rewinds to the first column so the key-only read starts at the key; the rest of the
			// row is left for GetConfig.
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
			
			// A repeated key keeps the earlier row; e.g. two rows with spellId 7 leave the first
			// in the table and raise the error count by one.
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
			CampaignSpellDesc info = item.Item = new CampaignSpellDesc();

			// Text rows never fill lazily, so they are read in full even in key-only mode.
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

	public CampaignSpellDesc GetConfig(int key)	
	{
		ItemData itemData;
		if (!m_ItemTable.TryGetValue(key,out itemData))
		{
			return null;
		}
		// Rows from Init are always marked read, so the seek below only runs for rows from a
		// key-only InitBin, where m_tbf still holds their file.
		if (itemData.ReadAlready)
		{
			return itemData.Item;
		}
		m_tbf.SetCurrentLine(itemData.Line);
		m_tbf.SetCurrentCol(0);
		// Marked before reading, so a later call returns the Item as it stands rather than reading
		// the line again.
		itemData.ReadAlready = true;
		if (!itemData.Item.ReadItemBin(m_tbf,false))
		{
			TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
			return null;
		}
		return itemData.Item;
	}
}
