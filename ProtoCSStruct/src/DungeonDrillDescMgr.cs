/*
 * Loads the DungeonDrillDesc table into a map from id to a wrapper holding the row, and serves
 * rows by id through a shared singleton. InitBin can run key-only, storing each row's line and
 * leaving the rest for GetConfig to read from the kept m_tbf on first request. Init reads text
 * rows in full. Unreadable rows and repeated ids are logged, counted in m_ErrorCount and skipped,
 * keeping the first row for each id.
 */
using System.Collections;
using System.Collections.Generic;
using Welritra;

public class DungeonDrillDescMgr : IConfigManager
{
	
	#region property & variable
	/// <summary>
	/// Per-row entry. Item exists from the start, Line records the binary row for a deferred read,
	/// and ReadAlready says whether Item holds the whole row.
	/// </summary>
	public class ItemData
	{
		public DungeonDrillDesc Item;
		public int Line;
		public bool ReadAlready;
	}

	// key1 ,ItemData
	protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
	/// <summary>
	/// The cache behind ItemTable. Both loaders clear it so a reload starts from an empty view.
	/// </summary>
	protected SortedList<int, DungeonDrillDesc> m_ItemDescTable = new SortedList<int, DungeonDrillDesc>();
	public SortedList<int, DungeonDrillDesc> ItemTable
    {
        get
        {
            // Filled once, while empty; rows read key-only and not yet looked up are read in full
            // first.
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

    private static DungeonDrillDescMgr _instance = null;
    private static readonly object syslock = new object();
    /// <summary>
    /// Double-checked lock, so only one manager is ever created even when several threads first ask
    /// at once.
    /// </summary>
    public static DungeonDrillDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new DungeonDrillDescMgr();
                    }
                }
            }
            return _instance;
        }
    }


    #endregion

    #region Methods Read
	/// <summary>
	/// Outlives InitBin, because GetConfig returns to saved lines in it for rows that were read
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
            data.Item = new DungeonDrillDesc();

            DungeonDrillDesc item = data.Item;
            // Resets the column to 0 so the key-only read takes id from the first column of the
            // current row.
            if (m_readKeyOnly)
            {
                m_tbf.SetCurrentCol(0);
            }
			if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
				continue;
			}
			// A repeated id is logged, counted and skipped; the row first loaded under that id
			// stays.
			if (m_ItemTable.ContainsKey(item.GetKey1()))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
				continue;
			}

			m_ItemTable.Add(item.GetKey1(), data);
            if (m_readKeyOnly)
            {
                // A key-only entry keeps only its line; the rest of the row is read by GetConfig
                // later.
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
    /// Text rows are always read in full with ReadItem(m_tf, false). m_readKeyOnly only decides
    /// whether the text line is stored, because every entry is marked read either way.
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
            data.Item = new DungeonDrillDesc();

            DungeonDrillDesc item = data.Item;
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
	/// Unknown ids give null. A deferred row is read from its saved binary line starting at column
	/// 0, so id is read again along with the rest.
	/// </summary>
	public DungeonDrillDesc GetConfig(int key)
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
		
		// Setting the flag first means the row is read from m_tbf no more than once.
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
