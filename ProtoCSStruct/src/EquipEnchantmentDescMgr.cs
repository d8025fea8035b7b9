/*
 * Loads EquipEnchantmentDesc rows into a single-key sorted index by enchantGroup and hands them
 * out through GetConfig and the ItemTable view, as a lazily created singleton. A bad or repeated
 * row is logged, counted in m_ErrorCount and skipped, loading continues and still returns true,
 * and the first row with a given key wins. In binary key-only mode rows keep only their key and
 * line until GetConfig reads them in full from the kept reader.
 */
using System.Collections;
using System.Collections.Generic;
using Welritra;

public class EquipEnchantmentDescMgr : IConfigManager
{
	private static readonly object syslock = new object();
	
	private static EquipEnchantmentDescMgr _instance;
	
	public static EquipEnchantmentDescMgr Instance
	{
		get
		{
			if (_instance == null)
			{
				lock (syslock)
				{
					if (_instance == null)
					{
						_instance = new EquipEnchantmentDescMgr();
					}
				}
			}
			return _instance;
		}
	}
	
    /// <summary>
    /// Every accepted row by enchantGroup; m_ItemDescTable is the cached full view of it.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable;

    /// <summary>
    /// Built once from m_ItemTable when empty. Each row is first completed through GetConfig, so
    /// in key-only mode rows appear here fully read too.
    /// </summary>
    public SortedList<int, EquipEnchantmentDesc> ItemTable
    {
        get
        {
          if (m_ItemDescTable.Count == 0)
          {
              foreach (KeyValuePair<int, ItemData> kv in m_ItemTable)
              {
                  GetConfig(kv.Key);
                  m_ItemDescTable.Add(kv.Key, kv.Value.Item);
              }
          }
          
          return m_ItemDescTable; 
        }
    }

    /// <summary>
    /// Cleared by each load so ItemTable rebuilds against the new rows.
    /// </summary>
    protected SortedList<int, EquipEnchantmentDesc> m_ItemDescTable;
    
    public EquipEnchantmentDescMgr()
    {
		m_ItemTable = new SortedList<int, ItemData>();
		m_ItemDescTable = new SortedList<int, EquipEnchantmentDesc>();
    }

    public class ItemData
    {
    	public EquipEnchantmentDesc Item;
        public int Line;
        public bool ReadAlready;
    }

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
            data.Item = new EquipEnchantmentDesc();
            EquipEnchantmentDesc instance = data.Item;
			
			if (m_readKeyOnly)
			{
				m_tbf.SetCurrentCol(0);
			}
			
            if (!instance.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
    
            // Example: keys 5, 7, 5 in file order give a table of 5 and 7 with m_ErrorCount at 1,
            // and the second 5 row is dropped.
            if (m_ItemTable.ContainsKey(instance.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), instance.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            m_ItemTable.Add(instance.GetKey1(), data);
			// Line is kept only for key-only rows, which GetConfig reads later; other rows are
			// complete now.
			if (m_readKeyOnly)
			{
				data.Line = m_tbf.CurrentLine;
			}
			else
			{
				data.ReadAlready = true;
			}
        }
        
        // True even when rows were skipped; the number skipped is in m_ErrorCount.
        return true;
    }
	
	private TabTextFile m_tf;
	
    /// <summary>
    /// The text loader never sets m_tbf, so it reads every row in full and GetConfig never needs
    /// a deferred read for these rows.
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
            data.Item = new EquipEnchantmentDesc();
            EquipEnchantmentDesc instance = data.Item;
            if (!instance.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            if (m_ItemTable.ContainsKey(instance.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), instance.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            m_ItemTable.Add(instance.GetKey1(), data);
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
	/// An unknown key returns null. A pending row is reread from m_tbf at its saved line from
	/// column 0, and ReadAlready is set first so the file is read at most once per row.
	/// </summary>
	public EquipEnchantmentDesc GetConfig(int key)
    {
        ItemData data;
        if (!m_ItemTable.TryGetValue(key, out data))
        {
            return null;
        }
		
		if (data.ReadAlready)
		{
			return data.Item;
		}

        m_tbf.SetCurrentLine(data.Line);
        m_tbf.SetCurrentCol(0);
        data.ReadAlready = true;
        if (!data.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }

        return data.Item;
    }

}
