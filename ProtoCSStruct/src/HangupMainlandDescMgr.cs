/*
 * Manages the manlandId-keyed rows of one tab table as a single shared instance created on first
 * use. Either loader resets m_ErrorCount and both maps before reading. Init parses text rows in
 * full, and InitBin parses binary rows in full or, under m_readKeyOnly, keeps only each key and
 * its row number. GetConfig returns a finished row at once; otherwise it seeks the stored binary
 * reader back to that row and reads it completely before returning it. Failed and repeated-key
 * rows are logged, counted and skipped, so the first row for a key is the one kept.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using Welritra;
public class HangupMainlandDescMgr : IConfigManager
{
	private static HangupMainlandDescMgr _instance;
	private TabBinFile m_tbf;
	private TabTextFile m_tf;
	private static readonly object syslock = new object();
	public static HangupMainlandDescMgr Instance
	{
		get
		{
			if (null == _instance)
			{
				lock (syslock)
				{
					if (null == _instance)
					{
						_instance = new HangupMainlandDescMgr();
					}
				}
			}
			return _instance;
		}
	}

	public SortedList<int, HangupMainlandDesc> ItemTable
	{
		get
		{
			// Created once from the keyed rows; unread lazy rows are read through GetConfig
			// first.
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
		public HangupMainlandDesc Item;
		public int Line;
		public bool ReadAlready = false;
	}
	protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
	protected SortedList<int, HangupMainlandDesc> m_ItemDescTable = new SortedList<int, HangupMainlandDesc>();
	public override bool InitBin(string fileName, byte[] fileContent)
	{
		m_ErrorCount = 0;
		// Clearing both maps makes a second load replace the first rather than merge with it;
		// ItemTable then rebuilds on its next access.
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tbf = new TabBinFile(fileName, fileContent);
		while(m_tbf.Next())
		{
			var data = new ItemData();
			data.Item = new HangupMainlandDesc();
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
			if (m_ItemTable.ContainsKey(item.GetKey1()))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tbf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			m_ItemTable.Add(item.GetKey1(), data);
			if (m_readKeyOnly)
			{
				// ReadAlready stays false here, which sends GetConfig down the seek-and-read path
				// for this key.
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
			data.Item = new HangupMainlandDesc();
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
				// Marked read despite key-only mode because ReadItem was called with false, so
				// every field is already set.
				data.ReadAlready = true;
			}
			else
			{
				data.ReadAlready = true;
			}
		}
		return true;
	}

	public HangupMainlandDesc GetConfig(int key)
	{
		ItemData data;
		if (!m_ItemTable.TryGetValue(key, out data))	
		{
			// A key absent from the table, including one whose row was skipped at load time,
			// yields null.
			return null;
		}
		if (data.ReadAlready)
		{
			return data.Item;
		}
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
