/*
 * Loads the localization table into a SortedList keyed by keyword and exposes it through one
 * lazily created shared instance. Each load clears both tables, reads the rows, and keeps the
 * first row for each keyword, logging and counting failed or repeated ones. In key-only mode,
 * binary loads keep just the keyword and line, and GetConfig completes a row on first lookup by
 * repositioning m_tbf. Text loads read every row in full and mark it read. ItemTable then offers a
 * plain keyword-to-row list.
 */
using Welritra;
using System.Collections.Generic;
public class LanguageDescMgr : IConfigManager	
{
	static LanguageDescMgr		_instance						= null;
	private	TabBinFile					m_tbf;
	private TabTextFile					m_tf;

	private static readonly object[] syslock = new object[] { };
	public static LanguageDescMgr Instance
    {
		get
		{
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new LanguageDescMgr();
                    }
                }
            }
			return _instance;
		}
	}

	public class ItemData
	{
		public LanguageDesc Item;
		public int Line;
		public bool ReadAlready;
	}
	/// <summary>
	/// Keys are strings, so SortedList throws ArgumentNullException when a null key reaches
	/// TryGetValue, ContainsKey or Add.
	/// </summary>
	protected SortedList<string, ItemData>			m_ItemTable						= new SortedList<string, ItemData>();
	protected SortedList<string, LanguageDesc>				m_ItemDescTable					= new SortedList<string, LanguageDesc>();

	/// <summary>
	/// Filled once from m_ItemTable, with key-only rows completed through GetConfig first. While
	/// m_ItemTable is empty, the check runs again on every access and the result stays empty.
	/// </summary>
	public SortedList<string, LanguageDesc> ItemTable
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
        // Cleared on reload so that ItemTable, which rebuilds only when empty, does not return
        // rows from the previous file.
        m_ItemDescTable.Clear();
        m_tbf = new TabBinFile(fileName, fileContent);
		while( m_tbf.Next() )
		{
            ItemData itemData = new ItemData();
			itemData.Item = new LanguageDesc();
			LanguageDesc item = itemData.Item;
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
            itemData.Item = new LanguageDesc();
			LanguageDesc item = itemData.Item;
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

			// Line is stored here only for reference. ReadAlready is set for every text row, so
			// GetConfig never rereads through m_tbf after a text load.
			if (m_readKeyOnly)
			{
				itemData.Line = m_tf.CurrentLine;
			}
			itemData.ReadAlready = true;
		}
		

		return true;
	}

    public LanguageDesc GetConfig(string key)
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

		// Rereads the row from column 0 because ReadItemBin starts with keyword. ReadAlready is
		// set first, so a row is reread at most once.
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
