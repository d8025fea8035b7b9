/*
 * Loads painted egg rows, each an ID with a world drop ID and a line hero value, from tab text or
 * a binary table, and serves them by ID through one shared instance. Init and InitBin clear both
 * tables, read each row, and drop and count rows that fail or repeat an ID. In binary key-only
 * mode rows keep only the ID and line until GetConfig rereads them from m_tbf, which therefore
 * must remain the reader from the last InitBin.
 */
using System;
using System.Collections.Generic;

using Welritra;


public class MainlandPaintedEggDescMgr  : IConfigManager
{
	private static MainlandPaintedEggDescMgr _instance = null;
	private static readonly object syslock = new object();
	
	private TabBinFile m_tbf = null;
	private TabTextFile m_tf = null;
	
	public static MainlandPaintedEggDescMgr Instance
    {
        get
        {
            // The outer check avoids locking once created; the inner one keeps a waiting thread
            // from making a second instance.
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new MainlandPaintedEggDescMgr();
                    }
                }
            }

            return _instance;
        }
    }
	
	
	/// <summary>
	/// Accepted rows by ID in ascending order, complete or key-only.
	/// </summary>
	protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
	protected SortedList<int, MainlandPaintedEggDesc> m_ItemDescTable = new SortedList<int, MainlandPaintedEggDesc>();
	public MainlandPaintedEggDescMgr() {}
	
	public class ItemData
	{
		public MainlandPaintedEggDesc Item;
		public int Line;
		public bool ReadAlready = false;
	}
	
	public SortedList<int, MainlandPaintedEggDesc> ItemTable
    {
        get
        {
			// Filled once from m_ItemTable; rows still key-only are read through GetConfig first.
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
	/// Returns true whatever happens; failed and duplicate rows are counted in m_ErrorCount.
	/// Example: IDs 10, 10, 11 keep the first 10 and 11, with m_ErrorCount at 1.
	/// </summary>
	public override bool InitBin(String fileName, byte[] fileContent) 
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tbf = new TabBinFile(fileName, fileContent);
		
		while (m_tbf.Next())
		{
			ItemData newItem = new ItemData { Item = new MainlandPaintedEggDesc() };
			MainlandPaintedEggDesc item = newItem.Item;
			
			// Starts the key-only read at column 0, where ID sits.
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
			
			// Key-only rows save their line and stay unread for GetConfig; full rows are complete
			// now.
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
			ItemData newItem = new ItemData() { Item = new MainlandPaintedEggDesc() };
			MainlandPaintedEggDesc item = newItem.Item;
			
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
			// The text row was read in full above, so both branches mark it read.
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
	/// Returns null for an unknown ID; otherwise the row, reading a key-only row from its saved
	/// binary line and column 0 on first use.
	/// </summary>
	public MainlandPaintedEggDesc GetConfig(int key)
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
				
		// Set before the read, so a line is reread at most once.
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
// file="MainlandPaintedEggDesc.datasheet"          sheet="MainlandPaintedEggDesc"          fields="ID, worldDropId, lineHero"          class="MainlandPaintedEggDesc"          excelName="MainlandPaintedEggDesc"

public class  MainlandPaintedEggDesc
{
	public static readonly string _KEY_ID = "ID";
	public int ID { get;protected set; }
	public static readonly string _KEY_worldDropId = "worldDropId";
	public int worldDropId { get;protected set; }
	public static readonly string _KEY_lineHero = "lineHero";
	public int lineHero { get;protected set; }
	
	public MainlandPaintedEggDesc()
	{
		
	}
	
	/// <summary>
	/// ID is the key every lookup and duplicate check uses.
	/// </summary>
	public int GetKey1() { return ID; }

	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		ID = txf.Get<int>(_KEY_ID);
		
		if (readKeyOnly)
		{
			return true;
		}
		
		worldDropId = txf.Get<int>(_KEY_worldDropId);
		lineHero = txf.Get<int>(_KEY_lineHero);
		return true;
	}
		
	/// <summary>
	/// Three int columns read by position: ID, worldDropId, lineHero; with readKeyOnly only ID is
	/// taken.
	/// </summary>
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		ID = txf.GetintByIndex();
		if (readKeyOnly)
		{
			return true;
		}
		worldDropId = txf.GetintByIndex();
		lineHero = txf.GetintByIndex();
		return true;
	}
};
