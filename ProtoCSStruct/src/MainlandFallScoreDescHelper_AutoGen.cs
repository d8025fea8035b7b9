/*
 * Loads per-mainland score rows, each keyed by mainlandId with a score, a day score and six
 * hero-and-rate pairs, from tab text or a binary table, and serves them by key through one shared
 * instance. Both loaders clear the tables, then read row by row, dropping and counting rows that
 * fail or reuse a key. When m_readKeyOnly is set, InitBin keeps only each key and its line, and
 * GetConfig later seeks the same binary reader back to fill the row, so that reader must stay in
 * place between InitBin and lookups. ItemTable copies every row into a second list, loading
 * pending rows first.
 */
using System;
using System.Collections.Generic;

using Welritra;


public class MainlandFallScoreDescMgr  : IConfigManager
{
	private static MainlandFallScoreDescMgr _instance = null;
	private static readonly object syslock = new object();
	
	private TabBinFile m_tbf = null;
	private TabTextFile m_tf = null;
	
	public static MainlandFallScoreDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                // Locks only while the instance is missing; the second check inside the lock stops
                // a thread that was waiting from creating another one.
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new MainlandFallScoreDescMgr();
                    }
                }
            }

            return _instance;
        }
    }
	
	
	/// <summary>
	/// Every accepted row by mainlandId, in key order; in binary key-only mode an entry carries
	/// just its key and line until GetConfig reads the rest.
	/// </summary>
	protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
	protected SortedList<int, MainlandFallScoreDesc> m_ItemDescTable = new SortedList<int, MainlandFallScoreDesc>();
	public MainlandFallScoreDescMgr() {}
	
	public class ItemData
	{
		public MainlandFallScoreDesc Item;
		public int Line;
		public bool ReadAlready = false;
	}
	
	public SortedList<int, MainlandFallScoreDesc> ItemTable
    {
        get
        {
			// Filled once from m_ItemTable; an empty table causes a rebuild attempt on every read.
			// Rows that are still key-only are read through GetConfig first.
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
	/// Always returns true; rejected rows show only in the log and in m_ErrorCount.
	/// </summary>
	public override bool InitBin(String fileName, byte[] fileContent) 
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tbf = new TabBinFile(fileName, fileContent);
		
		while (m_tbf.Next())
		{
			ItemData newItem = new ItemData { Item = new MainlandFallScoreDesc() };
			MainlandFallScoreDesc item = newItem.Item;
			
			// Moves to column 0 so the key-only read takes mainlandId from the first column.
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
			
			// The first row with a mainlandId is kept. Example: rows with mainlandId 3, 3, 4 keep
			// the first 3 and the 4, and m_ErrorCount ends at 1.
			if (m_ItemTable.ContainsKey(item.GetKey1()))
        	{
				TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tbf.CurrentLine);
				m_ErrorCount++;
				continue;
			}
			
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
			ItemData newItem = new ItemData() { Item = new MainlandFallScoreDesc() };
			MainlandFallScoreDesc item = newItem.Item;
			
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
			// Both branches mark the row read, since the text row was read in full above; Line is
			// kept only in key-only mode.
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
	/// Returns null for an unknown key and the cached row when it is already read; otherwise it
	/// moves m_tbf to the stored line and column 0 and reads every column into the same Item.
	/// </summary>
	public MainlandFallScoreDesc GetConfig(int key)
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
				
		// Marked before reading, so each pending line is reread at most once.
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
// file="MainlandFallScoreDesc.datasheet"          sheet="MainlandFallScoreDesc"          fields="mainlandId, score, dayScore, hero_id_6_0, scoreAddRate_6_0, hero_id_6_1, scoreAddRate_6_1, hero_id_6_2, scoreAddRate_6_2, hero_id_6_3, scoreAddRate_6_3, hero_id_6_4, scoreAddRate_6_4, hero_id_6_5, scoreAddRate_6_5"          class="MainlandFallScoreDesc"          excelName="MainlandFallScoreDesc"

public class  MainlandFallScoreDesc
{
	public static readonly string _KEY_mainlandId = "mainlandId";
	public int mainlandId { get;protected set; }
	public static readonly string _KEY_score = "score";
	public int score { get;protected set; }
	public static readonly string _KEY_dayScore = "dayScore";
	public int dayScore { get;protected set; }
	/// <summary>
	/// Six entries each, filled from the columns hero_id_6_0 to hero_id_6_5 and scoreAddRate_6_0 to
	/// scoreAddRate_6_5; the number after _6_ is the array index.
	/// </summary>
	public int[] hero_id { get; protected set; }
	public int[] scoreAddRate { get; protected set; }
	public static readonly string _KEY_hero_id_6_0 = "hero_id_6_0";
	public static readonly string _KEY_scoreAddRate_6_0 = "scoreAddRate_6_0";
	public static readonly string _KEY_hero_id_6_1 = "hero_id_6_1";
	public static readonly string _KEY_scoreAddRate_6_1 = "scoreAddRate_6_1";
	public static readonly string _KEY_hero_id_6_2 = "hero_id_6_2";
	public static readonly string _KEY_scoreAddRate_6_2 = "scoreAddRate_6_2";
	public static readonly string _KEY_hero_id_6_3 = "hero_id_6_3";
	public static readonly string _KEY_scoreAddRate_6_3 = "scoreAddRate_6_3";
	public static readonly string _KEY_hero_id_6_4 = "hero_id_6_4";
	public static readonly string _KEY_scoreAddRate_6_4 = "scoreAddRate_6_4";
	public static readonly string _KEY_hero_id_6_5 = "hero_id_6_5";
	public static readonly string _KEY_scoreAddRate_6_5 = "scoreAddRate_6_5";
	
	public MainlandFallScoreDesc()
	{
		// Allocated here because both read methods write indexes 0 to 5 without creating the
		// arrays.
		hero_id = new int[6];
		scoreAddRate = new int[6];
		
	}
	
	public int GetKey1() { return mainlandId; }

	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		mainlandId = txf.Get<int>(_KEY_mainlandId);
		
		if (readKeyOnly)
		{
			return true;
		}
		
		score = txf.Get<int>(_KEY_score);
		dayScore = txf.Get<int>(_KEY_dayScore);
		hero_id[0] = txf.Get<int>(_KEY_hero_id_6_0);
		scoreAddRate[0] = txf.Get<int>(_KEY_scoreAddRate_6_0);
		hero_id[1] = txf.Get<int>(_KEY_hero_id_6_1);
		scoreAddRate[1] = txf.Get<int>(_KEY_scoreAddRate_6_1);
		hero_id[2] = txf.Get<int>(_KEY_hero_id_6_2);
		scoreAddRate[2] = txf.Get<int>(_KEY_scoreAddRate_6_2);
		hero_id[3] = txf.Get<int>(_KEY_hero_id_6_3);
		scoreAddRate[3] = txf.Get<int>(_KEY_scoreAddRate_6_3);
		hero_id[4] = txf.Get<int>(_KEY_hero_id_6_4);
		scoreAddRate[4] = txf.Get<int>(_KEY_scoreAddRate_6_4);
		hero_id[5] = txf.Get<int>(_KEY_hero_id_6_5);
		scoreAddRate[5] = txf.Get<int>(_KEY_scoreAddRate_6_5);
		return true;
	}
		
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		mainlandId = txf.GetintByIndex();
		if (readKeyOnly)
		{
			return true;
		}
		score = txf.GetintByIndex();
		dayScore = txf.GetintByIndex();
		// Heroes and rates alternate per slot, so the binary row holds 15 int columns: mainlandId,
		// score, dayScore, then hero_id[0], scoreAddRate[0], hero_id[1] and so on up to
		// scoreAddRate[5].
		hero_id[0] = txf.GetintByIndex();
		scoreAddRate[0] = txf.GetintByIndex();
		hero_id[1] = txf.GetintByIndex();
		scoreAddRate[1] = txf.GetintByIndex();
		hero_id[2] = txf.GetintByIndex();
		scoreAddRate[2] = txf.GetintByIndex();
		hero_id[3] = txf.GetintByIndex();
		scoreAddRate[3] = txf.GetintByIndex();
		hero_id[4] = txf.GetintByIndex();
		scoreAddRate[4] = txf.GetintByIndex();
		hero_id[5] = txf.GetintByIndex();
		scoreAddRate[5] = txf.GetintByIndex();
		return true;
	}
};
