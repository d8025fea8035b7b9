/*
 * Loads MainlandDampingDesc rows keyed by a single int from a binary or text tab file. It uses the
 * same optional key-only binary loading and lazy GetConfig read as the two-key managers. Unlike
 * those, the loaders log a bad or repeated row, count it in m_ErrorCount, skip it and carry on, so
 * they always return true. ItemTable turns m_ItemTable into a flat cache of MainlandDampingDesc
 * objects the first time it is read while empty.
 */
using System.Collections.Generic;

public class MainlandDampingDescMgr : Welritra.IConfigManager
{

    /// <summary>
    /// Row object, its binary line for key-only loads, and whether it has been read in full.
    /// </summary>
    public class ItemData
    {
        public MainlandDampingDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    private static MainlandDampingDescMgr _instance = null;
    private static readonly object syslock = new object();

    /// <summary>
    /// Single instance made on first use; the inner check under the lock keeps racing threads from
    /// each creating one.
    /// </summary>
    public static MainlandDampingDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new MainlandDampingDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// One holder per key; the first row with a given key is kept and later ones are skipped.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    protected SortedList<int, MainlandDampingDesc> m_ItemDescTable = new SortedList<int, MainlandDampingDesc>();

    Welritra.TabBinFile m_tbf;
    Welritra.TabTextFile m_tf;

    public SortedList<int, MainlandDampingDesc> ItemTable
    {
        get
        {
            // The cache is filled only while it is empty. Rows loaded key-only are read in full
            // through GetConfig before their Item is copied.
            if (m_ItemDescTable.Count == 0)
            {
                foreach (var p in m_ItemTable)
                {
                    GetConfig(p.Key);
                    m_ItemDescTable.Add(p.Key, p.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }
    /// <summary>
    /// Rows that fail to read or repeat a key are logged, counted and skipped. A file with keys 3,
    /// 4, 3 loads 3 and 4 from the first two rows and ends with m_ErrorCount at 1.
    /// </summary>
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new Welritra.TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData item_data = new ItemData();
            item_data.Item = new MainlandDampingDesc();
            MainlandDampingDesc item = item_data.Item;
            if (m_readKeyOnly)
            {

                m_tbf.SetCurrentCol(0);
            }
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                Welritra.TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this, m_tbf.CurrentLine);
                ++m_ErrorCount;
            }
            else if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                Welritra.TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this, item.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
            }
            else
            {
                m_ItemTable.Add(item.GetKey1(), item_data);
                // Key-only rows keep their line and stay unread until GetConfig.
                if (m_readKeyOnly)
                {
                    item_data.Line = m_tbf.CurrentLine;
                }
                else
                {

                    item_data.ReadAlready = true;
                }
            }
        }
        return true;
    }

    /// <summary>
    /// Always returns true, with errors counted in m_ErrorCount. Rows are always read in full here,
    /// since only m_tbf can be read back lazily.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new Welritra.TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            ItemData item_data = new ItemData();
            item_data.Item = new MainlandDampingDesc();
            MainlandDampingDesc item = item_data.Item;
            if (!item.ReadItem(m_tf, false))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this, m_tf.CurrentLine);
                ++m_ErrorCount;
            }
            else if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this, item.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
            }
            else
            {
                m_ItemTable.Add(item.GetKey1(), item_data);
                // Both branches mark the row read, so Line is kept but never used for text rows.
                if (m_readKeyOnly)
                {
                    item_data.Line = m_tf.CurrentLine;
                    item_data.ReadAlready = true;
                }
                else
                {
                    item_data.ReadAlready = true;
                }
            }
        }
        return true;
    }

    /// <summary>
    /// Returns null for an unknown key. Otherwise, a key-only row is read in full from m_tbf at its
    /// saved line on first request, and the same Item is returned afterwards.
    /// </summary>
    public MainlandDampingDesc GetConfig(int key)
    {
        ItemData item_data;
        if (!m_ItemTable.TryGetValue(key, out item_data))
        {
            return null;
        }
        if (item_data.ReadAlready)
        {
            return item_data.Item;
        }
        m_tbf.SetCurrentLine(item_data.Line);
        m_tbf.SetCurrentCol(0);
        // Set before reading, so a failed read is not retried on later calls.
        item_data.ReadAlready = true;
        if (!item_data.Item.ReadItemBin(m_tbf, false))
        {
            Welritra.TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this, m_tbf.CurrentLine);
            return null;
        }
        return item_data.Item;
    }
}
