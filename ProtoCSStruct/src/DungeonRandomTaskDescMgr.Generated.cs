/*
 * Loads task-group rows keyed by groupId and hands them out by groupId through one shared
 * instance. Each row holds scalar ints and three fixed-size int arrays, and rows can come from a
 * text file read by column name or from a binary file read by position. Both loaders clear the
 * tables and rebuild them, logging and skipping bad or repeated rows. With the m_readKeyOnly flag
 * set, InitBin stores only the groupId and the row's line, and GetConfig reads the remaining
 * columns from the kept binary reader the first time that groupId is requested. ItemTable makes a
 * second, fully read copy of all rows on first use.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Welritra;

public class DungeonRandomTaskDescMgr : IConfigManager
{

	private static volatile DungeonRandomTaskDescMgr _instance;
	private static readonly object syslock = new object();

	/// <summary>
	/// Double-checked lock on a volatile field, so concurrent first callers get one shared
	/// instance; loading rows is a separate step through Init or InitBin.
	/// </summary>
	public static DungeonRandomTaskDescMgr Instance
	{
		get
		{
			if(_instance == null)
			{
				lock(syslock)
				{
					if(_instance == null)
					{
						_instance = new DungeonRandomTaskDescMgr();
					}
				}
			}
			return _instance;
		}
	}
	
	/// <summary>
	/// One row per groupId; after a key-only InitBin each entry keeps its line so the rest of the
	/// row is read on first lookup.
	/// </summary>
	protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
	protected SortedList<int, DungeonRandomTaskDesc> m_ItemDescTable = new SortedList<int, DungeonRandomTaskDesc>();

	/// <summary>
	/// Per-row holder. Item is created before any column is read. Line is used only when
	/// ReadAlready is false, which is after a key-only InitBin.
	/// </summary>
	public class ItemData
	{
		public DungeonRandomTaskDesc Item;
		
		public int Line;
		
		public bool ReadAlready;
	}
	
	public SortedList<int, DungeonRandomTaskDesc> ItemTable
	{
		get
		{
			// Built only when empty, so rows added by a later Init show up only after that Init
			// clears this copy; items not yet read are read through GetConfig first.
			if(this.m_ItemDescTable.Count == 0)
			{
				foreach(var kvp in m_ItemTable)	{ this.m_ItemDescTable.Add(kvp.Key, GetConfig(kvp.Key)); }
			}
			return this.m_ItemDescTable;
		}
	}
	

	/// <summary>
	/// Must outlive InitBin because GetConfig seeks into it for rows not yet read; the next InitBin
	/// replaces it.
	/// </summary>
	private TabBinFile m_tbf;
	public override bool InitBin(string fileName, byte[] fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		this.m_ItemDescTable.Clear();
		m_tbf = new TabBinFile(fileName, fileContent);
		while (m_tbf.Next())
		{
			ItemData kItemData = new ItemData();
			kItemData.Item = new DungeonRandomTaskDesc();
			DungeonRandomTaskDesc kItem = kItemData.Item;
			if (m_readKeyOnly == true)
			{
				// Resets to column 0 so the key-only read picks up groupId rather than whatever
				// column the cursor was on.
				m_tbf.SetCurrentCol(0);
			}
			// With m_readKeyOnly set, this reads only groupId; the other 20 columns stay in the
			// file until GetConfig asks for them.
			if(!kItem.ReadItemBin(m_tbf, m_readKeyOnly))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
				++m_ErrorCount;
				continue;
			}
			// A repeated groupId is logged, counted and skipped, keeping the first row; loading
			// carries on and still returns true.
			if (m_ItemTable.ContainsKey(kItem.GetKey1())==true)
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), kItem.GetKey1(), m_tbf.CurrentLine);
				++m_ErrorCount;
				continue;
			}			
			m_ItemTable.Add(kItem.GetKey1(), kItemData);
			if (m_readKeyOnly == true)
			{
				// Only key-only loads record the line, and it is the line GetConfig seeks back to.
				kItemData.Line = m_tbf.CurrentLine;
			}
			else
			{
				kItemData.ReadAlready = true;
			}
		}
		return true;
	}
	
	private TabTextFile m_tf;
	public override bool Init(string fileName, string fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();		
		this.m_ItemDescTable.Clear();
		m_tf = new TabTextFile(fileName, fileContent);
		while (m_tf.Next())
		{
			ItemData kItemData = new ItemData();
			kItemData.Item = new DungeonRandomTaskDesc();
			DungeonRandomTaskDesc kItem = kItemData.Item;
			// Text rows are always read in full, whatever m_readKeyOnly says.
			if(!kItem.ReadItem(m_tf, false))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
				++m_ErrorCount;
				continue;
			}
			if (m_ItemTable.ContainsKey(kItem.GetKey1())==true)
			{
				TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), kItem.GetKey1(), m_tf.CurrentLine);
				++m_ErrorCount;
				continue;
			}			
			m_ItemTable.Add(kItem.GetKey1(), kItemData);
			// Both branches mark the row read, so rows loaded from text never send GetConfig to
			// the binary reader.
			if (m_readKeyOnly == true)
			{
				kItemData.Line = m_tf.CurrentLine;
				kItemData.ReadAlready = true;
			}
			else
			{
				kItemData.ReadAlready = true;
			}
		}
		return true;
	}

	/// <summary>
	/// Returns null for an unknown groupId. A row already read comes back as the same object on
	/// every call. For example, after a key-only InitBin, GetConfig(7) seeks to the line stored for
	/// 7, reads the full row and returns it; a second GetConfig(7) does not touch the file.
	/// </summary>
	public DungeonRandomTaskDesc GetConfig(int key)
	{
		ItemData kItemData;
		if (m_ItemTable.TryGetValue(key, out kItemData) == false)
		{
			return null;
		}
		if (kItemData.ReadAlready == true )
		{
			return kItemData.Item;
		}
		// Column 0 because the positional read starts again at groupId and then walks all
		// remaining columns.
		m_tbf.SetCurrentLine(kItemData.Line);
		m_tbf.SetCurrentCol(0);
		// Marked before reading, so this line is read from the file at most once.
		kItemData.ReadAlready = true;
		if (!kItemData.Item.ReadItemBin(m_tbf, false))
		{
			TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
			return null;
		}
		return kItemData.Item;
	}
	
}


[DataContract(Name="DungeonRandomTaskDesc")]
public class DungeonRandomTaskDesc 
{

	[DataMember(Order=0, IsRequired=true)]
	public int groupId { get; protected set; }
	
	[DataMember(Order=1, IsRequired=true)]
	public int type { get; protected set; }
	
	[DataMember(Order=2, IsRequired=true)]
	public int times { get; protected set; }
	
	[DataMember(Order=3, IsRequired=true)]
	public int[] dungeonId { get; protected set; }	
	
	[DataMember(Order=4, IsRequired=true)]
	public int weight { get; protected set; }
	
	[DataMember(Order=5, IsRequired=true)]
	public int sameLayer { get; protected set; }
	
	[DataMember(Order=6, IsRequired=true)]
	public int[] acceptEventLayer { get; protected set; }	
	
	[DataMember(Order=7, IsRequired=true)]
	public int acceptEventId { get; protected set; }
	
	[DataMember(Order=8, IsRequired=true)]
	public int handupEventId { get; protected set; }
	
	[DataMember(Order=9, IsRequired=true)]
	public int[] taskEvent { get; protected set; }	
	

	/// <summary>
	/// The arrays are allocated here with sizes 4, 4 and 6 because both readers write into them by
	/// slot instead of replacing them. An item loaded key-only keeps all-zero arrays until its full
	/// read.
	/// </summary>
	public DungeonRandomTaskDesc()
	{
		dungeonId = new int[4];
		acceptEventLayer = new int[4];
		taskEvent = new int[6];
	}

	public int GetKey1()
	{
		return groupId;
	}

	/// <summary>
	/// Each array slot has its own named column, with the array size and slot index in the name, so
	/// dungeonId_4_2 fills dungeonId[2].
	/// </summary>
	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		groupId = txf.Get<int>(_KEY_groupId);
		if (readKeyOnly == true)
		{
			return true;
		}
		type = txf.Get<int>(_KEY_type);
		times = txf.Get<int>(_KEY_times);
		dungeonId[0] = txf.Get<int>(_KEY_dungeonId_4_0);
		dungeonId[1] = txf.Get<int>(_KEY_dungeonId_4_1);
		dungeonId[2] = txf.Get<int>(_KEY_dungeonId_4_2);
		dungeonId[3] = txf.Get<int>(_KEY_dungeonId_4_3);
		weight = txf.Get<int>(_KEY_weight);
		sameLayer = txf.Get<int>(_KEY_sameLayer);
		acceptEventLayer[0] = txf.Get<int>(_KEY_acceptEventLayer_4_0);
		acceptEventLayer[1] = txf.Get<int>(_KEY_acceptEventLayer_4_1);
		acceptEventLayer[2] = txf.Get<int>(_KEY_acceptEventLayer_4_2);
		acceptEventLayer[3] = txf.Get<int>(_KEY_acceptEventLayer_4_3);
		acceptEventId = txf.Get<int>(_KEY_acceptEventId);
		handupEventId = txf.Get<int>(_KEY_handupEventId);
		taskEvent[0] = txf.Get<int>(_KEY_taskEvent_6_0);
		taskEvent[1] = txf.Get<int>(_KEY_taskEvent_6_1);
		taskEvent[2] = txf.Get<int>(_KEY_taskEvent_6_2);
		taskEvent[3] = txf.Get<int>(_KEY_taskEvent_6_3);
		taskEvent[4] = txf.Get<int>(_KEY_taskEvent_6_4);
		taskEvent[5] = txf.Get<int>(_KEY_taskEvent_6_5);
		return true;
	}
	
	/// <summary>
	/// Reads 21 integer columns in this exact order: groupId, type, times, four dungeonId, weight,
	/// sameLayer, four acceptEventLayer, acceptEventId, handupEventId, six taskEvent. The binary
	/// layout must follow the same order, since a shift would put values in the wrong fields
	/// without an error.
	/// </summary>
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		groupId = txf.GetintByIndex();
		if (readKeyOnly == true)
		{
			return true;
		}
		type = txf.GetintByIndex();
		times = txf.GetintByIndex();
		dungeonId[0] = txf.GetintByIndex();
		dungeonId[1] = txf.GetintByIndex();
		dungeonId[2] = txf.GetintByIndex();
		dungeonId[3] = txf.GetintByIndex();
		weight = txf.GetintByIndex();
		sameLayer = txf.GetintByIndex();
		acceptEventLayer[0] = txf.GetintByIndex();
		acceptEventLayer[1] = txf.GetintByIndex();
		acceptEventLayer[2] = txf.GetintByIndex();
		acceptEventLayer[3] = txf.GetintByIndex();
		acceptEventId = txf.GetintByIndex();
		handupEventId = txf.GetintByIndex();
		taskEvent[0] = txf.GetintByIndex();
		taskEvent[1] = txf.GetintByIndex();
		taskEvent[2] = txf.GetintByIndex();
		taskEvent[3] = txf.GetintByIndex();
		taskEvent[4] = txf.GetintByIndex();
		taskEvent[5] = txf.GetintByIndex();
		return true;
	}	
	/// <summary>
	/// Column header names used only by ReadItem; the binary path ignores them.
	/// </summary>
	public static readonly string _KEY_groupId = "groupId";
	public static readonly string _KEY_type = "type";
	public static readonly string _KEY_times = "times";
	public static readonly string _KEY_dungeonId_4_0 = "dungeonId_4_0";
	public static readonly string _KEY_dungeonId_4_1 = "dungeonId_4_1";
	public static readonly string _KEY_dungeonId_4_2 = "dungeonId_4_2";
	public static readonly string _KEY_dungeonId_4_3 = "dungeonId_4_3";
	public static readonly string _KEY_weight = "weight";
	public static readonly string _KEY_sameLayer = "sameLayer";
	public static readonly string _KEY_acceptEventLayer_4_0 = "acceptEventLayer_4_0";
	public static readonly string _KEY_acceptEventLayer_4_1 = "acceptEventLayer_4_1";
	public static readonly string _KEY_acceptEventLayer_4_2 = "acceptEventLayer_4_2";
	public static readonly string _KEY_acceptEventLayer_4_3 = "acceptEventLayer_4_3";
	public static readonly string _KEY_acceptEventId = "acceptEventId";
	public static readonly string _KEY_handupEventId = "handupEventId";
	public static readonly string _KEY_taskEvent_6_0 = "taskEvent_6_0";
	public static readonly string _KEY_taskEvent_6_1 = "taskEvent_6_1";
	public static readonly string _KEY_taskEvent_6_2 = "taskEvent_6_2";
	public static readonly string _KEY_taskEvent_6_3 = "taskEvent_6_3";
	public static readonly string _KEY_taskEvent_6_4 = "taskEvent_6_4";
	public static readonly string _KEY_taskEvent_6_5 = "taskEvent_6_5";
}
