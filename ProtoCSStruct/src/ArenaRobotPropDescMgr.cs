/*
 * Keeps ArenaRobotPropDesc rows in one shared manager keyed by the value each row's GetKey1
 * returns. Rows come from a text table, always read in full, or from a binary table. In key-only
 * mode a binary row keeps only its key and line, and GetConfig reads the rest on first lookup by
 * seeking the retained binary reader. ItemTable builds a sorted key-to-row cache after each load.
 */
using System;
using System.Collections.Generic;
using Welritra;
public class ArenaRobotPropDescMgr : IConfigManager
{
	private static ArenaRobotPropDescMgr _instance;
	
	/// <summary>
	/// Rows by key in ascending order, complete or awaiting a lazy read.
	/// </summary>
	protected SortedList<int, ArenaRobotPropDescMgr.ItemData> m_ItemTable = new SortedList<int, ArenaRobotPropDescMgr.ItemData>();
	protected SortedList<int, ArenaRobotPropDesc> m_ItemDescTable = new SortedList<int, ArenaRobotPropDesc>();
	
	/// <summary>
	/// Must stay alive after InitBin; GetConfig seeks it to finish key-only rows.
	/// </summary>
	private TabBinFile m_tbf = null;
	private TabTextFile m_tf = null;
	
	private static readonly object syslock = new object();
	
	/// <summary>
	/// Double-checked lock: the inner null test stops two threads that both passed the outer test
	/// from creating two managers.
	/// </summary>
	public static ArenaRobotPropDescMgr Instance
	{ 
		get
		{
			if (_instance == null)
			{
				lock (syslock)
				{
					if (_instance == null)
						_instance = new ArenaRobotPropDescMgr();
				}
			}
			return _instance;
		}
	}
	
	public SortedList<int, ArenaRobotPropDesc> ItemTable
	{
		get 
		{
			// Empty means not built since the last load, since both loaders clear it.
			if (m_ItemDescTable.Count == 0)
			{
				foreach (KeyValuePair<int, ArenaRobotPropDescMgr.ItemData> item in m_ItemTable)
				{
					// Ensures each row is fully read before its object is cached.
					GetConfig(item.Key);
					m_ItemDescTable.Add(item.Key, item.Value.Item);
				}
			}
			return m_ItemDescTable;
		}
	}
	
	public class ItemData
	{
		public ArenaRobotPropDesc Item;
		public int Line;
		public Boolean ReadAlready;
	}
	
	/// <summary>
	/// Returns true on every path; bad rows and repeated keys are logged, skipped and counted in
	/// m_ErrorCount.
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
			itemData.Item = new ArenaRobotPropDesc();
			ArenaRobotPropDesc aCfg = itemData.Item;

			// Starts the row at column 0 so the key is read from the first column.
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
				// The first row with a given key stays; later duplicates only add to m_ErrorCount.
				if (m_ItemTable.ContainsKey(aCfg.GetKey1()))
				{
					TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), aCfg.GetKey1(), m_tbf.CurrentLine);
					this.m_ErrorCount++;
				}
				else
				{
					m_ItemTable.Add(aCfg.GetKey1(), itemData);
					// ReadAlready stays false, so GetConfig will return to this line.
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
	/// Every stored text row is marked complete, so GetConfig returns it without touching m_tbf.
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
			itemData.Item = new ArenaRobotPropDesc();
			ArenaRobotPropDesc aCfg = itemData.Item;

			// parse on line; text loads read the whole row, since later lookups seek only the binary reader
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
	/// Unknown keys give null. An unread row is reread once from its saved line, starting at column
	/// 0, into the stored object, which is returned now and on later calls.
	/// </summary>
	public ArenaRobotPropDesc GetConfig(int key)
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
