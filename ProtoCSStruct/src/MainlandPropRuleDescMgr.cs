/*
 * Loads the property-rule table from a binary or a text table into a single-key sorted index by
 * id, and serves rows through a lazily created singleton. Loading does not stop on a bad or
 * duplicate row. It logs the row, counts it in m_ErrorCount, skips it and still returns true, so
 * callers must check the count. In key-only binary mode each row is indexed by id together with
 * its line, and GetConfig parses the rest from the kept binary reader on first request.
 */
using System.Collections.Generic;

public class MainlandPropRuleDescMgr : Welritra.IConfigManager
{
    /// <summary>
    /// 实现单例
    /// </summary>
    private static readonly object syslock = new object();

    private static MainlandPropRuleDescMgr _instance;

    /// <summary>
    /// Held after InitBin so GetConfig can make deferred reads.
    /// </summary>
    private Welritra.TabBinFile m_tbf;

    private Welritra.TabTextFile m_tf;

    /// <summary>
    /// 单例模式
    /// </summary>
    public static MainlandPropRuleDescMgr Instance
    {
        get
        {
            if(null == _instance)
            {
                lock(syslock)
                {
                    if (null == _instance)
                    {
                        _instance = new MainlandPropRuleDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    public class ItemData
    {
        public MainlandPropRuleDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    /// <summary>
    /// Every accepted row by id, parsed or pending.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();

    /// <summary>
    /// Cache behind ItemTable, cleared on every load.
    /// </summary>
    protected SortedList<int, MainlandPropRuleDesc> m_ItemDescTable = new SortedList<int, MainlandPropRuleDesc>();

    /// <summary>
    /// The cache is filled only while empty and holds each row's Item, read in full through
    /// GetConfig first.
    /// </summary>
    public SortedList<int, MainlandPropRuleDesc> ItemTable
    {
        get
        {
            // If the load accepted no rows, the cache stays empty and this loop runs over nothing
            // on each access.
            if (m_ItemDescTable.Count == 0)
            {
                foreach (KeyValuePair<int, ItemData> kvp in m_ItemTable)
                {
                    GetConfig(kvp.Key);
                    m_ItemDescTable.Add(kvp.Key, kvp.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }

    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new Welritra.TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            var item = new ItemData { Item = new MainlandPropRuleDesc() };
            var desc = item.Item;
            if (m_readKeyOnly)
            {
                m_tbf.SetCurrentCol(0);
            }
            if (!desc.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                Welritra.TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
            }
            else if (m_ItemTable.ContainsKey(desc.GetKey1()))
            {
                // Duplicate ids keep the first row: with ids 5, 7, 5 the table holds 5 and 7, and
                // m_ErrorCount ends at 1.
                Welritra.TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), desc.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
            }
            else
            {
                m_ItemTable.Add(desc.GetKey1(), item);
                if (m_readKeyOnly)
                {
                    // GetConfig later seeks to this line; ReadAlready stays false until then.
                    item.Line = m_tbf.CurrentLine;
                }
                else
                {
                    item.ReadAlready = true;
                }
            }
        }
        return true;
    }

    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new Welritra.TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            var item = new ItemData { Item = new MainlandPropRuleDesc() };
            var desc = item.Item;
            // Text rows are always read in full, whatever the key-only flag.
            if (!desc.ReadItem(m_tf, false))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
            }
            else if (m_ItemTable.ContainsKey(desc.GetKey1()))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), desc.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
            }
            else
            {
                m_ItemTable.Add(desc.GetKey1(), item);
                if (m_readKeyOnly)
                {
                    // The line is recorded, but the row is already marked read, so GetConfig never
                    // seeks the binary reader for text-loaded rows.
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

    public MainlandPropRuleDesc GetConfig(int key)
    {
        ItemData itemd;
        if (!m_ItemTable.TryGetValue(key, out itemd))
        {
            return null;
        }
        if (itemd.ReadAlready)
        {
            return itemd.Item;
        }
        // Reached only for rows loaded key-only from a binary table. Marking the row read before
        // parsing means it is parsed at most once, into the Item object the tables already share.
        m_tbf.SetCurrentLine(itemd.Line);
        m_tbf.SetCurrentCol(0);
        itemd.ReadAlready = true;
        if (!itemd.Item.ReadItemBin(m_tbf, false))
        {
            Welritra.TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }
        return itemd.Item;
    }

}
