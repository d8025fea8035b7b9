/*
 * Indexes SpellDesc rows from a binary or text table by GetKey1 then GetKey2, and serves them by
 * key pair or by key1 group. Init or InitBin must run first; each clears the index and stops at
 * the first unreadable row or repeated key pair. In key-only binary mode, rows keep only their
 * keys and a line number, and GetConfig reads the full row from the kept TabBinFile on first use.
 * GetGroup caches per-key1 lists of loaded SpellDesc objects, which ItemTable completes.
 */
using System;
using System.Collections.Generic;
using Welritra;

public class SpellDescMgr : IConfigManager
{
    static readonly object syslock = new object();
	private static SpellDescMgr _instance;

    /// <summary>
    /// Kept after InitBin so GetConfig can seek back to rows that were stored key-only.
    /// </summary>
    private TabBinFile m_tbf;
    private TabTextFile m_tf;

	public static SpellDescMgr Instance
	{
		get
		{
			// Double-checked locking: the outer test skips the lock once the instance exists, and
			// the inner one stops two threads that both saw null from each creating one.
			if (_instance == null)
			{
				lock (syslock)
				{
					if (_instance == null)
					{
						_instance = new SpellDescMgr();
					}
				}
			}
			return _instance;
		}
	}

    /// <summary>
    /// Index entry: Line is the row to reread while ReadAlready is false; once it is true, Item is
    /// returned as it stands.
    /// </summary>
    public class ItemData
    {
        public SpellDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();

    /// <summary>
    /// Cache filled by GetGroup; a key1 appears here only after its whole group has been loaded.
    /// </summary>
    protected SortedList<int, SortedList<int, SpellDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, SpellDesc>>();

    public SortedList<int, SortedList<int, SpellDesc>> ItemTable
    {
        get
        {
            // Unequal counts mean some key1 groups are still uncached. For example, with 3 groups
            // indexed and 1 cached, the other 2 are built here before the cache is returned.
            if (m_ItemDescTable.Count != m_ItemTable.Count)
            {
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

    public override bool InitBin(string fileName, byte[] fileContent)
    {
        // Both tables are reset so a reload never mixes old and new rows or serves stale cached
        // groups.
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData newItemData = new ItemData();

            SpellDesc newItem = new SpellDesc();
            newItemData.Item = newItem;
            if (m_readKeyOnly)
            {
                m_tbf.SetCurrentCol(0);
            }

            if (!newItem.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }

            // A new key1 cannot collide, so the key2 duplicate check is needed only when the group
            // already exists.
            if (!m_ItemTable.ContainsKey(newItem.GetKey1()))
            {
                m_ItemTable.Add(newItem.GetKey1(), new SortedList<int, ItemData>());
            }
            else
            {
                if (m_ItemTable[newItem.GetKey1()].ContainsKey(newItem.GetKey2()))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", ToString(), newItem.GetKey1(), newItem.GetKey2(), m_tbf.CurrentLine);
                    ++m_ErrorCount;
                    return false;
                }
            }

            m_ItemTable[newItem.GetKey1()].Add(newItem.GetKey2(), newItemData);

            //优化加载：如果是只加载key的，记录配置的行数
            if (m_readKeyOnly)
            {
                // The row is left unread; GetConfig later seeks to this line to fill Item.
                newItemData.Line = m_tbf.CurrentLine;
            }
            else
            {
                newItemData.ReadAlready = true;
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
            ItemData newItemData = new ItemData();

            SpellDesc newItem = new SpellDesc();
            newItemData.Item = newItem;
            // Text rows are always read in full, so every entry is marked read below and GetConfig
            // never needs m_tbf for them.
            if (!newItem.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }

            if (!m_ItemTable.ContainsKey(newItem.GetKey1()))
            {
                m_ItemTable.Add(newItem.GetKey1(), new SortedList<int, ItemData>());
            }
            else
            {
                if (m_ItemTable[newItem.GetKey1()].ContainsKey(newItem.GetKey2()))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", ToString(), newItem.GetKey1(), newItem.GetKey2(), m_tf.CurrentLine);
                    ++m_ErrorCount;
                    return false;
                }
            }

            m_ItemTable[newItem.GetKey1()].Add(newItem.GetKey2(), newItemData);
            //优化加载：如果是只加载key的，记录配置的行数
            if (m_readKeyOnly)
            {
                newItemData.Line = m_tf.CurrentLine;
                newItemData.ReadAlready = true;
            }
            else
            {
                newItemData.ReadAlready = true;
            }
        }
        return true;
    }

    public SpellDesc GetConfig(int key1, int key2)
    {
        SortedList<int, ItemData> value;
        // A missing key1 or key2 yields null rather than an exception.
        m_ItemTable.TryGetValue(key1, out value);
        if (value == null)
        {
            return null;
        }

        ItemData itemData;
        value.TryGetValue(key2, out itemData);
        if (itemData == null)
        {
            return null;
        }

        if (itemData.ReadAlready)
        {
            return itemData.Item;
        }

        // Lazy load: repositions the binary reader to the recorded row and reads every column this
        // time.
        m_tbf.SetCurrentLine(itemData.Line);
        m_tbf.SetCurrentCol(0);
        itemData.ReadAlready = true;
        if (!itemData.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
            return null;
        }
        return itemData.Item;
    }

    public int GetCountKey1(int key1)
    {
        int ret = 0;
        // Returns 0 for an unknown key1; counting forces every row in the group to be loaded and
        // cached.
        var group = GetGroup(key1);
        if (group != null)
        {
            ret = group.Count;
        }
        return ret;
    }

    public SortedList<int, SpellDesc> GetGroup(int key1)
    {
        SortedList<int, ItemData> group;
        m_ItemTable.TryGetValue(key1, out group);
        if (group == null)
        {
            return null;
        }
        // Groups are built once and then served from the cache.
        if (m_ItemDescTable.ContainsKey(key1))
        {
            return m_ItemDescTable[key1];
        }

        SortedList<int, SpellDesc> ret = new SortedList<int, SpellDesc>();
        foreach (var item in group)
        {
            // Unread rows are loaded through GetConfig first, so the group holds fully read
            // SpellDesc objects.
            if (!item.Value.ReadAlready)
            {
                GetConfig(key1, item.Key);
            }
            ret.Add(item.Key, item.Value.Item);
        }

        m_ItemDescTable.Add(key1, ret);

        return ret;
    }

    public bool Has(int key1, int key2)
    {
        // Checks the index only and never triggers a lazy row read.
        return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
    }
}
