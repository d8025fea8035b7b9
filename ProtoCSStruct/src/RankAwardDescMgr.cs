/**
 **Generate By Tools, Don't Modify It.
 */
using System;
using System.Collections.Generic;

using Welritra;

/// <summary>
/// Loads the rank award table into groups: rankId selects a group and seq selects a row within it.
/// Both loaders stop at the first bad or duplicate row and return false. GetGroup builds and caches
/// a list of rows for each group, and ItemTable and GetCountKey1 go through it.
/// </summary>
public class RankAwardDescMgr : IConfigManager
{
    public RankAwardDescMgr() {}
    private static RankAwardDescMgr _instance;
    private static readonly object syslock = new object();

    public static RankAwardDescMgr Instance {
        get {
            // The outer test skips the lock once an instance exists. The inner test stops a thread
            // that waited on the lock from creating another.
            if (_instance == null) {
                lock(syslock) {
                    if (_instance == null) {
                        _instance = new RankAwardDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// GetConfig seeks back into this file for rows deferred by a key-only InitBin, so it stays set
    /// after loading.
    /// </summary>
    TabBinFile m_tbf = null;
    TabTextFile m_tf = null;
    /// <summary>
    /// The outer key is rankId and the inner key is seq. A group is created when its first row
    /// arrives.
    /// </summary>
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    /// <summary>
    /// Per-group cache filled by GetGroup, holding the same Item objects as m_ItemTable.
    /// </summary>
    protected SortedList<int, SortedList<int, RankAwardDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, RankAwardDesc>>();
    public SortedList<int, SortedList<int, RankAwardDesc>> ItemTable {
        get {
            // Only groups missing from the cache are built. With groups 1, 2 and 3 loaded and
            // GetGroup(2) called earlier, this builds groups 1 and 3 and leaves 2 as it was.
            if (m_ItemDescTable.Count != m_ItemTable.Count) {
                foreach (KeyValuePair<int, SortedList<int, ItemData>> item in m_ItemTable) {
                    if (!m_ItemDescTable.ContainsKey(item.Key)) {
                        GetGroup(item.Key);
                    }
                }
            }
            return m_ItemDescTable;
        }
    }

    public class ItemData {
        public RankAwardDesc Item;
        public int Line;
        public bool ReadAlready;
    }
    //按行读场景读取表
    public override bool InitBin(string fileName, byte[] fileContent)   {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new TabBinFile(fileName, fileContent);

        while (m_tbf.Next())    {
            ItemData itemData = new ItemData();
            itemData.Item = new RankAwardDesc();

            RankAwardDesc item = itemData.Item;
            if (m_readKeyOnly)
                m_tbf.SetCurrentCol(0);
            // The load ends with false at the first unreadable row, and rows added before it stay
            // in m_ItemTable.
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))  {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            // A new rankId gets an empty group, so its first row never needs the seq check. Rows
            // (1,1), (1,2), (1,1) stop the load at the third row.
            if (!m_ItemTable.ContainsKey(item.GetKey1())) {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            } else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2())) {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", ToString(), item.GetKey1(), item.GetKey2(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemData);

            // Key-only rows keep their line for GetConfig; other rows are complete and are marked
            // read.
            if (m_readKeyOnly) {
                itemData.Line = m_tbf.CurrentLine;
            } else {
                itemData.ReadAlready = true;
            }
        }
        return true;
    }

    public override bool Init(string fileName, string fileContent)   {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new TabTextFile(fileName, fileContent);

        while (m_tf.Next()) {
            ItemData itemData = new ItemData();
            itemData.Item = new RankAwardDesc();

            RankAwardDesc item = itemData.Item;
            
            // Called with false, so text rows are always read in full and both branches below mark
            // them read.
            if (!item.ReadItem(m_tf, false))  {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            if (!m_ItemTable.ContainsKey(item.GetKey1())) {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            } else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2())) {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", ToString(), item.GetKey1(), item.GetKey2(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemData);

            if (m_readKeyOnly) {
                itemData.Line = m_tf.CurrentLine;
                itemData.ReadAlready = true;
            } else {
                itemData.ReadAlready = true;
            }
        }
        return true;
    }
    
    /// <summary>
    /// Returns null if either key is unknown, since TryGetValue leaves the out value null on a
    /// miss. A deferred row is read at its saved line from column 0, with ReadAlready set first so
    /// a failed read is not retried.
    /// </summary>
    public RankAwardDesc GetConfig(int key1, int key2) {
        SortedList<int, ItemData> group;
        m_ItemTable.TryGetValue(key1, out group);
        if (group == null)
            return null;
        ItemData itemData;
        group.TryGetValue(key2, out itemData);
        if (itemData == null)
            return null;
        if (itemData.ReadAlready)
            return itemData.Item;

        // 获取数据
        m_tbf.SetCurrentLine(itemData.Line);
        m_tbf.SetCurrentCol(0);
        itemData.ReadAlready = true;
        if (!itemData.Item.ReadItemBin(m_tbf, false))  {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
            return null;
        }
        return itemData.Item;
    }

    /// <summary>
    /// Builds and caches the group if it has not been built yet. An unknown rankId gives 0.
    /// </summary>
    public int GetCountKey1(int key1) {
    	int count = 0;
        SortedList<int, RankAwardDesc> key1List = GetGroup(key1);
    	if (key1List != null)
    		count = key1List.Count;
    	return count;
    }

    /// <summary>
    /// Returns null for an unknown rankId, otherwise the cached list or a new one. Rows not yet
    /// read go through GetConfig first, but the list takes pair.Value.Item either way, so a row
    /// whose read failed appears as its partly filled object, not null.
    /// </summary>
    public SortedList<int, RankAwardDesc> GetGroup(int key1) {
        SortedList<int, ItemData> group;
        m_ItemTable.TryGetValue(key1, out group);
        if (group == null)
            return null;
        if (m_ItemDescTable.ContainsKey(key1))
            return m_ItemDescTable[key1];
        SortedList<int, RankAwardDesc> list = new SortedList<int, RankAwardDesc>();
        foreach (KeyValuePair<int, ItemData> pair in group) {
            if (!pair.Value.ReadAlready)
                GetConfig(key1, pair.Key);
            list.Add(pair.Key, pair.Value.Item);
        }
        m_ItemDescTable.Add(key1, list);
        return list;
    }

    /// <summary>
    /// Only checks keys, so it never triggers a deferred read.
    /// </summary>
    public bool Has(int key1, int key2) {
        return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
    }
};
