/*
 * Loads hero line-up rows from a tab text or binary table into a key-sorted map, served through
 * one lazily created shared instance. Init and InitBin each clear both maps and then parse rows
 * one by one. Any row that fails to read or repeats a key is logged, counted in m_ErrorCount and
 * skipped. With m_readKeyOnly set, InitBin stores only each key and its row number, and GetConfig
 * later seeks back into the kept binary reader to fill that row on first request. ItemTable builds
 * a second map of finished rows from the first on demand.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using Welritra;
public class GmHeroLineUpDescMgr : IConfigManager
{
	private static GmHeroLineUpDescMgr _instance;
	private TabBinFile m_tbf;
	private TabTextFile m_tf;
	private static readonly object syslock = new object();
	public static GmHeroLineUpDescMgr Instance
	{
		get
		{
			// Double-checked locking: the outer test skips the lock once the instance exists, and
			// the inner test stops two threads that both saw null from creating two instances.
			if (null == _instance)
			{
				lock (syslock)
				{
					if (null == _instance)
					{
						_instance = new GmHeroLineUpDescMgr();
					}
				}
			}
			return _instance;
		}
	}

	public SortedList<int, GmHeroLineUpDesc> ItemTable
	{
		get
		{
			// Built once on first access while empty; rows not yet read on demand are read through
			// GetConfig first, and an empty table rebuilds on every access.
			if (m_ItemDescTable.Count == 0)
			{
				foreach(KeyValuePair<int, ItemData> kv in m_ItemTable)
				{
					GetConfig(kv.Key);
					m_ItemDescTable.Add(kv.Key, kv.Value.Item);
				}
			}
			return m_ItemDescTable;
		}
	}

	/// <summary>
	/// Line is the binary row to seek back to, and ReadAlready tells GetConfig whether Item already
	/// holds every field.
	/// </summary>
	public class ItemData
	{
		public GmHeroLineUpDesc Item;
		public int Line;
		public bool ReadAlready = false;
	}
	protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
	protected SortedList<int, GmHeroLineUpDesc> m_ItemDescTable = new SortedList<int, GmHeroLineUpDesc>();
	public override bool InitBin(string fileName, byte[] fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tbf = new TabBinFile(fileName, fileContent);
		while(m_tbf.Next())
		{
			var data = new ItemData();
			data.Item = new GmHeroLineUpDesc();
			var item = data.Item;
			if (m_readKeyOnly) 
			{
				m_tbf.SetCurrentCol(0);
			}
			if (!item.ReadItemBin(m_tbf, m_readKeyOnly)) 
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			// The first row with a given key wins; later rows with that key are only logged.
			if (m_ItemTable.ContainsKey(item.GetKey1()))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tbf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			m_ItemTable.Add(item.GetKey1(), data);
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
		while(m_tf.Next())
		{
			var data = new ItemData();
			data.Item = new GmHeroLineUpDesc();
			var item = data.Item;
			if (!item.ReadItem(m_tf, false)) 
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			if (m_ItemTable.ContainsKey(item.GetKey1()))
			{
				TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			m_ItemTable.Add(item.GetKey1(), data);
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

	public GmHeroLineUpDesc GetConfig(int key)
	{
		ItemData data;
		if (!m_ItemTable.TryGetValue(key, out data))	
		{
			return null;
		}
		if (data.ReadAlready)
		{
			return data.Item;
		}
		// Reached only for rows that InitBin stored key-only, so m_tbf is the binary file they
		// came from.
		m_tbf.SetCurrentLine(data.Line);
		m_tbf.SetCurrentCol(0);
		// Set before parsing, so a row whose read fails is not read again, and later calls return
		// its Item as it stands.
		data.ReadAlready = true;
		if (!data.Item.ReadItemBin(m_tbf, false))
		{
			TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
			return null;
		}
		return data.Item;
	}
}
