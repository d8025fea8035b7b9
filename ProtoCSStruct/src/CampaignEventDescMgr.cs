/*
 * Loads event rows, each an id and 32 more integers with twelve of them grouped into three arrays
 * of four, from a binary or text tab file into one shared manager that serves rows by id. Both
 * loaders clear the stored rows, parse the file row by row through CampaignEventDesc's readers and
 * keep only the first row for each id. With m_readKeyOnly set, a binary load parses only the id
 * and remembers the row's line; GetConfig later moves the kept binary reader back there to parse
 * the remaining columns on first request.
 */
using System.Collections.Generic;
using Welritra;

///AUTO Generate File By ConfigDataClassGen Don`t Modify It !
public class CampaignEventDescMgr : IConfigManager
{
    private static object syslock = new object();
    private static CampaignEventDescMgr _instance = null;
    /// <summary>
    /// Double-checked lock: once the manager exists the outer test returns it without locking, and
    /// the inner test keeps two threads that both saw null from each creating one.
    /// </summary>
    public static CampaignEventDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new CampaignEventDescMgr();
                    }
                }
            }
            return _instance;
        }
    }
     
    /// <summary>
    /// Built once from m_ItemTable on first read after a load and then cached; if the loaded table
    /// is empty, it is rebuilt on every read. In key-only mode, rows are read in full through
    /// GetConfig before they are copied here.
    /// </summary>
    public SortedList<int, CampaignEventDesc> ItemTable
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
    
    /// <summary>
    /// Every accepted row, keyed by GetKey1, which is the id; the list stays sorted, so enumeration
    /// and ItemTable run in ascending id order.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    protected SortedList<int, CampaignEventDesc> m_ItemDescTable = new SortedList<int, CampaignEventDesc>();

    /// <summary>
    /// Per-row state: Line is the binary reader's line saved in key-only mode, and ReadAlready
    /// tells GetConfig whether Item already has all 33 columns or still only its id.
    /// </summary>
    public class ItemData
    {
        public CampaignEventDesc Item;
        public int Line;
        public bool ReadAlready;
    }
    /// <summary>
    /// Rows that fail to parse, or whose id is already stored, are logged and counted in
    /// m_ErrorCount instead of stored, so the first row for an id wins; for ids 3, 3, 8 the table
    /// keeps the first 3 and 8 and the count ends at 1. True is returned in every case, so callers
    /// learn about rejected rows only from m_ErrorCount.
    /// </summary>
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        // Stored in m_tbf because GetConfig goes on reading pending rows from this reader after
        // the load returns.
        m_tbf = new TabBinFile(fileName, fileContent);

        while (m_tbf.Next())
        {
            ItemData item = new ItemData();
            item.Item = new CampaignEventDesc();

            CampaignEventDesc desc = item.Item;

            if (m_readKeyOnly)
            {
                // Resets the column cursor to 0 so the key-only read takes id from the first
                // column of the row.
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
                // A key-only row holds just its id: the line is saved and ReadAlready stays false,
                // leaving the other 32 values at 0 until GetConfig reads them.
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
    /// Text form of InitBin with the same rules. Lazy completion in GetConfig uses only the binary
    /// file, so text rows are always read in full.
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
            item.Item = new CampaignEventDesc();

            CampaignEventDesc desc = item.Item;
           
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
                // Both branches mark the row read, so GetConfig returns text rows as stored and
                // never seeks the binary reader for them.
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
    /// Unknown keys give null and rows already read come back as stored. For a pending key-only
    /// row, m_tbf is moved to its saved line and the full row is parsed into the same descriptor
    /// object, so only the first request for a key costs a row read. Pending rows exist only after
    /// a key-only InitBin, which is also what sets m_tbf.
    /// </summary>
    public CampaignEventDesc GetConfig(int key)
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

       // Column 0 is needed because the key-only pass left the cursor just after id; ReadItemBin
       // reads id again before the other columns.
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

/// <summary>
/// One event row; the setters are protected, so outside subclasses only ReadItem and ReadItemBin
/// assign values.
/// </summary>
public class CampaignEventDesc
{
    public int id
    {
        get;
        protected set;
    }
  

   	public int type
    {
        get;
        protected set;

    }
    
   	public int diffculty
    {
        get;
        protected set;

    }
    
   	public int necessary
    {
        get;
        protected set;

    }
    
   	public int param1
    {
        get;
        protected set;

    }
    
   	public int param2
    {
        get;
        protected set;

    }
    
   	public int param3
    {
        get;
        protected set;

    }
    
   	public int param4
    {
        get;
        protected set;

    }
    
   	public int param5
    {
        get;
        protected set;

    }
    
   	public int param6
    {
        get;
        protected set;

    }
    
   	public int fulfilmethod
    {
        get;
        protected set;

    }
    
   	/// <summary>
   	/// Holds four values read from four columns. The constructor allocates the array and both
   	/// readers write its elements in place without replacing it, so a reference taken before a read
   	/// sees the new values; effectParam and effectFinishParam work the same way.
   	/// </summary>
   	public int[] fulfilParam
    {
        get;
        protected set;

    }
    
   	public int effect
    {
        get;
        protected set;

    }
    
   	public int[] effectParam
    {
        get;
        protected set;

    }
    
   	public int effectFinish
    {
        get;
        protected set;

    }
    
   	public int[] effectFinishParam
    {
        get;
        protected set;

    }
    
   	public int initStat
    {
        get;
        protected set;

    }
    
   	public int triggerComplate
    {
        get;
        protected set;

    }
    
   	public int awardType
    {
        get;
        protected set;

    }
    
   	public int awardParam
    {
        get;
        protected set;

    }
    
   	public int triggerEnergy
    {
        get;
        protected set;

    }
    
   	public int completeEnergy
    {
        get;
        protected set;

    }
    
   	public int completeKeys
    {
        get;
        protected set;

    }
    
   	public int actionEnergy
    {
        get;
        protected set;

    }
    
  
	/// <summary>
	/// Column names for ReadItem's lookups in the text table; ReadItemBin reads by position and
	/// does not use them.
	/// </summary>
	public static readonly string _KEY_id = "id";
	public static readonly string _KEY_type = "type";
	public static readonly string _KEY_diffculty = "diffculty";
	public static readonly string _KEY_necessary = "necessary";
	public static readonly string _KEY_param1 = "param1";
	public static readonly string _KEY_param2 = "param2";
	public static readonly string _KEY_param3 = "param3";
	public static readonly string _KEY_param4 = "param4";
	public static readonly string _KEY_param5 = "param5";
	public static readonly string _KEY_param6 = "param6";
	public static readonly string _KEY_fulfilmethod = "fulfilmethod";
	/// <summary>
	/// Each array element has its own column, and the last digit of the name is the element index
	/// it fills.
	/// </summary>
	public static readonly string _KEY_fulfilParam_4_0 = "fulfilParam_4_0";
	public static readonly string _KEY_fulfilParam_4_1 = "fulfilParam_4_1";
	public static readonly string _KEY_fulfilParam_4_2 = "fulfilParam_4_2";
	public static readonly string _KEY_fulfilParam_4_3 = "fulfilParam_4_3";
	public static readonly string _KEY_effect = "effect";
	public static readonly string _KEY_effectParam_4_0 = "effectParam_4_0";
	public static readonly string _KEY_effectParam_4_1 = "effectParam_4_1";
	public static readonly string _KEY_effectParam_4_2 = "effectParam_4_2";
	public static readonly string _KEY_effectParam_4_3 = "effectParam_4_3";
	public static readonly string _KEY_effectFinish = "effectFinish";
	public static readonly string _KEY_effectFinishParam_4_0 = "effectFinishParam_4_0";
	public static readonly string _KEY_effectFinishParam_4_1 = "effectFinishParam_4_1";
	public static readonly string _KEY_effectFinishParam_4_2 = "effectFinishParam_4_2";
	public static readonly string _KEY_effectFinishParam_4_3 = "effectFinishParam_4_3";
	public static readonly string _KEY_initStat = "initStat";
	public static readonly string _KEY_triggerComplate = "triggerComplate";
	public static readonly string _KEY_awardType = "awardType";
	public static readonly string _KEY_awardParam = "awardParam";
	public static readonly string _KEY_triggerEnergy = "triggerEnergy";
	public static readonly string _KEY_completeEnergy = "completeEnergy";
	public static readonly string _KEY_completeKeys = "completeKeys";
	public static readonly string _KEY_actionEnergy = "actionEnergy";
	
    /// <summary>
    /// Allocates the three four-element arrays before any read, since both readers assign by index;
    /// after a key-only read they stay all zero.
    /// </summary>
    public CampaignEventDesc()
    {
   		fulfilParam = new int[4];
   		effectParam = new int[4];
   		effectFinishParam = new int[4];
        
    }
	
    public int GetKey1()
    {
        return id;
    }

    /// <summary>
    /// Looks each of the 33 columns up by name, so column order in the text file does not matter.
    /// With readKeyOnly only id is set and everything else keeps its default of 0.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        id = txf.Get<int>(_KEY_id);
        if (readKeyOnly)
        {
            return true;
        }
       
   		type = txf.Get<int>(_KEY_type);
   		diffculty = txf.Get<int>(_KEY_diffculty);
   		necessary = txf.Get<int>(_KEY_necessary);
   		param1 = txf.Get<int>(_KEY_param1);
   		param2 = txf.Get<int>(_KEY_param2);
   		param3 = txf.Get<int>(_KEY_param3);
   		param4 = txf.Get<int>(_KEY_param4);
   		param5 = txf.Get<int>(_KEY_param5);
   		param6 = txf.Get<int>(_KEY_param6);
   		fulfilmethod = txf.Get<int>(_KEY_fulfilmethod);
   		fulfilParam[0] = txf.Get<int>(_KEY_fulfilParam_4_0);
		fulfilParam[1] = txf.Get<int>(_KEY_fulfilParam_4_1);
		fulfilParam[2] = txf.Get<int>(_KEY_fulfilParam_4_2);
		fulfilParam[3] = txf.Get<int>(_KEY_fulfilParam_4_3);
   		effect = txf.Get<int>(_KEY_effect);
   		effectParam[0] = txf.Get<int>(_KEY_effectParam_4_0);
		effectParam[1] = txf.Get<int>(_KEY_effectParam_4_1);
		effectParam[2] = txf.Get<int>(_KEY_effectParam_4_2);
		effectParam[3] = txf.Get<int>(_KEY_effectParam_4_3);
   		effectFinish = txf.Get<int>(_KEY_effectFinish);
   		effectFinishParam[0] = txf.Get<int>(_KEY_effectFinishParam_4_0);
		effectFinishParam[1] = txf.Get<int>(_KEY_effectFinishParam_4_1);
		effectFinishParam[2] = txf.Get<int>(_KEY_effectFinishParam_4_2);
		effectFinishParam[3] = txf.Get<int>(_KEY_effectFinishParam_4_3);
   		initStat = txf.Get<int>(_KEY_initStat);
   		triggerComplate = txf.Get<int>(_KEY_triggerComplate);
   		awardType = txf.Get<int>(_KEY_awardType);
   		awardParam = txf.Get<int>(_KEY_awardParam);
   		triggerEnergy = txf.Get<int>(_KEY_triggerEnergy);
   		completeEnergy = txf.Get<int>(_KEY_completeEnergy);
   		completeKeys = txf.Get<int>(_KEY_completeKeys);
   		actionEnergy = txf.Get<int>(_KEY_actionEnergy);
	       
        return true;
    }
    /// <summary>
    /// Reads by position: each GetintByIndex call yields the next value, so the calls follow the
    /// binary file's column order exactly, id first and actionEnergy 33rd; adding or moving a
    /// column means changing this sequence to match. With readKeyOnly it stops after id, partway
    /// through the row.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
         id = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
       
   		type = txf.GetintByIndex();
   		diffculty = txf.GetintByIndex();
   		necessary = txf.GetintByIndex();
   		param1 = txf.GetintByIndex();
   		param2 = txf.GetintByIndex();
   		param3 = txf.GetintByIndex();
   		param4 = txf.GetintByIndex();
   		param5 = txf.GetintByIndex();
   		param6 = txf.GetintByIndex();
   		fulfilmethod = txf.GetintByIndex();
   		// The four elements are read in index order right after fulfilmethod, so in the binary
   		// file they are four consecutive columns; effectParam and effectFinishParam are laid out
   		// the same way.
   		fulfilParam[0] = txf.GetintByIndex();
   		fulfilParam[1] = txf.GetintByIndex();
   		fulfilParam[2] = txf.GetintByIndex();
   		fulfilParam[3] = txf.GetintByIndex();
   		effect = txf.GetintByIndex();
   		effectParam[0] = txf.GetintByIndex();
   		effectParam[1] = txf.GetintByIndex();
   		effectParam[2] = txf.GetintByIndex();
   		effectParam[3] = txf.GetintByIndex();
   		effectFinish = txf.GetintByIndex();
   		effectFinishParam[0] = txf.GetintByIndex();
   		effectFinishParam[1] = txf.GetintByIndex();
   		effectFinishParam[2] = txf.GetintByIndex();
   		effectFinishParam[3] = txf.GetintByIndex();
   		initStat = txf.GetintByIndex();
   		triggerComplate = txf.GetintByIndex();
   		awardType = txf.GetintByIndex();
   		awardParam = txf.GetintByIndex();
   		triggerEnergy = txf.GetintByIndex();
   		completeEnergy = txf.GetintByIndex();
   		completeKeys = txf.GetintByIndex();
   		actionEnergy = txf.GetintByIndex();
   		        
        return true;
    }
}
