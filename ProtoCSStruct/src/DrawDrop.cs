/*
 * Loads a keyed table of draw drop rows, each an id with six fixed DrawLib entries of level, drop
 * id and weight. DrawDropDesc reads a row from text by column name or from binary in column order.
 * DrawDropDescMgr, a lazily created singleton, keeps rows in a SortedList keyed on drawDropID.
 * InitBin with m_readKeyOnly set reads only each row's id and line, and GetConfig later seeks back
 * to that line in the kept binary reader to fill the six entries on first request. The ItemTable
 * property forces that full read for every row when it builds its cache.
 */
using System.Collections.Generic;
using Welritra;

public class DrawLib
{
    /// <summary>
    /// Public setters let DrawDropDesc fill an entry in place, even though the array holding it has
    /// a protected setter.
    /// </summary>
    public int tLevel {get; set;}
    public int dropId {get; set;}
    public int weight {get; set;}

    public DrawLib()
    {

    }
}
public class DrawDropDesc
{
    public int drawDropID {get; protected set;}
    /// <summary>
    /// Always six entries, created by the constructor; the readers set properties on them and never
    /// replace them.
    /// </summary>
    public DrawLib[] drawLib {get; protected set;}

    public DrawDropDesc()
    {
        // Every slot needs an object before any read, because the readers write drawLib[i].tLevel
        // and the other properties directly. An empty slot would throw on the first read.
        drawLib = new DrawLib[6];
        drawLib[0] = new DrawLib();
        drawLib[1] = new DrawLib();
        drawLib[2] = new DrawLib();
        drawLib[3] = new DrawLib();
        drawLib[4] = new DrawLib();
        drawLib[5] = new DrawLib();
    }
    public int GetKey1()
    {
        return this.drawDropID;
    }

    /// <summary>
    /// The text columns for entry i are drawLib_i_tLevel, drawLib_i_dropId and drawLib_i_weight.
    /// </summary>
    public static readonly string _KEY_drawDropID = "drawDropID";
    public static readonly string _KEY_drawLib_0_tLevel = "drawLib_0_tLevel";
    public static readonly string _KEY_drawLib_0_dropId = "drawLib_0_dropId";
    public static readonly string _KEY_drawLib_0_weight = "drawLib_0_weight";
    public static readonly string _KEY_drawLib_1_tLevel = "drawLib_1_tLevel";
    public static readonly string _KEY_drawLib_1_dropId = "drawLib_1_dropId";
    public static readonly string _KEY_drawLib_1_weight = "drawLib_1_weight";
    public static readonly string _KEY_drawLib_2_tLevel = "drawLib_2_tLevel";
    public static readonly string _KEY_drawLib_2_dropId = "drawLib_2_dropId";
    public static readonly string _KEY_drawLib_2_weight = "drawLib_2_weight";
    public static readonly string _KEY_drawLib_3_tLevel = "drawLib_3_tLevel";
    public static readonly string _KEY_drawLib_3_dropId = "drawLib_3_dropId";
    public static readonly string _KEY_drawLib_3_weight = "drawLib_3_weight";
    public static readonly string _KEY_drawLib_4_tLevel = "drawLib_4_tLevel";
    public static readonly string _KEY_drawLib_4_dropId = "drawLib_4_dropId";
    public static readonly string _KEY_drawLib_4_weight = "drawLib_4_weight";
    public static readonly string _KEY_drawLib_5_tLevel = "drawLib_5_tLevel";
    public static readonly string _KEY_drawLib_5_dropId = "drawLib_5_dropId";
    public static readonly string _KEY_drawLib_5_weight = "drawLib_5_weight";
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        drawDropID = txf.Get<int>(_KEY_drawDropID);
        // Key-only reads stop here, leaving all six entries at 0 until a full read.
        if (readKeyOnly)
        {
            return true;
        }
        drawLib[0].tLevel = txf.Get<int>(_KEY_drawLib_0_tLevel);
        drawLib[0].dropId = txf.Get<int>(_KEY_drawLib_0_dropId);
        drawLib[0].weight = txf.Get<int>(_KEY_drawLib_0_weight);
        drawLib[1].tLevel = txf.Get<int>(_KEY_drawLib_1_tLevel);
        drawLib[1].dropId = txf.Get<int>(_KEY_drawLib_1_dropId);
        drawLib[1].weight = txf.Get<int>(_KEY_drawLib_1_weight);
        drawLib[2].tLevel = txf.Get<int>(_KEY_drawLib_2_tLevel);
        drawLib[2].dropId = txf.Get<int>(_KEY_drawLib_2_dropId);
        drawLib[2].weight = txf.Get<int>(_KEY_drawLib_2_weight);
        drawLib[3].tLevel = txf.Get<int>(_KEY_drawLib_3_tLevel);
        drawLib[3].dropId = txf.Get<int>(_KEY_drawLib_3_dropId);
        drawLib[3].weight = txf.Get<int>(_KEY_drawLib_3_weight);
        drawLib[4].tLevel = txf.Get<int>(_KEY_drawLib_4_tLevel);
        drawLib[4].dropId = txf.Get<int>(_KEY_drawLib_4_dropId);
        drawLib[4].weight = txf.Get<int>(_KEY_drawLib_4_weight);
        drawLib[5].tLevel = txf.Get<int>(_KEY_drawLib_5_tLevel);
        drawLib[5].dropId = txf.Get<int>(_KEY_drawLib_5_dropId);
        drawLib[5].weight = txf.Get<int>(_KEY_drawLib_5_weight);

        return true;
    }
    /// <summary>
    /// The binary row order is drawDropID, then for entries 0 to 5 the triple tLevel, dropId,
    /// weight, which makes 19 ints. For example, entry 2's weight is int 1 + 2*3 + 2 = 9, counting
    /// from 0.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        drawDropID = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        drawLib[0].tLevel = txf.GetintByIndex();
        drawLib[0].dropId = txf.GetintByIndex();
        drawLib[0].weight = txf.GetintByIndex();
        drawLib[1].tLevel = txf.GetintByIndex();
        drawLib[1].dropId = txf.GetintByIndex();
        drawLib[1].weight = txf.GetintByIndex();
        drawLib[2].tLevel = txf.GetintByIndex();
        drawLib[2].dropId = txf.GetintByIndex();
        drawLib[2].weight = txf.GetintByIndex();
        drawLib[3].tLevel = txf.GetintByIndex();
        drawLib[3].dropId = txf.GetintByIndex();
        drawLib[3].weight = txf.GetintByIndex();
        drawLib[4].tLevel = txf.GetintByIndex();
        drawLib[4].dropId = txf.GetintByIndex();
        drawLib[4].weight = txf.GetintByIndex();
        drawLib[5].tLevel = txf.GetintByIndex();
        drawLib[5].dropId = txf.GetintByIndex();
        drawLib[5].weight = txf.GetintByIndex();

        return true;
    }
}
public class DrawDropDescMgr : IConfigManager
{
    /// <summary>
    /// Holds one ItemData per distinct drawDropID; later rows with an id already taken are dropped
    /// on load.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    protected SortedList<int, DrawDropDesc> m_ItemDescTable = new SortedList<int, DrawDropDesc>();
    public class ItemData
    {
        public DrawDropDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    private static DrawDropDescMgr _instance = null;
    private static readonly object syslock = new object();
    public static DrawDropDescMgr Instance
    {
        get
        {
            if (_instance == null)
                lock (syslock)
                {
                    if (_instance == null)
                        _instance = new DrawDropDescMgr();
                }
            return _instance;
        }
    }
    public DrawDropDescMgr()
    {

    }

    TabBinFile m_tbf;
    TabTextFile m_tf;

    public SortedList<int, DrawDropDesc> ItemTable
    {
        // The cache is rebuilt only while it is empty, which is the case after each load. In a
        // key-only binary load, the first access here reads every row not yet read through
        // GetConfig. An empty table leaves the cache empty, so the loop runs again on every
        // access.
        get
        {
            if (m_ItemDescTable.Count == 0)
            {
                foreach (var keyValue in m_ItemTable)
                {
                    GetConfig(keyValue.Key);
                    // This adds the stored Item object, the same instance that GetConfig fills.
                    m_ItemDescTable.Add(keyValue.Key, keyValue.Value.Item);
                }
            }
            return m_ItemDescTable;
        }

    }
    /// <summary>
    /// Each load replaces both tables and the binary reader. Errors are logged and counted, but the
    /// method still returns true.
    /// </summary>
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData dataItem = new ItemData();
            dataItem.Item = new DrawDropDesc();
            DrawDropDesc item = dataItem.Item;

            if (m_readKeyOnly)
            {
                // Starts the key read at column 0 of the row.
                m_tbf.SetCurrentCol(0);
            }
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tbf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            m_ItemTable.Add(item.GetKey1(), dataItem);
            if (m_readKeyOnly)
            {
                // Saves the row's line for GetConfig to seek to; ReadAlready stays false.
                dataItem.Line = m_tbf.CurrentLine;
            }
            else
                dataItem.ReadAlready = true;

        }

        return true;
    }
    /// <summary>
    /// Text rows are read in full, so every item is marked as read and GetConfig never uses m_tbf
    /// for them.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tf = new TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            ItemData dataItem = new ItemData();
            dataItem.Item = new DrawDropDesc();
            DrawDropDesc item = dataItem.Item;
            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            m_ItemTable.Add(item.GetKey1(), dataItem);
            if (m_readKeyOnly)
            {
                dataItem.Line = m_tf.CurrentLine;
                dataItem.ReadAlready = true;
            }
            else
                dataItem.ReadAlready = true;

        }

        return true;
    }

    /// <summary>
    /// Returns null for an unknown id or a failed lazy read. Otherwise it returns the stored
    /// DrawDropDesc object, so callers get the same instance on each call.
    /// </summary>
    public DrawDropDesc GetConfig(int key)
    {
        ItemData dataItem;
        if (!m_ItemTable.TryGetValue(key, out dataItem))
        {
            return null;
        }

        if (dataItem.ReadAlready)
        {
            return dataItem.Item;
        }

        // Seeks to the row's line and first column, because earlier reads may have left the shared
        // reader anywhere.
        m_tbf.SetCurrentLine(dataItem.Line);
        m_tbf.SetCurrentCol(0);
        // This is marked before the read, so each row is read from the file at most once.
        dataItem.ReadAlready = true;
        if (!dataItem.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }

        return dataItem.Item;
    }
}
