/*
 * Serves hang-up box reward rows, keyed by Level, from a single shared manager created on first
 * use. Init loads a text table completely. InitBin loads a binary table completely or, when
 * m_readKeyOnly is set, records just each Level and its row number. GetConfig can then seek m_tbf
 * back and read the rest when that key is first asked for. Rows that fail to read or repeat an
 * earlier Level are logged, counted in m_ErrorCount and left out.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using Welritra;
public class HangupBoxRewardDescMgr : IConfigManager
{
	private static HangupBoxRewardDescMgr _instance;
	private TabBinFile m_tbf;
	private TabTextFile m_tf;
	private static readonly object syslock = new object();
	public static HangupBoxRewardDescMgr Instance
	{
		get
		{
			if (null == _instance)
			{
				lock (syslock)
				{
					if (null == _instance)
					{
						_instance = new HangupBoxRewardDescMgr();
					}
				}
			}
			return _instance;
		}
	}

	public SortedList<int, HangupBoxRewardDesc> ItemTable
	{
		get
		{
			// Built once from m_ItemTable while empty, reading any deferred rows through GetConfig
			// so each entry is complete. Both loaders clear it, so a reload rebuilds it, and a
			// table with no rows rebuilds on every access.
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

	public class ItemData
	{
		public HangupBoxRewardDesc Item;
		public int Line;
		public bool ReadAlready = false;
	}
	protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
	protected SortedList<int, HangupBoxRewardDesc> m_ItemDescTable = new SortedList<int, HangupBoxRewardDesc>();
	public override bool InitBin(string fileName, byte[] fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tbf = new TabBinFile(fileName, fileContent);
		while(m_tbf.Next())
		{
			var data = new ItemData();
			data.Item = new HangupBoxRewardDesc();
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
			// The duplicate check uses the Level just read; the row object is discarded if that
			// Level is a repeat.
			if (m_ItemTable.ContainsKey(item.GetKey1()))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tbf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			m_ItemTable.Add(item.GetKey1(), data);
			if (m_readKeyOnly)
			{
				// Line is stored only on the key-only path, since GetConfig needs it only for rows
				// still unread.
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
			data.Item = new HangupBoxRewardDesc();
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

	public HangupBoxRewardDesc GetConfig(int key)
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
		// Seeks back to the stored row and to column 0 so ReadItemBin reads Level and then all 13
		// remaining ints in order.
		m_tbf.SetCurrentLine(data.Line);
		m_tbf.SetCurrentCol(0);
		data.ReadAlready = true;
		if (!data.Item.ReadItemBin(m_tbf, false))
		{
			TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
			return null;
		}
		return data.Item;
	}
}
