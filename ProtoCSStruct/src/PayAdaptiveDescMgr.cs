/*
 * Loads adaptive pay rows, keyed by PayAdaptiveDesc.GetKey1, from a binary or text tab file into a
 * lazily created singleton. Both loaders clear the tables, then log, count in m_ErrorCount and
 * skip unreadable rows and repeated keys. With m_readKeyOnly set, InitBin stores only each key and
 * row position, and GetConfig reads the full row from the kept binary reader on first request.
 */
using System.Collections.Generic;

public class PayAdaptiveDescMgr : Welritra.IConfigManager
{
    private static readonly object syslock = new object();
    private static PayAdaptiveDescMgr _instance;
    public static PayAdaptiveDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                // The inner null test under the lock keeps two racing threads from each creating
                // an instance.
                lock (syslock)
                {
                    if (_instance == null)
                        _instance = new PayAdaptiveDescMgr();
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// Per-row slot: Line is the binary row revisited for key-only rows, and ReadAlready marks a
    /// full Item.
    /// </summary>
    public class ItemData
    {
        public PayAdaptiveDesc Item;
        public int Line;
        public bool ReadAlready = false;
    }
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    protected SortedList<int, PayAdaptiveDesc> m_ItemDescTable = new SortedList<int, PayAdaptiveDesc>();
    public SortedList<int, PayAdaptiveDesc> ItemTable
    {
        get
        {
            // Built once after a load; rows not yet fetched are read through GetConfig first.
            if (m_ItemDescTable.Count == 0)
            {
                // With an empty m_ItemTable nothing is added, so this loop is reached again on
                // each call.
                foreach (var kvp in m_ItemTable)
                {
                    GetConfig(kvp.Key);
                    m_ItemDescTable.Add(kvp.Key, kvp.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }

    /// <summary>
    /// Kept after InitBin returns, because GetConfig reads deferred rows through it.
    /// </summary>
    Welritra.TabBinFile m_tbf = null;
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new Welritra.TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData itemData = new ItemData();
            itemData.Item = new PayAdaptiveDesc();
            PayAdaptiveDesc item = itemData.Item;
            if (m_readKeyOnly)
                m_tbf.SetCurrentCol(0);
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                Welritra.TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            // A repeated key keeps the first row; the later one is only logged and counted.
            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                Welritra.TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            m_ItemTable.Add(item.GetKey1(), itemData);

            if (m_readKeyOnly)
                itemData.Line = m_tbf.CurrentLine;
            else
                itemData.ReadAlready = true;
        }
        // Returns true even when rows were skipped; m_ErrorCount is the only sign of them.
        return true;
    }
    Welritra.TabTextFile m_tf = null;
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new Welritra.TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            ItemData itemData = new ItemData();
            itemData.Item = new PayAdaptiveDesc();
            PayAdaptiveDesc item = itemData.Item;
            if (!item.ReadItem(m_tf, false))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            m_ItemTable.Add(item.GetKey1(), itemData);

            // Line is stored in key-only mode, but ReadAlready is still set, so GetConfig never
            // seeks m_tbf for text-loaded rows.
            if (m_readKeyOnly)
                itemData.Line = m_tf.CurrentLine;
            itemData.ReadAlready = true;
        }
        return true;
    }
    /// <summary>
    /// Returns null for an unknown key and the stored Item for a complete row. Otherwise it seeks
    /// the binary reader to the saved line and column 0 and reads the whole row.
    /// </summary>
    public PayAdaptiveDesc GetConfig(int key)
    {
        ItemData itemData;
        if (!m_ItemTable.TryGetValue(key, out itemData))
            return null;
        if (itemData.ReadAlready)
            return itemData.Item;

        m_tbf.SetCurrentLine(itemData.Line);
        m_tbf.SetCurrentCol(0);
        // Set before the read, so a later call returns Item without reading again, whatever this
        // read returns.
        itemData.ReadAlready = true;
        if (!itemData.Item.ReadItemBin(m_tbf, false))
        {
            Welritra.TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }
        return itemData.Item;
    }
}
