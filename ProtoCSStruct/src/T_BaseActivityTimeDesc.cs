/*
 * Loads activity time rows from a text or binary table into a two-level index, first by type and
 * then by idx, and serves them through a lazily created singleton. A binary load can store just
 * the two keys and the line of each row, and GetConfig later seeks the kept binary reader back to
 * that line to read the rest. A text load always reads whole rows. GetGroup and the ItemTable
 * property build a second, cached view of plain descriptors per type, completing unread rows on
 * the way. Init or InitBin must run before any lookup, and each clears both indexes.
 */
using Welritra;
using System;
using System.Collections.Generic;
/// <summary>
/// 注：
///   本代码通过工具自动生成，请小心修改，使用TemplateCs模板。
/// </summary>
public class BaseActivityTimeDescMgr : IConfigManager
{
	/// <summary>
	/// One parsed row plus what is needed to finish it later: Line is its binary table line, set
	/// only by a keys-only load, and ReadAlready tells whether every column has been read into
	/// Item.
	/// </summary>
	public class ItemData
	{
		public BaseActivityTimeDesc Item;
		public int Line;
		public bool ReadAlready = false;
	}
	/// <summary>
	/// The outer key is GetKey1 (type) and the inner key is GetKey2 (idx); a pair can appear at
	/// most once, because loading stops on a duplicate.
	/// </summary>
	protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    /// <summary>
    /// Per-type groups built by GetGroup; they hold the same descriptor objects as m_ItemTable, and
    /// only for keys that m_ItemTable has.
    /// </summary>
    protected SortedList<int, SortedList<int, BaseActivityTimeDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, BaseActivityTimeDesc>>();
	private static BaseActivityTimeDescMgr _instance;
    private static readonly object syslock = new object();
    public static BaseActivityTimeDescMgr Instance
    {
        get
        {
            // The outer check skips the lock once the instance exists; the inner check stops a
            // thread that waited on the lock from creating a second one.
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null) _instance = new BaseActivityTimeDescMgr();
                }
            }
            return _instance;
        }
    }
	public SortedList<int, SortedList<int, BaseActivityTimeDesc>> ItemTable
	{ 
		get 
		{
			
			// m_ItemDescTable only gains keys present in m_ItemTable, so equal counts mean every
			// group is cached. Example: types 1, 2 and 5 are loaded and only GetGroup(2) has run,
			// giving 1 against 3, so groups 1 and 5 are built here.
			if (m_ItemDescTable.Count != m_ItemTable.Count)
			{
				foreach (KeyValuePair<int, SortedList<int, ItemData>> kvp1 in m_ItemTable)
				{
					if (!m_ItemDescTable.ContainsKey(kvp1.Key)) 
                        GetGroup(kvp1.Key);
				}	
			}
			
			return m_ItemDescTable;
		
		} 
	}
	/// <summary>
	/// Kept after InitBin so that GetConfig can seek back to a row's line and read its remaining
	/// columns.
	/// </summary>
	private TabBinFile m_tbf;
	public override bool InitBin(string fileName, byte[] fileContent)
	{
		m_ErrorCount = 0;
		// Both indexes are cleared so that a reload neither mixes old rows with new ones nor
		// serves stale cached groups.
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();		
		m_tbf = new TabBinFile(fileName, fileContent);
		while (m_tbf.Next())
		{
			ItemData Item = new ItemData();
			Item.Item = new BaseActivityTimeDesc();
			BaseActivityTimeDesc desc = Item.Item;
			
			//只读取key，其他列不读取
            if (m_readKeyOnly)
                m_tbf.SetCurrentCol(0);
			
            // A failing row stops the load with false, and rows read before it stay in
            // m_ItemTable. A keys-only read leaves startDay and duration at zero until GetConfig
            // fills them.
            if (!desc.ReadItemBin(m_tbf, m_readKeyOnly))
			{
				Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
				++m_ErrorCount;
				return false;
			}
			
			// A new type gets an empty inner list, so the duplicate check is only needed when the
			// type already exists.
			if (!m_ItemTable.ContainsKey(desc.GetKey1()))
            {
                m_ItemTable.Add(desc.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[desc.GetKey1()].ContainsKey(desc.GetKey2()))
			{
				Welritra.TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), desc.GetKey1(), desc.GetKey2(), m_tbf.CurrentLine);
				++m_ErrorCount;
				return false;
			}		
			
			m_ItemTable[desc.GetKey1()].Add(desc.GetKey2(), Item);						
            if (m_readKeyOnly)
            {
                // The line is kept only for rows whose other columns are still unread.
                Item.Line = m_tbf.CurrentLine;
            }
            else
            {
                Item.ReadAlready = true;
            }
		}
		return true;
	}
	
	/// <summary>
	/// Text loads read every column, since a text table cannot seek back through m_tbf.
	/// </summary>
	private TabTextFile m_tf;
	public override bool Init(string fileName, string fileContent)
	{
		m_ErrorCount = 0;
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();
		m_tf = new TabTextFile(fileName, fileContent);
		while (m_tf.Next())
		{
			ItemData Item = new ItemData();
			Item.Item = new BaseActivityTimeDesc();
			BaseActivityTimeDesc desc = Item.Item;
			
			if (!desc.ReadItem(m_tf, false))
			{
				Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
				++m_ErrorCount;
				return false;
			}
			
			if (!m_ItemTable.ContainsKey(desc.GetKey1()))
            {
                m_ItemTable.Add(desc.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[desc.GetKey1()].ContainsKey(desc.GetKey2()))
			{
				Welritra.TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), desc.GetKey1(), desc.GetKey2(), m_tf.CurrentLine);
				++m_ErrorCount;
				return false;
			}		
			
			m_ItemTable[desc.GetKey1()].Add(desc.GetKey2(), Item);		
            // Both branches mark the row as read, so GetConfig never seeks m_tbf for rows from a
            // text load.
            if (m_readKeyOnly)
            {
                Item.Line = m_tf.CurrentLine;
                Item.ReadAlready = true;
            }
            else
            {
                Item.ReadAlready = true;
            }				
		}
		return true;
	}

    public BaseActivityTimeDesc GetConfig(int key1, int key2)
    {
    
        SortedList<int, ItemData> Items;
        m_ItemTable.TryGetValue(key1, out Items);
        // Unknown keys give null rather than an exception.
        if (Items == null)  return null;
       
        ItemData Item;
        Items.TryGetValue(key2, out Item);
        if (Item == null) return null;

        if (Item.ReadAlready) return Item.Item;
                
        m_tbf.SetCurrentLine(Item.Line);
        // Column 0 is needed because ReadItemBin reads type and idx by position before the other
        // columns; starting mid-row would shift every value.
        m_tbf.SetCurrentCol(0);
        // The flag is set before the read, so later calls do not read this row again.
        Item.ReadAlready = true;
        if (!Item.Item.ReadItemBin(m_tbf, false))
		{
			Welritra.TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
			return null;
		}
		return Item.Item; 
    }
    /// <summary>
    /// Counts the rows under key1, or 0 for an unknown type. As a side effect, it builds and caches
    /// that type's group through GetGroup.
    /// </summary>
    public int GetCountKey1(int key1)
    {
        int c1 = 0;
        SortedList<int, BaseActivityTimeDesc> items = GetGroup(key1);
        if (items != null)
            c1 = items.Count;
        return c1;
    }
    /// <summary>
    /// Returns null for an unknown type and the cached group if one exists. Otherwise it builds a
    /// group ordered by idx, completes each keys-only row through GetConfig, and caches it. Every
    /// caller receives the same list object.
    /// </summary>
    public SortedList<int, BaseActivityTimeDesc> GetGroup(int key1)
    {
        SortedList<int, ItemData> items;
        m_ItemTable.TryGetValue(key1, out items);
        if (items == null) return null;

        if (m_ItemDescTable.ContainsKey(key1)) return m_ItemDescTable[key1];

        SortedList<int, BaseActivityTimeDesc> retItems = new SortedList<int, BaseActivityTimeDesc>();
        foreach (KeyValuePair<int, ItemData> kvp2 in items)
		{
            //m_readKey只读key
            if (!kvp2.Value.ReadAlready)
                GetConfig(key1, kvp2.Key); //重新读取
			
			// kvp2.Value.Item is the object that GetConfig fills, so the descriptor added here
			// already has its full columns.
			retItems.Add(kvp2.Key, kvp2.Value.Item);			
		}
        
        m_ItemDescTable.Add(key1, retItems);
        return retItems; 
    }
    public bool Has(int key1, int key2)
    {
        // Checks only the key index and reads no column data.
        return (m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2));
    }

}

/// <summary>
/// One activity time row; type and idx are its two keys.
/// </summary>
public class BaseActivityTimeDesc
{
	public static readonly string _KEY_type = "type";
	public int type { get; protected set;}
	public static readonly string _KEY_idx = "idx";
	public int idx { get; protected set;}
	public static readonly string _KEY_startDay = "startDay";
	public int startDay { get; protected set;}
	public static readonly string _KEY_duration = "duration";
	public int duration { get; protected set;}

    //constructor
    public BaseActivityTimeDesc()
    {}

	public int GetKey1()
	{
		return type;
	}
	public int GetKey2()
	{
		return idx;
	}
	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		type = txf.Get<int>(_KEY_type);
		idx = txf.Get<int>(_KEY_idx);

		
		// A keys-only read stops here, and the later columns are read when GetConfig reads the row
		// again.
		if (readKeyOnly) return true;
		
		startDay = txf.Get<int>(_KEY_startDay);
		duration = txf.Get<int>(_KEY_duration);
		
		return true;
	}

	/// <summary>
	/// Values are read by position, so the statement order must match the binary column order:
	/// type, idx, startDay, duration.
	/// </summary>
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		type = txf.GetintByIndex();
		idx = txf.GetintByIndex();

		
		if (readKeyOnly) return true;
		
		startDay = txf.GetintByIndex();
		duration = txf.GetintByIndex();
		
		return true;
	}
}
