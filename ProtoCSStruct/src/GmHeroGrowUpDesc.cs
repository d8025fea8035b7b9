/*
 * Loads a table of growth rows keyed by a single id, from text or binary, into a sorted map held
 * by a lazily created singleton manager. Both loaders log and skip rows that fail to read or
 * repeat an id, count them in m_ErrorCount and still return true. In key-only binary mode only the
 * id is parsed at load time and the row's line is kept; GetConfig seeks the retained binary reader
 * back to that line to parse the rest on first use. The ItemTable property fills a flat cache of
 * every item, parsing pending rows as it goes.
 */
using System.Collections.Generic;

public class GmHeroGrowUpDescMgr : Welritra.IConfigManager
{
    /// <summary>
    /// Primary store: id to row slot, holding every accepted row whether or not its fields past the
    /// id are parsed yet.
    /// </summary>
    protected SortedList<int,ItemData> m_ItemTable = new SortedList<int,ItemData>();
    /// <summary>
    /// Flat cache returned by ItemTable; cleared by each load and refilled only while empty.
    /// </summary>
    protected SortedList<int,GmHeroGrowUpDesc> m_ItemDescTable = new SortedList<int,GmHeroGrowUpDesc>();
    /// <summary>
    /// Slot for one row: Line is the binary line to seek back to, set only by a key-only InitBin;
    /// ReadAlready tells GetConfig whether the item is fully filled.
    /// </summary>
    public class ItemData
    {
        public GmHeroGrowUpDesc Item = null;
        public int Line = 0;
        public bool ReadAlready = false;
    };
    /// <summary>
    /// Built only when the cache is empty, by copying Item references after GetConfig has read
    /// each one, so in key-only mode these items are fully parsed too.
    /// </summary>
    public SortedList<int,GmHeroGrowUpDesc> ItemTable
    {
        get 
        { 
            // An empty primary store leaves the cache empty, so this test passes again on every
            // call, with nothing to add.
            if (m_ItemDescTable.Count == 0)
            {
                foreach (var it in m_ItemTable)
                {
                    // Called for its side effect of parsing a pending row; the item is cached
                    // whatever it returns.
                    GetConfig(it.Key);
                    m_ItemDescTable.Add(it.Key,it.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }
    private static readonly object syslock = new object();

    private static GmHeroGrowUpDescMgr _instance = null;
    /// <summary>
    /// Kept after InitBin returns because GetConfig seeks this reader back to a stored line for
    /// key-only rows.
    /// </summary>
    private Welritra.TabBinFile m_tbf = null;
    private Welritra.TabTextFile m_tf = null;
    public static GmHeroGrowUpDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                // Double-checked locking: the outer test avoids the lock once the instance exists,
                // the inner one keeps two racing threads from each creating a manager.
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new GmHeroGrowUpDescMgr();
                    }
                }
            }
            return _instance;
        }
    }
    

    /// <summary>
    /// Rows that fail or repeat an id are logged, counted and skipped while loading continues; for
    /// ids 5, 7, 5 the table ends with two rows and m_ErrorCount at 1, and the method still returns
    /// true.
    /// </summary>
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new Welritra.TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            var value = new ItemData();
            value.Item = new GmHeroGrowUpDesc();
            var node = value.Item;
            if (m_readKeyOnly)
            {
                // In key-only mode the column cursor is reset so the id read starts at the row's
                // first column.
                m_tbf.SetCurrentCol(0);
            }
            if (!node.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                Welritra.TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
            }
            else if (m_ItemTable.ContainsKey(node.GetKey1()))
            {
                Welritra.TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), node.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
            }
            else
            {
                m_ItemTable.Add(node.GetKey1(), value);
                // Key-only rows keep their line for GetConfig and stay unread; otherwise the row
                // is already complete and marked done.
                if (m_readKeyOnly) value.Line = m_tbf.CurrentLine;
                else value.ReadAlready = true;
            }
        }
        return true;
    }
    /// <summary>
    /// Text rows are always read in full and marked done, so GetConfig never needs the binary
    /// reader for them; the error handling matches InitBin, skipping bad or repeated rows and
    /// returning true.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new Welritra.TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            var value = new ItemData();
            value.Item = new GmHeroGrowUpDesc();
            var node = value.Item;
            if (!node.ReadItem(m_tf, false))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
            }
            else if (m_ItemTable.ContainsKey(node.GetKey1()))
            {
                Welritra.TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), node.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
            }
            else
            {
                m_ItemTable.Add(node.GetKey1(), value);
                value.ReadAlready = true;
            }
        }
        return true;
    }

    /// <summary>
    /// Returns null for an unknown id or a failed lazy parse; otherwise the same item object on
    /// every call.
    /// </summary>
    public GmHeroGrowUpDesc GetConfig(int key)
    {
        ItemData value;
        if (!m_ItemTable.TryGetValue(key, out value))
            return null;
        if (value.ReadAlready) return value.Item;

        // 通过tf/bin资源到内存的稳定性
        m_tbf.SetCurrentLine(value.Line);
        m_tbf.SetCurrentCol(0);
        // Set before parsing, so a row that fails once is returned as it stands on later calls
        // rather than read again.
        value.ReadAlready = true;
        if (!value.Item.ReadItemBin(m_tbf, false))
        {
            Welritra.TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
            return null;
        }
        return value.Item;
    }


};

/// <summary>
/// One hero entry in a growth row; public setters let ReadItem and ReadItemBin fill it in place
/// inside the owning array.
/// </summary>
public class GmHero
{
    //星级
    public int star {get; set;}
    //等级
    public int level {get; set;}
    //装备等级
    public int equipLevel {get; set;}
    //武器等级
    public int weaponLevel {get; set;}
    //星级天赋等级
    public int startTalent {get; set;}
};

/// <summary>
/// One treasure entry in a growth row, filled in place by the readers the same way as a hero entry.
/// </summary>
public class GmTreasure
{
    //星级
    public int star {get; set;}
    //部件等级
    public int partLevel {get; set;}
};

/// <summary>
/// One growth row: an id, an artifact level, five hero entries, five treasure entries and two
/// commander values, set only through the two readers below.
/// </summary>
public class GmHeroGrowUpDesc
{
    //ID
    public int id {get; protected set;}
    //spcial artifact level
    public int artifactLevel {get; protected set;}
    //英雄
     public GmHero[] gmHero {get; protected set;}
    //宝物
    public GmTreasure[] gmTreasure { get; protected set;}

    //联盟等级
    public int CommanderQuality { get; protected set; }

    //联盟基础等级
    public int CommanderLevel { get; protected set; }

    /// <summary>
    /// Both arrays hold five pre-created entries because the readers write straight into indices 0
    /// to 4 without creating objects.
    /// </summary>
    public GmHeroGrowUpDesc()
    {
        gmHero = new GmHero[5];
        gmHero[0] = new GmHero();
        gmHero[1] = new GmHero();
        gmHero[2] = new GmHero();
        gmHero[3] = new GmHero();
        gmHero[4] = new GmHero();
        gmTreasure = new GmTreasure[5];
        gmTreasure[0] = new GmTreasure();
        gmTreasure[1] = new GmTreasure();
        gmTreasure[2] = new GmTreasure();
        gmTreasure[3] = new GmTreasure();
        gmTreasure[4] = new GmTreasure();
    }

    public int GetKey1()
    {
        return id;
    }
    /// <summary>
    /// Text columns are looked up by header name, so this attribute-by-attribute order need not
    /// match the file's column order.
    /// </summary>
    public bool ReadItem(Welritra.TabTextFile txf,bool readKeyOnly)
    {
        id = txf.Get<int>(_KEY_id);
        if (readKeyOnly)
        {
            return true;
        }
        artifactLevel = txf.Get<int>(_KEY_artifactLevel);
        gmHero[0].star = txf.Get<int>(_KEY_gmHero_0_star);
        gmHero[1].star = txf.Get<int>(_KEY_gmHero_1_star);
        gmHero[2].star = txf.Get<int>(_KEY_gmHero_2_star);
        gmHero[3].star = txf.Get<int>(_KEY_gmHero_3_star);
        gmHero[4].star = txf.Get<int>(_KEY_gmHero_4_star);
        gmHero[0].level = txf.Get<int>(_KEY_gmHero_0_level);
        gmHero[1].level = txf.Get<int>(_KEY_gmHero_1_level);
        gmHero[2].level = txf.Get<int>(_KEY_gmHero_2_level);
        gmHero[3].level = txf.Get<int>(_KEY_gmHero_3_level);
        gmHero[4].level = txf.Get<int>(_KEY_gmHero_4_level);
        gmHero[0].equipLevel = txf.Get<int>(_KEY_gmHero_0_equipLevel);
        gmHero[1].equipLevel = txf.Get<int>(_KEY_gmHero_1_equipLevel);
        gmHero[2].equipLevel = txf.Get<int>(_KEY_gmHero_2_equipLevel);
        gmHero[3].equipLevel = txf.Get<int>(_KEY_gmHero_3_equipLevel);
        gmHero[4].equipLevel = txf.Get<int>(_KEY_gmHero_4_equipLevel);
        gmHero[0].weaponLevel = txf.Get<int>(_KEY_gmHero_0_weaponLevel);
        gmHero[1].weaponLevel = txf.Get<int>(_KEY_gmHero_1_weaponLevel);
        gmHero[2].weaponLevel = txf.Get<int>(_KEY_gmHero_2_weaponLevel);
        gmHero[3].weaponLevel = txf.Get<int>(_KEY_gmHero_3_weaponLevel);
        gmHero[4].weaponLevel = txf.Get<int>(_KEY_gmHero_4_weaponLevel);
        gmHero[0].startTalent = txf.Get<int>(_KEY_gmHero_0_startTalent);
        gmHero[1].startTalent = txf.Get<int>(_KEY_gmHero_1_startTalent);
        gmHero[2].startTalent = txf.Get<int>(_KEY_gmHero_2_startTalent);
        gmHero[3].startTalent = txf.Get<int>(_KEY_gmHero_3_startTalent);
        gmHero[4].startTalent = txf.Get<int>(_KEY_gmHero_4_startTalent);
        gmTreasure[0].star = txf.Get<int>(_KEY_gmTreasure_0_star);
        gmTreasure[1].star = txf.Get<int>(_KEY_gmTreasure_1_star);
        gmTreasure[2].star = txf.Get<int>(_KEY_gmTreasure_2_star);
        gmTreasure[3].star = txf.Get<int>(_KEY_gmTreasure_3_star);
        gmTreasure[4].star = txf.Get<int>(_KEY_gmTreasure_4_star);
        gmTreasure[0].partLevel = txf.Get<int>(_KEY_gmTreasure_0_partLevel);
        gmTreasure[1].partLevel = txf.Get<int>(_KEY_gmTreasure_1_partLevel);
        gmTreasure[2].partLevel = txf.Get<int>(_KEY_gmTreasure_2_partLevel);
        gmTreasure[3].partLevel = txf.Get<int>(_KEY_gmTreasure_3_partLevel);
        gmTreasure[4].partLevel = txf.Get<int>(_KEY_gmTreasure_4_partLevel);
        CommanderQuality = txf.Get<int>(_KEY_CommanderQuality);
        CommanderLevel = txf.Get<int>(_KEY_CommanderLevel);

        return true;
    }
    /// <summary>
    /// Reads columns strictly in sequence, grouped by attribute across the five entries rather than
    /// entry by entry: id, artifactLevel, five hero stars, five levels, five equipLevels, five
    /// weaponLevels, five startTalents, five treasure stars, five partLevels, then CommanderQuality
    /// and CommanderLevel, 39 values in all. So gmHero[1].star is the fourth value read; with
    /// readKeyOnly only the id is consumed.
    /// </summary>
    public bool ReadItemBin(Welritra.TabBinFile txf,bool readKeyOnly)
    {
        id = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        artifactLevel = txf.GetintByIndex();
        gmHero[0].star = txf.GetintByIndex();
        gmHero[1].star = txf.GetintByIndex();
        gmHero[2].star = txf.GetintByIndex();
        gmHero[3].star = txf.GetintByIndex();
        gmHero[4].star = txf.GetintByIndex();
        gmHero[0].level = txf.GetintByIndex();
        gmHero[1].level = txf.GetintByIndex();
        gmHero[2].level = txf.GetintByIndex();
        gmHero[3].level = txf.GetintByIndex();
        gmHero[4].level = txf.GetintByIndex();
        gmHero[0].equipLevel = txf.GetintByIndex();
        gmHero[1].equipLevel = txf.GetintByIndex();
        gmHero[2].equipLevel = txf.GetintByIndex();
        gmHero[3].equipLevel = txf.GetintByIndex();
        gmHero[4].equipLevel = txf.GetintByIndex();
        gmHero[0].weaponLevel = txf.GetintByIndex();
        gmHero[1].weaponLevel = txf.GetintByIndex();
        gmHero[2].weaponLevel = txf.GetintByIndex();
        gmHero[3].weaponLevel = txf.GetintByIndex();
        gmHero[4].weaponLevel = txf.GetintByIndex();
        gmHero[0].startTalent = txf.GetintByIndex();
        gmHero[1].startTalent = txf.GetintByIndex();
        gmHero[2].startTalent = txf.GetintByIndex();
        gmHero[3].startTalent = txf.GetintByIndex();
        gmHero[4].startTalent = txf.GetintByIndex();
        gmTreasure[0].star = txf.GetintByIndex();
        gmTreasure[1].star = txf.GetintByIndex();
        gmTreasure[2].star = txf.GetintByIndex();
        gmTreasure[3].star = txf.GetintByIndex();
        gmTreasure[4].star = txf.GetintByIndex();
        gmTreasure[0].partLevel = txf.GetintByIndex();
        gmTreasure[1].partLevel = txf.GetintByIndex();
        gmTreasure[2].partLevel = txf.GetintByIndex();
        gmTreasure[3].partLevel = txf.GetintByIndex();
        gmTreasure[4].partLevel = txf.GetintByIndex();
        CommanderQuality = txf.GetintByIndex();
        CommanderLevel = txf.GetintByIndex();

        return true;
    }    


    /// <summary>
    /// Column header names for the text reader; each mirrors a property path, such as
    /// gmHero_2_level for gmHero[2].level.
    /// </summary>
    public static readonly string _KEY_id = "id";
    public static readonly string _KEY_artifactLevel = "artifactLevel";
    public static readonly string _KEY_gmHero_0_star = "gmHero_0_star";
    public static readonly string _KEY_gmHero_1_star = "gmHero_1_star";
    public static readonly string _KEY_gmHero_2_star = "gmHero_2_star";
    public static readonly string _KEY_gmHero_3_star = "gmHero_3_star";
    public static readonly string _KEY_gmHero_4_star = "gmHero_4_star";
    public static readonly string _KEY_gmHero_0_level = "gmHero_0_level";
    public static readonly string _KEY_gmHero_1_level = "gmHero_1_level";
    public static readonly string _KEY_gmHero_2_level = "gmHero_2_level";
    public static readonly string _KEY_gmHero_3_level = "gmHero_3_level";
    public static readonly string _KEY_gmHero_4_level = "gmHero_4_level";
    public static readonly string _KEY_gmHero_0_equipLevel = "gmHero_0_equipLevel";
    public static readonly string _KEY_gmHero_1_equipLevel = "gmHero_1_equipLevel";
    public static readonly string _KEY_gmHero_2_equipLevel = "gmHero_2_equipLevel";
    public static readonly string _KEY_gmHero_3_equipLevel = "gmHero_3_equipLevel";
    public static readonly string _KEY_gmHero_4_equipLevel = "gmHero_4_equipLevel";
    public static readonly string _KEY_gmHero_0_weaponLevel = "gmHero_0_weaponLevel";
    public static readonly string _KEY_gmHero_1_weaponLevel = "gmHero_1_weaponLevel";
    public static readonly string _KEY_gmHero_2_weaponLevel = "gmHero_2_weaponLevel";
    public static readonly string _KEY_gmHero_3_weaponLevel = "gmHero_3_weaponLevel";
    public static readonly string _KEY_gmHero_4_weaponLevel = "gmHero_4_weaponLevel";
    public static readonly string _KEY_gmHero_0_startTalent = "gmHero_0_startTalent";
    public static readonly string _KEY_gmHero_1_startTalent = "gmHero_1_startTalent";
    public static readonly string _KEY_gmHero_2_startTalent = "gmHero_2_startTalent";
    public static readonly string _KEY_gmHero_3_startTalent = "gmHero_3_startTalent";
    public static readonly string _KEY_gmHero_4_startTalent = "gmHero_4_startTalent";
    public static readonly string _KEY_gmTreasure_0_star = "gmTreasure_0_star";
    public static readonly string _KEY_gmTreasure_1_star = "gmTreasure_1_star";
    public static readonly string _KEY_gmTreasure_2_star = "gmTreasure_2_star";
    public static readonly string _KEY_gmTreasure_3_star = "gmTreasure_3_star";
    public static readonly string _KEY_gmTreasure_4_star = "gmTreasure_4_star";
    public static readonly string _KEY_gmTreasure_0_partLevel = "gmTreasure_0_partLevel";
    public static readonly string _KEY_gmTreasure_1_partLevel = "gmTreasure_1_partLevel";
    public static readonly string _KEY_gmTreasure_2_partLevel = "gmTreasure_2_partLevel";
    public static readonly string _KEY_gmTreasure_3_partLevel = "gmTreasure_3_partLevel";
    public static readonly string _KEY_gmTreasure_4_partLevel = "gmTreasure_4_partLevel";
    public static readonly string _KEY_CommanderQuality = "CommanderQuality";
    public static readonly string _KEY_CommanderLevel = "CommanderLevel";
};
