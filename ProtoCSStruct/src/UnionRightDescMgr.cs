/*
 * Loads UnionRightDesc rows into a two-level table keyed by GetKey1 then GetKey2, from either a
 * text or a binary table, and serves them through a lazily created singleton. Either loader stops
 * with false at the first unreadable row or repeated key pair. Rows read keys-only from the binary
 * table are completed later by GetConfig from the kept TabBinFile. GetGroup and ItemTable cache
 * per-key1 lists of the completed objects.
 */
using System;
using System.Collections.Generic;
using Welritra;

using System.Collections;

public class UnionRightDescMgr : IConfigManager
{
    /// <summary>
    /// Line records where a keys-only row sits in m_tbf. ReadAlready is false only for such rows
    /// until GetConfig completes them.
    /// </summary>
    public class ItemData
    {
        public UnionRightDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    private static readonly object syslock = new object();
    private static UnionRightDescMgr _instance;
    /// <summary>
    /// Double-checked locking creates a single instance on first use and skips the lock afterwards.
    /// </summary>
    public static UnionRightDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new UnionRightDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// m_ItemTable holds every loaded row, while m_ItemDescTable holds only the groups GetGroup has
    /// built so far. Both are keyed by the same outer key.
    /// </summary>
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    protected SortedList<int, SortedList<int, UnionRightDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, UnionRightDesc>>();
    /// <summary>
    /// Builds missing groups only when the outer key counts differ. For example, with five key1
    /// values loaded and two already cached, the loop calls GetGroup for the other three and leaves
    /// the cached ones as they are.
    /// </summary>
    public SortedList<int, SortedList<int, UnionRightDesc>> ItemTable
    {
        get
        {
            if (m_ItemDescTable.Count != m_ItemTable.Count)
            {
                foreach (KeyValuePair<int, SortedList<int, ItemData>> item in m_ItemTable)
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

    private TabBinFile m_tbf;
    /// <summary>
    /// m_tbf stays referenced after loading for GetConfig's deferred reads. A bad row or repeated
    /// key pair ends the load with false, keeping the rows added before it.
    /// </summary>
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;

        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tbf = new TabBinFile(fileName, fileContent);

        while (m_tbf.Next())
        {
            ItemData itemdata = new ItemData();
            UnionRightDesc item = itemdata.Item = new UnionRightDesc();
            if(m_readKeyOnly)
            {
                // Moves the column cursor to the start of the row so the key reads take the
                // leading columns.
                m_tbf.SetCurrentCol(0);
            }
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this, m_tbf.CurrentLine);
                m_ErrorCount++;
                return false;
            }

            // Only an existing key1 can already hold the same key2, so the duplicate check is in
            // the else branch. A first key1 gets a new empty inner list.
            if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this, item.GetKey1(), item.GetKey2(), m_tbf.CurrentLine);
                m_ErrorCount++;
                return false;
            }

            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemdata);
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

    private TabTextFile m_tf;
    /// <summary>
    /// Rows are read in full from text, so each entry is marked ReadAlready regardless of key-only
    /// mode, and m_tbf is never used to complete them.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;

        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tf = new TabTextFile(fileName, fileContent);

        while (m_tf.Next())
        {
            ItemData itemdata = new ItemData();
            UnionRightDesc item = itemdata.Item = new UnionRightDesc();
            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this, m_tf.CurrentLine);
                m_ErrorCount++;
                return false;
            }

            if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this, item.GetKey1(), item.GetKey2(), m_tf.CurrentLine);
                m_ErrorCount++;
                return false;
            }
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemdata);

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
    /// Returns null for a missing key1 or key2. A keys-only row is read again from its saved line
    /// at column 0. ReadAlready is set before that read, so a failed read is not repeated on later
    /// calls.
    /// </summary>
    public UnionRightDesc GetConfig(int key1, int key2)
    {
        SortedList<int, ItemData> group;
        m_ItemTable.TryGetValue(key1, out group);
        
        if (group == null)
        {
            return null;
        }

        ItemData item;
        group.TryGetValue(key2, out item);

        if (item == null)
        {
            return null;
        }
        if (item.ReadAlready)
        {
            return item.Item;
        }
        m_tbf.SetCurrentLine(item.Line);
        m_tbf.SetCurrentCol(0);
        item.ReadAlready = true;
        if (!item.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this, m_tbf.CurrentLine);
            return null;
        }
        return item.Item;
    }

    /// <summary>
    /// Returns 0 for an unknown key1, and builds and caches that group as a side effect of calling
    /// GetGroup.
    /// </summary>
    public int GetCountKey1(int key1)
    {
        int count = 0;
        SortedList<int, UnionRightDesc> group = GetGroup(key1);
        if (group != null)
        {
            count = group.Count;
        }
        return count;
    }

    /// <summary>
    /// Returns null for an unknown key1, otherwise the cached group. On the first call it completes
    /// pending rows through GetConfig and collects the same item objects sorted by key2. The cache
    /// lasts until the next Init or InitBin.
    /// </summary>
    public SortedList<int, UnionRightDesc> GetGroup(int key1)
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
        SortedList<int, UnionRightDesc> group1 = new SortedList<int, UnionRightDesc>();

        foreach (KeyValuePair<int, ItemData> item in group)
        {
            if (!item.Value.ReadAlready)
            {
                GetConfig(key1, item.Key);
            }
            group1.Add(item.Key, item.Value.Item);
        }
        m_ItemDescTable.Add(key1, group1);
        return group1;
    }

    /// <summary>
    /// Tests only whether the key pair is present and never reads a deferred row.
    /// </summary>
    public bool Has(int key1, int key2)
    {
        return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
    }
}
