/*
 * Loads a keyed table of draw control rows and serves them by type. DrawControlDesc holds one row
 * and reads it from text by column name or from binary in column order. DrawControlDescMgr,
 * reached through a lazily created singleton, fills a SortedList of ItemData keyed on type. A
 * binary load with m_readKeyOnly set stores only each row's key and line, and GetConfig reads the
 * rest on first request, so the binary reader must stay alive between the load and later lookups.
 */
using System.Collections.Generic;
using Welritra;

public class DrawControlDesc
{
    public int type {get; protected set;}
    public int isOpen {get; protected set;}
    public int openTimes {get; protected set;}
    public int addWeightRate {get; protected set;}
    public int balanValue {get; protected set;}

    public DrawControlDesc()
    {

    }
    /// <summary>
    /// This is the key the manager uses. Only type is read when readKeyOnly is true, so the key is
    /// valid even after a key-only read.
    /// </summary>
    public int GetKey1()
    {
        return this.type;
    }

    public static readonly string _KEY_type = "type";
    public static readonly string _KEY_isOpen = "isOpen";
    public static readonly string _KEY_openTimes = "openTimes";
    public static readonly string _KEY_addWeightRate = "addWeightRate";
    public static readonly string _KEY_balanValue = "balanValue";
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        type = txf.Get<int>(_KEY_type);
        // With readKeyOnly set, the other four fields stay 0 until a later full read.
        if (readKeyOnly)
        {
            return true;
        }
        isOpen = txf.Get<int>(_KEY_isOpen);
        openTimes = txf.Get<int>(_KEY_openTimes);
        addWeightRate = txf.Get<int>(_KEY_addWeightRate);
        balanValue = txf.Get<int>(_KEY_balanValue);

        return true;
    }
    /// <summary>
    /// Binary reads are positional, so type must come first for a key-only read to stop after one
    /// int.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        type = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        isOpen = txf.GetintByIndex();
        openTimes = txf.GetintByIndex();
        addWeightRate = txf.GetintByIndex();
        balanValue = txf.GetintByIndex();

        return true;
    }
}
public class DrawControlDescMgr : IConfigManager
{
    /// <summary>
    /// Maps each key to its ItemData and keeps the first row seen for each type. Items here may not
    /// have been read in full yet.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    protected SortedList<int, DrawControlDesc> m_ItemDescTable = new SortedList<int, DrawControlDesc>();
    public class ItemData
    {
        public DrawControlDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    private static DrawControlDescMgr _instance = null;
    private static readonly object syslock = new object();
    public static DrawControlDescMgr Instance
    {
        get
        {
            // The outer null test avoids taking the lock once the instance exists. The inner test
            // stops two threads that both saw null from creating two managers.
            if (_instance == null)
                lock (syslock)
                {
                    if (_instance == null)
                        _instance = new DrawControlDescMgr();
                }
            return _instance;
        }
    }
    public DrawControlDescMgr()
    {

    }

    /// <summary>
    /// Kept after InitBin because GetConfig seeks back into it for rows that were only key-read.
    /// </summary>
    TabBinFile m_tbf;
    TabTextFile m_tf;

    /// <summary>
    /// Built lazily from m_ItemTable on the first read after a load. In key-only mode each item is
    /// read in full through GetConfig before it is returned.
    /// </summary>
    public SortedList<int, DrawControlDesc> ItemTable
    {
        get
        {
            if (m_ItemDescTable.Count == 0)
            {
                foreach (var keyValue in m_ItemTable)
                {
                    GetConfig(keyValue.Key);
                    m_ItemDescTable.Add(keyValue.Key, keyValue.Value.Item);
                }
            }
            return m_ItemDescTable;
        }

    }
    /// <summary>
    /// Rows that fail to read or repeat a key are logged, counted in m_ErrorCount and skipped, and
    /// the load still returns true. Example: keys 2, 1, 2 leave entries 1 and 2, the first row for
    /// 2 is kept, and m_ErrorCount ends at 1.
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
            dataItem.Item = new DrawControlDesc();
            DrawControlDesc item = dataItem.Item;

            if (m_readKeyOnly)
            {
                // Puts the reader at the row's first column so the key read starts from type.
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
                // Only the line is kept here. ReadAlready stays false, so GetConfig reads the full
                // row from this line later.
                dataItem.Line = m_tbf.CurrentLine;
            }
            else
                dataItem.ReadAlready = true;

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
            ItemData dataItem = new ItemData();
            dataItem.Item = new DrawControlDesc();
            DrawControlDesc item = dataItem.Item;
            // Text rows are always read in full, because lazy reads in GetConfig need the binary reader.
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

    public DrawControlDesc GetConfig(int key)
    {
        ItemData dataItem;
        if (!m_ItemTable.TryGetValue(key, out dataItem))
        {
            return null;
        }

        // Rows from a full binary load or any text load return here without touching m_tbf.
        if (dataItem.ReadAlready)
        {
            return dataItem.Item;
        }

        // Seeks to the stored line and first column, since earlier reads may have left the shared
        // reader anywhere.
        m_tbf.SetCurrentLine(dataItem.Line);
        m_tbf.SetCurrentCol(0);
        // This is set before reading, so the row is read from the file at most once.
        dataItem.ReadAlready = true;
        if (!dataItem.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }

        return dataItem.Item;
    }
}
