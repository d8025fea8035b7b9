/*
 * Defines a row type, EquipEnchantSuitDesc, keyed by suitID and suitIndex with small fixed-size
 * arrays. It also defines a singleton manager, EquipEnhanceDescMgr, that loads EquipEnhanceDesc
 * rows into a two-level sorted table keyed by GetKey1 and then GetKey2. Init and InitBin rebuild
 * that table from a text or binary file. In key-only binary mode a row keeps only its keys and
 * file line, and GetConfig completes it on first request by seeking the kept binary reader back to
 * that line. GetGroup and ItemTable build and cache per-key1 views, forcing pending reads first.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using Welritra;
/* config_cs_start */

public class EquipEnchantSuitDesc
{
    public static readonly string _KEY_suitID = "suitID";
    public static readonly string _KEY_suitIndex = "suitIndex";
    public static readonly string _KEY_needSuitNum = "needSuitNum";
    public static readonly string _KEY_suitGroup = "suitGroup";
    public static readonly string _KEY_addPropType_3_0 = "addPropType_3_0";
    public static readonly string _KEY_addPropNum_3_0 = "addPropNum_3_0";
    public static readonly string _KEY_addPropType_3_1 = "addPropType_3_1";
    public static readonly string _KEY_addPropNum_3_1 = "addPropNum_3_1";
    public static readonly string _KEY_addPropType_3_2 = "addPropType_3_2";
    public static readonly string _KEY_addPropNum_3_2 = "addPropNum_3_2";
    public static readonly string _KEY_suitSpellId_2_0 = "suitSpellId_2_0";
    public static readonly string _KEY_suitSpellId_2_1 = "suitSpellId_2_1";

    public int suitID { get; protected set; }
    public int suitIndex { get; protected set; }
    public int needSuitNum { get; protected set; }
    public int suitGroup { get; protected set; }
    /// <summary>
    /// addPropType[i] and addPropNum[i] come from adjacent columns, so index i of one array goes
    /// with index i of the other.
    /// </summary>
    public int[] addPropType { get;protected set; }
    public int[] addPropNum { get;protected set; }
    public int[] suitSpellId { get;protected set; }

    public EquipEnchantSuitDesc()
    {
        addPropType = new int[3];
        addPropNum = new int[3];
        suitSpellId = new int[2];
    }

    public int GetKey1()
    {
        return suitID;
    }
    public int GetKey2()
    {
        return suitIndex;
    }

    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        suitID = txf.Get<int>(_KEY_suitID);
        suitIndex = txf.Get<int>(_KEY_suitIndex);

        if (readKeyOnly)
        {
            return true;
        }
        needSuitNum = txf.Get<int>(_KEY_needSuitNum);
        suitGroup = txf.Get<int>(_KEY_suitGroup);
        addPropType[0] = txf.Get<int>(_KEY_addPropType_3_0);
        addPropNum[0] = txf.Get<int>(_KEY_addPropNum_3_0);
        addPropType[1] = txf.Get<int>(_KEY_addPropType_3_1);
        addPropNum[1] = txf.Get<int>(_KEY_addPropNum_3_1);
        addPropType[2] = txf.Get<int>(_KEY_addPropType_3_2);
        addPropNum[2] = txf.Get<int>(_KEY_addPropNum_3_2);
        suitSpellId[0] = txf.Get<int>(_KEY_suitSpellId_2_0);
        suitSpellId[1] = txf.Get<int>(_KEY_suitSpellId_2_1);
        return true;
    }
    /// <summary>
    /// The binary layout is 12 int columns: suitID 0, suitIndex 1, needSuitNum 2, suitGroup 3, then
    /// addPropType[i] at 4+2i and addPropNum[i] at 5+2i, then suitSpellId at 10 and 11. For
    /// example, addPropNum[1] is column 7. The calls must stay in this order.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        suitID = txf.GetintByIndex();
        suitIndex = txf.GetintByIndex();

        if (readKeyOnly)
        {
            return true;
        }
        needSuitNum = txf.GetintByIndex();
        suitGroup = txf.GetintByIndex();
        addPropType[0] = txf.GetintByIndex();
        addPropNum[0] = txf.GetintByIndex();
        addPropType[1] = txf.GetintByIndex();
        addPropNum[1] = txf.GetintByIndex();
        addPropType[2] = txf.GetintByIndex();
        addPropNum[2] = txf.GetintByIndex();
        suitSpellId[0] = txf.GetintByIndex();
        suitSpellId[1] = txf.GetintByIndex();
        return true;
    }
}

public class EquipEnhanceDescMgr : Welritra.IConfigManager
{
    /// <summary>
    /// Used only while the singleton is first created. Checking inside the lock as well as outside
    /// ensures just one instance even if two threads ask at once.
    /// </summary>
    private static readonly object syslock = new object();
    private static EquipEnhanceDescMgr _instance = null;
    public static EquipEnhanceDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                        _instance = new EquipEnhanceDescMgr();
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// Item is the row object. Line is the binary row to seek to for a deferred read and is set
    /// only in key-only mode. ReadAlready tells GetConfig whether Item is complete.
    /// </summary>
    public class ItemData
    {
        public EquipEnhanceDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
    /// <summary>
    /// Cache of groups built by GetGroup. The inner lists hold the same Item objects as
    /// m_ItemTable, and a key1 appears here only after its group was requested.
    /// </summary>
    protected SortedList<int, SortedList<int, EquipEnhanceDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, EquipEnhanceDesc>>();

    public SortedList<int, SortedList<int, EquipEnhanceDesc>> ItemTable
    {
        get
        {
            // A count mismatch means some groups are not built yet. With 3 key1 values and one
            // earlier GetGroup call, the counts are 1 and 3, and the loop builds the other 2.
            if (m_ItemDescTable.Count != m_ItemTable.Count)
            {
                foreach (KeyValuePair<int, SortedList<int, ItemData>> ite in m_ItemTable)
                {
                    if (!m_ItemDescTable.ContainsKey(ite.Key))
                    {
                        GetGroup(ite.Key);
                    }
                }
            }
            return m_ItemDescTable;
        }
    }
    /// <summary>
    /// Kept after InitBin so GetConfig can seek back to deferred rows; it must stay valid while any
    /// row is unread.
    /// </summary>
    private TabBinFile m_tbf = null;
    private TabTextFile m_tf = null;

    /// <summary>
    /// Rows are added in file order. The first unreadable row or repeated key pair returns false,
    /// leaves the earlier rows in the table and leaves m_ErrorCount at 1, since the count was reset
    /// to 0 above.
    /// </summary>
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData itemData = new ItemData();
            itemData.Item = new EquipEnhanceDesc();
            EquipEnhanceDesc item = itemData.Item;
            if (m_readKeyOnly)
            {
                m_tbf.SetCurrentCol(0);
            }

            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this, m_tbf.CurrentLine);
                m_ErrorCount++;
                return false;
            }

            // A new key1 starts with an empty inner list and cannot hold a duplicate yet, so the
            // key2 check runs only for a key1 seen before.
            if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this, item.GetKey1(),
                    item.GetKey2(), m_tbf.CurrentLine);
                m_ErrorCount++;
                return false;
            }

            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemData);
            // Key-only rows remember their line for GetConfig; full rows are marked complete
            // instead, and their Line stays 0.
            if (m_readKeyOnly)
            {
                itemData.Line = m_tbf.CurrentLine;
            }
            else
            {
                itemData.ReadAlready = true;
            }
        }
        return true;
    }

    /// <summary>
    /// The text load always reads full rows, so every row is marked complete even in key-only mode
    /// and m_tbf is not used by GetConfig for them.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tf = new TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            ItemData itemData = new ItemData();
            itemData.Item = new EquipEnhanceDesc();
            EquipEnhanceDesc item = itemData.Item;

            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this, m_tf.CurrentLine);
                m_ErrorCount++;
                return false;
            }

            if (!m_ItemTable.ContainsKey(item.GetKey1()))
            {
                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
            }
            else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this, item.GetKey1(),
                    item.GetKey2(), m_tf.CurrentLine);
                m_ErrorCount++;
                return false;
            }

            m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemData);
            if (m_readKeyOnly)
            {
                itemData.Line = m_tf.CurrentLine;
            }
            itemData.ReadAlready = true;
        }
        return true;
    }

    /// <summary>
    /// Returns null when either key is missing. A complete row is returned as is; a pending one is
    /// read now from m_tbf at its saved line, starting again at column 0 so the columns line up.
    /// </summary>
    public EquipEnhanceDesc GetConfig(int key1, int key2)
    {
        SortedList<int, ItemData> tbv;
        m_ItemTable.TryGetValue(key1, out tbv);
        if (tbv == null)
        {
            return null;
        }
        ItemData itemData;
        tbv.TryGetValue(key2, out itemData);
        if (itemData == null)
        {
            return null;
        }

        if (itemData.ReadAlready)
        {
            return itemData.Item;
        }

        m_tbf.SetCurrentLine(itemData.Line);
        m_tbf.SetCurrentCol(0);

        // Set before the read, so each row is read from the file at most once, even when
        // ReadItemBin returns false.
        itemData.ReadAlready = true;
        if (!itemData.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}",
                this, m_tbf.CurrentLine);
            return null;
        }
        return itemData.Item;
    }

    /// <summary>
    /// Counting goes through GetGroup, so it also completes and caches every row of key1; an
    /// unknown key1 gives 0.
    /// </summary>
    public int GetCountKey1(int key1)
    {
        int nCount = 0;
        SortedList<int, EquipEnhanceDesc> group = GetGroup(key1);
        if (group != null)
        {
            nCount= group.Count;
        }

        return nCount;
    }

    //扩展功能，根据key1来获取所有的子配置信息
    public SortedList<int, EquipEnhanceDesc> GetGroup(int key1)
    {
        SortedList<int, ItemData> tbv;
        m_ItemTable.TryGetValue(key1, out tbv);
        if (tbv == null)
        {
            return null;
        }
        if (m_ItemDescTable.ContainsKey(key1))
        {
            return m_ItemDescTable[key1];
        }

        SortedList<int, EquipEnhanceDesc> newGroup = new SortedList<int, EquipEnhanceDesc>();
        foreach (var oneValue in tbv)
        {
            if (!oneValue.Value.ReadAlready)
            {
                GetConfig(key1, oneValue.Key);
            }
            newGroup.Add(oneValue.Key, oneValue.Value.Item);
        }
        m_ItemDescTable.Add(key1, newGroup);
        return newGroup;
    }

    /// <summary>
    /// Checks the key index only and never triggers a row read.
    /// </summary>
    public bool Has(int key1, int key2)
    {
        return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
    }

}
/* config_cs_end */
