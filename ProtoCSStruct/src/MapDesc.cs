//此文件在UniqueObjectKeyMgrTemplate.cs_回调函数.template中自动生成， 
//功能: 返回表Map.txt中Key匹配时值对
using System.Collections.Generic;
using Welritra;

/// <summary>
/// Holds the map table with one row per map id. Rows are served one at a time through GetConfig or
/// all together through ItemTable.
/// </summary>
public class MapDescMgr : IConfigManager
{
    /// <summary>
    /// Created on first use of Instance and then kept; each Init or InitBin refills this same
    /// object.
    /// </summary>
    static MapDescMgr _instance = null;
    static readonly object syslock = new object();
    public static MapDescMgr Instance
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
                        _instance = new MapDescMgr();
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
    /// Keyed by map id. Ids loaded in the order 3, 1, 2 are held and enumerated as 1, 2, 3.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    /// <summary>
    /// Line and ReadAlready drive the deferred read in GetConfig. Item exists from load time even
    /// when only its id has been read.
    /// </summary>
    public class ItemData
    {
        public MapDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    public SortedList<int, MapDesc> ItemTable
    {
        get
        {
            // 只有当ItemDescTable为空的时候才需要执行此步骤，因此放到正常应用到此步骤时已经完成转换
            if (m_ItemDescTable.Count == 0)
            {
                // Nothing else adds to m_ItemDescTable, so after a load it is either empty or
                // holds every id. For 4 maps, the 4 GetConfig calls run once and later calls
                // return the cached list.
                foreach (var pair in m_ItemTable)
                {
                    m_ItemDescTable.Add(pair.Key, GetConfig(pair.Key));
                }
            }

            return m_ItemDescTable;
        }
    }
    protected SortedList<int, MapDesc> m_ItemDescTable = new SortedList<int, MapDesc>();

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
            item.Item = new MapDesc();
            MapDesc value = item.Item;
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
                // An unreadable row is logged, counted and skipped, and loading goes on with the
                // next row.
                continue;
            }
            else
            {
                // The first row with a given id is kept; later rows with the same id are dropped
                // and counted.
                if (m_ItemTable.ContainsKey(value.GetKey1()))
                {
                    TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), value.GetKey1(), m_tbf.CurrentLine);
                    ++m_ErrorCount;
                    continue;
                }
                m_ItemTable.Add(value.GetKey1(), item);

                if (m_readKeyOnly)
                {
                    // Saved so GetConfig can seek back to this row; ReadAlready stays false until
                    // then.
                    item.Line = m_tbf.CurrentLine;
                }
                else
                {
                    item.ReadAlready = true;
                }
            }
        }

        // Returns true even when rows were skipped, so m_ErrorCount and the log are the only
        // record of them.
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
            item.Item = new MapDesc();
            MapDesc value = item.Item;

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

                // Both branches set ReadAlready, so GetConfig serves rows from the text loader
                // without touching m_tbf.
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
    /// Returns null for an unknown id. A row loaded key-only is completed from the binary file on
    /// its first request and returned directly after that.
    /// </summary>
    public MapDesc GetConfig(int key)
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

        // Moves to the saved row and its first column, because ReadItemBin begins with the id
        // column.
        m_tbf.SetCurrentLine(data.Line);
        m_tbf.SetCurrentCol(0);
        // The flag is set before the read, so each row is read from the file at most once,
        // whatever the outcome.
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
id	int	地图编号	
name	string	名字	
bigWorldId	int	大世界 id, 0 表示不是大世界地图	
mapType	int	地图类型	0为主城，1为野外，2为副本
instanceId	int	关联副本id, 如果是从野外进入，需要关联到主城id;如果是普通地图，须置0	传送的时候，如果是从野外传送，如果有对应的主城id，优先进入到主城
navFileName	string	寻路的地图文件名称	
enterDstId	int	从其他地图进入此地图的出生点ID	
serverMode	int	服务器类型	0=标准服务器，1=机器人模式地图(现在无用了)
bornPos	rep	进入地图时初始出生位置	
bornPos_3_0	int	bornPos_x
bornPos_3_1	int	bornPos_y
bornPos_3_2	int	bornPos_z
bornDir	rep	角色在进入地图时的方向	
bornDir_3_0	int	bornDir_x
bornDir_3_1	int	bornDir_y
bornDir_3_2	int	bornDir_z
bornCamera	rep	摄像机初始角度 - 只有出生点是(0,0,0)时生效	
bornCamera_2_0	int	bornCamera_0
bornCamera_2_1	int	bornCamera_1
camYawAngle	int	初始偏航角度	
	*/
public class MapDesc
{
    public int id { get; protected set; } //地图编号
    public string name { get; protected set; } //名字
    public int bigWorldId { get; protected set; } //大世界 id, 0 表示不是大世界地图
    public int mapType { get; protected set; } //地图类型
    public int instanceId { get; protected set; } //关联副本id, 如果是从野外进入，需要关联到主城id;如果是普通地图，须置0
    public string navFileName { get; protected set; } //寻路的地图文件名称
    public int enterDstId { get; protected set; } //从其他地图进入此地图的出生点ID
    public int serverMode { get; protected set; } //服务器类型
    public int[] bornPos { get; protected set; } //进入地图时初始出生位置
    public int[] bornDir { get; protected set; } //角色在进入地图时的方向
    public int[] bornCamera { get; protected set; } //摄像机初始角度 - 只有出生点是(0,0,0)时生效
    public int camYawAngle { get; protected set; } //初始偏航角度

    public MapDesc( )
    { 
        // Array sizes match the column groups: bornPos_3_0 to bornPos_3_2 go to indexes 0 to 2,
        // and bornCamera_2_0 and bornCamera_2_1 go to 0 and 1.
        bornPos = new int[3];
        bornDir = new int[3];
        bornCamera = new int[2];
    }
    /// <summary>
    /// The only key; MapDescMgr indexes rows by it.
    /// </summary>
    public int GetKey1()
    {
        return this.id;
    }

    
    public static readonly string _KEY_id = "id";
    public static readonly string _KEY_name = "name";
    public static readonly string _KEY_bigWorldId = "bigWorldId";
    public static readonly string _KEY_mapType = "mapType";
    public static readonly string _KEY_instanceId = "instanceId";
    public static readonly string _KEY_navFileName = "navFileName";
    public static readonly string _KEY_enterDstId = "enterDstId";
    public static readonly string _KEY_serverMode = "serverMode";
    public static readonly string _KEY_bornPos_3_0 = "bornPos_3_0";
    public static readonly string _KEY_bornPos_3_1 = "bornPos_3_1";
    public static readonly string _KEY_bornPos_3_2 = "bornPos_3_2";
    public static readonly string _KEY_bornDir_3_0 = "bornDir_3_0";
    public static readonly string _KEY_bornDir_3_1 = "bornDir_3_1";
    public static readonly string _KEY_bornDir_3_2 = "bornDir_3_2";
    public static readonly string _KEY_bornCamera_2_0 = "bornCamera_2_0";
    public static readonly string _KEY_bornCamera_2_1 = "bornCamera_2_1";
    public static readonly string _KEY_camYawAngle = "camYawAngle";
    /// <summary>
    /// Looks up fields by column name, so column order does not matter. With readKeyOnly, the other
    /// fields keep their defaults: null strings and zeroed arrays.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        id = txf.Get<int>(_KEY_id);
        
        if( readKeyOnly )
        {
           return true;
        }
        
        name = txf.Get<string>(_KEY_name);
        bigWorldId = txf.Get<int>(_KEY_bigWorldId);
        mapType = txf.Get<int>(_KEY_mapType);
        instanceId = txf.Get<int>(_KEY_instanceId);
        navFileName = txf.Get<string>(_KEY_navFileName);
        enterDstId = txf.Get<int>(_KEY_enterDstId);
        serverMode = txf.Get<int>(_KEY_serverMode);
        bornPos[0] = txf.Get<int>(_KEY_bornPos_3_0);
        bornPos[1] = txf.Get<int>(_KEY_bornPos_3_1);
        bornPos[2] = txf.Get<int>(_KEY_bornPos_3_2);
        bornDir[0] = txf.Get<int>(_KEY_bornDir_3_0);
        bornDir[1] = txf.Get<int>(_KEY_bornDir_3_1);
        bornDir[2] = txf.Get<int>(_KEY_bornDir_3_2);
        bornCamera[0] = txf.Get<int>(_KEY_bornCamera_2_0);
        bornCamera[1] = txf.Get<int>(_KEY_bornCamera_2_1);
        camYawAngle = txf.Get<int>(_KEY_camYawAngle);

        return true;
    }

    /// <summary>
    /// Each call takes the next column, so the reads must follow the binary column order with id
    /// first; that order lets key-only mode stop after one column.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        id = txf.GetintByIndex();
        
        if (readKeyOnly)
        {
            return true;
        }
        name = txf.GetstringByIndex();
        bigWorldId = txf.GetintByIndex();
        mapType = txf.GetintByIndex();
        instanceId = txf.GetintByIndex();
        navFileName = txf.GetstringByIndex();
        enterDstId = txf.GetintByIndex();
        serverMode = txf.GetintByIndex();
        bornPos[0] = txf.GetintByIndex();
        bornPos[1] = txf.GetintByIndex();
        bornPos[2] = txf.GetintByIndex();
        bornDir[0] = txf.GetintByIndex();
        bornDir[1] = txf.GetintByIndex();
        bornDir[2] = txf.GetintByIndex();
        bornCamera[0] = txf.GetintByIndex();
        bornCamera[1] = txf.GetintByIndex();
        camYawAngle = txf.GetintByIndex();

        return true;
    }

}
