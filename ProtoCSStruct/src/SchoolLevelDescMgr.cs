/*
 * Holds the school level table as schoolId to level to row, loaded from a text or binary tab file
 * and reached through one shared instance. With the inherited m_readKeyOnly flag set, InitBin
 * keeps only keys and line numbers, and GetConfig fills a row from m_tbf the first time it is
 * asked for. GetGroup builds and caches an ordered list of the levels for one schoolId, reading
 * any pending rows, and ItemTable and GetCountKey1 rely on it. A row that fails to read or repeats
 * a schoolId and level pair is logged and ends the load with false, keeping the rows stored before
 * it.
 */
using System.Collections.Generic;

public class SchoolLevelDescMgr : Welritra.IConfigManager
{
    /// <summary>
    /// The outer key is schoolId and the inner key is level. Each ItemData may still be waiting for
    /// its full binary read.
    /// </summary>
    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    /// <summary>
    /// Holds the lists GetGroup has built, one per schoolId. It is reset together with m_ItemTable
    /// on every load.
    /// </summary>
    protected SortedList<int, SortedList<int, SchoolLevelDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, SchoolLevelDesc>>();

    /// <summary>
    /// Builds the lists for any schoolIds not yet cached. Afterwards m_ItemDescTable has one entry
    /// per schoolId and every row has been read.
    /// </summary>
    public SortedList<int, SortedList<int, SchoolLevelDesc>> ItemTable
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
    /// Item is always created. Line locates the row in the binary file while ReadAlready is false.
    /// </summary>
    public class ItemData
    {
        public SchoolLevelDesc Item;
        public int Line;

        public bool ReadAlready = false;
    }
    private static SchoolLevelDescMgr _instance = null;                      //注意这是static

    /// <summary>
    /// Creation is lazy and guarded by a second null check inside the lock, so only one instance is
    /// ever assigned.
    /// </summary>
    public static SchoolLevelDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new SchoolLevelDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// GetConfig reads deferred rows through m_tbf, so it must outlive InitBin.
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
            data.Item = new SchoolLevelDesc();
            SchoolLevelDesc item = data.Item;

            if (m_readKeyOnly)
            {
                // Key-only reads begin at column 0, the same column where GetConfig restarts the
                // row.
                m_tbf.SetCurrentCol(0);
            }

            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}",
                    this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                // The load stops here with false, and earlier rows remain stored.
                return false;
            }
            // A new schoolId gets an empty group, and only an existing group is checked for a
            // repeated level. For example, levels 1, 2, 1 under schoolId 5 stop the load at the
            // third row.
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
                // Saved for GetConfig. ReadAlready stays false until that read happens.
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
            data.Item = new SchoolLevelDesc();
            SchoolLevelDesc item = data.Item;
            // The text path ignores m_readKeyOnly for the read itself and parses every column now.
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
                // The row is marked as read at once, so GetConfig will not try to seek m_tbf for a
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
    /// Returns null if schoolId or level is absent. A deferred row is read by moving m_tbf to its
    /// saved line and column 0. The flag is set before reading, so later calls return the Item
    /// without rereading it.
    /// </summary>
    public  SchoolLevelDesc GetConfig(int key1, int key2)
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
    /// Returns 0 for an unknown schoolId, and otherwise the size of its group. GetGroup reads and
    /// caches that group in full on first use.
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
    /// Returns null for an unknown schoolId and the cached list on repeat calls. The first call
    /// copies the group in level order, forcing deferred reads, and then stores the list.
    /// </summary>
    public  SortedList<int, SchoolLevelDesc> GetGroup(int key1)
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

        SortedList<int, SchoolLevelDesc> ret = new SortedList<int, SchoolLevelDesc>();
        foreach (KeyValuePair<int, ItemData> pair in group)
        {
            if (!pair.Value.ReadAlready)
            {
                GetConfig(key1, pair.Key);
            }
            ret.Add(pair.Key, pair.Value.Item);
        }
        m_ItemDescTable.Add(key1, ret);
        return ret;
    }

    /// <summary>
    /// Looks at keys alone, so it is cheap and reads no deferred row.
    /// </summary>
    public bool Has(int key1, int key2)
    {
        return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
    }
}
