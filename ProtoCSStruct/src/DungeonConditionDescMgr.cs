/*
 * Loads the DungeonConditionDesc table and answers lookups by the key pair (id, index). InitBin or
 * Init fills m_ItemTable, an outer sorted list by id whose inner sorted lists by index hold
 * ItemData entries. With m_readKeyOnly set, InitBin parses only the keys and records each row's
 * line; GetConfig later parses that row on demand from m_tbf, which must therefore stay the table
 * InitBin loaded. GetGroup builds a per-id map of parsed rows and caches it in m_ItemDescTable,
 * and the ItemTable property fills that cache for every id.
 */
using System;
using System.Collections.Generic;
using Welritra;

public class DungeonConditionDescMgr : IConfigManager
{
    /// <summary>
    /// Pairs a row object with what is needed to parse it later: Line is the binary-table line to
    /// return to, and ReadAlready tells GetConfig whether Item already holds the full row.
    /// </summary>
    public class ItemData
    {
        public DungeonConditionDesc Item;
        public int Line;
        public bool ReadAlready = false;
    }
    /// <summary>
    /// Created on first use by Instance; the public constructor still allows separate instances,
    /// each with its own tables.
    /// </summary>
    private static DungeonConditionDescMgr _instance = null;
    private static readonly object syslock = new System.Object();
    /// <summary>
    /// Kept after InitBin because deferred rows are parsed from it in GetConfig, and each such call
    /// moves its cursor.
    /// </summary>
    private TabBinFile m_tbf;
    private TabTextFile m_tf;
    /// <summary>
    /// id -&gt; index -&gt; ItemData; sorted, so enumeration runs in ascending id, then ascending
    /// index.
    /// </summary>
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    /// <summary>
    /// Groups built by GetGroup, id -&gt; index -&gt; DungeonConditionDesc; it holds the same Item
    /// objects as m_ItemTable, not copies.
    /// </summary>
    protected SortedList<int, SortedList<int, DungeonConditionDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, DungeonConditionDesc>>();

    //instance
    public DungeonConditionDescMgr()
	{
	}

    public static DungeonConditionDescMgr Instance
    {
        get {
            if (null == _instance)
            {
                lock (syslock)
                {
                    // Checked again under the lock so two threads that both saw null do not each
                    // create an instance.
                    if (null == _instance)
                    {
                        _instance = new DungeonConditionDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// Returns the whole cache after making sure every id has a group, which forces any deferred
    /// rows to be parsed. The count comparison skips the loop once every id is cached; with 3 ids
    /// and 1 cached group the counts 3 and 1 differ, so GetGroup runs for the other 2. The list
    /// returned is the cache itself.
    /// </summary>
    public SortedList<int, SortedList<int, DungeonConditionDesc>> ItemTable
    {
        get {
            if (this.m_ItemDescTable.Count != this.m_ItemTable.Count)
            {
                foreach (var item in this.m_ItemTable)
                {
                    if (!this.m_ItemDescTable.ContainsKey(item.Key))
                    {
                        this.GetGroup(item.Key);
                    }
                }
            }
            return this.m_ItemDescTable; 
        }
    }

    /// bin 初始化
    public override bool InitBin(string fileName, byte[] fileContent)
	{
        // Resets the error count and both tables so a reload keeps no rows or cached groups from
        // an earlier load.
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        this.m_ItemDescTable.Clear();
        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData info = new ItemData { Item = new DungeonConditionDesc() };
            DungeonConditionDesc item = info.Item;
            // 只读取主键
            if (m_readKeyOnly)
            {
                // Moves the cursor to the row's first column so the key-only read below takes id
                // and index from the start of the row.
                m_tbf.SetCurrentCol(0);
            }

            // On a failed read the load stops and returns false; rows added before it stay in
            // m_ItemTable.
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);

                m_ErrorCount++;

                return false;
            }

            // Key1-数据存储表
            if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                // A new id gets an empty inner list; the duplicate check only runs when the id
                // already exists, since a new id cannot hold any index yet.
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                //冲突，写报错日志
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}",
                    ToString(), item.GetKey1(), item.GetKey2(), m_tbf.CurrentLine);

                m_ErrorCount++;

                return false;
            }
            // The pair has been checked for duplicates, so this Add does not throw on a repeated
            // key.
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), info);
            // In key-only mode only the line is kept and ReadAlready stays false, so GetConfig
            // parses the row later; otherwise the row is already complete.
            if (m_readKeyOnly)
            {
                info.Line = m_tbf.CurrentLine;
            }
            else
            {
                info.ReadAlready = true;
            }
        }

        return true;
	}

    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        this.m_ItemDescTable.Clear();
        m_tf = new TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            ItemData info = new ItemData { Item = new DungeonConditionDesc() };
            DungeonConditionDesc item = info.Item;

            // Text loads always read the full row, whatever m_readKeyOnly says.
            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tf.CurrentLine);

                m_ErrorCount++;

                return false;
            }

            // Key1-数据存储表
            if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                //冲突，写报错日志
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}",
                    ToString(), item.GetKey1(), item.GetKey2(), m_tf.CurrentLine);

                m_ErrorCount++;

                return false;
            }
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), info);
            if (m_readKeyOnly)
            {
                info.Line = m_tf.CurrentLine;
            }
            // Set on every row, so GetConfig never takes its deferred path for a text-loaded table
            // and never reads the Line stored above.
            info.ReadAlready = true;
        }

        return true;
    }


    /// Key1,Key2
    public DungeonConditionDesc GetConfig(int key1, int key2)
    {
        // Returns null when either key is missing, because TryGetValue leaves the out value null
        // for these reference types.
        SortedList<int, ItemData> output1;
        m_ItemTable.TryGetValue(key1, out output1);
        if (output1 == null)
        {
            return null;

        }

        ItemData output2;
        output1.TryGetValue(key2, out output2);
        if (output2 == null)
        {
            return null;
        }

        if (output2.ReadAlready)
        {
            return output2.Item;
        }
        // Deferred path: puts m_tbf on the saved line and its first column, then reads the full
        // row; this moves m_tbf's shared cursor.
        m_tbf.SetCurrentLine(output2.Line);
        m_tbf.SetCurrentCol(0);

        // ReadAlready is set before the read, so after a failed read a later call returns the Item
        // as it stands and does not parse the row again.
        output2.ReadAlready = true;

        if (!output2.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
            return null;
        }
        return output2.Item;
    }

    /// <summary>
    /// Returns 0 for an unknown id; it also builds and caches that id's group through GetGroup,
    /// which parses any deferred rows.
    /// </summary>
    public int GetCountKey1(int key1)
    {
        int value = 0;
        var group = GetGroup(key1);
        if(group != null)
        {
            value = group.Count;
        }
        return value;
    }

    /// <summary>
    /// Returns null for an unknown id and the cached map if one exists. Otherwise it parses every
    /// deferred row of the id through GetConfig and caches the resulting index -&gt; item map.
    /// </summary>
    public SortedList<int, DungeonConditionDesc> GetGroup(int key1)
    {
        SortedList<int, ItemData> output1;
        m_ItemTable.TryGetValue(key1, out output1);
        if (output1 == null)
        {
            return null;
        }

        if (this.m_ItemDescTable.ContainsKey(key1))
        {
            return this.m_ItemDescTable[key1];
        }

        SortedList<int, DungeonConditionDesc> map = new SortedList<int, DungeonConditionDesc>();
        foreach (var item in output1)
        {
            // GetConfig fills item.Value.Item in place, so the Add below takes the parsed object;
            // if that read fails, the Item is added as it stands.
            if (!item.Value.ReadAlready)
            {
                GetConfig(key1, item.Key);
            }
            map.Add(item.Key, item.Value.Item);
        }

        // Once cached, the group is not rebuilt until InitBin or Init clears the cache.
        this.m_ItemDescTable.Add(key1, map);

        return map;
    }

    /// 获取是否存在该key
    public bool Has(int key1, int key2)
    {
        // Checks keys only and parses nothing, so it never touches m_tbf, even for deferred rows.
        return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
    }
}
