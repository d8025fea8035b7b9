/*
 * Loads SignRewardDesc rows into a two-level index, first by id and then by day, from a text table
 * or a binary table. The binary loader can read just the two key columns of each row and remember
 * its line, so that GetConfig parses the rest later. GetGroup turns one id's rows into a cached
 * list of SignRewardDesc, parsing deferred rows as it goes. ItemTable and GetCountKey1 are built
 * on top of GetGroup. Unlike single-key tables, both loaders stop at the first bad or duplicate
 * row and return false, keeping the rows read up to that point.
 */
using System;
using System.Collections.Generic;
using Welritra;

public class SignRewardDescMgr : IConfigManager
{
    private static SignRewardDescMgr _instance;

    /// <summary>
    /// Outer key is id, inner key is day; an (id, day) pair appears at most once.
    /// </summary>
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    /// <summary>
    /// Per-id cache filled by GetGroup. Each entry stays fixed once built, even if more rows are
    /// parsed later.
    /// </summary>
    protected SortedList<int, SortedList<int, SignRewardDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, SignRewardDesc>>();

    private TabBinFile m_tbf;
    private TabTextFile m_tf;

    private static readonly object syslock = new object();

    public static SignRewardDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new SignRewardDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// Builds only the groups still missing. For example, with 3 ids and GetGroup already called
    /// for one of them, the counts differ (1 versus 3) and the other 2 groups are built.
    /// </summary>
    public SortedList<int, SortedList<int, SignRewardDesc>> ItemTable
    {
        get
        {
            if (m_ItemDescTable.Count != m_ItemTable.Count)
            {
                foreach (KeyValuePair<int, SortedList<int, ItemData>> baseData in m_ItemTable)
                {
                    if (!m_ItemDescTable.ContainsKey(baseData.Key))
                    {
                        GetGroup(baseData.Key);
                    }
                }
            }
            return m_ItemDescTable;
        }
    }

    public class ItemData
    {
        public SignRewardDesc Item;
        public int Line = 0;
        public bool ReadAlready = false;
    }

    /// <summary>
    /// Returns false on the first failed or duplicate row, leaving the tables with whatever rows
    /// came before it.
    /// </summary>
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tbf = new TabBinFile(fileName, fileContent);
        ItemData item;

        while (m_tbf.Next())
        {
            item = new ItemData();
            item.Item = new SignRewardDesc();
            SignRewardDesc t = item.Item;

            if (m_readKeyOnly)
            {
                // Rewinds to column 0 so the key-only read takes id and day from the first two
                // columns.
                m_tbf.SetCurrentCol(0);
            }

            if (!t.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            // A new id gets an empty inner list. The duplicate check only applies when the id
            // already exists, since a fresh list cannot already hold the day.
            if (!m_ItemTable.ContainsKey(t.GetKey1()))
            {
                m_ItemTable.Add(t.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[t.GetKey1()].ContainsKey(t.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), t.GetKey1(), t.GetKey2(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            m_ItemTable[t.GetKey1()].Add(t.GetKey2(), item);
            if (m_readKeyOnly)
            {
                item.Line = m_tbf.CurrentLine;
            }
            else
            {
                item.ReadAlready = true;
            }
        }
        return true;
    }

    /// <summary>
    /// Same fail-fast rules as InitBin, but every text row is parsed in full.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tf = new TabTextFile(fileName, fileContent);
        ItemData item;
        
        while (m_tf.Next())
        {
            item = new ItemData();
            item.Item = new SignRewardDesc();
            SignRewardDesc t = item.Item;

            if (!t.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            if (!m_ItemTable.ContainsKey(t.GetKey1()))
            {
                m_ItemTable.Add(t.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[t.GetKey1()].ContainsKey(t.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), t.GetKey1(), t.GetKey2(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            m_ItemTable[t.GetKey1()].Add(t.GetKey2(), item);
            if (m_readKeyOnly)
            {
                item.Line = m_tf.CurrentLine;
            }
            // Every text row counts as fully read, so the recorded Line is never used for a
            // re-read.
            item.ReadAlready = true;
        }
        return true;
    }

    /// <summary>
    /// Null if either id or day is missing. A deferred row is parsed once from its recorded binary
    /// line, and the same object is returned afterwards.
    /// </summary>
    public SignRewardDesc GetConfig(int key1, int key2)
    {
        SortedList<int, ItemData> subList;
        m_ItemTable.TryGetValue(key1, out subList);
        if (subList == null)
        {
            return null;
        }
        ItemData item;
        subList.TryGetValue(key2, out item);
        if (item == null)
        {
            return null;
        }
        if (item.ReadAlready)
        {
            return item.Item;
        }
        // Seeks to the row and column 0, so ReadItemBin reads id and day again before the six
        // payload columns.
        m_tbf.SetCurrentLine(item.Line);
        m_tbf.SetCurrentCol(0);
        // Set before parsing, so a failed read is not retried and later calls return the partly
        // filled Item.
        item.ReadAlready = true;
        if (!item.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }

        return item.Item;
    }
    /// <summary>
    /// Goes through GetGroup, so counting an id also parses and caches all of its deferred rows.
    /// Returns 0 for an unknown id.
    /// </summary>
    public int GetCountKey1(int key1)
    {
        int count = 0;
        SortedList<int, SignRewardDesc> subList = GetGroup(key1);
        if(subList != null)
        {
            count = subList.Count;
        }
        return count;
    }
    
    /// <summary>
    /// Null for an unknown id. The first call per id builds and caches the day-sorted list, and
    /// later calls return that same list.
    /// </summary>
    public SortedList<int, SignRewardDesc> GetGroup(int key1)
    {
        SortedList<int, ItemData> subList;
        m_ItemTable.TryGetValue(key1, out subList);
        if (subList == null)
        {
            return null;
        }
        if (m_ItemDescTable.ContainsKey(key1))
        {
            return m_ItemDescTable[key1];
        }
        SortedList<int, SignRewardDesc> group = new SortedList<int, SignRewardDesc>();
        foreach (KeyValuePair<int, ItemData> baseData in subList)
        {
            // Parses only rows not yet read; GetConfig fills the shared Item in place, so the
            // reference added next is complete.
            if (!baseData.Value.ReadAlready)
            {
                GetConfig(key1, baseData.Key);
            }
            group.Add(baseData.Key, baseData.Value.Item);
        }
        m_ItemDescTable.Add(key1, group);
        return group;
    }

    /// <summary>
    /// Checks presence only, without parsing a deferred row or building a group.
    /// </summary>
    public bool Has(int key1, int key2)
    {
        return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
    }

}

    /// <summary>
    /// Both readers set id and day before checking readKeyOnly, because both are needed to place a
    /// row in the two-level index.
    /// </summary>
    public class SignRewardDesc
    {

        public static readonly string _KEY_id                        = "id";
        public static readonly string _KEY_day                       = "day";
        public static readonly string _KEY_signItem_type             = "signItem_type";
        public static readonly string _KEY_signItem_id               = "signItem_id";
        public static readonly string _KEY_signItem_value            = "signItem_value";
        public static readonly string _KEY_specialReward             = "specialReward";
        public static readonly string _KEY_specialRewardParam        = "specialRewardParam";
        public static readonly string _KEY_specialRewardParam2       = "specialRewardParam2";

        public int id { get; protected set; }
        public int day { get; protected set; }
        public int signItem_type { get; protected set; }
        public int signItem_id { get; protected set; }
        public int signItem_value { get; protected set; }
        public int specialReward { get; protected set; }
        public int specialRewardParam { get; protected set; }
        public int specialRewardParam2 { get; protected set; }

        public int GetKey1()
        {
            return id;
        }

        public int GetKey2()
        {
            return day;
        }

        /// <summary>
        /// Columns are found by name. Key-only mode leaves the six reward fields at 0.
        /// </summary>
        public bool ReadItem(TabTextFile txf, bool readKeyOnly)
        {
            id = txf.Get<int>(_KEY_id);
            day = txf.Get<int>(_KEY_day);

            if (readKeyOnly)
            {
                return true;
            }

            signItem_type = txf.Get<int>(_KEY_signItem_type);
            signItem_id = txf.Get<int>(_KEY_signItem_id);
            signItem_value = txf.Get<int>(_KEY_signItem_value);
            specialReward = txf.Get<int>(_KEY_specialReward);
            specialRewardParam = txf.Get<int>(_KEY_specialRewardParam);
            specialRewardParam2 = txf.Get<int>(_KEY_specialRewardParam2);
            return true;
        }

        /// <summary>
        /// Positional order is id, day, signItem_type, signItem_id, signItem_value, specialReward,
        /// specialRewardParam, specialRewardParam2; that is eight int columns, and they must appear
        /// in this order.
        /// </summary>
        public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
        {
            id = txf.GetintByIndex();
            day = txf.GetintByIndex();

            if (readKeyOnly)
            {
                return true;
            }

            signItem_type = txf.GetintByIndex();
            signItem_id = txf.GetintByIndex();
            signItem_value = txf.GetintByIndex();
            specialReward = txf.GetintByIndex();
            specialRewardParam = txf.GetintByIndex();
            specialRewardParam2 = txf.GetintByIndex();
            return true;
        }
    }
