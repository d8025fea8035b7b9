/*
 * Keeps CampaignTerranAddDesc rows in a SortedList keyed by id, reached through a lazily created
 * shared instance. A binary load may defer row contents: with m_readKeyOnly set it records each
 * key with its source line. GetConfig then reads the rest of that line the first time the key is
 * asked for. A text load reads every row completely. Rows that fail to read or repeat a key are
 * logged, counted in m_ErrorCount and skipped, and both loaders still return true.
 */
using System.Collections.Generic;
using Welritra;
using System;
public class CampaignTerranAddDescMgr : IConfigManager
{
	protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>() ;
	protected SortedList<int, CampaignTerranAddDesc> m_ItemDescTable = new SortedList<int, CampaignTerranAddDesc>();
	private static readonly object syslock = new object();
	private static CampaignTerranAddDescMgr _instance;
	/// <summary>
	/// Double-checked locking: the unlocked test skips the lock once the instance exists, and the
	/// second test inside stops two threads that both saw null from each creating one.
	/// </summary>
	public static CampaignTerranAddDescMgr Instance
	{
		get
		{
			if (null == _instance)
			{
				lock (syslock)
				{
					if (null == _instance)
					{
						_instance = new CampaignTerranAddDescMgr();
					}
				}
			}
			return _instance;
		}
	}

	public class ItemData
	{
		public CampaignTerranAddDesc Item;
		public Int32 Line;
		public Boolean ReadAlready;
	}
	TabBinFile m_tbf;
	TabTextFile m_tf;

	public SortedList<int, CampaignTerranAddDesc> ItemTable 
	{
		get
		{
			// The view is filled only when it is empty. Rows that are loaded lazily are read
			// through GetConfig first.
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


	/// <summary>
	/// Clears both tables first, so rows from an earlier load never mix with this file's rows and
	/// ItemTable is rebuilt on its next use.
	/// </summary>
	public override Boolean InitBin(String fileName, Byte[] fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();

		m_tbf = new TabBinFile(fileName, fileContent);
		while (m_tbf.Next())
		{
			ItemData item = new ItemData();
			CampaignTerranAddDesc info = item.Item = new CampaignTerranAddDesc();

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
			CampaignTerranAddDesc info = item.Item = new CampaignTerranAddDesc();

			// A text file cannot be sought back to a line later, so the whole row is read now.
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

	public CampaignTerranAddDesc GetConfig(int key)	
	{
		ItemData itemData;
		// Unknown keys give null rather than throwing.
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
		itemData.ReadAlready = true;
		if (!itemData.Item.ReadItemBin(m_tbf,false))
		{
			TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
			return null;
		}
		return itemData.Item;
	}
}
