/*
 * Loads the main-city sweep energy table into a single shared manager that groups rows by id. Init
 * parses a text source and InitBin a binary one. Both clear the table, create a MainlandEnergyDesc
 * for each row, have it read itself, and add it to the list stored under its GetKey1 value.
 * GetGroup is used to create that list the first time a key appears. Each row holds an id, a type
 * and three InitEnergy id and value pairs.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

//主城扫荡体力配置表  
public class MainlandEnergyDescMgr : Welritra.IConfigManager			
{
    private static MainlandEnergyDescMgr _instance = null;
    private static readonly object syslock = new object();
    /// <summary>
    /// Double-checked creation: the outer null test skips the lock once the instance exists, and
    /// the inner test keeps a thread that waited on the lock from creating a second instance.
    /// </summary>
    public static MainlandEnergyDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new MainlandEnergyDescMgr();
                    }
                }
            }
            
            return _instance;
        }
    }

    /// <summary>
    /// Sorted by id, so enumerating ItemTable yields ids in ascending order. Each value lists every
    /// row with that id in the order read; for example, two rows with id 5 give ItemTable[5] a
    /// two-item list.
    /// </summary>
    protected SortedList<int, List<MainlandEnergyDesc>> m_ItemTable = new SortedList<int, List<MainlandEnergyDesc>>();
    public SortedList<int, List<MainlandEnergyDesc>> ItemTable
    {
        get { return m_ItemTable; }
    }
    
    /// <summary>
    /// Clearing first makes a repeat call replace the table rather than add to it. m_ErrorCount is
    /// inherited from the base class. If a row read reports failure, the line is logged, the error
    /// count is raised, and loading stops, leaving the rows read so far in the table.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;

        m_ItemTable.Clear();
        Welritra.TabTextFile txf = new Welritra.TabTextFile(fileName, fileContent);
        while (txf.Next())
        {
            MainlandEnergyDesc theItem = new MainlandEnergyDesc();
            if (theItem.ReadItem(txf, false) == false)
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), txf.CurrentLine);
                m_ErrorCount++;
                return false;
            }
            // GetGroup returns null for an unseen key, so the first row with a given id creates
            // the list and later rows with the same id append to it.
            if (GetGroup(theItem.GetKey1()) == null)
            {
                m_ItemTable.Add(theItem.GetKey1(), new List<MainlandEnergyDesc>());
            }
            m_ItemTable[theItem.GetKey1()].Add(theItem);
        }
        return true;
    }

    /// <summary>
    /// Same flow as Init, but each row is read positionally from the binary source.
    /// </summary>
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;

        m_ItemTable.Clear();
        Welritra.TabBinFile txf = new Welritra.TabBinFile(fileName, fileContent);
        while (txf.Next())
        {
            MainlandEnergyDesc theItem = new MainlandEnergyDesc();
            if (theItem.ReadItemBin(txf, false) == false)
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), txf.CurrentLine);
                m_ErrorCount++;
                return false;
            }
            if (GetGroup(theItem.GetKey1()) == null)
            {
                m_ItemTable.Add(theItem.GetKey1(), new List<MainlandEnergyDesc>());
            }
            m_ItemTable[theItem.GetKey1()].Add(theItem);
        }
        return true;
    }

    /// <summary>
    /// Returns null rather than an empty list when the key is absent, so callers must check for
    /// null.
    /// </summary>
    public List<MainlandEnergyDesc> GetGroup(int key1)
    {
        if (m_ItemTable.ContainsKey(key1))
            return m_ItemTable[key1];
        return null;
        
    }
}

/// <summary>
/// One id and value pair; MainlandEnergyDesc holds three of them.
/// </summary>
public class InitEnergy						
{
    //体力ID
    public int id { get; set; }
    
    //体力
    public int value { get; set; }
    
}

//主城扫荡体力配置表  
public class MainlandEnergyDesc								
{
    /// <summary>
    /// Creates all three InitEnergy elements so both readers can assign their members by index.
    /// </summary>
    public MainlandEnergyDesc()
    {
        initEnergy = new InitEnergy[3];
        initEnergy[0] = new InitEnergy();
        initEnergy[1] = new InitEnergy();
        initEnergy[2] = new InitEnergy();
        
    }

    //编号
    public static readonly string _KEY_id = "id";
    public int id { get; protected set; }
    
    //副本类型
    public static readonly string _KEY_type = "type";
    public int type { get; protected set; }
    
    //初始化体力
    public static readonly string _KEY_initEnergy_0_id = "initEnergy_0_id";
    public static readonly string _KEY_initEnergy_0_value = "initEnergy_0_value";
    public static readonly string _KEY_initEnergy_1_id = "initEnergy_1_id";
    public static readonly string _KEY_initEnergy_1_value = "initEnergy_1_value";
    public static readonly string _KEY_initEnergy_2_id = "initEnergy_2_id";
    public static readonly string _KEY_initEnergy_2_value = "initEnergy_2_value";
    public InitEnergy[] initEnergy { get; protected set; }
    
        
    public int GetKey1()
    {
        return id;        
    }

    public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
    {
        this.id = txf.Get<int>(_KEY_id);
        this.type = txf.Get<int>(_KEY_type);
        this.initEnergy[0].id = txf.Get<int>(_KEY_initEnergy_0_id);
        this.initEnergy[0].value = txf.Get<int>(_KEY_initEnergy_0_value);
        this.initEnergy[1].id = txf.Get<int>(_KEY_initEnergy_1_id);
        this.initEnergy[1].value = txf.Get<int>(_KEY_initEnergy_1_value);
        this.initEnergy[2].id = txf.Get<int>(_KEY_initEnergy_2_id);
        this.initEnergy[2].value = txf.Get<int>(_KEY_initEnergy_2_value);

        return true;
    }

    /// <summary>
    /// Positional read of id, then type, then the three pairs with id before value, matching
    /// ReadItem's order.
    /// </summary>
    public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
    {
        this.id = txf.GetintByIndex();
        this.type = txf.GetintByIndex();
        this.initEnergy[0].id = txf.GetintByIndex();
        this.initEnergy[0].value = txf.GetintByIndex();
        this.initEnergy[1].id = txf.GetintByIndex();
        this.initEnergy[1].value = txf.GetintByIndex();
        this.initEnergy[2].id = txf.GetintByIndex();
        this.initEnergy[2].value = txf.GetintByIndex();

        return true;
    }
}
