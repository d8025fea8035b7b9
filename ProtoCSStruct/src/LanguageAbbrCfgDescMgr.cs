/*
 * Loads a language-abbreviation table into a SortedList keyed by id and serves rows through one
 * lazily created shared instance. InitBin and Init each clear both tables, read every row, log and
 * skip rows that fail or repeat a key, and record the rest in m_ItemTable. In binary key-only mode
 * only keys are read at load time, and GetConfig later moves m_tbf back to the stored line to fill
 * a row on first request. ItemTable builds a second, plain key-to-row list for callers that
 * iterate.
 */
using Welritra;
using System.Collections.Generic;
public class LanguageAbbrCfgDescMgr : IConfigManager	
{
	static LanguageAbbrCfgDescMgr		_instance						= null;
	private	TabBinFile					m_tbf;
	private TabTextFile					m_tf;

	/// <summary>
	/// The empty array serves only as the lock object for creating the shared instance.
	/// </summary>
	private static readonly object[] syslock = new object[] { };
	public static LanguageAbbrCfgDescMgr Instance
    {
		get
		{
            // The outer check skips locking once the instance exists; the inner check stops a
            // second thread that waited on the lock from constructing another manager.
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new LanguageAbbrCfgDescMgr();
                    }
                }
            }
			return _instance;
		}
	}

	/// <summary>
	/// Line matters only while ReadAlready is false after a binary key-only load; it is the reader
	/// line GetConfig returns to.
	/// </summary>
	public class ItemData
	{
		public LanguageAbbrCfgDesc Item;
		public int Line;
		public bool ReadAlready;
	}
	protected SortedList<int, ItemData>			m_ItemTable						= new SortedList<int, ItemData>();
	protected SortedList<int, LanguageAbbrCfgDesc>				m_ItemDescTable					= new SortedList<int, LanguageAbbrCfgDesc>();

	/// <summary>
	/// Built once from m_ItemTable on first access after a load. Rows loaded key-only are completed
	/// through GetConfig before they are added; an empty table is rebuilt on every call.
	/// </summary>
	public SortedList<int, LanguageAbbrCfgDesc> ItemTable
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
        // m_ErrorCount and m_readKeyOnly are not declared here and come from the base type.
        // Clearing m_ItemDescTable matters because ItemTable rebuilds only when it is empty, so
        // stale rows would otherwise survive a reload.
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new TabBinFile(fileName, fileContent);
		while( m_tbf.Next() )
		{
            ItemData itemData = new ItemData();
			itemData.Item = new LanguageAbbrCfgDesc();
			LanguageAbbrCfgDesc item = itemData.Item;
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

			// The first row with a given key wins; later duplicates are logged and counted but not
			// stored. For keys 5, 7, 5 the table ends with two rows and m_ErrorCount is 1.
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

		// Returns true even when rows were rejected; the number of rejected rows is left in
		// m_ErrorCount.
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
            itemData.Item = new LanguageAbbrCfgDesc();
			LanguageAbbrCfgDesc item = itemData.Item;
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

			// Text loads keep no reader positioned by line, and GetConfig rereads only from m_tbf,
			// so every text row is read in full here.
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

    public LanguageAbbrCfgDesc GetConfig(int key)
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

		// The column is reset to 0 because ReadItemBin reads the key first and then every other
		// column in order.
		m_tbf.SetCurrentLine(itemData.Line);
		m_tbf.SetCurrentCol(0);
		// ReadAlready is set before the reread, so later calls return the stored Item without
		// reading again, whatever this read returns.
		itemData.ReadAlready = true;
        if (!itemData.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }
        return itemData.Item;
	}
}
