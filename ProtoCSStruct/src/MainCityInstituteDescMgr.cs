/*
 * Loads the institute table into a two-level list, from groupId to skillID to row, and serves
 * single rows, whole groups and group sizes through one shared instance. In key-only mode, binary
 * loads keep only keys and line numbers, and GetConfig reads the rest of a row by seeking the kept
 * binary reader. A row that fails to read or repeats a key pair stops the load with false, leaving
 * the rows read so far in the table. GetGroup builds each group's list of rows once and caches it,
 * and both ItemTable and GetCountKey1 go through it.
 */
using System.Collections.Generic;
using Welritra;

public class MainCityInstituteDescMgr: IConfigManager
{
    private static MainCityInstituteDescMgr _instance;
    private static readonly object syslock = new object();

    /// <summary>
    /// Line holds the binary line for a deferred read, and ReadAlready tells GetConfig whether Item
    /// is complete.
    /// </summary>
    public class ItemData
    {
        public MainCityInstituteDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    private TabBinFile m_tbf;
    private TabTextFile m_tf;
    /// <summary>
    /// Rows are grouped by groupId, then by skillID. m_ItemDescTable caches finished groups and is
    /// filled only by GetGroup.
    /// </summary>
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    protected SortedList<int, SortedList<int, MainCityInstituteDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, MainCityInstituteDesc>>();

    public static MainCityInstituteDescMgr Instance {
        get {
            if (null == _instance) {
                lock (syslock) {
                    if (null == _instance) {
                        _instance = new MainCityInstituteDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    public SortedList<int, SortedList<int, MainCityInstituteDesc>> ItemTable {
        get {
            // The counts differ while any group is still unbuilt. With groups 1, 2 and 3 and only
            // group 2 cached, 1 is not equal to 3, so groups 1 and 3 are built through GetGroup,
            // which caches them.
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
            MainCityInstituteDesc item = new MainCityInstituteDesc();
            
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

            // A new groupId gets an empty group, so a duplicate can only occur in a group seen
            // before. For rows (1,10), (1,11), (1,10), the third row stops the load.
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
            // Key-only rows keep their line and stay unread until GetConfig or GetGroup asks for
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
            MainCityInstituteDesc item = new MainCityInstituteDesc();

            // Text rows are always read in full, since deferred reads seek the binary reader only.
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
            // Both branches mark the row as read, so no deferred read ever seeks the binary reader
            // after a text load.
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
    /// Returns null when either key is missing. Otherwise it seeks to the stored line at column 0
    /// and reads the row in full. ReadAlready is set first, so the file is read at most once per
    /// row.
    /// </summary>
    public MainCityInstituteDesc GetConfig(int key1, int key2)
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
    /// Goes through GetGroup, so counting also builds and caches that group. An unknown groupId
    /// gives 0.
    /// </summary>
    public int GetCountKey1(int key1)
    {
        int count = 0;
        SortedList<int, MainCityInstituteDesc> itemGroup = GetGroup(key1);
        if (itemGroup != null) {
            count = itemGroup.Count;
        }

        return count;
    }

    /// <summary>
    /// Returns the cached list when one exists. Otherwise it reads every unread row of the group,
    /// lists the rows in skillID order and caches the list, so later calls return that same list
    /// object.
    /// </summary>
    public SortedList<int, MainCityInstituteDesc> GetGroup(int key1) {
        SortedList<int, ItemData> itemGroup;
        m_ItemTable.TryGetValue(key1, out itemGroup);
        if (itemGroup == null) {
            return null;
        }
        if (m_ItemDescTable.ContainsKey(key1)) {
            return m_ItemDescTable[key1];
        }

        SortedList<int, MainCityInstituteDesc> descGroup = new SortedList<int, MainCityInstituteDesc>();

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
    /// Checks keys only and never reads a deferred row.
    /// </summary>
    public bool Has(int key1, int key2)
    {
        return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
    }
}
