/*
 * Loads MapTransPosDesc rows into a table keyed by id and serves them through the Instance
 * singleton. Init reads every field from a text table. When m_readKeyOnly is set, InitBin reads
 * only each id from a binary table and keeps its line, so GetConfig can read the rest of the row
 * later from the same binary reader. Both loaders reset m_ErrorCount and clear both tables. They
 * log and skip rows that fail to read or repeat an id, and still return true. ItemTable builds a
 * second id-to-row table from the first on demand.
 */
using System.Collections.Generic;
using Welritra;

/// <summary>
/// 文件名: MapTransPosDescMgr.cs
/// 组成:管理类
/// </summary>
public class MapTransPosDescMgr : IConfigManager
{
    private static MapTransPosDescMgr _instance = null;
      
    private static readonly object syslock = new object();
    
    /// <summary>
    /// Double-checked locking: the outer test skips the lock once the instance exists. The inner
    /// test keeps two threads that both saw null from each creating an instance.
    /// </summary>
    public static MapTransPosDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new MapTransPosDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// One loaded row. Line is the binary line to reread it from, and ReadAlready tells GetConfig
    /// whether Item is already fully filled.
    /// </summary>
    public class ItemData
    {
        public MapTransPosDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    //所有类型数据列表
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();

    //列表用来ID筛选
    protected SortedList<int, MapTransPosDesc> m_ItemDescTable = new SortedList<int, MapTransPosDesc>();
    public SortedList<int, MapTransPosDesc> ItemTable
    {
        get
        {
            // Built from m_ItemTable on the first access after a load. Init and InitBin clear it,
            // so a reload rebuilds it. Rows not yet read in key-only mode are read through
            // GetConfig, and a row whose read fails is stored as null.
            if (m_ItemDescTable.Count == 0)
            {
                foreach (var it in m_ItemTable)
                    m_ItemDescTable.Add(it.Key, GetConfig(it.Key));
            }
            return m_ItemDescTable;
        }
    }

    /// <summary>
    /// Kept after InitBin because GetConfig seeks back into this reader for rows loaded key-only.
    /// </summary>
    private TabBinFile m_tbf = null;
    /// <summary>
    /// 初始化类,读取 MapTransPosDesc
    /// </summary>
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData data = new ItemData();
            data.Item = new MapTransPosDesc();
            MapTransPosDesc desc = data.Item;
            if (m_readKeyOnly)
            {
                // In key-only mode only the id is read, so the reader is put at column 0, where
                // ReadItemBin expects the id.
                m_tbf.SetCurrentCol(0);
            }
            if (!desc.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(),
                            m_tbf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            // 判断重复key
            if (m_ItemTable.ContainsKey(desc.GetKey1()))
            {
                // The first row with a given id wins; later rows with the same id are counted in
                // m_ErrorCount and skipped.
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(),
                                    desc.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            m_ItemTable.Add(desc.GetKey1(), data);
            // Key-only rows keep their line and stay unread until GetConfig; fully read rows are
            // marked read at once.
            if (m_readKeyOnly)
            {
                data.Line = m_tbf.CurrentLine;
            }
            else
                data.ReadAlready = true;
        }

        return true;
    }

    TabTextFile m_tf = null;
    /// <summary>
    /// 初始化类,读取 MapTransPosDesc
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            ItemData data = new ItemData();
            data.Item = new MapTransPosDesc();
            MapTransPosDesc desc = data.Item;
            // The text path always reads every field, whatever m_readKeyOnly says.
            if (!desc.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(),
                            m_tf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            // 判断重复key
            if (m_ItemTable.ContainsKey(desc.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(),
                                    desc.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            m_ItemTable.Add(desc.GetKey1(), data);
            // Line is recorded in key-only mode, but ReadAlready is set either way. So GetConfig
            // never seeks in the binary reader for rows loaded from text.
            if (m_readKeyOnly)
            {
                data.Line = m_tf.CurrentLine;
            }
            data.ReadAlready = true;
        }

        return true;
    }

    /// <summary>
    /// Returns null for an unknown id. A row loaded key-only is read once from its saved line.
    /// ReadAlready is set before that read, so a row is reread at most once.
    /// </summary>
    public MapTransPosDesc GetConfig(int key)
    {
        ItemData data;
        if (m_ItemTable.TryGetValue(key, out data) == false)
            return null;

        if (data.ReadAlready)
            return data.Item;

        // Seeks to the saved line and column 0 so the positional reads in ReadItemBin start again
        // at the id.
        m_tbf.SetCurrentLine(data.Line);
        m_tbf.SetCurrentCol(0);
        data.ReadAlready = true;
        if (!data.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(),
                            m_tbf.CurrentLine);
            return null;
        }

        return data.Item;
    }
}
