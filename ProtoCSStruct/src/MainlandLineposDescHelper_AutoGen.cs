/*
 * Loads line position rows keyed by id, each holding battle area sizes, centre and spacing values,
 * entry offsets and stop distances, a gridMap string and random offsets, from tab text or a binary
 * table, and serves them through one shared instance. Each loader clears both tables, then reads
 * rows one by one, logging, counting and skipping rows that fail or reuse an id. In binary
 * key-only mode a row keeps only its id and line, and GetConfig later rereads that line from
 * m_tbf. ItemTable gives the full set, reading pending rows on its first build.
 */
using System;
using System.Collections.Generic;

using Welritra;


public class MainlandLineposDescMgr  : IConfigManager
{
	private static MainlandLineposDescMgr _instance = null;
	private static readonly object syslock = new object();
	
	private TabBinFile m_tbf = null;
	private TabTextFile m_tf = null;
	
	public static MainlandLineposDescMgr Instance
    {
        get
        {
            // Checked outside the lock to avoid locking after creation, and again inside so a
            // thread that waited does not create a second instance.
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new MainlandLineposDescMgr();
                    }
                }
            }

            return _instance;
        }
    }
	
	
	/// <summary>
	/// Accepted rows by id in ascending order; the entry that holds each id is the only one that
	/// GetConfig can return for it.
	/// </summary>
	protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
	protected SortedList<int, MainlandLineposDesc> m_ItemDescTable = new SortedList<int, MainlandLineposDesc>();
	public MainlandLineposDescMgr() {}
	
	/// <summary>
	/// One row plus where to find it again: Line is the binary line for a deferred read,
	/// ReadAlready says whether Item is complete.
	/// </summary>
	public class ItemData
	{
		public MainlandLineposDesc Item;
		public int Line;
		public bool ReadAlready = false;
	}
	
	public SortedList<int, MainlandLineposDesc> ItemTable
    {
        get
        {
			// Built once from m_ItemTable; rows still key-only are read through GetConfig first.
			if (m_ItemDescTable.Count == 0)
            {
				foreach (KeyValuePair<int, ItemData> kp in m_ItemTable) 
				{
					GetConfig(kp.Key);
					m_ItemDescTable.Add(kp.Key, kp.Value.Item);
				}
            }

            return m_ItemDescTable;
        }
    }
	
	
	/// <summary>
	/// Returns true however many rows were rejected. Example: ids 1, 2, 2, 3 where the line for 3
	/// fails to read leave ids 1 and 2 and m_ErrorCount at 2.
	/// </summary>
	public override bool InitBin(String fileName, byte[] fileContent) 
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tbf = new TabBinFile(fileName, fileContent);
		
		while (m_tbf.Next())
		{
			ItemData newItem = new ItemData { Item = new MainlandLineposDesc() };
			MainlandLineposDesc item = newItem.Item;
			
			// Column 0 is where the key-only read expects id.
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
			
			// Added only after both checks pass, so a row that fails to read never takes its id
			// and a later row with that id can still be accepted.
			m_ItemTable.Add(item.GetKey1(), newItem);
			if (m_readKeyOnly)
			{
				newItem.Line = m_tbf.CurrentLine;
			}
			else
			{
				newItem.ReadAlready = true;
			}
		}
		return true;
	}
	
	public override bool Init(String fileName, string fileContent) 
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tf = new TabTextFile(fileName, fileContent);
		
		while (m_tf.Next())
		{
			ItemData newItem = new ItemData() { Item = new MainlandLineposDesc() };
			MainlandLineposDesc item = newItem.Item;
			
			// The text path passes false, reading each row in full even in key-only mode.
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
			
			m_ItemTable.Add(item.GetKey1(), newItem);
			if (m_readKeyOnly)
			{
				newItem.Line = m_tf.CurrentLine;
				newItem.ReadAlready = true;
			}
			else
			{
				newItem.ReadAlready = true;
			}
		}
		return true;
	}
	
	/// <summary>
	/// Returns null when the id is absent. A complete row is returned straight away; a key-only row
	/// is read from its saved binary line starting at column 0. After Init every row is already
	/// complete, so m_tbf is not reached then.
	/// </summary>
	public MainlandLineposDesc GetConfig(int key)
	{
		ItemData itemData;
        if (m_ItemTable.TryGetValue(key, out itemData) == false)
        {
            return null;
        }
		
		if (itemData.ReadAlready)
		{
			return itemData.Item;
		}
		
		m_tbf.SetCurrentLine(itemData.Line);
		m_tbf.SetCurrentCol(0);
				
		// Set first so a pending line is reread at most once.
		itemData.ReadAlready = true;
				
		if (!itemData.Item.ReadItemBin(m_tbf, false))
		{
			TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
			return null;
		}
			
        return itemData.Item;
	}	
}

// Class==========================================================================================================
// -----------------------------
// file="MainlandLineposDesc.datasheet"          sheet="MainlandLineposDesc"          fields="id, battleAreaX, battleAreaZ, InitACenterX, InitACenterZ, spaceX, spaceZ, enterMapOffset, sideBCenterDistance, enterMapStopDistance, enterMapStopDistanceB, gridMap, randOffsetX, randOffsetZ"          class="MainlandLineposDesc"          excelName="MainlandLineposDesc"

public class  MainlandLineposDesc
{
	public static readonly string _KEY_id = "id";
	public int id { get;protected set; }
	public static readonly string _KEY_battleAreaX = "battleAreaX";
	public int battleAreaX { get;protected set; }
	public static readonly string _KEY_battleAreaZ = "battleAreaZ";
	public int battleAreaZ { get;protected set; }
	public static readonly string _KEY_InitACenterX = "InitACenterX";
	public int InitACenterX { get;protected set; }
	public static readonly string _KEY_InitACenterZ = "InitACenterZ";
	public int InitACenterZ { get;protected set; }
	public static readonly string _KEY_spaceX = "spaceX";
	public int spaceX { get;protected set; }
	public static readonly string _KEY_spaceZ = "spaceZ";
	public int spaceZ { get;protected set; }
	public static readonly string _KEY_enterMapOffset = "enterMapOffset";
	public int enterMapOffset { get;protected set; }
	public static readonly string _KEY_sideBCenterDistance = "sideBCenterDistance";
	public int sideBCenterDistance { get;protected set; }
	public static readonly string _KEY_enterMapStopDistance = "enterMapStopDistance";
	public int enterMapStopDistance { get;protected set; }
	public static readonly string _KEY_enterMapStopDistanceB = "enterMapStopDistanceB";
	public int enterMapStopDistanceB { get;protected set; }
	public static readonly string _KEY_gridMap = "gridMap";
	public string gridMap { get;protected set; }
	public static readonly string _KEY_randOffsetX = "randOffsetX";
	public int randOffsetX { get;protected set; }
	public static readonly string _KEY_randOffsetZ = "randOffsetZ";
	public int randOffsetZ { get;protected set; }
	
	public MainlandLineposDesc()
	{
		
	}
	
	public int GetKey1() { return id; }

	/// <summary>
	/// Looks values up by column name, so the text file may order its columns freely.
	/// </summary>
	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		id = txf.Get<int>(_KEY_id);
		
		if (readKeyOnly)
		{
			return true;
		}
		
		battleAreaX = txf.Get<int>(_KEY_battleAreaX);
		battleAreaZ = txf.Get<int>(_KEY_battleAreaZ);
		InitACenterX = txf.Get<int>(_KEY_InitACenterX);
		InitACenterZ = txf.Get<int>(_KEY_InitACenterZ);
		spaceX = txf.Get<int>(_KEY_spaceX);
		spaceZ = txf.Get<int>(_KEY_spaceZ);
		enterMapOffset = txf.Get<int>(_KEY_enterMapOffset);
		sideBCenterDistance = txf.Get<int>(_KEY_sideBCenterDistance);
		enterMapStopDistance = txf.Get<int>(_KEY_enterMapStopDistance);
		enterMapStopDistanceB = txf.Get<int>(_KEY_enterMapStopDistanceB);
		// gridMap is the only string column and is stored as read.
		gridMap = txf.Get<string>(_KEY_gridMap);
		randOffsetX = txf.Get<int>(_KEY_randOffsetX);
		randOffsetZ = txf.Get<int>(_KEY_randOffsetZ);
		return true;
	}
		
	/// <summary>
	/// Fourteen columns in fixed order: id first, gridMap twelfth through GetstringByIndex,
	/// randOffsetX and randOffsetZ last; changing a field means changing this order and the binary
	/// table together.
	/// </summary>
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		id = txf.GetintByIndex();
		if (readKeyOnly)
		{
			return true;
		}
		battleAreaX = txf.GetintByIndex();
		battleAreaZ = txf.GetintByIndex();
		InitACenterX = txf.GetintByIndex();
		InitACenterZ = txf.GetintByIndex();
		spaceX = txf.GetintByIndex();
		spaceZ = txf.GetintByIndex();
		enterMapOffset = txf.GetintByIndex();
		sideBCenterDistance = txf.GetintByIndex();
		enterMapStopDistance = txf.GetintByIndex();
		enterMapStopDistanceB = txf.GetintByIndex();
		gridMap = txf.GetstringByIndex();
		randOffsetX = txf.GetintByIndex();
		randOffsetZ = txf.GetintByIndex();
		return true;
	}
};
