/*
 * Loads normal-school rows into a table sorted by id and hands them out one at a time through
 * GetConfig or all together through ItemTable. Init reads every text row in full. InitBin reads
 * binary rows, and when m_readKeyOnly is set it stores only id and each row's line, so GetConfig
 * reads the rest later from the retained m_tbf. Rows that fail to read or repeat an id are logged,
 * counted in m_ErrorCount and skipped, and both init methods still return true.
 */
using System.Collections.Generic;

public class NormalSchoolDescMgr : Welritra.IConfigManager
{
    //是否1KeyMap的配置管理
    public class ItemData
    {
        /// <summary>
        /// Item is the desc and Line its binary line for a deferred read; ReadAlready tells whether
        /// Item already holds the full row.
        /// </summary>
        public NormalSchoolDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    private static readonly object syslock = new object();

    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();

    /// <summary>
    /// Filled by ItemTable, and emptied together with m_ItemTable by each init.
    /// </summary>
    protected SortedList<int, NormalSchoolDesc> m_ItemDescTable = new SortedList<int, NormalSchoolDesc>();

    private static NormalSchoolDescMgr _instance = null;
    public static NormalSchoolDescMgr Instance
    {
        get
        {
            if (null == _instance)
            {
                lock (syslock)
                {
                    if (null == _instance)
                    {
                        _instance = new NormalSchoolDescMgr();
                    }
                }
            }

            return _instance;
        }
    }

    public SortedList<int, NormalSchoolDesc> ItemTable
    {
        get
        {
            // Filled only when empty, so if the table has no rows it is rebuilt on every call. In
            // binary key-only mode each row is read through GetConfig first.
            if (m_ItemDescTable.Count == 0)
            {
                // Each entry is the same desc object held in m_ItemTable, so both tables share
                // instances.
                foreach (KeyValuePair<int, ItemData> itemGroup in m_ItemTable)
                {
                    GetConfig(itemGroup.Key);
                    m_ItemDescTable.Add(itemGroup.Key, itemGroup.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }

    Welritra.TabBinFile m_tbf = null;
    Welritra.TabTextFile m_tf = null;

    //可以不实现, 直接用基础模板类的
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        // Starts over: both tables are emptied and m_tbf is replaced, so a reload never mixes rows
        // from two files.
        m_ErrorCount = 0;

        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new Welritra.TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData data = new ItemData();
            data.Item = new NormalSchoolDesc();

            NormalSchoolDesc config = data.Item;
            if (m_readKeyOnly)
            {
                // In key-only mode the row is read from column 0, so ReadItemBin picks up id from
                // the first column.
                m_tbf.SetCurrentCol(0);
            }

            if (false == config.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                Welritra.TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            // The first occurrence wins. Example: id 7 in the third and ninth rows keeps the third
            // row, logs the ninth and leaves m_ErrorCount at 1.
            if (m_ItemTable.ContainsKey(config.GetKey1()))
            {
                Welritra.TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), config.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            m_ItemTable.Add(config.GetKey1(), data);
            // Deferred rows keep ReadAlready false until the first GetConfig for their id.
            if (m_readKeyOnly)
            {
                data.Line = m_tbf.CurrentLine;
            }
            else
            {
                data.ReadAlready = true;
            }
        }

        return true;
    }

    //可以不实现, 直接用基础模板类的
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;

        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new Welritra.TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            ItemData data = new ItemData();
            data.Item = new NormalSchoolDesc();

            NormalSchoolDesc config = data.Item;

            if (false == config.ReadItem(m_tf, false))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            if (m_ItemTable.ContainsKey(config.GetKey1()))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), config.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            m_ItemTable.Add(config.GetKey1(), data);
            // Text rows are complete already, so they are marked read in either mode and GetConfig
            // never touches m_tbf for them.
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

    //主键类型用到的函数
    public NormalSchoolDesc GetConfig(int key)
    {
        // Returns null for an unknown key. A deferred row is re-read from its stored binary line
        // at column 0, and the flag is set before the read, so each row is read at most once.
        ItemData data;
        if (m_ItemTable.TryGetValue(key, out data) == false)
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
            Welritra.TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }
        return data.Item;
    }

};
