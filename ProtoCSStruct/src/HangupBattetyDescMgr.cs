/*
 * Keeps the mainlandProgress-keyed rows of a tab table in a sorted map behind a lazily built
 * shared instance. Init reads every row of a text table in full. InitBin reads a binary table
 * either in full or, with m_readKeyOnly set, only the key and row number; GetConfig then seeks
 * back into the stored binary reader and finishes the row on first lookup. Both loaders first
 * clear the row map and the ItemTable map, and they count unreadable or repeated-key rows in
 * m_ErrorCount while skipping them.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using Welritra;
public class HangupBattetyDescMgr : IConfigManager
{
	private static HangupBattetyDescMgr _instance;
	private TabBinFile m_tbf;
	private TabTextFile m_tf;
	private static readonly object syslock = new object();
	public static HangupBattetyDescMgr Instance
	{
		get
		{
			if (null == _instance)
			{
				lock (syslock)
				{
					if (null == _instance)
					{
						_instance = new HangupBattetyDescMgr();
					}
				}
			}
			return _instance;
		}
	}

	public SortedList<int, HangupBattetyDesc> ItemTable
	{
		get
		{
			// Filled once when empty; items still awaiting a lazy read are read first.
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
	/// One entry per key: Item is the row object, Line is the binary row number kept for a deferred
	/// read, and ReadAlready shows whether Item is complete.
	/// </summary>
	public class ItemData
	{
		public HangupBattetyDesc Item;
		public int Line;
		public bool ReadAlready = false;
	}
	protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
	protected SortedList<int, HangupBattetyDesc> m_ItemDescTable = new SortedList<int, HangupBattetyDesc>();
	public override bool InitBin(string fileName, byte[] fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tbf = new TabBinFile(fileName, fileContent);
		while(m_tbf.Next())
		{
			var data = new ItemData();
			data.Item = new HangupBattetyDesc();
			var item = data.Item;
			if (m_readKeyOnly) 
			{
				// Puts the reader at column 0 so the key-only read takes the key column.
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
			data.Item = new HangupBattetyDesc();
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
			// Text rows are always read in full, so even in key-only mode the row is marked read
			// and GetConfig returns it directly without touching m_tbf.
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

	public HangupBattetyDesc GetConfig(int key)
	{
		ItemData data;
		// An unknown key returns null without logging.
		if (!m_ItemTable.TryGetValue(key, out data))	
		{
			return null;
		}
		if (data.ReadAlready)
		{
			return data.Item;
		}
		m_tbf.SetCurrentLine(data.Line);
		// The column reset is needed because ReadItemBin starts at the key column and reads the
		// whole row in order.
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
