/*
 * Loads arena robot rows into one shared manager keyed by monster base id; each row holds a
 * profession, an AI group and five spell ids. Init reads text rows in full. InitBin reads binary
 * rows in full or, in key-only mode, just the id plus the row's line, and GetConfig finishes a
 * key-only row on its first lookup by seeking the binary reader it kept. ItemTable returns a
 * sorted cache of all rows that every load clears.
 */
using System;
using System.Collections.Generic;
using Welritra;
public class ArenaRobotListDescMgr : IConfigManager
{
	/// <summary>
	/// The single shared manager, made on first use of Instance.
	/// </summary>
	private static ArenaRobotListDescMgr _instance;
	
	/// <summary>
	/// Rows by monsterBaseId, ascending; each holder records whether its row has been fully read.
	/// </summary>
	protected SortedList<int, ArenaRobotListDescMgr.ItemData> m_ItemTable = new SortedList<int, ArenaRobotListDescMgr.ItemData>();
	protected SortedList<int, ArenaRobotListDesc> m_ItemDescTable = new SortedList<int, ArenaRobotListDesc>();
	
	/// <summary>
	/// Kept after InitBin so GetConfig can seek back into it for rows still unread.
	/// </summary>
	private TabBinFile m_tbf = null;
	private TabTextFile m_tf = null;
	
	private static readonly object syslock = new object();
	
	/// <summary>
	/// The lock is entered only while the instance is null, and the second null test inside it
	/// stops two threads from each creating a manager.
	/// </summary>
	public static ArenaRobotListDescMgr Instance
	{ 
		get
		{
			if (_instance == null)
			{
				lock (syslock)
				{
					if (_instance == null)
						_instance = new ArenaRobotListDescMgr();
				}
			}
			return _instance;
		}
	}
	
	public SortedList<int, ArenaRobotListDesc> ItemTable
	{
		get 
		{
			// Built only while empty, so the first call after a load does the work and later calls
			// return the same list object.
			if (m_ItemDescTable.Count == 0)
			{
				foreach (KeyValuePair<int, ArenaRobotListDescMgr.ItemData> item in m_ItemTable)
				{
					// GetConfig both finishes any key-only row and supplies the object that is
					// cached, the same instance the holder keeps.
					m_ItemDescTable.Add(item.Key, GetConfig(item.Key));
				}
			}
			return m_ItemDescTable;
		}
	}
	
	public class ItemData
	{
		public ArenaRobotListDesc Item;
		public int Line;
		public Boolean ReadAlready;
	}
	
	/// <summary>
	/// In key-only mode each row yields only its id and line; otherwise the full row is read.
	/// Failed rows and repeated ids are logged and counted in m_ErrorCount, and the method returns
	/// true regardless.
	/// </summary>
	public override bool InitBin(string fileName, byte[] fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		
		// open the given file
		m_tbf = new TabBinFile(fileName, fileContent);

		// read all the text
		while (m_tbf.Next())
		{	
			ItemData itemData = new ItemData();
			itemData.Item = new ArenaRobotListDesc();
			ArenaRobotListDesc aCfg = itemData.Item;

			// Starts reading at column 0 so the id is the first value taken.
			if (m_readKeyOnly)
				m_tbf.SetCurrentCol(0);
			
			// parse on line
			if (!aCfg.ReadItemBin(m_tbf, m_readKeyOnly))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
				this.m_ErrorCount ++;
			}
			else
			{
				// The first row with a given monsterBaseId is kept; each later duplicate is logged
				// and counted.
				if (m_ItemTable.ContainsKey(aCfg.GetKey1()))
				{
					TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), aCfg.GetKey1(), m_tbf.CurrentLine);
					this.m_ErrorCount++;
				}
				else
				{
					m_ItemTable.Add(aCfg.GetKey1(), itemData);
					// Leaving ReadAlready false here is what sends GetConfig back to this line on
					// first lookup.
					if (m_readKeyOnly)
					{
						itemData.Line = m_tbf.CurrentLine;
					}
					else
					{
						itemData.ReadAlready = true;
					}
				}
			}
		}
		return true;
		
	}
	
	/// <summary>
	/// Text rows are always read in full, so every stored row is marked complete even in key-only
	/// mode, and GetConfig returns them without using m_tbf.
	/// </summary>
	public override bool Init(string fileName, string fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		
		// open the given file
		m_tf = new TabTextFile(fileName, fileContent);

		// read all the text
		while (m_tf.Next())
		{				
			ItemData itemData = new ItemData();
			itemData.Item = new ArenaRobotListDesc();
			ArenaRobotListDesc aCfg = itemData.Item;

			// parse on line
			if (!aCfg.ReadItem(m_tf, false))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
				this.m_ErrorCount ++;
			}
			else
			{
				
				if (m_ItemTable.ContainsKey(aCfg.GetKey1()))
				{
					TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), aCfg.GetKey1(), m_tf.CurrentLine);
					this.m_ErrorCount++;
				}
				else
				{
					m_ItemTable.Add(aCfg.GetKey1(), itemData);
					if (m_readKeyOnly)
					{
						itemData.Line = m_tf.CurrentLine;
						itemData.ReadAlready = true;
					}
					else
					{
						itemData.ReadAlready = true;
					}
				}
			}
		}
			
		return true;
	}
	
	/// <summary>
	/// Returns null for an unknown id. For an unread row it seeks m_tbf to the saved line and
	/// column 0, marks the row read so it is parsed at most once, and fills the stored object from
	/// the whole row, id included.
	/// </summary>
	public ArenaRobotListDesc GetConfig(int key)
	{
		ItemData itemData;
		if (!m_ItemTable.TryGetValue(key, out itemData))
			return null;
		if (itemData.ReadAlready)
			return itemData.Item;
		
		m_tbf.SetCurrentLine(itemData.Line);
		m_tbf.SetCurrentCol(0);
		itemData.ReadAlready = true;
		if (!itemData.Item.ReadItemBin(m_tbf, false))
		{
			TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
			return null;
		}
		
		return itemData.Item;
	}
}

/// <summary>
/// One robot row; monsterBaseId is the key.
/// </summary>
public class ArenaRobotListDesc
{	

	//monster base id
	public int monsterBaseId { get; protected set; }
	//profession
	public int prof { get; protected set; }
	//AI number
	public int aiGroup { get; protected set; }
	//skill
	public int[] spellId { get; protected set; }
	/// <summary>
	/// Five slots are made up front because both readers write spellId[0] to [4] directly.
	/// </summary>
	public ArenaRobotListDesc()
	{
	    spellId = new int[5];
    }

	public int GetKey1()
	{
		return monsterBaseId;
	}

	/// <summary>
	/// Column names for the text reader; spellId_5_N fills spellId[N].
	/// </summary>
	public static readonly string _KEY_monsterBaseId = "monsterBaseId";
	public static readonly string _KEY_prof = "prof";
	public static readonly string _KEY_aiGroup = "aiGroup";
	public static readonly string _KEY_spellId_5_0 = "spellId_5_0";
	public static readonly string _KEY_spellId_5_1 = "spellId_5_1";
	public static readonly string _KEY_spellId_5_2 = "spellId_5_2";
	public static readonly string _KEY_spellId_5_3 = "spellId_5_3";
	public static readonly string _KEY_spellId_5_4 = "spellId_5_4";

	/// <summary>
	/// Columns are read by name, so text column order is free; key-only mode sets monsterBaseId
	/// alone.
	/// </summary>
	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		monsterBaseId = txf.Get<int>(_KEY_monsterBaseId);
		if (readKeyOnly)
			return true;
		prof = txf.Get<int>(_KEY_prof);
		aiGroup = txf.Get<int>(_KEY_aiGroup);
		spellId[0] = txf.Get<int>(_KEY_spellId_5_0);
		spellId[1] = txf.Get<int>(_KEY_spellId_5_1);
		spellId[2] = txf.Get<int>(_KEY_spellId_5_2);
		spellId[3] = txf.Get<int>(_KEY_spellId_5_3);
		spellId[4] = txf.Get<int>(_KEY_spellId_5_4);
		return true;
	}

	/// <summary>
	/// Eight ints are taken in sequence: monsterBaseId, prof, aiGroup, then spellId[0] to [4]. The
	/// binary file's columns must follow this order.
	/// </summary>
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		monsterBaseId = txf.GetintByIndex();
		if (readKeyOnly)
			return true;
		prof = txf.GetintByIndex();
		aiGroup = txf.GetintByIndex();
		spellId[0] = txf.GetintByIndex();
		spellId[1] = txf.GetintByIndex();
		spellId[2] = txf.GetintByIndex();
		spellId[3] = txf.GetintByIndex();
		spellId[4] = txf.GetintByIndex();
		return true;
	}


}
