/*
 * Loads SpellEffectDesc rows from binary or text tab data into a two-level sorted table keyed by
 * GetKey1 and then GetKey2. In key-only binary mode, a row's full read is put off: the row keeps
 * its line number, and GetConfig later seeks the retained reader back to that line. GetGroup
 * builds per-key1 lists of finished rows, forcing any pending reads, and caches them. ItemTable
 * fills in whichever of those cached lists are missing. Both Init methods reset the counters and
 * tables, and they stop at the first unreadable row or repeated key pair.
 */
using System.Collections.Generic;
using System;

public class SpellEffectDescMgr : Welritra.IConfigManager
{
    static private SpellEffectDescMgr _instance;

    static readonly object syslock = new object();

    /// <summary>
    /// The second null check inside the lock makes threads that passed the first check together
    /// create only one instance.
    /// </summary>
    static public SpellEffectDescMgr Instance
    {
        get 
    	{
            if (null == _instance)
			{
                lock (syslock)
				{
                    if (null == _instance)
					{
                        _instance = new SpellEffectDescMgr();
                    }
                }
            }
            return _instance; 
        }
    }


    /// <summary>
    /// Each ItemData holds either a fully read row or a row still waiting for GetConfig to read it
    /// from its recorded line.
    /// </summary>
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    private Welritra.TabBinFile m_tbf;
    private Welritra.TabTextFile m_tf;

    public class ItemData
    {
        public SpellEffectDesc Item;
        /// <summary>
        /// Line is used only while ReadAlready is false.
        /// </summary>
        public int Line;
        public bool ReadAlready;
    }


	public SortedList<int, SortedList<int, SpellEffectDesc>> ItemTable
	{
		get 
		{
			// After a reset, m_ItemDescTable only receives keys taken from m_ItemTable, so equal
			// counts mean every group is already cached.
			if(m_ItemDescTable.Count != m_ItemTable.Count)
			{
				foreach(KeyValuePair<int,SortedList<int, ItemData>> val in m_ItemTable)
				{
					if(!m_ItemDescTable.ContainsKey(val.Key))
					{
						GetGroup(val.Key);		
					}	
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
        // The reader is kept in a field because GetConfig reads deferred rows from it after
        // loading ends.
        m_tbf = new Welritra.TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData item = new ItemData();
            item.Item = new SpellEffectDesc();
            SpellEffectDesc actual = item.Item;
            if (m_readKeyOnly)
            {
                m_tbf.SetCurrentCol(0);
            }
            if (!actual.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            // A key1 seen for the first time gets a new, empty inner list, so a duplicate key2 is
            // only possible in the else branch.
            if (!m_ItemTable.ContainsKey(actual.GetKey1()))
            {
                m_ItemTable.Add(actual.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[actual.GetKey1()].ContainsKey(actual.GetKey2()))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", ToString(), actual.GetKey1(), actual.GetKey2(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            m_ItemTable[actual.GetKey1()].Add(actual.GetKey2(), item);

            // In key-only mode, ReadAlready stays false, which tells GetConfig to seek back to
            // this line.
            if (m_readKeyOnly) { item.Line = m_tbf.CurrentLine; }
            else { item.ReadAlready = true; }
        }
        return true;
    }

    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new Welritra.TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            ItemData item = new ItemData();
            item.Item = new SpellEffectDesc();
            SpellEffectDesc actual = item.Item;
            // Text rows are always read in full, so m_tf is never revisited after loading.
            if (!actual.ReadItem(m_tf, false))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            if (!m_ItemTable.ContainsKey(actual.GetKey1()))
            {
                m_ItemTable.Add(actual.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[actual.GetKey1()].ContainsKey(actual.GetKey2()))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", ToString(), actual.GetKey1(), actual.GetKey2(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            m_ItemTable[actual.GetKey1()].Add(actual.GetKey2(), item);

            item.ReadAlready = true;
        }
        return true;
    }

    /// <summary>
    /// Returns null for an unknown key pair or a failed deferred read. Otherwise it returns the
    /// shared row object, not a copy.
    /// </summary>
    public SpellEffectDesc GetConfig(int key1, int key2)
    {
        SortedList<int, ItemData> item;
        m_ItemTable.TryGetValue(key1, out item);
        if (null == item)
        {
            return null;
        }
        ItemData itemData;
        item.TryGetValue(key2, out itemData);
        if(null == itemData)
        {
            return null;
        }
        if (itemData.ReadAlready)
        {
            return itemData.Item;
        }
        m_tbf.SetCurrentLine(itemData.Line);
        m_tbf.SetCurrentCol(0);
        // The flag is set before reading, so a row that fails is not read again. Later calls
        // return its partly filled Item instead of null.
        itemData.ReadAlready = true;
        if (!(itemData.Item).ReadItemBin(m_tbf, false))
        {
            Welritra.TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
            return null;
        }
        return itemData.Item;
    }

    public int GetCountKey1(int key1)
    {
        // Gives 0 for an unknown key1. Building the group as a side effect forces reads of all its
        // deferred rows.
        int ret = 0;
        SortedList<int, SpellEffectDesc> item = GetGroup(key1);
        if (null != item)
        {
            ret = item.Count;
        }
        return ret;
    }

    protected SortedList<int, SortedList<int, SpellEffectDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, SpellEffectDesc>>();
    public SortedList<int, SpellEffectDesc> GetGroup(int key1)
    {
        SortedList<int, ItemData> item;
        m_ItemTable.TryGetValue(key1, out item);
        if (null == item)
        {
            return null;
        }
        // A cached group is returned as is, so rows loaded for it are never re-read.
        if (m_ItemDescTable.ContainsKey(key1))
        {
            return m_ItemDescTable[key1];
        }
        SortedList<int, SpellEffectDesc> ret = new SortedList<int,SpellEffectDesc>();
        foreach (KeyValuePair<int, ItemData> pair in item)
        {
            if(!pair.Value.ReadAlready)
            {
                // A failed read is not detected here; the partly filled Item is still added to the
                // group.
                GetConfig(key1,pair.Key);
            }
            ret.Add(pair.Key, pair.Value.Item);
        }
        m_ItemDescTable.Add(key1,ret);
        return ret;
    }

    public bool Has(int key1, int key2)
    {
        // Checks only whether the keys exist, without triggering any deferred row read.
        return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
    }
}
