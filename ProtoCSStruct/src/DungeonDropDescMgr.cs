/*
 * Loads the drop table into a two-level map, from id to dungeonType to entry. A singleton serves
 * rows by key pair, whole id groups, counts and existence checks. InitBin can run key-only,
 * keeping each binary line so GetConfig can reread the row from m_tbf on first request; Init reads
 * text rows in full. Unlike the single-key managers, a row that fails to read or repeats a key
 * pair stops the load with false, keeping the rows added before it. GetGroup builds and caches a
 * per-id list of finished rows, and both ItemTable and GetCountKey1 go through it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Welritra;

public class DungeonDropDescMgr : IConfigManager
{
	
	#region property & variable
	/// <summary>
	/// Per-row entry. Line holds the binary row for a deferred read, and ReadAlready says whether
	/// Item is complete.
	/// </summary>
	public class ItemData
	{
		public DungeonDropDesc Item;
		public int Line;
		public bool ReadAlready;
	}

	// key1 , key2 ,ItemData
	protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
	/// <summary>
	/// Per-id cache of finished groups, filled by GetGroup. An id missing here has simply not been
	/// asked for since the last load.
	/// </summary>
	protected SortedList<int, SortedList<int, DungeonDropDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, DungeonDropDesc>>();
	public SortedList<int, SortedList<int, DungeonDropDesc>> ItemTable
    {
        get
        {
            // The counts differ while some ids have no cached group. Each missing group is built
            // by GetGroup, which adds it here, so afterwards the counts match. For example, with 5
            // ids and 2 groups already built, 2 != 5, so the other 3 are built.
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

    private static DungeonDropDescMgr _instance = null;
    private static readonly object syslock = new object();
    /// <summary>
    /// Double-checked lock, so concurrent first calls still share one manager.
    /// </summary>
    public static DungeonDropDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new DungeonDropDescMgr();
                    }
                }
            }
            return _instance;
        }
    }


    #endregion

    #region Methods Read
	/// <summary>
	/// Kept after InitBin so GetConfig can seek back to lines stored for key-only rows.
	/// </summary>
	TabBinFile m_tbf = null;
	public override bool InitBin(string fileName, byte[] fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tbf = new TabBinFile(fileName,fileContent);
		while (m_tbf.Next())
		{
            ItemData data = new ItemData();
            data.Item = new DungeonDropDesc();

            DungeonDropDesc item = data.Item;
            if (m_readKeyOnly)
            {
                // Column 0 so the key-only read takes id and dungeonType from the first two
                // columns.
                m_tbf.SetCurrentCol(0);
            }
			if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
				// Returning here ends the load. Rows after this one are never read, and
				// m_ErrorCount is 1.
				return false;
			}
    		
			// The first row for an id creates its inner list; the repeat check only applies once
			// the id exists. For example, rows (3,1), (3,2), (3,1) add two entries under 3 and
			// then stop the load at the third.
			if (!m_ItemTable.ContainsKey(item.GetKey1()))
			{
				m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
			}
			else if(m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
			{
				TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), item.GetKey1(), item.GetKey2(), m_tbf.CurrentLine);
                ++m_ErrorCount;
				return false;
			}
			m_ItemTable[item.GetKey1()].Add(item.GetKey2(), data);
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
	TabTextFile m_tf = null;
    /// <summary>
    /// Text rows are always read in full. m_readKeyOnly only decides whether the text line is
    /// stored, since every entry is marked read.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {

            ItemData data = new ItemData();
            data.Item = new DungeonDropDesc();

            DungeonDropDesc item = data.Item;
            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }

            if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), item.GetKey1(), item.GetKey2(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), data);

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
	/// <summary>
	/// TryGetValue leaves data1 or data2 null on a miss, which gives null for an unknown id or
	/// dungeonType. A key-only entry is reread in full from its saved binary line on the first
	/// call.
	/// </summary>
	public DungeonDropDesc GetConfig(int key1, int key2)
	{
		SortedList<int, ItemData> data1;
		m_ItemTable.TryGetValue(key1, out data1);
		if (data1 == null)
		{
			return null;
		}

		ItemData data2;
		data1.TryGetValue(key2, out data2);
		if (data2 == null)
		{
			return null;
		}
		if(data2.ReadAlready)
		{
			return data2.Item;
		}
		
		m_tbf.SetCurrentLine(data2.Line);
		m_tbf.SetCurrentCol(0);
		
		data2.ReadAlready = true;
		if (!data2.Item.ReadItemBin(m_tbf, false))
		{
			TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
			return null;
		}

		return data2.Item;
	}

	/// <summary>
	/// Counts the rows under one id, or returns 0 for an unknown id. It goes through GetGroup, so
	/// the first call for an id also reads all of that id's deferred rows.
	/// </summary>
	public int GetCountKey1(int key1)
	{
		int iCount = 0;
		SortedList<int, DungeonDropDesc> itemDesc1 = GetGroup(key1);
		if (itemDesc1 != null)
		{
			iCount = itemDesc1.Count;
		}
		return iCount;
	}
    
    /// <summary>
    /// Returns null for an unknown id, otherwise the cached list. The first time, it builds the
    /// list by reading any deferred rows through GetConfig and adding each Item in dungeonType
    /// order. The caller gets the cached list itself, so changes to it show up in later calls and
    /// in ItemTable.
    /// </summary>
    public SortedList<int, DungeonDropDesc> GetGroup(int key1)
    {
        SortedList<int, ItemData> itemTable;
        m_ItemTable.TryGetValue(key1, out itemTable);
        if (itemTable == null)
        {
            return null;
        }
        if (m_ItemDescTable.ContainsKey(key1))
        {
            return m_ItemDescTable[key1];
        }
        SortedList<int, DungeonDropDesc> tempItemTable = new SortedList<int, DungeonDropDesc>();
        foreach (KeyValuePair<int, ItemData> pair in itemTable)
        {
            if (!pair.Value.ReadAlready)
            {
                GetConfig(key1, pair.Key);
            }
            tempItemTable.Add(pair.Key, pair.Value.Item);
        }
        m_ItemDescTable.Add(key1, tempItemTable);
        return tempItemTable;
    }

    /// <summary>
    /// Checks keys only, so it returns true for a row still waiting for its deferred read and never
    /// triggers that read.
    /// </summary>
    public bool Has(int key1, int key2)
	{
		return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
	}
    
    #endregion

}
