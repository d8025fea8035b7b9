/*
 * Loads a tab table of point rows from text or binary data into a two-level sorted index, first by
 * id and then by pointType, and serves the rows through one shared instance. InitBin or Init must
 * run before any lookup. Each clears the previous index and stops at the first bad row or repeated
 * key pair. A binary load in key-only mode reads just the two keys per row and remembers the row's
 * line, so GetConfig reads the rest from the kept binary reader on first request. GetGroup and
 * ItemTable build and cache per-id lists of fully read rows on top of that index.
 */
using Welritra;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;

public class ActivityPointDescMgr : IConfigManager
{
    /// <summary>
    /// One index entry: the row object, the source line to seek back to for a deferred read, and
    /// whether all its columns have been read yet.
    /// </summary>
    public class ItemData
    {
        public ActivityPointDesc Item;

        public int Line;

        public bool ReadAlready;
    }

    /// <summary>
    /// Primary index keyed by id, then by pointType; every loaded row is here, read or not.
    /// </summary>
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    /// <summary>
    /// Cache of groups built by GetGroup, holding the same row objects as m_ItemTable; an id
    /// appears here only once its whole group has been fully read.
    /// </summary>
    protected SortedList<int, SortedList<int, ActivityPointDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, ActivityPointDesc>>();

    private static object syslock = new object();
    private static ActivityPointDescMgr _instance = null;
    /// <summary>
    /// Kept after InitBin so that deferred rows can be re-read by line; Init never sets it.
    /// </summary>
    TabBinFile m_tbf = null;
    TabTextFile m_tf = null;
    public static ActivityPointDescMgr Instance
    {
        get
        {
            // Double-checked locking: the unlocked test skips the lock once the instance exists,
            // and the locked test stops two threads from each creating one.
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new ActivityPointDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    public SortedList<int, SortedList<int, ActivityPointDesc>> ItemTable
    {
        get
        {
            //这里是懒惰加载,当要求获取全表的时候才返回数据
            if (m_ItemDescTable.Count != m_ItemTable.Count)
            {
                // Equal counts mean every id already has a cached group, so nothing is built;
                // otherwise GetGroup builds each missing id, which also reads that id's deferred
                // rows.
                foreach (var item in m_ItemTable)
                {
                    if (!m_ItemDescTable.ContainsKey(item.Key))
                    {
                        GetGroup(item.Key);
                    }
                }
            }
            return m_ItemDescTable;
        }
    }

    /// <summary>
    /// Walks every row of the binary table and returns false at the first unreadable row or
    /// repeated id/pointType pair, leaving the rows before it indexed.
    /// </summary>
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData data = new ItemData();
            data.Item = new ActivityPointDesc();
            ActivityPointDesc item = data.Item;
            if (m_readKeyOnly)
            {
                // ReadItemBin takes columns in order from the cursor, so the cursor goes to the
                // first column before the two key columns are read.
                m_tbf.SetCurrentCol(0);
            }
            if (false == item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                m_ErrorCount++;
                return false;
            }
            // A new id starts an empty group; for a known id, a pointType already present is a
            // duplicate, e.g. rows (1,2), (1,3), (1,2) fail on the third.
            if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), item.GetKey1(), item.GetKey2(), m_tbf.CurrentLine);
                m_ErrorCount++;
                return false;
            }
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), data);
            if (m_readKeyOnly)
            {
                // Key-only rows keep their line and stay unread until GetConfig fetches the
                // remaining columns.
                data.Line = m_tbf.CurrentLine;
            }
            else
            {
                data.ReadAlready = true;
            }
        }
        return true;
    }

    /// <summary>
    /// Same indexing as InitBin but from text; every row is fully read, so every entry ends with
    /// ReadAlready set and never needs the binary reader.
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
            data.Item = new ActivityPointDesc();
            ActivityPointDesc item = data.Item;
            // The text reader cannot seek back to a row later, so every field is read now.
            if (false == item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                m_ErrorCount++;
                return false;
            }
            if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), item.GetKey1(), item.GetKey2(), m_tf.CurrentLine);
                m_ErrorCount++;
                return false;
            }
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), data);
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
    /// Returns null for an unknown id or pointType. A row already read is returned as is; a
    /// deferred row is read in full from its recorded line, starting at column 0, which depends on
    /// m_tbf still holding the table from InitBin.
    /// </summary>
    public ActivityPointDesc GetConfig(int key1, int key2)
    {
        SortedList<int, ItemData> group;
        m_ItemTable.TryGetValue(key1, out group);
        if (group == null)
        {
            return null;
        }
        ItemData data;
        group.TryGetValue(key2, out data);
        if (data == null)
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
        if (false == data.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }
        return data.Item;
    }

    /// <summary>
    /// Counting goes through GetGroup, so it reads any deferred rows of that id and caches the
    /// group; an unknown id gives 0.
    /// </summary>
    public int GetCountKey1(int key1)
    {
        int count = 0;
        SortedList<int, ActivityPointDesc> group = GetGroup(key1);
        if (group != null)
        {
            count = group.Count;
        }
        return count;
    }

    /// <summary>
    /// Returns null for an unknown id, the cached list if this id was built before, or else a new
    /// list in pointType order whose deferred rows are first read through GetConfig; the new list
    /// is cached, so later calls return the same object.
    /// </summary>
    public SortedList<int, ActivityPointDesc> GetGroup(int key1)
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
        SortedList<int, ActivityPointDesc> result = new SortedList<int, ActivityPointDesc>();
        foreach (var item in group)
        {
            if (!item.Value.ReadAlready)
            {
                GetConfig(key1, item.Key);
            }
            result.Add(item.Key, item.Value.Item);
        }
        m_ItemDescTable.Add(key1, result);
        return result;
    }

    /// <summary>
    /// Checks only the key index, so it never triggers a deferred read.
    /// </summary>
    public bool Has(int key1, int key2)
    {
        return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
    }
}


/// <summary>
/// One point row; id and pointType form its two-part key, while point and pointLimit are filled
/// only by a full read.
/// </summary>
public class ActivityPointDesc
{
    public static readonly string _KEY_id = "id";
    public static readonly string _KEY_pointType = "pointType";
    public static readonly string _KEY_point = "point";
    public static readonly string _KEY_pointLimit = "pointLimit";
    public int id { get; protected set; }
    public int pointType { get; protected set; }
    public int point { get; protected set; }
    public int pointLimit { get; protected set; }

    public int GetKey1()
    {
        return this.id;
    }
    public int GetKey2()
    {
        return this.pointType;
    }
    /// <summary>
    /// Columns are looked up by header name, so their order in the text file does not matter; with
    /// readKeyOnly it stops after the two keys.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        this.id = txf.Get<int>(_KEY_id);
        this.pointType = txf.Get<int>(_KEY_pointType);
        if (readKeyOnly)
        {
            return true;
        }
        this.point = txf.Get<int>(_KEY_point);
        this.pointLimit = txf.Get<int>(_KEY_pointLimit);
        return true;
    }
    /// <summary>
    /// Columns are taken by position in the order id, pointType, point, pointLimit, so the binary
    /// file must keep that order; a key-only read leaves the cursor after pointType, and a later
    /// full read must restart at column 0.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        this.id = txf.GetintByIndex();
        this.pointType = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        this.point = txf.GetintByIndex();
        this.pointLimit = txf.GetintByIndex();
        return true;
    }
}
