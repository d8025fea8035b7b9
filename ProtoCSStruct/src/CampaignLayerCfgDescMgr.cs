/*
 * Loads rows of CampaignLayerCfgDesc from a binary or text tab file into one shared manager keyed
 * by each row's GetKey1 value, keeping only the first row for each key. Both loaders clear the
 * stored rows and parse the file row by row through the descriptor's ReadItemBin or ReadItem. With
 * m_readKeyOnly set, a binary load passes the key-only flag to ReadItemBin and saves the row's
 * line, and GetConfig later moves the kept binary reader back there to read the row in full.
 * ItemTable copies the stored rows into a sorted list of descriptors on demand.
 */
using System.Collections.Generic;
using Welritra;

///AUTO Generate File By ConfigDataClassGen Don`t Modify It !
public class CampaignLayerCfgDescMgr : IConfigManager
{
    private static object syslock = new object();
    private static CampaignLayerCfgDescMgr _instance = null;
    /// <summary>
    /// Double-checked lock so concurrent first reads of Instance create only one manager.
    /// </summary>
    public static CampaignLayerCfgDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new CampaignLayerCfgDescMgr();
                    }
                }
            }
            return _instance;
        }
    }
     
    /// <summary>
    /// Builds m_ItemDescTable only while it is empty; both loaders clear it, so it is rebuilt once
    /// after each load. Each row first goes through GetConfig so pending key-only rows are read in
    /// full before being copied.
    /// </summary>
    public SortedList<int, CampaignLayerCfgDesc> ItemTable
    {
        get
        {
          if (m_ItemDescTable.Count == 0)
          {
            foreach (KeyValuePair<int, ItemData> item in m_ItemTable)
            {
                GetConfig(item.Key);
                m_ItemDescTable.Add(item.Key, item.Value.Item);
            }
          }
          return m_ItemDescTable;
        }
    }
    
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    protected SortedList<int, CampaignLayerCfgDesc> m_ItemDescTable = new SortedList<int, CampaignLayerCfgDesc>();

    public class ItemData
    {
        public CampaignLayerCfgDesc Item;
        public int Line;
        public bool ReadAlready;
    }
    /// <summary>
    /// Rows that fail ReadItemBin or repeat a stored key are logged, counted in m_ErrorCount and
    /// dropped, so the first row for a key wins: keys 2, 4, 2 leave 2 and 4 stored and a count of
    /// 1. True is returned regardless.
    /// </summary>
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tbf = new TabBinFile(fileName, fileContent);

        while (m_tbf.Next())
        {
            ItemData item = new ItemData();
            item.Item = new CampaignLayerCfgDesc();

            CampaignLayerCfgDesc desc = item.Item;

            if (m_readKeyOnly)
            {
                // Column 0 makes the key-only read start at the row's first column.
                m_tbf.SetCurrentCol(0);
            }
              
            if (desc.ReadItemBin(m_tbf, m_readKeyOnly) == false)
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
            }
            else  if(m_ItemTable.ContainsKey(desc.GetKey1()) == true)
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), desc.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
            }
            else
            {
                m_ItemTable.Add(desc.GetKey1(), item);
                // Key-only rows keep their line with ReadAlready false, so GetConfig completes
                // them on first request; other rows are already complete.
                if (m_readKeyOnly)
                {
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

    /// <summary>
    /// Text load with the same rules, except that rows are always read in full. Only binary rows
    /// can be completed lazily later.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tf = new TabTextFile(fileName, fileContent);

        while (m_tf.Next())
        {
            ItemData item = new ItemData();
            item.Item = new CampaignLayerCfgDesc();

            CampaignLayerCfgDesc desc = item.Item;
           
            if (desc.ReadItem(m_tf, false) == false)
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
            }
            else  if(m_ItemTable.ContainsKey(desc.GetKey1()) == true)
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), desc.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
            }
            else
            {
                m_ItemTable.Add(desc.GetKey1(), item);
                if (m_readKeyOnly)
                {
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

    TabBinFile m_tbf;
    TabTextFile m_tf;

    /// <summary>
    /// Unknown keys give null and complete rows return as stored. A pending row is read now by
    /// moving m_tbf to its saved line and column 0 and calling ReadItemBin in full mode, so only
    /// the first request for a key costs a row read.
    /// </summary>
    public CampaignLayerCfgDesc GetConfig(int key)
    {
       ItemData item;
       if (m_ItemTable.TryGetValue(key, out item) == false)
       {
           return null;
       }

       if (item.ReadAlready)
       {
           return item.Item;
       }

       m_tbf.SetCurrentLine(item.Line);
       m_tbf.SetCurrentCol(0);

       item.ReadAlready = true;
       if (item.Item.ReadItemBin(m_tbf, false) == false)
       {
           TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
           return null;
       }
       return item.Item;
    }
}
