/*
 * Loads the school table into a two-level SortedList, mapping schoolId to index to row, from
 * either a text or a binary tab file, and serves it through one shared instance. When the
 * inherited m_readKeyOnly flag is set, InitBin stores just keys and line numbers, and GetConfig
 * reads a row in full from m_tbf on its first request. GetGroup turns one schoolId group into a
 * cached list of descriptions, reading its pending rows first. ItemTable and GetCountKey1 both go
 * through GetGroup. The first bad row or repeated key pair logs an error and makes Init or InitBin
 * return false at once, leaving the rows read so far in the table.
 */
using System.Collections.Generic;

public class SchoolDescMgr : Welritra.IConfigManager
{
    /// <summary>
    /// Maps schoolId to a group that maps index to ItemData. A group exists only once a row with
    /// that schoolId has been stored.
    /// </summary>
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    /// <summary>
    /// Per-schoolId cache filled by GetGroup. Both tables are cleared together at the start of each
    /// load.
    /// </summary>
    protected SortedList<int, SortedList<int, SchoolDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, SchoolDesc>>();

    /// <summary>
    /// Fills in any group GetGroup has not cached yet, so the first access reads every pending row.
    /// The returned list is the live cache.
    /// </summary>
    public SortedList<int, SortedList<int, SchoolDesc>> ItemTable
    {
        get
        {
            if (m_ItemDescTable.Count != m_ItemTable.Count)
            {//其实不用个判断也没事，反正赋值了
                foreach (KeyValuePair<int, SortedList<int, ItemData>> kv in m_ItemTable)
                {
                    if (!m_ItemDescTable.ContainsKey(kv.Key))
                    {
                        GetGroup(kv.Key);
                    }
                }
            }
            return m_ItemDescTable;
        }
    }

    private static readonly object syslock = new object();

    /// <summary>
    /// Line matters only while ReadAlready is false, which happens only for binary rows loaded
    /// key-only.
    /// </summary>
    public class ItemData
    {
        public SchoolDesc Item;
        public int Line;

        public bool ReadAlready = false;
    }
    private static SchoolDescMgr _instance = null;                      //注意这是static

    /// <summary>
    /// The double-checked lock on syslock yields a single instance even when two threads request it
    /// first at the same time.
    /// </summary>
    public static SchoolDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new SchoolDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// Kept after InitBin returns, since GetConfig seeks back into it for deferred rows.
    /// </summary>
    private Welritra.TabBinFile m_tbf;
    private Welritra.TabTextFile m_tf;
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new Welritra.TabBinFile(fileName, fileContent);

        while (m_tbf.Next())
        {
            ItemData data = new ItemData();
            data.Item = new SchoolDesc();
            SchoolDesc item = data.Item;

            if (m_readKeyOnly)
            {
                m_tbf.SetCurrentCol(0);
            }

            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}",
                    this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                // Returns at the first failed row. Rows stored before it stay in m_ItemTable, so a
                // false result leaves a partial table.
                return false;
            }
            // A duplicate is possible only when the schoolId group already exists. For example,
            // rows (3,1), (3,2), (3,1) fail on the third, while rows (3,1), (4,1) are both kept.
            if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}",
                    this.ToString(), item.GetKey1(), item.GetKey2(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), data);
            if (m_readKeyOnly)
            {
                // In key-only mode this line lets GetConfig complete the row later, since only the
                // two keys were read.
                data.Line = m_tbf.CurrentLine;
            }
            else
            {
                data.ReadAlready = true;
            }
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
            ItemData data = new ItemData();
            data.Item = new SchoolDesc();
            SchoolDesc item = data.Item;
            // Text rows are read in full, since the lazy read only works on the binary file.
            if (!item.ReadItem(m_tf, false))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}",
                    this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}",
                    this.ToString(), item.GetKey1(), item.GetKey2(), m_tf.CurrentLine);
                ++m_ErrorCount;
                return false;
            }
            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), data);
            if (m_readKeyOnly)
            {
                // The line is stored, but ReadAlready is also set, so GetConfig never seeks for a
                // text row.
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
    /// Returns null when either key is missing. For a deferred binary row it seeks m_tbf to the
    /// saved line at column 0 and reads the row in full once. ReadAlready is set first, so a
    /// failing read is not retried.
    /// </summary>
    public  SchoolDesc GetConfig(int key1, int key2)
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

        if (!data.Item.ReadItemBin(m_tbf, false))
        {
            Welritra.TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}",
                this.ToString(), m_tbf.CurrentLine);
            return null;
        }

        return data.Item;
    }
    /// <summary>
    /// Counts the rows for one schoolId and returns 0 when it is unknown. Because it goes through
    /// GetGroup, the first count for a group also reads and caches every row in it.
    /// </summary>
    public int GetCountKey1(int key1)
    {
        int ret = 0;
        var group = GetGroup(key1);
        if (group != null)
        {
            ret = group.Count;
        }
        return ret;
    }

    /// <summary>
    /// Returns the cached description list for key1 if there is one. Otherwise it builds the list
    /// in index order from the stored rows, reading any deferred ones through GetConfig, and caches
    /// it. It returns null for an unknown schoolId.
    /// </summary>
    public  SortedList<int, SchoolDesc> GetGroup(int key1)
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

        SortedList<int, SchoolDesc> ret = new SortedList<int, SchoolDesc>();
        foreach (KeyValuePair<int, ItemData> pair in group)
        {
            if (!pair.Value.ReadAlready)
            {
                GetConfig(key1, pair.Key);
            }
            // pair.Value.Item is the same object GetConfig filled, so the list holds the full
            // rows.
            ret.Add(pair.Key, pair.Value.Item);
        }
        m_ItemDescTable.Add(key1, ret);
        return ret;
    }

    /// <summary>
    /// Checks keys only and never triggers a deferred read.
    /// </summary>
    public bool Has(int key1, int key2)
    {
        return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
    }
}
