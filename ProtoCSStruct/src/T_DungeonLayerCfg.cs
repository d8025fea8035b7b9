/*
 * Loads per-layer dungeon settings keyed by layerId into a single shared manager, from a binary or
 * a text table. InitBin and Init clear both tables and parse each row into a DungeonLayerCfgDesc,
 * rejecting failed rows and repeated layerIds and counting them in m_ErrorCount. In a key-only
 * binary load a row holds just layerId and its row number, and GetConfig reads the remaining 21
 * values from the kept m_tbf the first time that layer is asked for. ItemTable gathers every layer
 * through GetConfig into a sorted snapshot. Each row is a flat run of ints; the descriptor maps
 * some of them into a three-int roomlib array and two LayerAddProp pairs.
 */
using System.Collections.Generic;
using Welritra;

public class DungeonLayerCfgDescMgr : IConfigManager
{
    private static DungeonLayerCfgDescMgr _instance;
    private static readonly object syslock = new object();

    /// <summary>
    /// Kept as a field because GetConfig reads unread rows from it after InitBin returns.
    /// </summary>
    private TabBinFile m_tbf;
    private TabTextFile m_tf;
    public static DungeonLayerCfgDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    // The repeated check under the lock ensures only one instance is created when
                    // several threads reach the first access together.
                    if (_instance == null)
                    {
                        _instance = new DungeonLayerCfgDescMgr();
                    }
                }
            }

            return _instance;
        }
    }

    public SortedList<int, DungeonLayerCfgDesc> ItemTable
    {
        get {
            // Built once from m_ItemTable; rows left unread in key-only mode are read through
            // GetConfig first.
            if(m_ItemDescTable.Count==0){
            foreach (var kv in m_ItemTable)
                m_ItemDescTable.Add(kv.Key,GetConfig(kv.Key));}
            return m_ItemDescTable;
        }
    }


    /// <summary>
    /// Line is the binary row recorded for a key-only load; ReadAlready is true once all 22 columns
    /// are in Item.
    /// </summary>
    public class ItemData
    {
        public DungeonLayerCfgDesc Item;
        public int Line;
        public bool ReadAlready;
    }
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    /// <summary>
    /// Holds the snapshot from ItemTable; the loaders empty it so a reload is reflected on the next
    /// access.
    /// </summary>
    protected SortedList<int, DungeonLayerCfgDesc> m_ItemDescTable = new SortedList<int, DungeonLayerCfgDesc>();


    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        // Both tables are cleared, because ItemTable refills its snapshot only when the snapshot
        // is empty.
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new TabBinFile(fileName, fileContent);

        while (m_tbf.Next())
        {
            ItemData data = new ItemData();
            data.Item = new DungeonLayerCfgDesc();
            DungeonLayerCfgDesc item = data.Item;
            if (m_readKeyOnly)
                m_tbf.SetCurrentCol(0);
            
            // A key-only read takes one int, layerId; a full read takes all 22 ints of the row.
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            // A repeated layerId keeps the first row; each later row with that key is logged,
            // counted and skipped.
            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", ToString(), item.GetKey1(), m_tbf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            m_ItemTable.Add(item.GetKey1(), data);
            if (m_readKeyOnly)
            {
                data.Line = m_tbf.CurrentLine;
            }
            else
            {
                data.ReadAlready = true;
            }
        }
        // Returns true even if every row failed; callers can tell only from m_ErrorCount and the
        // log.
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
            ItemData data = new ItemData();
            data.Item = new DungeonLayerCfgDesc();
            DungeonLayerCfgDesc item = data.Item;
            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", ToString(), item.GetKey1(), m_tf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            m_ItemTable.Add(item.GetKey1(), data);
            // ReadItem ran with false, so a text row is always complete and marked read in both
            // branches.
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

    public DungeonLayerCfgDesc GetConfig(int key)
    {
        ItemData data;
        // Returns null for a layer that has no row.
        if (!m_ItemTable.TryGetValue(key, out data))
            return null;

        if (data.ReadAlready)
            return data.Item; ;

        // Lazy reads go through m_tbf only; only a key-only InitBin load leaves rows unread.
        m_tbf.SetCurrentLine(data.Line);
        m_tbf.SetCurrentCol(0);
        data.ReadAlready = true;
        if (!data.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
            return null;
        }

        return data.Item;
    }
}

/// <summary>
/// Id/Value pair used for the two layer bonus slots; the descriptor creates both objects and the
/// readers fill them in place.
/// </summary>
public class LayerAddProp  
{
    public int Id { get; set; }
    public int Value { get; set; }   
}


public class DungeonLayerCfgDesc
{
    // 层id
    public int layerId { get; protected set; }
    // 下层Boss
    public int nextBoss { get; protected set; }
    // 本次cost上限
    public int mainlandLimit { get; protected set; }
    // 出0棋子上限
    public int yitaiLimit { get; protected set; }
    // 可选房间数量
    public int roomCount { get; protected set; }
    // 随机房间数
    public int randomRoom { get; protected set; }
    // 房间库组, 误差是为了打表按行读取,不影响功能
    public int[] roomlib { get; protected set; }
    // 出棋子次数
    public int chooseCount { get; protected set; }
    // 普通房的cost加成
    public int Room1Mainland { get; protected set; }
    // 困难房的cost加成
    public int Room2Mainland { get; protected set; }
    // 特殊怒读版RoomLib数量
    public int specialRoomLib { get; protected set; }
    /// <summary>
    /// Always two slots, each filled from a pair of columns: layerAddProp_N_Id and
    /// layerAddProp_N_Value.
    /// </summary>
    public LayerAddProp[] layerAddProp {get;protected set;}
    // 过关卡点数
    public int passCardPoint { get; protected set; }
    // 普通房的开局cost
    public int Room1CommMainland { get; protected set; }
    // 普通房的中途cost
    public int Room1DiffcultyMainland { get; protected set; }
    // 困难房的开局cost
    public int Room2CommMainland { get; protected set; }
    // 困难房的中途cost
    public int Room2DiffcultyMainland { get; protected set; }


    /// <summary>
    /// Allocates roomlib and both LayerAddProp objects up front, because the readers assign into
    /// their elements and would fail on null arrays or entries.
    /// </summary>
    public DungeonLayerCfgDesc() {
        roomlib = new int[3];
        layerAddProp = new LayerAddProp[2];
        layerAddProp[0] = new LayerAddProp();
        layerAddProp[1] = new LayerAddProp();
    }


    public static readonly string _KEY_layerId = "layerId";
    public static readonly string _KEY_nextBoss = "nextBoss";
    public static readonly string _KEY_mainlandLimit = "mainlandLimit";
    public static readonly string _KEY_yitaiLimit = "yitaiLimit";
    public static readonly string _KEY_roomCount = "roomCount";
    public static readonly string _KEY_randomRoom = "randomRoom";
    /// <summary>
    /// The column names carry the array size and index: roomlib_3_1 means element 1 of the
    /// three-element roomlib.
    /// </summary>
    public static readonly string _KEY_roomlib_3_0 = "roomlib_3_0";
    public static readonly string _KEY_roomlib_3_1 = "roomlib_3_1";
    public static readonly string _KEY_roomlib_3_2 = "roomlib_3_2";
    public static readonly string _KEY_chooseCount = "chooseCount";
    public static readonly string _KEY_Room1Mainland = "Room1Mainland";
    public static readonly string _KEY_Room2Mainland = "Room2Mainland";
    public static readonly string _KEY_specialRoomLib = "specialRoomLib";
    public static readonly string _KEY_layerAddProp_0_Id = "layerAddProp_0_Id";
    public static readonly string _KEY_layerAddProp_0_Value = "layerAddProp_0_Value";
    public static readonly string _KEY_layerAddProp_1_Id = "layerAddProp_1_Id";
    public static readonly string _KEY_layerAddProp_1_Value = "layerAddProp_1_Value";
    public static readonly string _KEY_passCardPoint = "passCardPoint";
    public static readonly string _KEY_Room1CommMainland = "Room1CommMainland";
    public static readonly string _KEY_Room1DiffcultyMainland = "Room1DiffcultyMainland";
    public static readonly string _KEY_Room2CommMainland = "Room2CommMainland";
    public static readonly string _KEY_Room2DiffcultyMainland = "Room2DiffcultyMainland";


    public int GetKey1() { return layerId; }

    /// <summary>
    /// Reads each column by name, so the order of these calls does not depend on the column order
    /// in the text table.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {

        layerId = txf.Get<int>(_KEY_layerId);

        if (readKeyOnly)
            return true;

        nextBoss = txf.Get<int>(_KEY_nextBoss);
        mainlandLimit = txf.Get<int>(_KEY_mainlandLimit);
        yitaiLimit = txf.Get<int>(_KEY_yitaiLimit);
        roomCount = txf.Get<int>(_KEY_roomCount);
        randomRoom = txf.Get<int>(_KEY_randomRoom);
        // Three named columns fill the fixed array in place; roomlib_3_0, roomlib_3_1 and
        // roomlib_3_2 go to indexes 0, 1 and 2.
        roomlib[0] = txf.Get<int>(_KEY_roomlib_3_0);
        roomlib[1] = txf.Get<int>(_KEY_roomlib_3_1);
        roomlib[2] = txf.Get<int>(_KEY_roomlib_3_2);
        chooseCount = txf.Get<int>(_KEY_chooseCount);
        Room1Mainland = txf.Get<int>(_KEY_Room1Mainland);
        Room2Mainland = txf.Get<int>(_KEY_Room2Mainland);
        specialRoomLib = txf.Get<int>(_KEY_specialRoomLib);
        // layerAddProp_1_Value, for example, goes to layerAddProp[1].Value.
        layerAddProp[0].Id = txf.Get<int>(_KEY_layerAddProp_0_Id);
        layerAddProp[0].Value = txf.Get<int>(_KEY_layerAddProp_0_Value);
        layerAddProp[1].Id = txf.Get<int>(_KEY_layerAddProp_1_Id);
        layerAddProp[1].Value = txf.Get<int>(_KEY_layerAddProp_1_Value);
        passCardPoint = txf.Get<int>(_KEY_passCardPoint);
        Room1CommMainland = txf.Get<int>(_KEY_Room1CommMainland);
        Room1DiffcultyMainland = txf.Get<int>(_KEY_Room1DiffcultyMainland);
        Room2CommMainland = txf.Get<int>(_KEY_Room2CommMainland);
        Room2DiffcultyMainland = txf.Get<int>(_KEY_Room2DiffcultyMainland);

        return true;
    }

    /// <summary>
    /// Binary reads are positional: the call order below is the column order, 22 ints per row.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {

        layerId = txf.GetintByIndex();

        if (readKeyOnly)
            return true;

        nextBoss = txf.GetintByIndex();
        mainlandLimit = txf.GetintByIndex();
        yitaiLimit = txf.GetintByIndex();
        roomCount = txf.GetintByIndex();
        randomRoom = txf.GetintByIndex();
        // roomlib fills column indexes 6 to 8, right after randomRoom at index 5.
        roomlib[0] = txf.GetintByIndex();
        roomlib[1] = txf.GetintByIndex();
        roomlib[2] = txf.GetintByIndex();
        chooseCount = txf.GetintByIndex();
        Room1Mainland = txf.GetintByIndex();
        Room2Mainland = txf.GetintByIndex();
        specialRoomLib = txf.GetintByIndex();
        // The bonus pairs fill indexes 13 to 16 in the order Id then Value for slot 0, then Id
        // then Value for slot 1.
        layerAddProp[0].Id = txf.GetintByIndex();
        layerAddProp[0].Value = txf.GetintByIndex();
        layerAddProp[1].Id = txf.GetintByIndex();
        layerAddProp[1].Value = txf.GetintByIndex();
        passCardPoint = txf.GetintByIndex();
        Room1CommMainland = txf.GetintByIndex();
        Room1DiffcultyMainland = txf.GetintByIndex();
        Room2CommMainland = txf.GetintByIndex();
        // Room2DiffcultyMainland is the last column, at index 21; adding a column anywhere before
        // it shifts every later read.
        Room2DiffcultyMainland = txf.GetintByIndex();

        return true;
    }

};
