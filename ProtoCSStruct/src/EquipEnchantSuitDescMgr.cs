/*
 * Loads EquipEnchantSuitDesc rows from a text or binary table into a two-level sorted index and
 * serves them by key pair or by whole key1 group. In binary key-only mode only the keys and the
 * row's line are kept, and GetConfig later seeks the kept reader back to that line for the full
 * read. GetGroup and ItemTable build cached per-key1 views after completing pending rows. Init or
 * InitBin must run before any lookup, and each call discards the previous index and caches.
 */
using System.Collections;
using System.Collections.Generic;
using Welritra;

/// <summary>
/// Set bonus table keyed by suitID, then by suitIndex, as a lazily created singleton. It loads
/// strictly: any bad or duplicate row aborts the load with false, and rows read before it stay in
/// the table.
/// </summary>
public class EquipEnchantSuitDescMgr : IConfigManager
{
	private static readonly object syslock = new object();
	
	private static EquipEnchantSuitDescMgr _instance;
	
	public static EquipEnchantSuitDescMgr Instance
	{
		get
		{
			if (_instance == null)
			{
				lock (syslock)
				{
					if (_instance == null)
					{
						_instance = new EquipEnchantSuitDescMgr();
					}
				}
			}
			return _instance;
		}
	}
	
    /// <summary>
    /// Every loaded row by GetKey1 then GetKey2; the source for GetConfig, Has and group building.
    /// </summary>
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable;

	/// <summary>
	/// Per-key1 groups already built by GetGroup, sharing Item objects with m_ItemTable.
	/// </summary>
	protected SortedList<int, SortedList<int, EquipEnchantSuitDesc>> m_ItemDescTable;

    public SortedList<int, SortedList<int, EquipEnchantSuitDesc>> ItemTable
    {
        get
        {
            // Only missing groups are built, so groups cached earlier keep their list objects.
            if (m_ItemDescTable.Count != m_ItemTable.Count)
            {
                foreach (KeyValuePair<int, SortedList<int, ItemData>> node in m_ItemTable)
                {
                    if (!m_ItemDescTable.ContainsKey(node.Key))
                    {
                        GetGroup(node.Key);
                    }
                }
            }
			
			return m_ItemDescTable; 
		}
    }

    public EquipEnchantSuitDescMgr()
    {
      	m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
		m_ItemDescTable = new SortedList<int, SortedList<int, EquipEnchantSuitDesc>>();
    }

    /// <summary>
    /// Line is set only by key-only binary loads and marks the row to reread; ReadAlready tells
    /// GetConfig it can skip the reader.
    /// </summary>
    public class ItemData
    {
    	public EquipEnchantSuitDesc Item;

        public int Line;

        public bool ReadAlready;
    }

	/// <summary>
	/// Kept after InitBin because GetConfig reads pending rows from it later.
	/// </summary>
	private TabBinFile m_tbf;
	
    public override bool InitBin(string fileName, byte[] fileContent)
    {
		m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
		
		m_tbf = new TabBinFile(fileName, fileContent);

        while (m_tbf.Next())
        {
            ItemData data = new ItemData();
            data.Item = new EquipEnchantSuitDesc();
            EquipEnchantSuitDesc instance = data.Item;
			
			if (m_readKeyOnly)
			{
				// Rewinds so the key-only read starts at the suitID column, and both keys come from
				// the first two columns.
				m_tbf.SetCurrentCol(0);
			}
			
            if (!instance.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            
            // The duplicate check applies only when key1 already exists, since a fresh key1 starts
            // with an empty inner list.
            if (!m_ItemTable.ContainsKey(instance.GetKey1()))
            {
                m_ItemTable.Add(instance.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[instance.GetKey1()].ContainsKey(instance.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), instance.GetKey1(), instance.GetKey2(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            
            m_ItemTable[instance.GetKey1()].Add(instance.GetKey2(), data);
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
	
	private TabTextFile m_tf;
	
    /// <summary>
    /// Text rows are always read in full, so both branches mark the row complete, even in key-only
    /// mode.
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
            data.Item = new EquipEnchantSuitDesc();
            EquipEnchantSuitDesc instance = data.Item;
            if (!instance.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            
            if (!m_ItemTable.ContainsKey(instance.GetKey1()))
            {
                m_ItemTable.Add(instance.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[instance.GetKey1()].ContainsKey(instance.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), instance.GetKey1(), instance.GetKey2(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            
            m_ItemTable[instance.GetKey1()].Add(instance.GetKey2(), data);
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
	/// A pending row is read on first request: seek to its saved line and reset to column 0 so the
	/// key columns are read again and all later columns line up.
	/// </summary>
	public EquipEnchantSuitDesc GetConfig(int key1, int key2)
    {
        SortedList<int, ItemData> group;
        m_ItemTable.TryGetValue(key1, out group);
        if (group == null)
        {
            return null;
        }

        ItemData instance;
        group.TryGetValue(key2, out instance);
        if (instance == null)
        {
            return null;
        }

        if (instance.ReadAlready)
        {
            return instance.Item;
        }
        
        m_tbf.SetCurrentLine(instance.Line);
        m_tbf.SetCurrentCol(0);
        // Set before reading, so a row is read from the file at most once.
        instance.ReadAlready = true;
        if (!instance.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }
        
        return instance.Item;
    }

	/// <summary>
	/// Goes through GetGroup, so counting a key1 completes and caches its rows; an unknown key1
	/// gives 0.
	/// </summary>
	public int GetCountKey1(int key1)
	{
		int count = 0;
        SortedList<int, EquipEnchantSuitDesc> group = GetGroup(key1);
		if (group != null)
		{
			count = group.Count;
		}
		
		return count;
	}

	/// <summary>
	/// The built group is cached, and later calls return the same list object until the next load.
	/// </summary>
	public SortedList<int, EquipEnchantSuitDesc> GetGroup(int key1)
	{
		SortedList<int, ItemData> group;
        m_ItemTable.TryGetValue(key1, out group);
        if (group == null)
        {
            return null;
		}
		
		if (m_ItemDescTable.ContainsKey(key1))
		{
			return m_ItemDescTable[key1];
		}
		
		SortedList<int, EquipEnchantSuitDesc> retGroup = new SortedList<int, EquipEnchantSuitDesc>();
		foreach (KeyValuePair<int, ItemData> node in group)
        {
            if (!node.Value.ReadAlready)
            {
                GetConfig(key1, node.Key);
            }

			retGroup.Add(node.Key, node.Value.Item);
		}
		
		m_ItemDescTable.Add(key1, retGroup);
		return retGroup;
	}
	
	/// <summary>
	/// Index check only; no row is read.
	/// </summary>
	public bool Has(int key1, int key2)
	{
		return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
	}
	
}
