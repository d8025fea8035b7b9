/*
 * Loads a table of per-type property rows from text or binary content into a two-level sorted
 * index, keyed first by type and then by id, and hands out the row objects. In key-only mode the
 * binary loader records each row's line and defers the rest of its fields. GetConfig later seeks
 * the kept binary reader back to that line on first access. GetGroup and ItemTable go through
 * GetConfig to fill and cache whole groups. Both loaders clear the index and the group cache
 * first, so Init or InitBin must run before any lookup, and a reload drops every cached group.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Welritra;

#pragma warning disable 169, 219, 414

public class ProfessionPropDescMgr : IConfigManager
{
    #region data
    /// <summary>
    /// One loaded row: the row object, the binary line to seek back to while its fields are
    /// deferred, and whether those fields are filled.
    /// </summary>
    public class ItemData
    {
        public ProfessionPropDesc Item;
        public int Line;
        public bool ReadAlready = false;
    }
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    private static readonly Object syslock = new Object();
    private static ProfessionPropDescMgr _instance = null;
    /// <summary>
    /// Kept after InitBin returns because GetConfig reads deferred rows from it by line number.
    /// </summary>
    private TabBinFile m_tbf;
    private TabTextFile m_tf;

    /// <summary>
    /// Groups already built by GetGroup, keyed by type; they hold the same row objects as
    /// m_ItemTable.
    /// </summary>
    protected SortedList<int, SortedList<int, ProfessionPropDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, ProfessionPropDesc>>();
    /// <summary>
    /// Created on first use; the second null check inside the lock stops two threads that both saw
    /// null from creating two instances.
    /// </summary>
    public static ProfessionPropDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new ProfessionPropDescMgr();
                    }
                }
            }
            return _instance;
        }
    }
    #endregion

    #region propertys
    public SortedList<int, SortedList<int, ProfessionPropDesc>> ItemTable
    {
        get 
        {
            // Example: with types 1, 2 and 3 loaded and only group 2 fetched before, the counts
            // are 3 and 1, so the loop builds groups 1 and 3 and skips 2. Once every group is
            // cached the counts match and the cache is returned directly.
            if (m_ItemDescTable.Count != m_ItemTable.Count)
            {// 不相同时表示还未加载所有配置
                foreach (var r in m_ItemTable)
                {
                    if (!m_ItemDescTable.ContainsKey(r.Key))
                    {
                        GetGroup(r.Key);// 多个调用的开销并不大，这个相当于需要时再加载
                    }
                }
            }
            return m_ItemDescTable;
        }
    }
    #endregion

    /// <summary>
    /// Stops at the first unreadable row or repeated (type, id) pair and returns false, leaving the
    /// rows read so far in the index.
    /// </summary>
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;

        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData itemData = new ItemData();
            itemData.Item = new ProfessionPropDesc();
            ProfessionPropDesc item = itemData.Item;

            // Puts the column cursor back at the first column so the positional reads begin at
            // type.
            if (m_readKeyOnly)
            {
                m_tbf.SetCurrentCol(0);
            }
            if (false == item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                m_ErrorCount++;
                return false;
            }
            // The same id may appear under different types; only a repeated id within one type is
            // rejected.
            if (false == m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), item.GetKey1(), item.GetKey2(), m_tbf.CurrentLine);
                m_ErrorCount++;
                return false;
            }
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemData);
            // Key-only rows keep their line for GetConfig; fully read rows are marked read and
            // never go back to the reader.
            if (m_readKeyOnly)
            {
                itemData.Line = m_tbf.CurrentLine;
            }
            else
            {
                itemData.ReadAlready = true;
            }
        }

        return true;
    }

    /// <summary>
    /// Has the same checks and early false return as InitBin, but always reads full rows whatever
    /// m_readKeyOnly says. Both branches mark the row read, so GetConfig never needs m_tbf for
    /// text-loaded data.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;

        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tf = new TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            ItemData itemData = new ItemData();
            itemData.Item = new ProfessionPropDesc();
            ProfessionPropDesc item = itemData.Item;
            if (false == item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                m_ErrorCount++;
                return false;
            }
            if (false == m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), item.GetKey1(), item.GetKey2(), m_tf.CurrentLine);
                m_ErrorCount++;
                return false;
            }
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemData);
            if (m_readKeyOnly)
            {
                itemData.Line = m_tf.CurrentLine;
                itemData.ReadAlready = true;
            }
            else
            {
                itemData.ReadAlready = true;
            }
        }

        return true;
    }
    
    /// <summary>
    /// Returns null when either key is missing. For a deferred row it seeks m_tbf to the stored
    /// line and column 0, then reads the full row into the existing object, so references handed
    /// out earlier see the filled values.
    /// </summary>
    public ProfessionPropDesc GetConfig(int key1, int key2)
    {
        SortedList<int, ItemData> group = null;
        m_ItemTable.TryGetValue(key1, out group);
        if (group == null)
        {
            return null;
        }
        ItemData config = null;
        group.TryGetValue(key2, out config);
        if (config == null)
        {
            return null;
        }
        if (config.ReadAlready)
        {
            return config.Item;
        }

        m_tbf.SetCurrentLine(config.Line);
        m_tbf.SetCurrentCol(0);
        // Set before the read, so a row is read from the file at most once.
        config.ReadAlready = true;
        if (false == config.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }

        return config.Item;
    }

    /// <summary>
    /// Returns 0 for an unknown type; counting goes through GetGroup, so it also reads the group's
    /// deferred rows and caches the group.
    /// </summary>
    public int GetCountKey1(int key1)
    {
        int nRet = 0;

        SortedList<int, ProfessionPropDesc> group = GetGroup(key1);
        if (group != null)
        {
            nRet = group.Count;
        }

        return nRet;
    }

    /// <summary>
    /// Returns null for an unknown type, else the cached list. On a miss it reads deferred rows
    /// through GetConfig, copies id-to-row pairs in id order into a new list and caches it. Callers
    /// get the cached list itself, so changes they make to it are seen by later callers.
    /// </summary>
    public SortedList<int, ProfessionPropDesc> GetGroup(int key1)
    {
        SortedList<int, ItemData> group = null;
        m_ItemTable.TryGetValue(key1, out group);
        if (group == null)
        {
            return null;
        }

        if (m_ItemDescTable.ContainsKey(key1))
        {
            return m_ItemDescTable[key1];
        }

        SortedList<int, ProfessionPropDesc> config = new SortedList<int, ProfessionPropDesc>();
        foreach (var R in group)
        {
            if (false == R.Value.ReadAlready)
            {
                GetConfig(key1, R.Key);
            }
            config.Add(R.Key, R.Value.Item);
        }
        m_ItemDescTable.Add(key1, config);

        return config;
    }

    /// <summary>
    /// Looks at keys only and reads no deferred row.
    /// </summary>
    public bool Has(int key1, int key2)
    {
        return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
    }
}
/// <summary>
/// One table row; type and id form its pair of keys.
/// </summary>
public class ProfessionPropDesc
{
    public int type { get; protected set; } // 类型
    public static readonly string _KEY_type = "type";
    public int id { get; protected set; } // 属性索引
    public static readonly string _KEY_id = "id";
    public int profession_1st { get; protected set; } // 职业类型1
    public static readonly string _KEY_profession_1st = "profession_1st";
    public int profession_2nd { get; protected set; } // 职业类型2
    public static readonly string _KEY_profession_2nd = "profession_2nd";
    public AddProp[] addProp { get; protected set; }// 增加属性
    public static readonly string _KEY_addProp_0_Id = "addProp_0_Id";
    public static readonly string _KEY_addProp_0_value = "addProp_0_value";
    public static readonly string _KEY_addProp_1_Id = "addProp_1_Id";
    public static readonly string _KEY_addProp_1_value = "addProp_1_value";
    
    public ProfessionPropDesc()
    {
        // Both entries exist before any read because the readers write into addProp[0] and
        // addProp[1] rather than creating them.
        addProp = new AddProp[2];
        addProp[0] = new AddProp();
        addProp[1] = new AddProp();
    }
    public int GetKey1()
    {
        return type;
    }
    public int GetKey2()
    {
        return id;
    }
    /// <summary>
    /// Reads columns by name, so their order in the text file does not matter; with readKeyOnly
    /// only type and id are set.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        type = txf.Get<int>(_KEY_type);
        id = txf.Get<int>(_KEY_id);
        if (readKeyOnly)
        {
            return true;
        }
        profession_1st = txf.Get<int>(_KEY_profession_1st);
        profession_2nd = txf.Get<int>(_KEY_profession_2nd);
        addProp[0].Id = txf.Get<int>(_KEY_addProp_0_Id);
        addProp[0].value = txf.Get<int>(_KEY_addProp_0_value);
        addProp[1].Id = txf.Get<int>(_KEY_addProp_1_Id);
        addProp[1].value = txf.Get<int>(_KEY_addProp_1_value);
        return true;
    }
    /// <summary>
    /// Reads by position, so the calls must follow the file's column order: type, id,
    /// profession_1st, profession_2nd, then Id and value of each addProp entry. Adding, dropping or
    /// reordering one read shifts every field after it.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        type = txf.GetintByIndex();
        id = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        profession_1st = txf.GetintByIndex();
        profession_2nd = txf.GetintByIndex();
        addProp[0].Id = txf.GetintByIndex();
        addProp[0].value = txf.GetintByIndex();
        addProp[1].Id = txf.GetintByIndex();
        addProp[1].value = txf.GetintByIndex();
        return true;
    }
}
