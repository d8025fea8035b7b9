/*
 * Loads HeroRenownUpLv rows into a table keyed by lv and serves them through one lazily created
 * instance. Init reads a text table in full. InitBin reads a binary table; when m_readKeyOnly is
 * set, it keeps only each row's key and line, and GetConfig reads the rest of the row from m_tbf
 * on first request. Both loaders log and count bad or duplicate rows in m_ErrorCount and skip
 * them, then return true. ItemTable builds a second, cached view of the same row objects.
 */
using System.Collections.Generic;
using Welritra;

public class HeroRenownUpLvMgr : IConfigManager
{
    /// <summary>
    /// Maps lv to the row holder. This table decides which keys exist.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    /// <summary>
    /// Cache filled by ItemTable. Both loaders clear it so it never outlives the data it was built
    /// from.
    /// </summary>
    protected SortedList<int, HeroRenownUpLv> m_ItemDescTable = new SortedList<int, HeroRenownUpLv>();
    public class ItemData
    {
        public HeroRenownUpLv Item;
        /// <summary>
        /// The row's line in the binary table. It is set in key-only mode and used by GetConfig to
        /// seek back.
        /// </summary>
        public int Line;
        #region __FIELD_SERIALIZE_TAG__HeroRenownUpLvMgr__
        /// <summary>
        /// False only for rows that InitBin loaded key-only and that no one has requested yet.
        /// </summary>
        public bool ReadAlready;
        #endregion //__FIELD_SERIALIZE_TAG__HeroRenownUpLvMgr__
    }
    private static HeroRenownUpLvMgr _instance;
    private static readonly object syslock = new object();
    public static HeroRenownUpLvMgr Instance
    {
        get
        {
            // The unlocked test skips the lock once the instance exists. The second test, inside
            // the lock, stops two threads that both saw null from each creating an instance.
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new HeroRenownUpLvMgr();
                    }
                }
            }
            return _instance;
        }
    }

    private TabBinFile m_tbf;
    private TabTextFile m_tf;



    /// <summary>
    /// Builds the key to row view only once, when the cache is empty; rows that were read key-only
    /// from a binary file have their bodies read through GetConfig before they are included.
    /// </summary>
    public SortedList<int, HeroRenownUpLv> ItemTable
    {
        get
        {
            if (m_ItemDescTable.Count == 0)
            {
                foreach (KeyValuePair<int, ItemData> pair in m_ItemTable)
                {
                    GetConfig(pair.Key);
                    m_ItemDescTable.Add(pair.Key, pair.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }


    public override bool InitBin(string fileName, byte[] fileContent)
    {
		m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        // m_tbf is kept after loading, because GetConfig seeks into it later for deferred rows.
        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData data = new ItemData { Item = new HeroRenownUpLv() };
            HeroRenownUpLv item = data.Item;
            if (m_readKeyOnly)
                m_tbf.SetCurrentCol(0);
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", ToString(),
                    m_tbf.CurrentLine);
				m_ErrorCount++;
                // A bad row is skipped instead of ending the load. The log and m_ErrorCount are
                // the only traces it leaves.
                continue;
            }
            #region __KEY1_KEY2_CHECK__
            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", ToString(),
                    item.GetKey1(), m_tbf.CurrentLine);
				m_ErrorCount++;
                continue;
            }
            #endregion //__KEY1_KEY2_CHECK__
            m_ItemTable.Add(item.GetKey1(), data);
            if (m_readKeyOnly)
                data.Line = m_tbf.CurrentLine;
            else
                data.ReadAlready = true;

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
            ItemData data = new ItemData { Item = new HeroRenownUpLv() };
            HeroRenownUpLv item = data.Item;
            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(),
                    m_tf.CurrentLine);
				m_ErrorCount++;
                continue;
            }
#region __KEY1_KEY2_CHECK__
            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", ToString(), item.GetKey1(),
                    m_tf.CurrentLine);
				m_ErrorCount++;
                continue;
            }
#endregion //__KEY1_KEY2_CHECK__
            m_ItemTable.Add(item.GetKey1(), data);

            if (m_readKeyOnly)
                data.Line = m_tf.CurrentLine;
            // Text rows are always flagged as read, so GetConfig never touches m_tbf for them.
            data.ReadAlready = true;
        }
        return true;
    }

    public HeroRenownUpLv GetConfig(int key)
    {
        ItemData data;
        // An unknown key returns null.
        if (!m_ItemTable.TryGetValue(key, out data))
            return null;
        if (data.ReadAlready)
            return data.Item;
        // Seeks to the stored line and column 0, then reads the whole row. ReadAlready is set
        // before the read, so each row is read from the file at most once, even if that read
        // fails.
        m_tbf.SetCurrentLine(data.Line);
        m_tbf.SetCurrentCol(0);
        data.ReadAlready = true;
        if (!data.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", ToString(),
                m_tbf.CurrentLine);
            return null;
        }
        return data.Item;
    }
}
