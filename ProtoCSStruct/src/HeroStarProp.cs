/*
 * Loads a table of star rows keyed by id from a named-column text file or an ordered binary file;
 * besides the id, each row carries eleven integers such as star, fragment and cost values. Access
 * goes through a lazily created singleton. Each Init or InitBin empties both lookups before
 * refilling them, and logs and counts unreadable or repeated-key rows in m_ErrorCount. With
 * m_readKeyOnly set, the binary loader stores only each id and its reader line, and GetConfig
 * completes the row on first request using the kept reader. ItemTable gathers every row into one
 * sorted list, completing deferred rows first.
 */
using System.Collections.Generic;
using System.Collections;
using System.Net.Sockets;
using System.Runtime.Serialization.Formatters.Binary;
using Welritra;
using Newtonsoft.Json;

// 自动生成，请不要修改 ///
public class HeroStarPropMgr : IConfigManager {

    /// <summary>
    /// Holds the row plus where to resume reading it; Line only matters while ReadAlready is false.
    /// </summary>
    public class ItemData
    {
        public HeroStarProp Item;
        public int Line;
        public bool ReadAlready = false;
    }

    /// <summary>
    /// Keyed by id in ascending order; a repeated key would make Add throw, so the loaders test
    /// ContainsKey first.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    /// <summary>
    /// Refers to the same HeroStarProp objects as m_ItemTable.
    /// </summary>
    protected SortedList<int, HeroStarProp> m_ItemDescTable = new SortedList<int, HeroStarProp>();

    public SortedList<int, HeroStarProp> ItemTable
    {
        get { 
            // Cached on first use and cleared by each load. Rows not yet fetched are read through
            // GetConfig first.
            if (m_ItemDescTable.Count == 0)
            {
                foreach(var item in m_ItemTable)
                {
                    GetConfig(item.Key);
                    m_ItemDescTable.Add(item.Key, item.Value.Item);
                }
            }
            return m_ItemDescTable; 
        }
    }

    static HeroStarPropMgr _instance = null;  //静态变量
    private static readonly object syslock = new object(); 

    public static HeroStarPropMgr Instance     //单体模式公开属性
    {
        get {
            // The lock is taken only while no instance exists, and the recheck inside it limits
            // two racing first callers to one instance.
            if( _instance == null ) {
                lock( syslock ) {
                    if( _instance == null ) {
                        _instance = new HeroStarPropMgr();
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// Must stay in place while any row is deferred, because GetConfig seeks in it.
    /// </summary>
    private TabBinFile m_tbf = null;
    /// <summary>
    /// Always reports success, so bad rows show only through m_ErrorCount and the log. For example,
    /// two rows with id 101 keep the first and add one to m_ErrorCount.
    /// </summary>
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData itemData = new ItemData()
            {
                Item = new HeroStarProp()
            };

            HeroStarProp item = itemData.Item;
            if (m_readKeyOnly)
            {
                // Puts the column index at the first column so the key-only read takes the id.
                m_tbf.SetCurrentCol(0);
            }
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
            }
            //主键不能相同
            else if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
            }
            else
            {
                m_ItemTable.Add(item.GetKey1(), itemData);
                if (m_readKeyOnly)
                {
                    // The stored line lets GetConfig return here later; the other eleven fields
                    // stay zero until then.
                    itemData.Line = m_tbf.CurrentLine;
                }
                else
                {
                    itemData.ReadAlready = true;
                }
            }
        }

        return true;
    }

    private TabTextFile m_tf = null;
    /// <summary>
    /// Every text row is read in full whatever m_readKeyOnly says, so after a text load GetConfig
    /// never needs the binary reader.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tf = new TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            ItemData itemData = new ItemData()
            {
                Item = new HeroStarProp()
            };

            HeroStarProp item = itemData.Item;
            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
            }
            //主键不能相同
            else if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
            }
            else
            {
                m_ItemTable.Add(item.GetKey1(), itemData);
                if (m_readKeyOnly)
                {
                    itemData.Line = m_tf.CurrentLine;
                    itemData.ReadAlready = true;
                }
                else
                {
                    itemData.ReadAlready = true;
                }
            }
        }

        return true;
    }

    public HeroStarProp GetConfig(int key)
    {
        ItemData itemData;
        if (!m_ItemTable.TryGetValue(key, out itemData))
        {
            return null;
        }

        //读过直接返回
        if (itemData.ReadAlready)
        {
            return itemData.Item;
        }

        m_tbf.SetCurrentLine(itemData.Line);
        m_tbf.SetCurrentCol(0);//重置count
        // Marking the row first means later calls do not try a failed decode again.
        itemData.ReadAlready = true;
        if (!itemData.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }
        return itemData.Item;
    }
}

/// <summary>
/// Twelve integer columns with id as the key; the setters are protected, so outside code cannot
/// assign them and the read methods fill them.
/// </summary>
public class HeroStarProp {

    /// <summary>
    /// Column names for the text reader; ReadItem looks each value up by name.
    /// </summary>
    public static readonly string _KEY_id = "id";
    public static readonly string _KEY_starCode = "starCode";
    public static readonly string _KEY_star = "star";
    public static readonly string _KEY_starLvGrowth = "starLvGrowth";
    public static readonly string _KEY_needFragmentNum = "needFragmentNum";
    public static readonly string _KEY_costType = "costType";
    public static readonly string _KEY_costValue = "costValue";
    public static readonly string _KEY_costNum = "costNum";
    public static readonly string _KEY_talentSkillLV = "talentSkillLV";
    public static readonly string _KEY_limitHeroLv = "limitHeroLv";
    public static readonly string _KEY_blueCardLevel = "blueCardLevel";
    public static readonly string _KEY_purpleCardLevel = "purpleCardLevel";

    public HeroStarProp()
    {
    }

    // Field
    public int id { get; protected set; }
    public int starCode { get; protected set; }
    public int star { get; protected set; }
    public int starLvGrowth { get; protected set; }
    public int needFragmentNum { get; protected set; }
    public int costType { get; protected set; }
    public int costValue { get; protected set; }
    public int costNum { get; protected set; }
    public int talentSkillLV { get; protected set; }
    public int limitHeroLv { get; protected set; }
    public int blueCardLevel { get; protected set; }
    public int purpleCardLevel { get; protected set; }

    /// <summary>
    /// id is the table key and must be unique within a file.
    /// </summary>
    public int GetKey1()
    {
        return id;
    }
    /// <summary>
    /// Returns true on every path shown, and stops after id when readKeyOnly is true.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        {
            this.id = txf.Get<int>(HeroStarProp._KEY_id);
            if (readKeyOnly)
            {
                return true;
            }
        }
        this.starCode = txf.Get<int>(HeroStarProp._KEY_starCode);
        this.star = txf.Get<int>(HeroStarProp._KEY_star);
        this.starLvGrowth = txf.Get<int>(HeroStarProp._KEY_starLvGrowth);
        this.needFragmentNum = txf.Get<int>(HeroStarProp._KEY_needFragmentNum);
        this.costType = txf.Get<int>(HeroStarProp._KEY_costType);
        this.costValue = txf.Get<int>(HeroStarProp._KEY_costValue);
        this.costNum = txf.Get<int>(HeroStarProp._KEY_costNum);
        this.talentSkillLV = txf.Get<int>(HeroStarProp._KEY_talentSkillLV);
        this.limitHeroLv = txf.Get<int>(HeroStarProp._KEY_limitHeroLv);
        this.blueCardLevel = txf.Get<int>(HeroStarProp._KEY_blueCardLevel);
        this.purpleCardLevel = txf.Get<int>(HeroStarProp._KEY_purpleCardLevel);
        return true;
    }

    /// <summary>
    /// Reads the twelve ints in a fixed sequence: id, starCode, star, starLvGrowth,
    /// needFragmentNum, costType, costValue, costNum, talentSkillLV, limitHeroLv, blueCardLevel,
    /// purpleCardLevel. Reordering these lines shifts values into the wrong fields unless the
    /// binary columns change to match.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        {
            this.id = txf.GetintByIndex();
            if (readKeyOnly)
            {
                return true;
            }
        }
        this.starCode = txf.GetintByIndex();
        this.star = txf.GetintByIndex();
        this.starLvGrowth = txf.GetintByIndex();
        this.needFragmentNum = txf.GetintByIndex();
        this.costType = txf.GetintByIndex();
        this.costValue = txf.GetintByIndex();
        this.costNum = txf.GetintByIndex();
        this.talentSkillLV = txf.GetintByIndex();
        this.limitHeroLv = txf.GetintByIndex();
        this.blueCardLevel = txf.GetintByIndex();
        this.purpleCardLevel = txf.GetintByIndex();
        return true;
    }
}
