/*
 * Loads the prepay item table into a two-level sorted map, from key1 to a group that maps key2 to
 * a row, and serves single rows, whole groups and counts. A key-only binary load stores just the
 * keys and line numbers, and GetConfig reads a row in full on first access. Unlike the money table
 * loader, a failed read or a duplicate key pair stops loading and returns false, keeping the rows
 * added before it. GetGroup caches each group it builds in m_ItemDescTable, and ItemTable
 * completes that cache for every key1.
 */
using System;
using System.Collections.Generic;
using Welritra;
//配置文件 行数不限 尽量取短名 或缩写
public class PayPrepayItemDescMgr : IConfigManager
{	private static PayPrepayItemDescMgr _instance;
   	private static readonly object syslock = new object();
	private TabBinFile m_tbf;
	private TabTextFile m_tf;
	public static PayPrepayItemDescMgr Instance
	{
		get {
            if( null == _instance )
            {
				lock(syslock)
				{
					if(null == _instance) 
				  		_instance = new PayPrepayItemDescMgr();
				}
			}
			return _instance;
		}
	}

	public PayPrepayItemDescMgr()
	{}


	//pb消息生成的数据结构，使用双重map
	public class ItemData
	{
		public PayPrepayItemDesc Item;
		public int Line;
		public bool ReadAlready;
	};
	protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
	protected SortedList<int, SortedList<int, PayPrepayItemDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, PayPrepayItemDesc>>();
	public SortedList<int, SortedList<int, PayPrepayItemDesc>> ItemTable
	{
		get
		{
			// The view is refreshed only while some key1 has no cached group. Groups already built
			// by GetGroup are reused as they are, and only the missing ones are built.
			if(m_ItemDescTable.Count != m_ItemTable.Count)
			{
				foreach(var kv in m_ItemTable)
				{
					if(!m_ItemDescTable.ContainsKey(kv.Key))
						GetGroup(kv.Key);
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
		while(m_tbf.Next())
		{
			ItemData data = new ItemData();
			data.Item = new PayPrepayItemDesc();
			PayPrepayItemDesc item = data.Item;
			if(m_readKeyOnly)
				m_tbf.SetCurrentCol(0);
			if(!item.ReadItemBin(m_tbf, m_readKeyOnly))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
				++m_ErrorCount;
				return false;
			}
			// A new key1 gets an empty group, so the duplicate test is needed only when key1
			// already exists. For rows (1,10), (1,11), (1,10), the third aborts the load, leaving
			// group 1 holding 10 and 11.
			if(!m_ItemTable.ContainsKey(item.GetKey1()))
			{
				m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
			}
			else if(m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
			{
				TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", ToString(), item.GetKey1(), item.GetKey2(), m_tbf.CurrentLine);
				++m_ErrorCount;
				return false;
			}
			m_ItemTable[item.GetKey1()].Add(item.GetKey2(), data);
			if(m_readKeyOnly)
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
	
	//pb消息生成的数据结构，使用双重map
	public override bool Init(string fileName, string fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tf = new TabTextFile(fileName, fileContent);
		while(m_tf.Next())
		{
			ItemData data = new ItemData();
			data.Item = new PayPrepayItemDesc();
			PayPrepayItemDesc item = data.Item;
			if(!item.ReadItem(m_tf, false))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tf.CurrentLine);
				++m_ErrorCount;
				return false;
			}
			if(!m_ItemTable.ContainsKey(item.GetKey1()))
			{
				m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
			}
			else if(m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
			{
				TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", ToString(), item.GetKey1(), item.GetKey2(), m_tf.CurrentLine);
				++m_ErrorCount;
				return false;
			}
			m_ItemTable[item.GetKey1()].Add(item.GetKey2(), data);
			// Rows read from text are already complete, so they are marked as read even though
			// their line is recorded too.
			if(m_readKeyOnly)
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
	
	public PayPrepayItemDesc GetConfig(int key1, int key2)
	{
		SortedList<int, ItemData> d;
		// TryGetValue leaves d null when key1 is missing, which the null check turns into a null
		// result.
		m_ItemTable.TryGetValue(key1, out d);
		if(d == null)
			return null;
		ItemData data;
		d.TryGetValue(key2, out data);
		if(data == null)
			return null;
		if(data.ReadAlready)
			return data.Item;
		m_tbf.SetCurrentLine(data.Line);
		m_tbf.SetCurrentCol(0);
		data.ReadAlready = true;
		if(!data.Item.ReadItemBin(m_tbf, false))
		{
			TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
			return null;
		}
		return data.Item;
	}
	/// <summary>
	/// Counts through GetGroup, which forces a full read of every row in the group. The result is 0
	/// for an unknown key1.
	/// </summary>
	public int GetCountKey1(int key1)
	{
		int number = 0;
		var d = GetGroup(key1);
		if(d != null)
			number = d.Count;
		return number;
	}
	public SortedList<int, PayPrepayItemDesc> GetGroup(int key1)
	{
		SortedList<int, ItemData> d;
		m_ItemTable.TryGetValue(key1, out d);
		if(d == null)
			return null;
		// Returns the group cached by an earlier call, so each key1's group is built once until
		// Init or InitBin clears the cache.
		if(m_ItemDescTable.ContainsKey(key1))
			return m_ItemDescTable[key1];
		var group = new SortedList<int, PayPrepayItemDesc>();
		foreach(var kv in d)
		{
			if(!kv.Value.ReadAlready)
				GetConfig(key1, kv.Key);
			group.Add(kv.Key, kv.Value.Item);
		}
		m_ItemDescTable.Add(key1, group);
		return group;
	}
	public bool Has(int key1, int key2)
	{
		// Checks only the key maps and reads no row data, so it costs nothing even in key-only
		// mode.
		return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
	}
}
