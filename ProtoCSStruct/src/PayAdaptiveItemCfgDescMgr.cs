/*
 * Loads the grade-keyed PayAdaptiveItemCfgDesc table into a process-wide singleton and serves rows
 * by grade. Init parses a text table fully. When m_readKeyOnly is set, InitBin stores only each
 * row's key and line number and keeps the TabBinFile, so GetConfig reads the rest of a row on
 * first request. m_ItemTable is the source of truth, and the ItemTable property copies it into
 * m_ItemDescTable. Both init methods clear the two lists, so a reload starts empty.
 */
using System;
using System.Collections.Generic;
using Welritra;

public class PayAdaptiveItemCfgDescMgr : IConfigManager
{
    /// <summary>
    /// Double-checked lock, so concurrent first callers of Instance share one manager.
    /// </summary>
    private static readonly object syslock = new object();
    private static PayAdaptiveItemCfgDescMgr _instance;
    public static PayAdaptiveItemCfgDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new PayAdaptiveItemCfgDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// Per-row entry: Line is the binary line to seek back to, and ReadAlready tells GetConfig
    /// whether Item still holds only its key.
    /// </summary>
    public class ItemData
    {
        public PayAdaptiveItemCfgDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    protected SortedList<int, PayAdaptiveItemCfgDesc> m_ItemDescTable = new SortedList<int, PayAdaptiveItemCfgDesc>();
    private TabBinFile m_tbf;
    private TabTextFile m_tf;

    /// <summary>
    /// Built once from m_ItemTable on first access after a load; it holds the same desc objects,
    /// and rows not yet read lazily are read through GetConfig first.
    /// </summary>
    public SortedList<int, PayAdaptiveItemCfgDesc> ItemTable
    {
        get
        {
            if (m_ItemDescTable.Count == 0) {
                foreach (KeyValuePair<int, ItemData> item in m_ItemTable) {
                    GetConfig(item.Key);
                    m_ItemDescTable.Add(item.Key, item.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }

    /// <summary>
    /// Bad rows and duplicate grades are logged, counted in m_ErrorCount and skipped, and the first
    /// row with a given grade wins. The method still returns true, so callers must check the error
    /// count.
    /// </summary>
    public override bool InitBin(String fileName, Byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            var item = new ItemData();
            item.Item = new PayAdaptiveItemCfgDesc();
            var desc = item.Item;
            if (m_readKeyOnly) m_tbf.SetCurrentCol(0);  // 只读Key项，告诉TabBinFile只读一列
            if (!desc.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
                m_ErrorCount++;
            }
            else if (m_ItemTable.ContainsKey(desc.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", ToString(), desc.GetKey1(), m_tbf.CurrentLine);
                m_ErrorCount++;
            }
            else
            {
                m_ItemTable.Add(desc.GetKey1(), item);
                if (m_readKeyOnly)
                    item.Line = m_tbf.CurrentLine;
                else
                    item.ReadAlready = true;
            }
        }
        return true;
    }
    public override bool Init(String fileName, String fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            var item = new ItemData();
            item.Item = new PayAdaptiveItemCfgDesc();
            var desc = item.Item;
            // The text path always reads the whole row, so every entry ends with ReadAlready set
            // and GetConfig never needs m_tbf for it.
            if (!desc.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tf.CurrentLine);
                m_ErrorCount++;
            }
            else if (m_ItemTable.ContainsKey(desc.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", ToString(), desc.GetKey1(), m_tf.CurrentLine);
                m_ErrorCount++;
            }
            else
            {
                m_ItemTable.Add(desc.GetKey1(), item);
                if (m_readKeyOnly)
                    item.Line = m_tf.CurrentLine;
                item.ReadAlready = true;
            }
        }
        return true;
    }
    /// <summary>
    /// Returns null for an unknown grade. Otherwise it returns the cached object, or seeks m_tbf
    /// back to the stored line and column 0 to finish reading a key-only row.
    /// </summary>
    public PayAdaptiveItemCfgDesc GetConfig(int key)
    {

        ItemData item;
        if (!m_ItemTable.TryGetValue(key, out item))
        {
            return null;
        }
        if (item.ReadAlready)
        {
            return item.Item;
        }

        m_tbf.SetCurrentLine(item.Line);
        m_tbf.SetCurrentCol(0);

        // Marked before the read, so the row is fetched from the binary table at most once, even
        // when the read reports failure.
        item.ReadAlready = true;
        if (!item.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
            return null;
        }
        return item.Item;
    }
}
