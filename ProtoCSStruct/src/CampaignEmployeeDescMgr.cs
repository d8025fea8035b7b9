/*
 * Loads rows of four integer columns (id, descId, feature, talentCode) from a binary or text tab
 * file into one shared manager, and serves each row by its id. InitBin and Init clear both lists,
 * then parse the file row by row through CampaignEmployeeDesc's readers, keeping only the first
 * row for each id. With m_readKeyOnly set, a binary load parses just the id and saves the row's
 * line; GetConfig later moves the kept binary reader back to that line to parse the rest.
 * ItemTable copies the stored rows into a second sorted list on demand.
 */
using System.Collections.Generic;
using Welritra;

///AUTO Generate File By ConfigDataClassGen Don`t Modify It !
public class CampaignEmployeeDescMgr : IConfigManager
{
    private static object syslock = new object();
    private static CampaignEmployeeDescMgr _instance = null;
    /// <summary>
    /// Double-checked lock: once the manager exists the outer test returns it without locking, and
    /// the inner test keeps two threads that both saw null from each creating one.
    /// </summary>
    public static CampaignEmployeeDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new CampaignEmployeeDescMgr();
                    }
                }
            }
            return _instance;
        }
    }
     
    /// <summary>
    /// Copies the loaded rows into m_ItemDescTable only while it is empty; both loaders clear it,
    /// so the copy is rebuilt once after each load.
    /// </summary>
    public SortedList<int, CampaignEmployeeDesc> ItemTable
    {
        get
        {
          if (m_ItemDescTable.Count == 0)
          {
            foreach (KeyValuePair<int, ItemData> item in m_ItemTable)
            {
                // After a key-only InitBin these rows are read through GetConfig before they are
                // copied.
                GetConfig(item.Key);
                m_ItemDescTable.Add(item.Key, item.Value.Item);
            }
          }
          return m_ItemDescTable;
        }
    }
    
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    protected SortedList<int, CampaignEmployeeDesc> m_ItemDescTable = new SortedList<int, CampaignEmployeeDesc>();

    /// <summary>
    /// Per-row state for lazy reading: Line is the binary reader's line saved in key-only mode, and
    /// ReadAlready tells GetConfig whether Item already holds every column.
    /// </summary>
    public class ItemData
    {
        public CampaignEmployeeDesc Item;
        public int Line;
        public bool ReadAlready;
    }
    /// <summary>
    /// A row that fails to parse or repeats a stored id is logged, counted in m_ErrorCount and not
    /// stored, so the first row for an id wins: for ids 5, 7, 5 the table keeps 5 and 7 and the
    /// count ends at 1. True is returned even then, so callers see rejected rows only through
    /// m_ErrorCount.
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
            item.Item = new CampaignEmployeeDesc();

            CampaignEmployeeDesc desc = item.Item;

            if (m_readKeyOnly)
            {
                // Puts the column cursor back at 0 so the key-only read takes id from the row's
                // first column.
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
                // A key-only row keeps only its id for now: its line is saved and ReadAlready
                // stays false, so GetConfig parses the other columns on first request.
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
    /// Text form of InitBin with the same skip-and-count rules. GetConfig can only reread binary
    /// rows, so text rows are always read in full.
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
            item.Item = new CampaignEmployeeDesc();

            CampaignEmployeeDesc desc = item.Item;
           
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
    /// Returns null for an unknown key and the stored descriptor for a row already read. A pending
    /// key-only row is read now: m_tbf moves to the saved line and column 0 and all four columns
    /// are parsed into the same descriptor, so only the first request for a key costs a row read.
    /// </summary>
    public CampaignEmployeeDesc GetConfig(int key)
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

public class CampaignEmployeeDesc
{
    public int id
    {
        get;
        protected set;
    }
  

   	public int descId
    {
        get;
        protected set;

    }
    
   	public int feature
    {
        get;
        protected set;

    }
    
   	public int talentCode
    {
        get;
        protected set;

    }
    
  
	public static readonly string _KEY_id = "id";
	public static readonly string _KEY_descId = "descId";
	public static readonly string _KEY_feature = "feature";
	public static readonly string _KEY_talentCode = "talentCode";
	
    public int GetKey1()
    {
        return id;
    }

    /// <summary>
    /// Looks columns up by name, so their order in the text file does not matter. With readKeyOnly
    /// only id is set and the other properties keep 0.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        id = txf.Get<int>(_KEY_id);
        if (readKeyOnly)
        {
            return true;
        }
       
   		descId = txf.Get<int>(_KEY_descId);
   		feature = txf.Get<int>(_KEY_feature);
   		talentCode = txf.Get<int>(_KEY_talentCode);
	       
        return true;
    }
    /// <summary>
    /// Reads by position: each GetintByIndex call yields the next value, so the calls must follow
    /// the file's column order, id first. With readKeyOnly it stops after id, mid-row, which is why
    /// GetConfig resets the column to 0 before a full read.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
         id = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
       
   		descId = txf.GetintByIndex();
   		feature = txf.GetintByIndex();
   		talentCode = txf.GetintByIndex();
   		        
        return true;
    }
}
