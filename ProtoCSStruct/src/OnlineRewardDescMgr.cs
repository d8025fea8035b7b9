/*
 * Loads online-reward rows into a table sorted by rewardID and serves them through GetConfig by
 * key or through ItemTable all at once. Init reads the text table in full. InitBin reads the
 * binary table, and in key-only mode it keeps just rewardID and the row's line, so the first
 * GetConfig for that key reads the remaining columns from the retained m_tbf. Unreadable rows and
 * repeated rewardIDs are logged, counted in m_ErrorCount and skipped without failing the load.
 */
using System.Collections.Generic;

public class OnlineRewardDescMgr : Welritra.IConfigManager
{
    //是否1KeyMap的配置管理
    public class ItemData
    {
        public OnlineRewardDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    private static readonly object syslock = new object();

    /// <summary>
    /// Maps rewardID to its entry; for a repeated rewardID, the earliest row is the one kept.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();

    /// <summary>
    /// Built from m_ItemTable by ItemTable and holding the same desc objects, not copies.
    /// </summary>
    protected SortedList<int, OnlineRewardDesc> m_ItemDescTable = new SortedList<int, OnlineRewardDesc>();

    private static OnlineRewardDescMgr _instance = null;
    public static OnlineRewardDescMgr Instance
    {
        get
        {
            if (null == _instance)
            {
                // The lock is taken only while no instance exists; the inner test keeps a thread
                // that waited on it from creating a second instance.
                lock (syslock)
                {
                    if (null == _instance)
                    {
                        _instance = new OnlineRewardDescMgr();
                    }
                }
            }

            return _instance;
        }
    }

    public SortedList<int, OnlineRewardDesc> ItemTable
    {
        get
        {
            // Built once while empty, so an empty table is rescanned on every call. In binary
            // key-only mode each row is fully read before it enters the snapshot.
            if (m_ItemDescTable.Count == 0)
            {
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
        // Resets the error count and both tables before loading, so a reload never mixes rows from
        // two files.
        m_ErrorCount = 0;

        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new Welritra.TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData data = new ItemData();
            data.Item = new OnlineRewardDesc();

            OnlineRewardDesc config = data.Item;
            if (m_readKeyOnly)
            {
                // Key-only rows are read from column 0, so only rewardID is filled now.
                m_tbf.SetCurrentCol(0);
            }

            if (false == config.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                Welritra.TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            // Example: rewardID 4 in the second and fifth rows keeps the second row, logs the
            // fifth and leaves m_ErrorCount at 1; loading continues either way.
            if (m_ItemTable.ContainsKey(config.GetKey1()))
            {
                Welritra.TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), config.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            m_ItemTable.Add(config.GetKey1(), data);
            // Key-only rows store their line and stay unread; otherwise the desc is complete
            // already.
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
            data.Item = new OnlineRewardDesc();

            OnlineRewardDesc config = data.Item;

            // Text rows are read in full whatever m_readKeyOnly says, which is why the key-only
            // branch below also marks them read.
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
    public OnlineRewardDesc GetConfig(int key)
    {
        // Returns null for an unknown key. An unread row is loaded by moving m_tbf to its stored
        // line and column 0, and ReadAlready is set first, so no row is read twice. After a text
        // load every row is already read, so this path is never reached.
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
