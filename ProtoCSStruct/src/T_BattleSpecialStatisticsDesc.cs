/*
 * Loads battle statistics rows from a text or binary table into a two-level index, first by HeroId
 * and then by idx, behind a lazily created singleton. When m_readKeyOnly is set, a binary load
 * stores just both keys and the line of each row; GetConfig later seeks the kept binary reader to
 * that line and reads the full row. A text load reads whole rows every time. GetGroup and
 * ItemTable derive a cached per-hero view of descriptors, finishing unread rows first. Init or
 * InitBin must run before lookups, and either one resets both indexes.
 */
using Welritra;
using System;
using System.Collections.Generic;
/// <summary>
/// 注：
///   本代码通过工具自动生成，请小心修改，使用TemplateCs模板。
/// </summary>
public class BattleSpecialStatisticsDescMgr : IConfigManager
{
	/// <summary>
	/// Holds a row's descriptor; Line and ReadAlready let GetConfig finish a row that was loaded
	/// with its keys only.
	/// </summary>
	public class ItemData
	{
		public BattleSpecialStatisticsDesc Item;
		public int Line;
		public bool ReadAlready = false;
	}
	/// <summary>
	/// HeroId maps to idx, which maps to the row; each HeroId and idx pair is unique, or loading
	/// fails.
	/// </summary>
	protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    /// <summary>
    /// Per-hero groups cached by GetGroup; they share descriptor objects with m_ItemTable and never
    /// hold a HeroId that m_ItemTable lacks.
    /// </summary>
    protected SortedList<int, SortedList<int, BattleSpecialStatisticsDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, BattleSpecialStatisticsDesc>>();
	private static BattleSpecialStatisticsDescMgr _instance;
    private static readonly object syslock = new object();
    public static BattleSpecialStatisticsDescMgr Instance
    {
        get
        {
            // Double-checked creation: the lock is taken only while no instance exists, and the
            // second check runs inside it.
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null) _instance = new BattleSpecialStatisticsDescMgr();
                }
            }
            return _instance;
        }
    }
	public SortedList<int, SortedList<int, BattleSpecialStatisticsDesc>> ItemTable
	{ 
		get 
		{
			
			// Since cached keys are a subset of loaded keys, a count mismatch means some heroes
			// lack a group. Example: heroes 10 and 20 loaded with none cached gives 0 against 2,
			// so both groups are built.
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
	/// Must stay alive after InitBin, because GetConfig reads deferred rows through it.
	/// </summary>
	private TabBinFile m_tbf;
	public override bool InitBin(string fileName, byte[] fileContent)
	{
		m_ErrorCount = 0;
		// Clearing both tables stops cached groups from a previous load from surviving a reload.
		m_ItemTable.Clear();
		m_ItemDescTable.Clear();		
		m_tbf = new TabBinFile(fileName, fileContent);
		while (m_tbf.Next())
		{
			ItemData Item = new ItemData();
			Item.Item = new BattleSpecialStatisticsDesc();
			BattleSpecialStatisticsDesc desc = Item.Item;
			
			//只读取key，其他列不读取
            if (m_readKeyOnly)
                m_tbf.SetCurrentCol(0);
			
            // Any read failure aborts with false, leaving rows read so far in place; a keys-only
            // read leaves the eight later values at zero.
            if (!desc.ReadItemBin(m_tbf, m_readKeyOnly))
			{
				Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
				++m_ErrorCount;
				return false;
			}
			
			// Only an existing HeroId can already contain this idx, so a new HeroId skips the
			// duplicate check.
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
            // Line matters only for keys-only rows, which GetConfig must read again later.
            if (m_readKeyOnly)
            {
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
	/// Text reader for Init; lookups never seek through it.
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
			Item.Item = new BattleSpecialStatisticsDesc();
			BattleSpecialStatisticsDesc desc = Item.Item;
			
			// In text mode nothing seeks back through m_tf, so every row is read in full here
			// even with readKeyOnly.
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
            // Both branches set ReadAlready, so no row from a text load reaches the binary seek in
            // GetConfig.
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

    /// <summary>
    /// Returns null for an unknown HeroId or idx. Otherwise it returns the row, reading its full
    /// columns from m_tbf on first access after a keys-only binary load.
    /// </summary>
    public BattleSpecialStatisticsDesc GetConfig(int key1, int key2)
    {
    
        SortedList<int, ItemData> Items;
        m_ItemTable.TryGetValue(key1, out Items);
        if (Items == null)  return null;
       
        ItemData Item;
        Items.TryGetValue(key2, out Item);
        if (Item == null) return null;

        if (Item.ReadAlready) return Item.Item;
                
        m_tbf.SetCurrentLine(Item.Line);
        // Rewinding to column 0 matters because ReadItemBin reads HeroId and idx positionally
        // first; otherwise recordID and the rest would take wrong columns.
        m_tbf.SetCurrentCol(0);
        // Marked before reading, so this row is never read again by later calls.
        Item.ReadAlready = true;
        if (!Item.Item.ReadItemBin(m_tbf, false))
		{
			Welritra.TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
			return null;
		}
		return Item.Item; 
    }
    /// <summary>
    /// Returns the row count for key1, or 0 when the hero is unknown; this builds and caches the
    /// group as a side effect.
    /// </summary>
    public int GetCountKey1(int key1)
    {
        int c1 = 0;
        SortedList<int, BattleSpecialStatisticsDesc> items = GetGroup(key1);
        if (items != null)
            c1 = items.Count;
        return c1;
    }
    /// <summary>
    /// Returns null for an unknown hero and the cached group when present. Otherwise it builds an
    /// idx-ordered list, finishes keys-only rows through GetConfig, and caches that list, which
    /// every caller then shares.
    /// </summary>
    public SortedList<int, BattleSpecialStatisticsDesc> GetGroup(int key1)
    {
        SortedList<int, ItemData> items;
        m_ItemTable.TryGetValue(key1, out items);
        if (items == null) return null;

        if (m_ItemDescTable.ContainsKey(key1)) return m_ItemDescTable[key1];

        SortedList<int, BattleSpecialStatisticsDesc> retItems = new SortedList<int, BattleSpecialStatisticsDesc>();
        foreach (KeyValuePair<int, ItemData> kvp2 in items)
		{
            //m_readKey只读key
            if (!kvp2.Value.ReadAlready)
                GetConfig(key1, kvp2.Key); //重新读取
			
			// The descriptor added here is the object GetConfig just filled, so it carries every
			// column.
			retItems.Add(kvp2.Key, kvp2.Value.Item);			
		}
        
        m_ItemDescTable.Add(key1, retItems);
        return retItems; 
    }
    public bool Has(int key1, int key2)
    {
        // Consults only the key index, so it triggers no deferred read.
        return (m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2));
    }

}

/// <summary>
/// One statistics row; HeroId and idx are its two keys, and the other eight values are ints.
/// </summary>
public class BattleSpecialStatisticsDesc
{
	public static readonly string _KEY_HeroId = "HeroId";
	public int HeroId { get; protected set;}
	public static readonly string _KEY_idx = "idx";
	public int idx { get; protected set;}
	public static readonly string _KEY_recordID = "recordID";
	public int recordID { get; protected set;}
	public static readonly string _KEY_type = "type";
	public int type { get; protected set;}
	public static readonly string _KEY_param1 = "param1";
	public int param1 { get; protected set;}
	public static readonly string _KEY_param2 = "param2";
	public int param2 { get; protected set;}
	public static readonly string _KEY_param3 = "param3";
	public int param3 { get; protected set;}
	public static readonly string _KEY_param4 = "param4";
	public int param4 { get; protected set;}
	public static readonly string _KEY_param5 = "param5";
	public int param5 { get; protected set;}
	public static readonly string _KEY_param6 = "param6";
	public int param6 { get; protected set;}

    //constructor
    public BattleSpecialStatisticsDesc()
    {}

	public int GetKey1()
	{
		return HeroId;
	}
	public int GetKey2()
	{
		return idx;
	}
	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		HeroId = txf.Get<int>(_KEY_HeroId);
		idx = txf.Get<int>(_KEY_idx);

		
		// A keys-only read returns here, leaving recordID, type and param1 to param6 for a later
		// full read.
		if (readKeyOnly) return true;
		
		recordID = txf.Get<int>(_KEY_recordID);
		type = txf.Get<int>(_KEY_type);
		param1 = txf.Get<int>(_KEY_param1);
		param2 = txf.Get<int>(_KEY_param2);
		param3 = txf.Get<int>(_KEY_param3);
		param4 = txf.Get<int>(_KEY_param4);
		param5 = txf.Get<int>(_KEY_param5);
		param6 = txf.Get<int>(_KEY_param6);
		
		return true;
	}

	/// <summary>
	/// Reads positionally, so the order must match the binary columns: HeroId, idx, recordID, type,
	/// then param1 to param6.
	/// </summary>
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		HeroId = txf.GetintByIndex();
		idx = txf.GetintByIndex();

		
		if (readKeyOnly) return true;
		
		recordID = txf.GetintByIndex();
		type = txf.GetintByIndex();
		param1 = txf.GetintByIndex();
		param2 = txf.GetintByIndex();
		param3 = txf.GetintByIndex();
		param4 = txf.GetintByIndex();
		param5 = txf.GetintByIndex();
		param6 = txf.GetintByIndex();
		
		return true;
	}
}
