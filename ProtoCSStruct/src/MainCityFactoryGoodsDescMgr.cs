/*
 * Loads the goods table into a list keyed by id and hands out rows by id through one shared
 * instance. Init reads a text table in full. InitBin reads a binary table; when m_readKeyOnly is
 * set, it keeps only each id and its line, and GetConfig later seeks the kept binary reader back
 * to that line on first request. Rows that fail to read or repeat an id are logged, counted in
 * m_ErrorCount and skipped, and both loaders still return true. ItemTable offers a second, fully
 * read copy built from the first table.
 */
using System.Collections.Generic;
using Welritra;

public class MainCityFactoryGoodsDescMgr: IConfigManager
{
    private static MainCityFactoryGoodsDescMgr _instance;
    private static readonly object syslock = new object();

    /// <summary>
    /// Per-row entry. Line is the binary line used for a deferred read, and ReadAlready tells
    /// GetConfig whether Item is already complete.
    /// </summary>
    public class ItemData
    {
        public MainCityFactoryGoodsDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    /// <summary>
    /// Kept after InitBin because GetConfig seeks back into it; each InitBin replaces it.
    /// </summary>
    private TabBinFile m_tbf;
    private TabTextFile m_tf;
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    protected SortedList<int, MainCityFactoryGoodsDesc> m_ItemDescTable = new SortedList<int, MainCityFactoryGoodsDesc>();
    
    /// <summary>
    /// A double-checked lock, so first calls that race still create only one manager.
    /// </summary>
    public static MainCityFactoryGoodsDescMgr Instance {
        get {
            if (null == _instance) {
                lock (syslock) {
                    if (null == _instance) {
                        _instance = new MainCityFactoryGoodsDescMgr();
                    }
                }
            }
            return _instance;
        }
    }
    
    /// <summary>
    /// Built once, only while the copy is empty, so it stays as it is until the next load clears
    /// it. Entries still unread in key-only mode are read through GetConfig first.
    /// </summary>
    public SortedList<int, MainCityFactoryGoodsDesc> ItemTable {
        get {
            if (m_ItemDescTable.Count == 0.0F) {
                foreach(KeyValuePair<int, ItemData> datas in m_ItemTable) {
                    // GetConfig completes the row object in place, so the Item added next is that
                    // same object, now fully read.
                    GetConfig(datas.Key);
                    m_ItemDescTable.Add(datas.Key, datas.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }
    
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        // Both tables are cleared first so a reload holds no old rows, and the emptied copy makes
        // ItemTable rebuild.
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        
        m_tbf = new TabBinFile(fileName, fileContent);
        while(m_tbf.Next())
        {
            ItemData itemdata = new ItemData();
            MainCityFactoryGoodsDesc item = new MainCityFactoryGoodsDesc();
            
            if (m_readKeyOnly)
            {
                m_tbf.SetCurrentCol(0);
            }
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            // The first row with a given id wins. For ids 5, 7, 5, the table keeps the first two
            // rows and m_ErrorCount ends at 1.
            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", ToString(), item.GetKey1(), m_tbf.CurrentLine);
                m_ErrorCount++;
                continue;
            }
            m_ItemTable.Add(item.GetKey1(), itemdata);
            itemdata.Item = item;
            // In key-only mode, ReadAlready stays false and Line is stored, so the rest of the row
            // is read only when it is first requested.
            if (m_readKeyOnly)
            {
                itemdata.Line = m_tbf.CurrentLine;
            }
            else
            {
                itemdata.ReadAlready = true;
            }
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
            ItemData itemdata = new ItemData();
            MainCityFactoryGoodsDesc item = new MainCityFactoryGoodsDesc();

            // Text rows cannot be sought back to later, so they are always read in full.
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
            m_ItemTable.Add(item.GetKey1(), itemdata);
            itemdata.Item = item;
            // Both branches mark the row as read, so GetConfig never seeks the binary reader for
            // text rows; Line is only recorded.
            if (m_readKeyOnly)
            {
                itemdata.Line = m_tf.CurrentLine;
                itemdata.ReadAlready = true;
            }
            else
            {
                itemdata.ReadAlready = true;
            }
        }
        return true;
    }

    /// <summary>
    /// Returns null for an unknown id. For a deferred row, it seeks to the stored line and reads it
    /// in full. ReadAlready is set before that read, so each row is read from the file at most
    /// once.
    /// </summary>
    public MainCityFactoryGoodsDesc GetConfig(int key)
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
        // The line is set first, then column 0: the reader may sit anywhere after earlier reads,
        // and the full read must start at the id column.
        m_tbf.SetCurrentLine(item.Line);
        m_tbf.SetCurrentCol(0);
        item.ReadAlready = true;
        if (!item.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
            return null;
        }

        return item.Item;
    }
}
