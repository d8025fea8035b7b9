/*
 * Loads a binary or text tab table of reward groups into a singleton keyed by groupId, with three
 * reward slots per row, each holding a type, an id and a count. InitBin or Init clears both tables
 * and fills m_ItemTable with one ItemData per row. In binary key-only mode only groupId is read,
 * and the row's line is kept so GetConfig can seek m_tbf back and read the rest on first access.
 * The ItemTable property then copies the fully read rows into m_ItemDescTable. Rows that fail to
 * read or repeat a groupId are logged, counted in m_ErrorCount and skipped, and both loaders still
 * return true.
 */
using Welritra;
using System.Collections.Generic;
using System.Collections;

public class GeneralRewardGroupDescMgr : IConfigManager
{
    /// <summary>
    /// Guards the first creation of _instance in Instance.
    /// </summary>
    private static readonly object syslock = new object();
    private static GeneralRewardGroupDescMgr _instance;
    public static GeneralRewardGroupDescMgr Instance
    {
        get
        {
            // Checked once outside the lock to skip locking after creation, and again inside it so
            // two threads arriving together create only one manager. The constructor is public, so
            // other instances can still be made directly.
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new GeneralRewardGroupDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    public GeneralRewardGroupDescMgr()
    {
    }

    /// <summary>
    /// Per-row record. Line is only used while ReadAlready is false, and only InitBin in key-only
    /// mode leaves a row in that state.
    /// </summary>
    public class ItemData
    {
        public GeneralRewardGroupDesc Item;
        public int Line;
        public bool ReadAlready = false;
    }

    /// <summary>
    /// Raw rows by groupId, filled by the loaders. m_ItemDescTable is derived from it and is
    /// cleared alongside it on each load.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    /// <summary>
    /// Built on first access after a load and then cached. Rows still unread in key-only mode are
    /// read through GetConfig first. A table that loaded no rows is rebuilt on every call.
    /// </summary>
    public SortedList<int, GeneralRewardGroupDesc> ItemTable
    {
        get
        {
            if (m_ItemDescTable.Count == 0)
            {
                foreach (KeyValuePair<int, ItemData> pair in m_ItemTable)
                {
                    // Forces the lazy read so the Item added next has its reward slots filled, not
                    // just groupId.
                    GetConfig(pair.Key);
                    m_ItemDescTable.Add(pair.Key, pair.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }

    protected SortedList<int, GeneralRewardGroupDesc> m_ItemDescTable = new SortedList<int, GeneralRewardGroupDesc>();

    /// <summary>
    /// Kept after InitBin returns because GetConfig seeks back into it for rows left unread. The
    /// next binary load replaces it.
    /// </summary>
    private TabBinFile m_tbf;
    private TabTextFile m_tf;

    public override bool InitBin(string fileName, byte[] fileContent)
    {
        // Both tables are cleared so a reload keeps no rows or cached ItemTable from the previous
        // file.
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tbf = new TabBinFile(fileName, fileContent);

        while (m_tbf.Next())
        {
            ItemData data = new ItemData
            {

                Item = new GeneralRewardGroupDesc()
            };
            GeneralRewardGroupDesc item = data.Item;
            if (m_readKeyOnly)
            {
                // Starts the key read at column 0 so ReadItemBin takes groupId from the first
                // column.
                m_tbf.SetCurrentCol(0);
            }
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                // Continue drops a bad row without stopping the load. For example, two rows with
                // groupId 5 keep the first and log the second, which raises m_ErrorCount to 1, and
                // the method still returns true.
                continue;
            }
            else if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            m_ItemTable.Add(item.GetKey1(), data);
            // In key-only mode the row stays unread and its line is remembered for GetConfig;
            // otherwise the row is complete now.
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

    /// <summary>
    /// The text path never stores a line for lazy reading. GetConfig's lazy branch reads from
    /// m_tbf, so text rows are read in full even in key-only mode.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tf = new TabTextFile(fileName, fileContent);

        while (m_tf.Next())
        {
            ItemData data = new ItemData
            {

                Item = new GeneralRewardGroupDesc()
            };
            GeneralRewardGroupDesc item = data.Item;

            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            else if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            m_ItemTable.Add(item.GetKey1(), data);
            // Both branches set ReadAlready, so the stored Line is never used for text rows.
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




    /// <summary>
    /// Returns null for an unknown key. For a row still unread, it moves m_tbf back to the stored
    /// line and column 0 and reads the whole row, which rereads groupId from the same column.
    /// </summary>
    public GeneralRewardGroupDesc GetConfig(int key)
    {
        ItemData data;
        if (!m_ItemTable.TryGetValue(key, out data)) return null;
        if (data.ReadAlready) return data.Item;
        m_tbf.SetCurrentLine(data.Line);
        m_tbf.SetCurrentCol(0);
        // Set before the read, so a row is read from the file at most once; later calls return
        // data.Item without touching m_tbf.
        data.ReadAlready = true;
        if (!data.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }
        return data.Item;
    }


};

/// <summary>
/// One reward group row: groupId plus three parallel slots, where goodsType[i], goodsId[i] and
/// goodsNum[i] come from the columns ending in _3_i.
/// </summary>
public class GeneralRewardGroupDesc
{
    public static readonly string _KEY_groupId = "groupId";
    public int groupId { get; protected set; }
    //奖励列表type类型，如何类型为0，表示奖励的道具
    public static readonly string _KEY_goodsType_3_0 = "goodsType_3_0";
    public int[] goodsType { get; protected set; }
    //奖励列表Ids，如何类型为0，表示ItemID
    public static readonly string _KEY_goodsId_3_0 = "goodsId_3_0";
    public int[] goodsId { get; protected set; }
    //奖励列表对应数量
    public static readonly string _KEY_goodsNum_3_0 = "goodsNum_3_0";
    public int[] goodsNum { get; protected set; }
    //奖励列表type类型，如何类型为0，表示奖励的道具
    public static readonly string _KEY_goodsType_3_1 = "goodsType_3_1";
    //奖励列表Ids，如何类型为0，表示ItemID
    public static readonly string _KEY_goodsId_3_1 = "goodsId_3_1";
    //奖励列表对应数量
    public static readonly string _KEY_goodsNum_3_1 = "goodsNum_3_1";
    //奖励列表type类型，如何类型为0，表示奖励的道具
    public static readonly string _KEY_goodsType_3_2 = "goodsType_3_2";
    //奖励列表Ids，如何类型为0，表示ItemID
    public static readonly string _KEY_goodsId_3_2 = "goodsId_3_2";
    //奖励列表对应数量
    public static readonly string _KEY_goodsNum_3_2 = "goodsNum_3_2";

    /// <summary>
    /// Arrays are fixed at length 3 so both readers can index slots 0 to 2. A row read key-only
    /// keeps zeros here until its full read.
    /// </summary>
    public GeneralRewardGroupDesc()
    {
        //初始化数组
        goodsType = new int[3];
        goodsId = new int[3];
        goodsNum = new int[3];
    }

    public int GetKey1()
    {
        return groupId;
    }



    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        // Looks columns up by name, so text column order does not matter here, unlike in
        // ReadItemBin.
        groupId = txf.Get<int>(_KEY_groupId);
        

        // Key-only reads stop after groupId, and the slot arrays keep their zeros.
        if (readKeyOnly)
        {
            return true;
        }

        goodsType[0] = txf.Get<int>(_KEY_goodsType_3_0);
        goodsId[0] = txf.Get<int>(_KEY_goodsId_3_0);
        goodsNum[0] = txf.Get<int>(_KEY_goodsNum_3_0);
        goodsType[1] = txf.Get<int>(_KEY_goodsType_3_1);
        goodsId[1] = txf.Get<int>(_KEY_goodsId_3_1);
        goodsNum[1] = txf.Get<int>(_KEY_goodsNum_3_1);
        goodsType[2] = txf.Get<int>(_KEY_goodsType_3_2);
        goodsId[2] = txf.Get<int>(_KEY_goodsId_3_2);
        goodsNum[2] = txf.Get<int>(_KEY_goodsNum_3_2);

        return true;
    }

    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        // Each GetintByIndex takes the next column, so the order is fixed: groupId, then type, id
        // and count for slot 0, then slot 1, then slot 2, ten columns in all. GetConfig sets
        // column 0 before calling.
        groupId = txf.GetintByIndex();
        

        if (readKeyOnly)
        {
            return true;
        }

        goodsType[0] = txf.GetintByIndex();
        goodsId[0] = txf.GetintByIndex();
        goodsNum[0] = txf.GetintByIndex();
        goodsType[1] = txf.GetintByIndex();
        goodsId[1] = txf.GetintByIndex();
        goodsNum[1] = txf.GetintByIndex();
        goodsType[2] = txf.GetintByIndex();
        goodsId[2] = txf.GetintByIndex();
        goodsNum[2] = txf.GetintByIndex();

        return true;
    }

}
