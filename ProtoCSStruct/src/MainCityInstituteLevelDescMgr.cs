/*
 * Loads the institute level table into a two-level list, from groupId to the packed
 * skill-and-institute key to row. It serves single rows, whole groups and group sizes through one
 * shared instance. In key-only mode, binary loads keep only keys and line numbers, and GetConfig
 * reads the rest of a row by seeking the kept binary reader. A row that fails to read or repeats a
 * key pair stops the load with false, leaving earlier rows in place. GetGroup builds and caches
 * each group's list, and both ItemTable and GetCountKey1 go through it.
 */
using System.Collections.Generic;
using Welritra;

public class MainCityInstituteLevelDescMgr: IConfigManager
{
    private static MainCityInstituteLevelDescMgr _instance;
    private static readonly object syslock = new object();

    /// <summary>
    /// Line holds the binary line for a deferred read, and ReadAlready tells GetConfig whether Item
    /// is complete.
    /// </summary>
    public class ItemData
    {
        public MainCityInstituteLevelDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    private TabBinFile m_tbf;
    private TabTextFile m_tf;
    /// <summary>
    /// The inner key is GetKey2's packed value, so within range an inner list is ordered by skillId
    /// first, then by instituteId.
    /// </summary>
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    protected SortedList<int, SortedList<int, MainCityInstituteLevelDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, MainCityInstituteLevelDesc>>();
    
    public static MainCityInstituteLevelDescMgr Instance {
        get {
            if (null == _instance) {
                lock (syslock) {
                    if (null == _instance) {
                        _instance = new MainCityInstituteLevelDescMgr();
                    }
                }
            }
            return _instance;
        }
    }
    
    public SortedList<int, SortedList<int, MainCityInstituteLevelDesc>> ItemTable {
        get {
            // Fills every group not yet cached. After that the counts match, and later reads
            // return the cache directly.
            if (m_ItemDescTable.Count != m_ItemTable.Count) {
                foreach (KeyValuePair<int, SortedList<int, ItemData>> datas in m_ItemTable) {
                    if (!m_ItemDescTable.ContainsKey(datas.Key)) {
                        GetGroup(datas.Key);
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
        // Clearing the cache as well keeps groups from an earlier load out of GetGroup and
        // ItemTable.
        m_ItemDescTable.Clear();
        
        m_tbf = new TabBinFile(fileName, fileContent);
        while(m_tbf.Next())
        {
            ItemData itemdata = new ItemData();
            MainCityInstituteLevelDesc item = new MainCityInstituteLevelDesc();
            
            if (m_readKeyOnly)
            {
                m_tbf.SetCurrentCol(0);
            }
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
                m_ErrorCount++;
                // The first bad row ends the whole load, so later rows are never read.
                return false;
            }

            // Duplicates are checked on the packed key. Two rows with groupId 2, skillId 3 and
            // instituteId 5 both give 12293, and the second row stops the load.
            if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", ToString(), item.GetKey1(), item.GetKey2(), m_tbf.CurrentLine);
                m_ErrorCount++;
                return false;
            }
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemdata);
            itemdata.Item = item;
            // Key-only rows keep their line and stay unread until GetConfig or GetGroup requests
            // them.
            if (m_readKeyOnly)
            {
                itemdata.Line = m_tbf.CurrentLine;
            }
            else
            {
                itemdata.ReadAlready = true;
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
        while (m_tf.Next())
        {
            ItemData itemdata = new ItemData();
            MainCityInstituteLevelDesc item = new MainCityInstituteLevelDesc();

            // Text tables have no binary reader to seek back into, so every column is read now.
            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tf.CurrentLine);
                m_ErrorCount++;
                return false;
            }

            if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", ToString(), item.GetKey1(), item.GetKey2(), m_tf.CurrentLine);
                m_ErrorCount++;
                return false;
            }
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemdata);
            itemdata.Item = item;
            // Both branches mark the row as read, so a text load never leads to a seek in the
            // binary reader.
            if (m_readKeyOnly)
            {
                itemdata.Line = m_tf.CurrentLine;
                itemdata.ReadAlready = true;
            }
            else
            {
                itemdata.ReadAlready = true;
            }
        }
        return true;
    }

    /// <summary>
    /// key2 must be the packed value from GetKey2, not a raw skillId; skillId 3 with instituteId 5
    /// is looked up as 12293. Returns null when either key is missing, and otherwise reads a
    /// deferred row in full on first request.
    /// </summary>
    public MainCityInstituteLevelDesc GetConfig(int key1, int key2)
    {
        SortedList<int, ItemData> itemGroup;
        m_ItemTable.TryGetValue(key1, out itemGroup);
        if (itemGroup == null) {
            return null;
        }

        ItemData item;
        itemGroup.TryGetValue(key2, out item);
        if (item == null) {
            return null;
        }

        if (item.ReadAlready) {
            return item.Item;
        }
        // The line and then column 0 are set because the reader's position carries over between
        // deferred reads, and the full read must start at the key columns.
        m_tbf.SetCurrentLine(item.Line);
        m_tbf.SetCurrentCol(0);
        item.ReadAlready = true;
        if (!item.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
            return null;
        }

        return item.Item;
    }
    
    /// <summary>
    /// Builds and caches the group as a side effect. An unknown groupId gives 0.
    /// </summary>
    public int GetCountKey1(int key1)
    {
        int count = 0;
        SortedList<int, MainCityInstituteLevelDesc> itemGroup = GetGroup(key1);
        if (itemGroup != null) {
            count = itemGroup.Count;
        }

        return count;
    }

    /// <summary>
    /// Returns the cached list when one exists. Otherwise it reads every unread row, lists the rows
    /// in packed-key order and caches that list object for later calls.
    /// </summary>
    public SortedList<int, MainCityInstituteLevelDesc> GetGroup(int key1) {
        SortedList<int, ItemData> itemGroup;
        m_ItemTable.TryGetValue(key1, out itemGroup);
        if (itemGroup == null) {
            return null;
        }
        if (m_ItemDescTable.ContainsKey(key1)) {
            return m_ItemDescTable[key1];
        }

        SortedList<int, MainCityInstituteLevelDesc> descGroup = new SortedList<int, MainCityInstituteLevelDesc>();

        foreach (KeyValuePair<int, ItemData> datas in itemGroup) {
            if (!datas.Value.ReadAlready) {
                GetConfig(key1, datas.Key);
            }
            descGroup.Add(datas.Key, datas.Value.Item);
        }
        m_ItemDescTable.Add(key1, descGroup);

        return descGroup;
    }
    
    /// <summary>
    /// Checks keys only, with key2 packed as in GetKey2, and never reads a deferred row.
    /// </summary>
    public bool Has(int key1, int key2)
    {
        return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
    }
}
