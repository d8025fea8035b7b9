/*
 * Loads score award rows, each an index key with a needed score, a reward ID and a reset type,
 * from tab text or a binary table, and serves them by key through one shared instance. Init and
 * InitBin clear both tables and refill m_ItemTable row by row, skipping and counting rows that
 * fail to read or repeat a key. In binary key-only mode only the key and line are kept, and
 * GetConfig later seeks m_tbf back to that line, so m_tbf must stay the reader from the last
 * InitBin.
 */
using System;
using System.Collections.Generic;

using Welritra;


public class MainlandFallScoreAwardDescMgr  : IConfigManager
{
	private static MainlandFallScoreAwardDescMgr _instance = null;
	private static readonly object syslock = new object();
	
	private TabBinFile m_tbf = null;
	private TabTextFile m_tf = null;
	
	public static MainlandFallScoreAwardDescMgr Instance
    {
        get
        {
            // The outer check skips the lock once the instance exists; the inner check stops a
            // thread that waited on the lock from making a second instance.
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new MainlandFallScoreAwardDescMgr();
                    }
                }
            }

            return _instance;
        }
    }
	
	
	/// <summary>
	/// Every accepted row, keyed by index; in binary key-only mode an entry holds just its key and
	/// the line to reread later.
	/// </summary>
	protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
	protected SortedList<int, MainlandFallScoreAwardDesc> m_ItemDescTable = new SortedList<int, MainlandFallScoreAwardDesc>();
	public MainlandFallScoreAwardDescMgr() {}
	
	/// <summary>
	/// Wraps one row with its read state: Line is the binary line to seek back to, and ReadAlready
	/// tells GetConfig whether Item holds every column or only its key.
	/// </summary>
	public class ItemData
	{
		public MainlandFallScoreAwardDesc Item;
		public int Line;
		public bool ReadAlready = false;
	}
	
	public SortedList<int, MainlandFallScoreAwardDesc> ItemTable
    {
        get
        {
			// Built once from m_ItemTable and reused; if m_ItemTable is empty this stays empty and
			// the copy is retried on every read. Rows not yet read in full are read through
			// GetConfig first.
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
	/// Returns true even when rows were rejected; the count of rejected rows is left in
	/// m_ErrorCount. Example: rows keyed 5, 7, 5 leave keys 5 and 7 from the first two lines and
	/// m_ErrorCount at 1.
	/// </summary>
	public override bool InitBin(String fileName, byte[] fileContent) 
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tbf = new TabBinFile(fileName, fileContent);
		
		while (m_tbf.Next())
		{
			ItemData newItem = new ItemData { Item = new MainlandFallScoreAwardDesc() };
			MainlandFallScoreAwardDesc item = newItem.Item;
			
			if (m_readKeyOnly)
			{
				// Puts the reader at column 0 so the key-only read takes index from the first
				// column.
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
			
			m_ItemTable.Add(item.GetKey1(), newItem);
			if (m_readKeyOnly)
			{
				// ReadAlready stays false here, so the first GetConfig for this key rereads the
				// whole line.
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
			ItemData newItem = new ItemData() { Item = new MainlandFallScoreAwardDesc() };
			MainlandFallScoreAwardDesc item = newItem.Item;
			
			// Text rows are read in full whatever m_readKeyOnly says, so every accepted row is
			// marked read below and GetConfig never touches m_tbf for them.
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
	/// Returns null for an unknown key. A row already read is returned as it is; otherwise the
	/// binary reader is moved to the saved line and column 0 and the row is read in full.
	/// </summary>
	public MainlandFallScoreAwardDesc GetConfig(int key)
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
				
		// Set before the read, so each pending line is reread at most once.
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
// file="MainlandFallScoreAwardDesc.datasheet"          sheet="MainlandFallScoreAwardDesc"          fields="index, needScore, rewardID, resetType"          class="MainlandFallScoreAwardDesc"          excelName="MainlandFallScoreAwardDesc"

public class  MainlandFallScoreAwardDesc
{
	public static readonly string _KEY_index = "index";
	public int index { get;protected set; }
	public static readonly string _KEY_needScore = "needScore";
	public int needScore { get;protected set; }
	public static readonly string _KEY_rewardID = "rewardID";
	public int rewardID { get;protected set; }
	public static readonly string _KEY_resetType = "resetType";
	public int resetType { get;protected set; }
	
	public MainlandFallScoreAwardDesc()
	{
		
	}
	
	public int GetKey1() { return index; }

	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		index = txf.Get<int>(_KEY_index);
		
		if (readKeyOnly)
		{
			return true;
		}
		
		needScore = txf.Get<int>(_KEY_needScore);
		rewardID = txf.Get<int>(_KEY_rewardID);
		resetType = txf.Get<int>(_KEY_resetType);
		return true;
	}
		
	/// <summary>
	/// Each GetintByIndex takes the next column, so the binary columns must come as index,
	/// needScore, rewardID, resetType; with readKeyOnly only the first is consumed.
	/// </summary>
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		index = txf.GetintByIndex();
		if (readKeyOnly)
		{
			return true;
		}
		needScore = txf.GetintByIndex();
		rewardID = txf.GetintByIndex();
		resetType = txf.GetintByIndex();
		return true;
	}
};
