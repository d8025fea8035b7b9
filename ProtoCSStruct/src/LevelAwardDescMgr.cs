/*
 * Loads level rewards into a SortedList keyed by level and serves them through one shared, lazily
 * created instance. InitBin reads a binary table and Init reads a text one. Both clear earlier
 * data, skip and count rows whose read fails or whose level already exists, and store the rest.
 * Only binary loads with m_readKeyOnly defer reading: the row's line is kept and GetConfig reads
 * the row in full on first request. ItemTable copies every row into a second list, forcing those
 * deferred reads.
 */
using Welritra;
using System.Collections.Generic;
public class LevelAwardDescMgr : IConfigManager	
{
	static LevelAwardDescMgr		_instance						= null;
	private	TabBinFile					m_tbf;
	private TabTextFile					m_tf;

	private static readonly object[] syslock = new object[] { };
	public static LevelAwardDescMgr Instance
    {
		get
		{
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new LevelAwardDescMgr();
                    }
                }
            }
			return _instance;
		}
	}

	public class ItemData
	{
		public LevelAwardDesc Item;
		public int Line;
		public bool ReadAlready;
	}
	/// <summary>
	/// m_ItemTable holds the load state per level; m_ItemDescTable is the caller-facing copy built
	/// by ItemTable.
	/// </summary>
	protected SortedList<int, ItemData>			m_ItemTable						= new SortedList<int, ItemData>();
	protected SortedList<int, LevelAwardDesc>				m_ItemDescTable					= new SortedList<int, LevelAwardDesc>();

	public SortedList<int, LevelAwardDesc> ItemTable
	{
        get
        {
            if ( m_ItemDescTable.Count == 0 )
            {
                foreach ( var itor in m_ItemTable )
                {
					GetConfig(itor.Key);
					m_ItemDescTable.Add( itor.Key, itor.Value.Item );
                }
            }
            return m_ItemDescTable;
        }
    }

    public override bool InitBin(string fileName, byte[] fileContent)
	{
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        // m_tbf is kept after the load because deferred rows are read from it later in GetConfig;
        // a new load replaces it.
        m_tbf = new TabBinFile(fileName, fileContent);
		while( m_tbf.Next() )
		{
            ItemData itemData = new ItemData();
			itemData.Item = new LevelAwardDesc();
			LevelAwardDesc item = itemData.Item;
			// In key-only mode the column cursor is placed at 0 so that ReadItemBin takes the
			// level as the first value.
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

			if (m_ItemTable.ContainsKey(item.GetKey1()))
			{
				TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1() , m_tbf.CurrentLine);
				++m_ErrorCount;
				continue;
			}

			m_ItemTable.Add(item.GetKey1(), itemData);

			if (m_readKeyOnly)
			{
				itemData.Line = m_tbf.CurrentLine;
			}
			else
			{
				itemData.ReadAlready = true;
			}
		}

		// Returns true regardless of rejected rows. m_ErrorCount holds the number skipped, for
		// example 2 if one row failed and another repeated a level.
		return true;
	}

	public override bool Init(string fileName, string fileContent)
	{
        m_ErrorCount = 0;

        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new TabTextFile(fileName, fileContent);
		while( m_tf.Next() )
		{
            ItemData itemData = new ItemData();
            itemData.Item = new LevelAwardDesc();
			LevelAwardDesc item = itemData.Item;
			if (!item.ReadItem(m_tf, false))
			{
				TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
				++m_ErrorCount;
				continue;
			}

            if (m_ItemTable.ContainsKey(item.GetKey1()))
			{
				TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1() , m_tf.CurrentLine);
				++m_ErrorCount;
				continue;
			}

            m_ItemTable.Add(item.GetKey1(), itemData);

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
		

		return true;
	}

    /// <summary>
    /// Returns null for an unknown level or a failed deferred read; otherwise it returns the same
    /// LevelAwardDesc instance on every call.
    /// </summary>
    public LevelAwardDesc GetConfig(int key)
	{
		ItemData itemData;
        if (!m_ItemTable.TryGetValue(key, out itemData))
		{
			return null;
		}

		if (itemData.ReadAlready)
		{
			return itemData.Item;
		}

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
