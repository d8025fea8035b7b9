/*
 * Loads the difficulty table into a map from ID to a wrapper holding the row, and serves rows by
 * ID through a shared singleton. In key-only mode InitBin records only each row's ID and line, and
 * keeps m_tbf so GetConfig can return to that line and read the rest on first request. Init reads
 * a text table in full. Rows that fail to read or repeat an earlier ID are logged, counted in
 * m_ErrorCount and skipped, so the first row with a given ID is the one kept.
 */
using System.Collections;
using System.Collections.Generic;
using Welritra;

public class DungeonDiffcultDescMgr : IConfigManager
{
	
	#region property & variable
	/// <summary>
	/// Per-row entry. Item is created before reading, Line is the binary row number kept for a
	/// deferred read, and ReadAlready tells GetConfig whether Item is complete.
	/// </summary>
	public class ItemData
	{
		public DungeonDiffcultDesc Item;
		public int Line;
		public bool ReadAlready;
	}

	// key1 ,ItemData
	protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
	/// <summary>
	/// The cache behind ItemTable. InitBin and Init clear it so a reload doesn't serve rows from
	/// the previous file.
	/// </summary>
	protected SortedList<int, DungeonDiffcultDesc> m_ItemDescTable = new SortedList<int, DungeonDiffcultDesc>();
	public SortedList<int, DungeonDiffcultDesc> ItemTable
    {
        get
        {
            // The view is filled only when empty, so it holds whatever Item each entry had at that
            // moment; entries not yet read in key-only mode are read through GetConfig first.
            if (m_ItemDescTable.Count == 0)
            {
                foreach (KeyValuePair<int, ItemData> pair in m_ItemTable)
                {
                    GetConfig(pair.Key);
                    m_ItemDescTable.Add(pair.Key, pair.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }

    private static DungeonDiffcultDescMgr _instance = null;
    private static readonly object syslock = new object();
    /// <summary>
    /// Double-checked lock: the outer test skips locking once the instance exists, and the inner
    /// test stops two threads that both saw null from creating two managers.
    /// </summary>
    public static DungeonDiffcultDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new DungeonDiffcultDescMgr();
                    }
                }
            }
            return _instance;
        }
    }


    #endregion

    #region Methods Read
	/// <summary>
	/// Kept after InitBin returns because GetConfig seeks back into it for rows that were read
	/// key-only.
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
            data.Item = new DungeonDiffcultDesc();

            DungeonDiffcultDesc item = data.Item;
            if (m_readKeyOnly)
            {
                // Puts the column cursor at 0 so ReadItemBin reads the ID from the first column of
                // the row that Next just reached.
                m_tbf.SetCurrentCol(0);
            }
			if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
				continue;
			}
			// A later row with an ID already in the table is logged and dropped, and the earlier
			// row stays.
			if (m_ItemTable.ContainsKey(item.GetKey1()))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
				continue;
			}

			m_ItemTable.Add(item.GetKey1(), data);
            if (m_readKeyOnly)
            {
                // Only the line is stored here; GetConfig reads the full row on the first lookup
                // of this ID.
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
    /// Clears both tables and reads every text row with ReadItem(m_tf, false), so every entry ends
    /// up complete.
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
            data.Item = new DungeonDiffcultDesc();

            DungeonDiffcultDesc item = data.Item;
            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            m_ItemTable.Add(item.GetKey1(), data);

            if (m_readKeyOnly)
            {
                // This line refers to the text table; text rows are read in full here because
                // GetConfig reloads rows only from m_tbf, the binary table.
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
	/// Returns null for an unknown key. For a row loaded key-only, it moves m_tbf to the saved line
	/// at column 0 and rereads the whole row, ID included, into the same Item, so later calls
	/// return it directly.
	/// </summary>
	public DungeonDiffcultDesc GetConfig(int key)
	{
		ItemData data = null;
		if (!m_ItemTable.TryGetValue(key, out data))
		{
			return null;
		}
		if(data.ReadAlready)
		{
			return data.Item;
		}
		
		m_tbf.SetCurrentLine(data.Line);
		m_tbf.SetCurrentCol(0);
		
		// The entry is marked read before the read runs, so the row is taken from the binary table
		// at most once.
		data.ReadAlready = true;
		if (!data.Item.ReadItemBin(m_tbf, false))
		{
			TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
			return null;
		}

		return data.Item;
	}
    
    #endregion

}
