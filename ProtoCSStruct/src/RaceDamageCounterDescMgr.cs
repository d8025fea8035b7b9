/**
 **Generate By Tools, Don't Modify It.
 */
using System.Collections.Generic;

using Welritra;

/// <summary>
/// Loads the race table and serves rows by race. Init reads a text table in full. InitBin reads a
/// binary one; when m_readKeyOnly is set, it keeps only each row's race and line and reads the rest
/// on the first GetConfig for that race.
/// </summary>
public class RaceDamageCounterDescMgr : IConfigManager
{
    public RaceDamageCounterDescMgr() {}
    private static RaceDamageCounterDescMgr _instance;
    private static readonly object syslock = new object();

    public static RaceDamageCounterDescMgr Instance{
        get {
            // The first check skips the lock once the instance exists. The second stops a thread
            // that waited on the lock from making a second instance.
            if (_instance == null) {
                lock(syslock) {
                    if (_instance == null) {
                        _instance = new RaceDamageCounterDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// GetConfig seeks back into this file to finish deferred rows, so it has to stay set after
    /// InitBin returns.
    /// </summary>
    TabBinFile m_tbf = null;
    TabTextFile m_tf = null;
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    /// <summary>
    /// Cache behind ItemTable. Both loaders clear it, so a reload never serves rows of the previous
    /// file.
    /// </summary>
    protected SortedList<int, RaceDamageCounterDesc> m_ItemDescTable = new SortedList<int, RaceDamageCounterDesc>();
    /// <summary>
    /// Race-keyed view of the loaded rows. It is built once, on first use after a load. Rows still
    /// pending in key-only mode are read through GetConfig, and a failed read is stored as null. An
    /// empty table is rebuilt on every call.
    /// </summary>
    public SortedList<int, RaceDamageCounterDesc> ItemTable {
        get {
            if (m_ItemDescTable.Count == 0) {
                foreach (KeyValuePair<int, ItemData> item in m_ItemTable)
                    m_ItemDescTable.Add(item.Key, GetConfig(item.Key));
            }
            return m_ItemDescTable;
        }
    }

    /// <summary>
    /// Line matters only while ReadAlready is false: it is where GetConfig seeks to finish the row.
    /// </summary>
    public class ItemData {
        public RaceDamageCounterDesc Item;
        public int Line;
        public bool ReadAlready;
    }
    //按行读场景读取表
    public override bool InitBin(string fileName, byte[] fileContent)   {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new TabBinFile(fileName, fileContent);

        while (m_tbf.Next())    {
            ItemData itemData = new ItemData();
            itemData.Item = new RaceDamageCounterDesc();

            RaceDamageCounterDesc item = itemData.Item;
            // Resetting to column 0 makes the key-only read take race from the first value of the
            // row.
            if (m_readKeyOnly)
                m_tbf.SetCurrentCol(0);
            // A bad row is logged, counted in m_ErrorCount and skipped, and loading carries on.
            // The method returns true regardless, so such errors show only in that count and the
            // log.
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))  {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            // The first row for a race wins. Races 3, 5, 3 leave two entries, and the second 3
            // adds one to m_ErrorCount.
            if (m_ItemTable.ContainsKey(item.GetKey1())) {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", ToString(), item.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            m_ItemTable.Add(item.GetKey1(), itemData);

            if (m_readKeyOnly) {
                itemData.Line = m_tbf.CurrentLine;
            } else {
                itemData.ReadAlready = true;
            }
        }
        return true;
    }

    public override bool Init(string fileName, string fileContent)   {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new TabTextFile(fileName, fileContent);

        while (m_tf.Next()) {
            ItemData itemData = new ItemData();
            itemData.Item = new RaceDamageCounterDesc();

            RaceDamageCounterDesc item = itemData.Item;
            
            // readKeyOnly is passed as false, so text rows are always read whole and marked read
            // below. GetConfig never needs the binary file for them.
            if (!item.ReadItem(m_tf, false))  {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            if (m_ItemTable.ContainsKey(item.GetKey1())) {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", ToString(), item.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            m_ItemTable.Add(item.GetKey1(), itemData);

            if (m_readKeyOnly) {
                itemData.Line = m_tf.CurrentLine;
            }
            itemData.ReadAlready = true;
        }
        return true;
    }
    
    /// <summary>
    /// Returns null for an unknown race. A deferred row is read by moving the binary file to its
    /// saved line and column 0. ReadAlready is set before the read, so after a failed read later
    /// calls return the Item as it stands instead of trying again.
    /// </summary>
    public RaceDamageCounterDesc GetConfig(int key) {
        ItemData itemData;
        if (!m_ItemTable.TryGetValue(key, out itemData))
            return null;
        if (itemData.ReadAlready)
            return itemData.Item;

        // 获取数据
        m_tbf.SetCurrentLine(itemData.Line);
        m_tbf.SetCurrentCol(0);
        itemData.ReadAlready = true;
        if (!itemData.Item.ReadItemBin(m_tbf, false))  {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
            return null;
        }
        return itemData.Item;
    }
};
