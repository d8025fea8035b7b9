/*
 * Loads a two-keyed table of hero renown rows, grouped by renownCode and then renownIndex, into a
 * singleton and serves single rows, whole groups and group counts. Init and InitBin clear both
 * tables and stop at the first row that fails to read or repeats a key pair, returning false and
 * leaving earlier rows loaded. In key-only binary mode only the two keys are read at load, and the
 * rest of a row is read from the shared m_tbf when GetConfig first asks for it. GetGroup builds
 * and caches each group's row list, and ItemTable fills in any group not yet cached.
 */
using System;
using System.Collections.Generic;
using Welritra;

//英雄声望描述表（HeroRenownDesc.txt）

public class HeroRenownDescMgr : IConfigManager
{
	private static HeroRenownDescMgr _instance;
	private static readonly object syslock = new object();
	
	public static HeroRenownDescMgr Instance
	{
		get
		{
			if (_instance == null)
			{
				lock (syslock)
				{
					if (_instance == null)
					{
						_instance = new HeroRenownDescMgr();
					}
				}
			}
			return _instance;
		}
	}
	
	/// <summary>
	/// Outer key is renownCode and inner key is renownIndex; for example rows (5,1) and (5,2) share
	/// the one inner list under 5.
	/// </summary>
	protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
	protected SortedList<int, SortedList<int, HeroRenownDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, HeroRenownDesc>>();
	public SortedList<int, SortedList<int, HeroRenownDesc>> ItemTable
	{
		get
		{
			// The counts differ while some group has not been built, so only the missing groups
			// are passed to GetGroup, which adds them to the cache.
			if (m_ItemDescTable.Count != m_ItemTable.Count)
			{
				foreach (KeyValuePair<int, SortedList<int, ItemData>> pair in m_ItemTable)
				{
					if (!m_ItemDescTable.ContainsKey(pair.Key))
					{
						GetGroup(pair.Key);
					}
				}
			}
			return m_ItemDescTable;
		}
	}
    private TabBinFile m_tbf;
    private TabTextFile m_tf;
	
	public class ItemData
	{
		public HeroRenownDesc Item;
		public int Line;
		public bool ReadAlready;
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
			HeroRenownDesc item = itemdata.Item = new HeroRenownDesc();
			
			if(m_readKeyOnly)
			{
				m_tbf.SetCurrentCol(0);
			}
			if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}",
				this.ToString(), m_tbf.CurrentLine);
				m_ErrorCount++;
				return false;
			}
			// A new renownCode gets an empty inner list; an existing one is checked for the same
			// renownIndex, and a repeat aborts the load.
			if (!m_ItemTable.ContainsKey(item.GetKey1()))
			{
				m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>()); 
			}
			else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
			{
				TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}",
				this.ToString(), item.GetKey1(), item.GetKey2(), m_tbf.CurrentLine);
				m_ErrorCount++;
				return false;
			}
			m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemdata);
			if(m_readKeyOnly)
			{
				itemdata.Line = m_tbf.CurrentLine;
			}
			else
			{
				itemdata.ReadAlready =  true;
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
			HeroRenownDesc item = itemdata.Item = new HeroRenownDesc();
			if (!item.ReadItem(m_tf,false))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}",
				this.ToString(), m_tf.CurrentLine);
				m_ErrorCount++;
				return false;
			}
			if (!m_ItemTable.ContainsKey(item.GetKey1()))
			{
				m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>()); 
			}
			else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
			{
				TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}",
				this.ToString(), item.GetKey1(), item.GetKey2(), m_tf.CurrentLine);
				m_ErrorCount++;
				return false;
			}
			m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemdata);
			if(m_readKeyOnly)
			{
				itemdata.Line = m_tf.CurrentLine;
				itemdata.ReadAlready = true;
			}
			else
			{
				itemdata.ReadAlready =  true;
			}
		}
		return true;
	}

	public HeroRenownDesc GetConfig(int key1, int key2) { 
		SortedList<int, ItemData> itemsKey2;
		// TryGetValue leaves itemsKey2 null when key1 is absent and itemdata null when key2 is
		// absent, so either miss returns null.
		m_ItemTable.TryGetValue(key1, out itemsKey2);
		if (itemsKey2 == null) return null;
		ItemData itemdata;
		itemsKey2.TryGetValue(key2, out itemdata);
		if (itemdata == null) return null;
		if (itemdata.ReadAlready)
			return itemdata.Item;
		// Seeks the shared binary reader back to the recorded row and its first column, then reads
		// every column in order; ReadAlready is set first, so a failed read is not retried on
		// later calls.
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
	/// Goes through GetGroup, so the group is built and cached if needed; with rows (5,1) and (5,2)
	/// it returns 2 for 5 and 0 for any renownCode not loaded.
	/// </summary>
	public int GetCountKey1(int key1)
	{
		int count = 0;
		SortedList<int, HeroRenownDesc> container = GetGroup(key1);
		if (container != null)
		{
			count = container.Count;
		}
		return count;
	}

	public SortedList<int, HeroRenownDesc> GetGroup(int key1)
	{
		SortedList<int, ItemData> itemsKey2;
		m_ItemTable.TryGetValue(key1, out itemsKey2);
		if (itemsKey2 == null) 
			return null;
			
		// Cached groups are returned directly; Init and InitBin clear this cache.
		if(m_ItemDescTable.ContainsKey(key1))
		{
			return m_ItemDescTable[key1];
		}
		
		SortedList<int, HeroRenownDesc> container = new SortedList<int, HeroRenownDesc>(); 
		foreach (KeyValuePair<int, ItemData> pair in itemsKey2)
		{
			// Rows still holding only their keys are read in full through GetConfig before being
			// added to the group.
			if(!pair.Value.ReadAlready)
			{
				GetConfig(key1, pair.Key);
			}
			container.Add(pair.Key, pair.Value.Item);
		}
		m_ItemDescTable.Add(key1, container);
		return container;
	}

	/// <summary>
	/// Checks key presence only and reads no row data.
	/// </summary>
	public bool Has(int key1, int key2) {
		return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
	}
}

public class HeroRenownDesc {
	public static readonly string _KEY_renownCode = "renownCode";
	public static readonly string _KEY_renownIndex = "renownIndex";
	public static readonly string _KEY_unlockType_2_0 = "unlockType_2_0";
	public static readonly string _KEY_unlockParam_2_0 = "unlockParam_2_0";
	public static readonly string _KEY_unlockType_2_1 = "unlockType_2_1";
	public static readonly string _KEY_unlockParam_2_1 = "unlockParam_2_1";
	public static readonly string _KEY_unlockRewardId = "unlockRewardId";
	//name：renownCode，type：Int，comment：声望代码
	public int renownCode { get; protected set; }
	//name：renownIndex，type：Int，comment：声望序号
	public int renownIndex { get; protected set; }
	//name：unlockType，type：Int，comment：解锁条件类型
	public int[] unlockType {get; protected set; }
	//name：unlockParam，type：Int，comment：解锁条件参数
	public int[] unlockParam {get; protected set; }
	//name：unlockRewardId，type：Int，comment：解锁后加成ID
	public int unlockRewardId { get; protected set; }

	public HeroRenownDesc()
	{
		// Both arrays have two slots so reads can fill indices 0 and 1; a key-only read leaves
		// them zero.
		unlockType = new int [2];
		unlockParam = new int [2];
	}

	public int GetKey1()
	{
		return this.renownCode;
	}

	public int GetKey2()
	{
		return this.renownIndex;
	}

	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		this.renownCode = txf.Get<int>(_KEY_renownCode);
		this.renownIndex = txf.Get<int>(_KEY_renownIndex);
		if(readKeyOnly)
		{
			return true;
		}
		this.unlockType[0] = txf.Get<int>(_KEY_unlockType_2_0);
		this.unlockParam[0] = txf.Get<int>(_KEY_unlockParam_2_0);
		this.unlockType[1] = txf.Get<int>(_KEY_unlockType_2_1);
		this.unlockParam[1] = txf.Get<int>(_KEY_unlockParam_2_1);
		this.unlockRewardId = txf.Get<int>(_KEY_unlockRewardId);
		return true;
	}

	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		// Binary columns are taken in order: renownCode, renownIndex, then type and param for slot
		// 0, type and param for slot 1, then unlockRewardId.
		this.renownCode = txf.GetintByIndex();
		this.renownIndex = txf.GetintByIndex();
		if(readKeyOnly)
		{
			return true;
		}
		this.unlockType[0] = txf.GetintByIndex();
		this.unlockParam[0] = txf.GetintByIndex();
		this.unlockType[1] = txf.GetintByIndex();
		this.unlockParam[1] = txf.GetintByIndex();
		this.unlockRewardId = txf.GetintByIndex();
		return true;
	}
}
