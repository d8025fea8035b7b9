//此文件在UniqueObjectKeyMgrTemplate.cs_回调函数.template中自动生成， 
//功能: 返回表MapInstance.txt中Key匹配时值对
using System.Collections.Generic;
using Welritra;

/// <summary>
/// Holds the map instance table with one row per id. Rows are served through GetConfig one at a
/// time or through ItemTable all together.
/// </summary>
public class MapInstanceDescMgr : IConfigManager
{
    /// <summary>
    /// Created on first use of Instance and then kept; Init and InitBin refill this same object.
    /// </summary>
    static MapInstanceDescMgr _instance = null;
    static readonly object syslock = new object();
    public static MapInstanceDescMgr Instance
    {
        get
        {
            if( null == _instance )
            {
                lock(syslock)
                {
                    // Checked a second time while holding syslock, so threads racing past the
                    // first check build only one instance.
                    if( null == _instance )
                    {
                        _instance = new MapInstanceDescMgr();
                    }
                }
            }
            return _instance;
    
        }
    }
    
	/// <summary>
	/// Kept after InitBin for the deferred reads in GetConfig. Only InitBin assigns it.
	/// </summary>
	private TabBinFile m_tbf;
    private TabTextFile m_tf;
    /// <summary>
    /// Keyed by id in ascending order, for example 2405 before 2501.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    public class ItemData
    {
        public MapInstanceDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    public SortedList<int, MapInstanceDesc> ItemTable
    {
        get
        {
            // 只有当ItemDescTable为空的时候才需要执行此步骤，因此放到正常应用到此步骤时已经完成转换
            if (m_ItemDescTable.Count == 0)
            {
                // Built in one pass after a load; later accesses return the cached list until Init
                // or InitBin clears it.
                foreach (var pair in m_ItemTable)
                {
                    // Called only to complete key-only rows in place; the stored value is the
                    // entry's own Item object, so the return value is not needed.
                    GetConfig(pair.Key);
                    m_ItemDescTable.Add(pair.Key, pair.Value.Item);
                }
            }

            return m_ItemDescTable;
        }
    }
    protected SortedList<int, MapInstanceDesc> m_ItemDescTable = new SortedList<int, MapInstanceDesc>();

    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        // Clearing the cache makes ItemTable rebuild from the new rows on its next access.
        m_ItemDescTable.Clear();
        m_tbf = new TabBinFile(fileName, fileContent);

        while (m_tbf.Next())
        {
            ItemData item = new ItemData();
            item.Item = new MapInstanceDesc();
            MapInstanceDesc value = item.Item;
            if (m_readKeyOnly)
            {
                // ReadItemBin reads columns in sequence, so in key-only mode the cursor returns to
                // column 0 before the id is read.
                m_tbf.SetCurrentCol(0);
            }
            if (!value.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                // A row that fails to read is logged, counted and skipped without stopping the
                // load.
                continue;
            }
            else
            {
                // The first row with a given id is kept; later duplicates are dropped and counted.
                if (m_ItemTable.ContainsKey(value.GetKey1()))
                {
                    TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), value.GetKey1(), m_tbf.CurrentLine);
                    ++m_ErrorCount;
                    continue;
                }
                m_ItemTable.Add(value.GetKey1(), item);

                if (m_readKeyOnly)
                {
                    // Saved so GetConfig can seek back to this row for its remaining columns.
                    item.Line = m_tbf.CurrentLine;
                }
                else
                {
                    item.ReadAlready = true;
                }
            }
        }

        // Returns true even when rows were skipped; m_ErrorCount holds how many were.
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
            ItemData item = new ItemData();
            item.Item = new MapInstanceDesc();
            MapInstanceDesc value = item.Item;

            // Text rows are always read in full, whatever m_readKeyOnly says.
            if( !value.ReadItem(m_tf, false) )
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(),  m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            else
            {
                if (m_ItemTable.ContainsKey(value.GetKey1()))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), value.GetKey1(), m_tf.CurrentLine);
                    ++m_ErrorCount;
                    continue;
                }
                m_ItemTable.Add(value.GetKey1(), item);

                // Both branches set ReadAlready, so rows from the text loader never need m_tbf.
                if (m_readKeyOnly)
                {
                    item.Line = m_tf.CurrentLine;
                    item.ReadAlready = true;
                }
                else
                {
                    item.ReadAlready = true;
                }
            }
        }

        return true;
    }

    /// <summary>
    /// Returns null for an unknown id. Otherwise it returns the row, reading a key-only row's
    /// remaining columns from the binary file on the first request.
    /// </summary>
    public MapInstanceDesc GetConfig(int key)
    {
        ItemData data;
        if (!m_ItemTable.TryGetValue(key, out data))
        {
            return null;
        }

        if (data.ReadAlready)
        {
            return data.Item;
        }

        // Moves to the saved row and its first column, because ReadItemBin starts with the id.
        m_tbf.SetCurrentLine(data.Line);
        m_tbf.SetCurrentCol(0);
        // The flag is set before the read, so a row is read from the file at most once.
        data.ReadAlready = true;

        if (!data.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }

        return data.Item;
    }

}
	/*
栏位名	类型	说明	备注
id	int	副本ID	副本配置规则为:副本=副本类型*1000+副本种类*100+具体副本编号，副本类型为2位，副本种类编号为1位，具体副本编号为2位；2_4_05=2*1000+4*100+05=2405
name	string	地图名	
playerNum	int	玩家数量	
timeout	int	超时时间	
transPosId	int	正确传送点	
	*/
public class MapInstanceDesc
{
    /// <summary>
    /// 副本配置规则为:副本=副本类型*1000+副本种类*100+具体副本编号，副本类型为2位，副本种类编号为1位，具体副本编号为2位；2_4_05=2*1000+4*100+05=2405 
    /// </summary>
    public int id { get; protected set; } //副本ID
    public string name { get; protected set; } //地图名
    public int playerNum { get; protected set; } //玩家数量
    public int timeout { get; protected set; } //超时时间
    public int transPosId { get; protected set; } //正确传送点

    /// <summary>
    /// There are no arrays to allocate; every field keeps its default until a Read method fills it.
    /// </summary>
    public MapInstanceDesc()
    {
    }
    /// <summary>
    /// The only key; MapInstanceDescMgr indexes rows by it.
    /// </summary>
    public int GetKey1()
    {
        return this.id;
    }

    
    public static readonly string _KEY_id = "id";
    public static readonly string _KEY_name = "name";
    public static readonly string _KEY_playerNum = "playerNum";
    public static readonly string _KEY_timeout = "timeout";
    public static readonly string _KEY_transPosId = "transPosId";
    /// <summary>
    /// Looks up fields by column name; with readKeyOnly, name stays null and the numbers stay 0.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        id = txf.Get<int>(_KEY_id);
        
        if( readKeyOnly )
        {
           return true;
        }
        
        name = txf.Get<string>(_KEY_name);
        playerNum = txf.Get<int>(_KEY_playerNum);
        timeout = txf.Get<int>(_KEY_timeout);
        transPosId = txf.Get<int>(_KEY_transPosId);

        return true;
    }

    /// <summary>
    /// Each call takes the next column, so the reads follow the binary column order: id, name,
    /// playerNum, timeout, transPosId.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        id = txf.GetintByIndex();
        
        if (readKeyOnly)
        {
            return true;
        }
        name = txf.GetstringByIndex();
        playerNum = txf.GetintByIndex();
        timeout = txf.GetintByIndex();
        transPosId = txf.GetintByIndex();

        return true;
    }

}
