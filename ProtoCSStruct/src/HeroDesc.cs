/*
 * Loads a table of hero rows, from either a binary or a text tab file, into a singleton manager
 * keyed by each row's id, and hands out HeroDesc objects by key. Both loaders reset the tables and
 * create one HeroDesc per row. They skip rows that fail to read or that repeat an id already seen,
 * and count those skips in m_ErrorCount. In key-only mode the binary loader reads just the id and
 * remembers the row's line; GetConfig later rewinds the shared m_tbf reader to that line and reads
 * the full row once. ItemTable gathers every loaded row into a second sorted list on its first
 * access after a load.
 */
using System.Collections.Generic;
using Welritra;

public class HeroDescMgr : IConfigManager
{
    /// <summary>
    /// Every loaded row keyed by id. The ItemData wrapper records whether the row's fields have
    /// been read and, for lazy binary rows, which line to seek back to. SortedList keeps keys
    /// ascending, so ItemTable lists heroes in id order.
    /// </summary>
    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    /// <summary>
    /// Cache built by ItemTable from m_ItemTable. Both loaders clear it, so the next access
    /// rebuilds it from the fresh load.
    /// </summary>
    protected SortedList<int, HeroDesc> m_ItemDescTable = new SortedList<int, HeroDesc>();

    public SortedList<int, HeroDesc> ItemTable 
    { 
        get 
        {
            // An empty cache triggers the build. If the load produced no rows, this test stays
            // true and the empty loop runs again on every access.
            if (m_ItemDescTable.Count == 0)
            {
                foreach (KeyValuePair<int, HeroDescMgr.ItemData> item in m_ItemTable)
                {
                    // In key-only mode GetConfig first reads the rest of the row from its line.
                    GetConfig(item.Key);
                    m_ItemDescTable.Add(item.Key, item.Value.Item);
                }
            }
            // Returns the cache list itself, not a copy, so entries a caller adds or removes
            // change what later accesses see.
            return m_ItemDescTable;
        }
    }

    /// <summary>   The instance. </summary>
    private static HeroDescMgr _instance;
    /// <summary>   The TabTextFile object changer. </summary>
    private TabBinFile m_tbf;
    /// <summary>
    /// Text reader from the last Init. The lazy reads in GetConfig never use it; they go through
    /// m_tbf.
    /// </summary>
    private TabTextFile m_tf;
    private static readonly object syslock = new object();

    /// <summary>
    /// Per-row entry in m_ItemTable. When ReadAlready is false, only Item.id is filled and Line
    /// holds the binary row to revisit in GetConfig. Line and ReadAlready stay at 0 and false until
    /// a loader sets them.
    /// </summary>
    public class ItemData
    {
        public HeroDesc Item;
        public int Line;
        public bool ReadAlready;
    } 

    /// <summary>   Gets the instance. </summary>
    ///
    /// <value> The instance. </value>
    public static HeroDescMgr Instance
    {
        // Double-checked locking. The outer null test skips the lock once the instance exists, and
        // the inner test under syslock stops two threads that both saw null from creating two
        // managers.
        get
        {
            if (null == _instance)
            {
                lock (syslock)
                {
                    if (null == _instance)
                    {
                        _instance = new HeroDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// Returns true even when rows were skipped; the number of bad or duplicate rows is left in
    /// m_ErrorCount for the caller to inspect.
    /// </summary>
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        // Resetting the count and both tables first makes a reload replace the earlier load rather
        // than merge with it. Clearing m_ItemDescTable forces ItemTable to rebuild from the new
        // rows.
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        // m_tbf is kept after loading because GetConfig seeks it back to stored lines. Replacing
        // it here also invalidates the Line values of the previous load, which is why m_ItemTable
        // is cleared above.
        m_tbf = new TabBinFile(fileName, fileContent);

        while (m_tbf.Next())
        {
            //item
            ItemData it = new ItemData();
            it.Item = new HeroDesc();
            HeroDesc one = it.Item;
            if (m_readKeyOnly)
            {
                // Puts the reader at column 0 so the key-only read takes the id from the row's
                // first column, as the full read in GetConfig does after its own reset.
                m_tbf.SetCurrentCol(0);
            }
            if (!one.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                // A row that fails to read is logged with its line, counted and skipped. Reading
                // continues with the next row, so one bad line does not abort the load.
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            // Duplicate ids keep the first row seen; a later row with the same id is logged,
            // counted and dropped. Example: rows with ids 5, 7, 5 leave two entries and
            // m_ErrorCount at 1.
            if (m_ItemTable.ContainsKey(one.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), one.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            m_ItemTable.Add(one.GetKey1(), it);
            // Key-only rows store their line and leave ReadAlready false, so GetConfig reads them
            // in full on first request. Fully read rows are marked done and need no line.
            if (m_readKeyOnly)
            {
                it.Line = m_tbf.CurrentLine;
            }
            else
            {
                it.ReadAlready = true;
            }
        }
        return true;
    }

    /// <summary>
    /// Text-file counterpart of InitBin, with the same reset, skip and count rules. Unlike InitBin,
    /// it never resets a column, and GetConfig's lazy read only uses m_tbf. Rows loaded here
    /// are therefore always read in full, even when m_readKeyOnly is set.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tf = new TabTextFile(fileName, fileContent);

        while (m_tf.Next())
        {
            //item
            ItemData it = new ItemData();
            it.Item = new HeroDesc();
            HeroDesc one = it.Item;

            if (!one.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            if (m_ItemTable.ContainsKey(one.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), one.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
                
            m_ItemTable.Add(one.GetKey1(), it);
            // Both branches mark the row as read, so GetConfig returns these rows without touching
            // m_tbf, and the stored Line is not consulted again.
            if (m_readKeyOnly)
            {
                it.Line = m_tf.CurrentLine;
                it.ReadAlready = true;
            }
            else
            {
                it.ReadAlready = true;
            }
        }
        return true;
    }

    /// <summary>
    /// Returns the row for key, reading it in full from the binary file on first request if it was
    /// loaded key-only. It returns null for an unknown key or a failed lazy read.
    /// </summary>
    public HeroDesc GetConfig(int key)
    {
        HeroDescMgr.ItemData itdata;
        if (!m_ItemTable.TryGetValue(key, out itdata))
        {
            // An unknown key gives null rather than throwing, so callers must check the result.
            return null;
        }
        if (itdata.ReadAlready)
        {
            return itdata.Item;
        }
        // The lazy read moves the shared m_tbf cursor to the stored line and column 0, so it reads
        // the id again before the remaining fields. Any code relying on m_tbf's position sees that
        // position changed after this call.
        m_tbf.SetCurrentLine(itdata.Line);
        m_tbf.SetCurrentCol(0);
        // ReadAlready is set before the read, so a row is read from the file at most once. Later
        // calls return Item as it stands, without retrying.
        itdata.ReadAlready = true;
        var isOk = itdata.Item.ReadItemBin(m_tbf, false);
        if (!isOk)
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}",this.ToString(), m_tbf.CurrentLine);
            return null;
        }
        return itdata.Item;
    }
}

/// <summary>   英雄描述表. </summary>
public class HeroDesc
{
    /// <summary>
    /// Table key: GetKey1 returns it and HeroDescMgr indexes rows by it. Both readers fill it
    /// first, so a key-only read still yields it.
    /// </summary>
    public int id { get; protected set; }
    public string name { get; protected set; }
    public int heroType { get; protected set; }
    public int race { get; protected set; }
    public int prof { get; protected set; }
    public int profType { get; protected set; }
    public int duty { get; protected set; }
    public int rangeType { get; protected set; }
    public int defaultLevel { get; protected set; }
    public int defaultStar { get; protected set; }
    public int maxStar { get; protected set; }
    public int defaultQuality { get; protected set; }
    public int defaultMaxLevel { get; protected set; }
    public int modelRadius { get; protected set; }
    public int normalAttackCd { get; protected set; }
    public int callNeedFragmentID { get; protected set; }
    /// <summary>
    /// Six values from columns attribute_6_0 through attribute_6_5. The constructor allocates the
    /// array with length 6, and the readers write into it by index.
    /// </summary>
    public int[] attribute { get; protected set; }
    public int callNeedFragmentNum { get; protected set; }
    public int CommFragmentParam { get; protected set; }
    public int commSpellID { get; protected set; }
    public int talentSpellID { get; protected set; }
    public int spellID1 { get; protected set; }
    public int spellID2 { get; protected set; }
    public int spellID3 { get; protected set; }
    public int spellID4 { get; protected set; }
    public int spellID5 { get; protected set; }
    public int spellID6 { get; protected set; }
    public int qualityGR { get; protected set; }
    public int moveSpeed { get; protected set; }
    public int baseHP { get; protected set; }
    public int baseAtk { get; protected set; }
    public int basePhyDef { get; protected set; }
    public int growthHP { get; protected set; }
    public int growthAtk { get; protected set; }
    public int growthPhyDef { get; protected set; }
    public int baseCriRate { get; protected set; }
    public int baseBlockRate { get; protected set; }
    public int baseDmgRate { get; protected set; }
    public int baseUnDmgRate { get; protected set; }
    public int baseMagDef { get; protected set; }
    public int growthMagDef { get; protected set; }
    public int baseUnCri { get; protected set; }
    public int baseCriPower { get; protected set; }
    public int baseBlockPower { get; protected set; }
    public int baseHit { get; protected set; }
    public int baseSteal { get; protected set; }
    public int baseDodge { get; protected set; }
    public int magicRateAdd { get; protected set; }
    public int magicRateRdu { get; protected set; }
    public int physicalRateAdd { get; protected set; }
    public int physicalRateRdu { get; protected set; }
    public int profAddDmgRate { get; protected set; }
    public int profRduDmgRate { get; protected set; }
    public int baseCriPowerRes { get; protected set; }
    public int baseSpellHit { get; protected set; }
    public int baseSpellRes { get; protected set; }
    public int energyMax { get; protected set; }
    public int renownLikeItemGroup { get; protected set; }
    public int exAddRenownExpRate { get; protected set; }
    public int talentCode { get; protected set; }
    public int starCode { get; protected set; }
    public int resonanceCode { get; protected set; }
    public int talentAwakeCode { get; protected set; }
    public int renownCode { get; protected set; }
    public int DmgConvRate { get; protected set; }
    public int tdOutFightCost { get; protected set; }
    public int exclusiveArtifact { get; protected set; }
    /// <summary>
    /// Two Resolve entries, each read as the three columns Type, Id and value. Both objects are
    /// created in the constructor so the readers can set their properties directly.
    /// </summary>
    public Resolve[] Resolve { get; protected set; }
    public int employeeTLevel { get; protected set; }
    /// <summary>
    /// Four values from columns employeeGroupHeros_4_0 through employeeGroupHeros_4_3.
    /// </summary>
    public int[] employeeGroupHeros { get; protected set; }
    /// <summary>   功能性类型(0 普通英雄，1 王宫舞女，2 英雄之门，3 英灵之门). </summary>
    public int featureType { get; protected set; }
    /// <summary>   叫门得到的指挥官的心愿. </summary>
    public int enterCommanderWish { get; protected set; }

    /// <summary>
    /// Allocates the fixed-size arrays and the Resolve objects up front, because ReadItem and
    /// ReadItemBin assign into them element by element. Their lengths must match the number of
    /// columns the readers consume, or the index assignments would throw. A HeroDesc read key-only
    /// keeps these arrays zeroed and name null until a full read.
    /// </summary>
    public HeroDesc()
    {
        attribute = new int[6];
        Resolve = new Resolve[2];
        Resolve[0] = new Resolve();
        Resolve[1] = new Resolve();
        employeeGroupHeros = new int[4];
    }

    /// <summary>
    /// Key HeroDescMgr uses for m_ItemTable. It equals id, so two rows with the same id collide.
    /// </summary>
    public int GetKey1()
    {
        return id;
    }

    /// <summary>
    /// Reads one text row by column name using the _KEY_ constants. Column order in the text file
    /// does not matter, but header names must match exactly. With readKeyOnly set, only id is
    /// assigned.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        id = txf.Get<int>(_KEY_id);
        if (readKeyOnly)
        {
            return true;
        }
    
        name = txf.Get<string>(_KEY_name);
        heroType = txf.Get<int>(_KEY_heroType);
        race = txf.Get<int>(_KEY_race);
        prof = txf.Get<int>(_KEY_prof);
        profType = txf.Get<int>(_KEY_profType);
        duty = txf.Get<int>(_KEY_duty);
        rangeType = txf.Get<int>(_KEY_rangeType);
        defaultLevel = txf.Get<int>(_KEY_defaultLevel);
        defaultStar = txf.Get<int>(_KEY_defaultStar);
        maxStar = txf.Get<int>(_KEY_maxStar);
        defaultQuality = txf.Get<int>(_KEY_defaultQuality);
        defaultMaxLevel = txf.Get<int>(_KEY_defaultMaxLevel);
        modelRadius = txf.Get<int>(_KEY_modelRadius);
        normalAttackCd = txf.Get<int>(_KEY_normalAttackCd);
        callNeedFragmentID = txf.Get<int>(_KEY_callNeedFragmentID);
        attribute[0] = txf.Get<int>(_KEY_attribute_6_0);
        attribute[1] = txf.Get<int>(_KEY_attribute_6_1);
        attribute[2] = txf.Get<int>(_KEY_attribute_6_2);
        attribute[3] = txf.Get<int>(_KEY_attribute_6_3);
        attribute[4] = txf.Get<int>(_KEY_attribute_6_4);
        attribute[5] = txf.Get<int>(_KEY_attribute_6_5);
        callNeedFragmentNum = txf.Get<int>(_KEY_callNeedFragmentNum);
        CommFragmentParam = txf.Get<int>(_KEY_CommFragmentParam);
        commSpellID = txf.Get<int>(_KEY_commSpellID);
        talentSpellID = txf.Get<int>(_KEY_talentSpellID);
        spellID1 = txf.Get<int>(_KEY_spellID1);
        spellID2 = txf.Get<int>(_KEY_spellID2);
        spellID3 = txf.Get<int>(_KEY_spellID3);
        spellID4 = txf.Get<int>(_KEY_spellID4);
        spellID5 = txf.Get<int>(_KEY_spellID5);
        spellID6 = txf.Get<int>(_KEY_spellID6);
        qualityGR = txf.Get<int>(_KEY_qualityGR);
        moveSpeed = txf.Get<int>(_KEY_moveSpeed);
        baseHP = txf.Get<int>(_KEY_baseHP);
        baseAtk = txf.Get<int>(_KEY_baseAtk);
        basePhyDef = txf.Get<int>(_KEY_basePhyDef);
        growthHP = txf.Get<int>(_KEY_growthHP);
        growthAtk = txf.Get<int>(_KEY_growthAtk);
        growthPhyDef = txf.Get<int>(_KEY_growthPhyDef);
        baseCriRate = txf.Get<int>(_KEY_baseCriRate);
        baseBlockRate = txf.Get<int>(_KEY_baseBlockRate);
        baseDmgRate = txf.Get<int>(_KEY_baseDmgRate);
        baseUnDmgRate = txf.Get<int>(_KEY_baseUnDmgRate);
        baseMagDef = txf.Get<int>(_KEY_baseMagDef);
        growthMagDef = txf.Get<int>(_KEY_growthMagDef);
        baseUnCri = txf.Get<int>(_KEY_baseUnCri);
        baseCriPower = txf.Get<int>(_KEY_baseCriPower);
        baseBlockPower = txf.Get<int>(_KEY_baseBlockPower);
        baseHit = txf.Get<int>(_KEY_baseHit);
        baseSteal = txf.Get<int>(_KEY_baseSteal);
        baseDodge = txf.Get<int>(_KEY_baseDodge);
        magicRateAdd = txf.Get<int>(_KEY_magicRateAdd);
        magicRateRdu = txf.Get<int>(_KEY_magicRateRdu);
        physicalRateAdd = txf.Get<int>(_KEY_physicalRateAdd);
        physicalRateRdu = txf.Get<int>(_KEY_physicalRateRdu);
        profAddDmgRate = txf.Get<int>(_KEY_profAddDmgRate);
        profRduDmgRate = txf.Get<int>(_KEY_profRduDmgRate);
        baseCriPowerRes = txf.Get<int>(_KEY_baseCriPowerRes);
        baseSpellHit = txf.Get<int>(_KEY_baseSpellHit);
        baseSpellRes = txf.Get<int>(_KEY_baseSpellRes);
        energyMax = txf.Get<int>(_KEY_energyMax);
        renownLikeItemGroup = txf.Get<int>(_KEY_renownLikeItemGroup);
        exAddRenownExpRate = txf.Get<int>(_KEY_exAddRenownExpRate);
        talentCode = txf.Get<int>(_KEY_talentCode);
        starCode = txf.Get<int>(_KEY_starCode);
        resonanceCode = txf.Get<int>(_KEY_resonanceCode);
        talentAwakeCode = txf.Get<int>(_KEY_talentAwakeCode);
        renownCode = txf.Get<int>(_KEY_renownCode);
        DmgConvRate = txf.Get<int>(_KEY_DmgConvRate);
        tdOutFightCost = txf.Get<int>(_KEY_tdOutFightCost);
        exclusiveArtifact = txf.Get<int>(_KEY_exclusiveArtifact);
        Resolve[0].Type = txf.Get<int>(_KEY_Resolve_0_Type);
        Resolve[0].Id = txf.Get<int>(_KEY_Resolve_0_Id);
        Resolve[0].value = txf.Get<int>(_KEY_Resolve_0_value);
        Resolve[1].Type = txf.Get<int>(_KEY_Resolve_1_Type);
        Resolve[1].Id = txf.Get<int>(_KEY_Resolve_1_Id);
        Resolve[1].value = txf.Get<int>(_KEY_Resolve_1_value);
        employeeTLevel = txf.Get<int>(_KEY_employeeTLevel);
        employeeGroupHeros[0] = txf.Get<int>(_KEY_employeeGroupHeros_4_0);
        employeeGroupHeros[1] = txf.Get<int>(_KEY_employeeGroupHeros_4_1);
        employeeGroupHeros[2] = txf.Get<int>(_KEY_employeeGroupHeros_4_2);
        employeeGroupHeros[3] = txf.Get<int>(_KEY_employeeGroupHeros_4_3);
        featureType = txf.Get<int>(_KEY_featureType);
        enterCommanderWish = txf.Get<int>(_KEY_enterCommanderWish);
        return true;
    }

    /// <summary>
    /// Reads one binary row by position. GetintByIndex and GetstringByIndex take no column
    /// argument, so each reads where the reader's cursor stands, and the order of these assignments
    /// must equal the file's column order. Adding or moving a field means changing it here at the
    /// matching position, while ReadItem only needs the matching _KEY_ name. With readKeyOnly set,
    /// only the first column, id, is consumed.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        id = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        
        // name is the row's only text column, second in order after id, and is read with the
        // string reader.
        name = txf.GetstringByIndex();
        heroType = txf.GetintByIndex();
        race = txf.GetintByIndex();
        prof = txf.GetintByIndex();
        profType = txf.GetintByIndex();
        duty = txf.GetintByIndex();
        rangeType = txf.GetintByIndex();
        defaultLevel = txf.GetintByIndex();
        defaultStar = txf.GetintByIndex();
        maxStar = txf.GetintByIndex();
        defaultQuality = txf.GetintByIndex();
        defaultMaxLevel = txf.GetintByIndex();
        modelRadius = txf.GetintByIndex();
        normalAttackCd = txf.GetintByIndex();
        callNeedFragmentID = txf.GetintByIndex();
        attribute[0] = txf.GetintByIndex();
        attribute[1] = txf.GetintByIndex();
        attribute[2] = txf.GetintByIndex();
        attribute[3] = txf.GetintByIndex();
        attribute[4] = txf.GetintByIndex();
        attribute[5] = txf.GetintByIndex();
        callNeedFragmentNum = txf.GetintByIndex();
        CommFragmentParam = txf.GetintByIndex();
        commSpellID = txf.GetintByIndex();
        talentSpellID = txf.GetintByIndex();
        spellID1 = txf.GetintByIndex();
        spellID2 = txf.GetintByIndex();
        spellID3 = txf.GetintByIndex();
        spellID4 = txf.GetintByIndex();
        spellID5 = txf.GetintByIndex();
        spellID6 = txf.GetintByIndex();
        qualityGR = txf.GetintByIndex();
        moveSpeed = txf.GetintByIndex();
        baseHP = txf.GetintByIndex();
        baseAtk = txf.GetintByIndex();
        basePhyDef = txf.GetintByIndex();
        growthHP = txf.GetintByIndex();
        growthAtk = txf.GetintByIndex();
        growthPhyDef = txf.GetintByIndex();
        baseCriRate = txf.GetintByIndex();
        baseBlockRate = txf.GetintByIndex();
        baseDmgRate = txf.GetintByIndex();
        baseUnDmgRate = txf.GetintByIndex();
        baseMagDef = txf.GetintByIndex();
        growthMagDef = txf.GetintByIndex();
        baseUnCri = txf.GetintByIndex();
        baseCriPower = txf.GetintByIndex();
        baseBlockPower = txf.GetintByIndex();
        baseHit = txf.GetintByIndex();
        baseSteal = txf.GetintByIndex();
        baseDodge = txf.GetintByIndex();
        magicRateAdd = txf.GetintByIndex();
        magicRateRdu = txf.GetintByIndex();
        physicalRateAdd = txf.GetintByIndex();
        physicalRateRdu = txf.GetintByIndex();
        profAddDmgRate = txf.GetintByIndex();
        profRduDmgRate = txf.GetintByIndex();
        baseCriPowerRes = txf.GetintByIndex();
        baseSpellHit = txf.GetintByIndex();
        baseSpellRes = txf.GetintByIndex();
        energyMax = txf.GetintByIndex();
        renownLikeItemGroup = txf.GetintByIndex();
        exAddRenownExpRate = txf.GetintByIndex();
        talentCode = txf.GetintByIndex();
        starCode = txf.GetintByIndex();
        resonanceCode = txf.GetintByIndex();
        talentAwakeCode = txf.GetintByIndex();
        renownCode = txf.GetintByIndex();
        DmgConvRate = txf.GetintByIndex();
        tdOutFightCost = txf.GetintByIndex();
        exclusiveArtifact = txf.GetintByIndex();
        // The two Resolve entries are read field by field: Type, Id and value for entry 0, then
        // the same three for entry 1. This matches columns Resolve_0_Type through Resolve_1_value
        // in the text form.
        Resolve[0].Type = txf.GetintByIndex();
        Resolve[0].Id = txf.GetintByIndex();
        Resolve[0].value = txf.GetintByIndex();
        Resolve[1].Type = txf.GetintByIndex();
        Resolve[1].Id = txf.GetintByIndex();
        Resolve[1].value = txf.GetintByIndex();
        employeeTLevel = txf.GetintByIndex();
        employeeGroupHeros[0] = txf.GetintByIndex();
        employeeGroupHeros[1] = txf.GetintByIndex();
        employeeGroupHeros[2] = txf.GetintByIndex();
        employeeGroupHeros[3] = txf.GetintByIndex();
        featureType = txf.GetintByIndex();
        enterCommanderWish = txf.GetintByIndex();
        return true;
    }

    #region transient attributes, do NOT seriallize.
    /// <summary>
    /// Column header names for ReadItem, shared by all rows. Array elements carry their index in
    /// the name, and for attribute and employeeGroupHeros also the array length (6 and 4). For
    /// example, attribute_6_2 fills attribute[2].
    /// </summary>
    public static readonly string _KEY_id = @"id";
    public static readonly string _KEY_name = @"name";
    public static readonly string _KEY_heroType = @"heroType";
    public static readonly string _KEY_race = @"race";
    public static readonly string _KEY_prof = @"prof";
    public static readonly string _KEY_profType = @"profType";
    public static readonly string _KEY_duty = @"duty";
    public static readonly string _KEY_rangeType = @"rangeType";
    public static readonly string _KEY_defaultLevel = @"defaultLevel";
    public static readonly string _KEY_defaultStar = @"defaultStar";
    public static readonly string _KEY_maxStar = @"maxStar";
    public static readonly string _KEY_defaultQuality = @"defaultQuality";
    public static readonly string _KEY_defaultMaxLevel = @"defaultMaxLevel";
    public static readonly string _KEY_modelRadius = @"modelRadius";
    public static readonly string _KEY_normalAttackCd = @"normalAttackCd";
    public static readonly string _KEY_callNeedFragmentID = @"callNeedFragmentID";
    public static readonly string _KEY_attribute_6_0 = @"attribute_6_0";
    public static readonly string _KEY_attribute_6_1 = @"attribute_6_1";
    public static readonly string _KEY_attribute_6_2 = @"attribute_6_2";
    public static readonly string _KEY_attribute_6_3 = @"attribute_6_3";
    public static readonly string _KEY_attribute_6_4 = @"attribute_6_4";
    public static readonly string _KEY_attribute_6_5 = @"attribute_6_5";
    public static readonly string _KEY_callNeedFragmentNum = @"callNeedFragmentNum";
    public static readonly string _KEY_CommFragmentParam = @"CommFragmentParam";
    public static readonly string _KEY_commSpellID = @"commSpellID";
    public static readonly string _KEY_talentSpellID = @"talentSpellID";
    public static readonly string _KEY_spellID1 = @"spellID1";
    public static readonly string _KEY_spellID2 = @"spellID2";
    public static readonly string _KEY_spellID3 = @"spellID3";
    public static readonly string _KEY_spellID4 = @"spellID4";
    public static readonly string _KEY_spellID5 = @"spellID5";
    public static readonly string _KEY_spellID6 = @"spellID6";
    public static readonly string _KEY_qualityGR = @"qualityGR";
    public static readonly string _KEY_moveSpeed = @"moveSpeed";
    public static readonly string _KEY_baseHP = @"baseHP";
    public static readonly string _KEY_baseAtk = @"baseAtk";
    public static readonly string _KEY_basePhyDef = @"basePhyDef";
    public static readonly string _KEY_growthHP = @"growthHP";
    public static readonly string _KEY_growthAtk = @"growthAtk";
    public static readonly string _KEY_growthPhyDef = @"growthPhyDef";
    public static readonly string _KEY_baseCriRate = @"baseCriRate";
    public static readonly string _KEY_baseBlockRate = @"baseBlockRate";
    public static readonly string _KEY_baseDmgRate = @"baseDmgRate";
    public static readonly string _KEY_baseUnDmgRate = @"baseUnDmgRate";
    public static readonly string _KEY_baseMagDef = @"baseMagDef";
    public static readonly string _KEY_growthMagDef = @"growthMagDef";
    public static readonly string _KEY_baseUnCri = @"baseUnCri";
    public static readonly string _KEY_baseCriPower = @"baseCriPower";
    public static readonly string _KEY_baseBlockPower = @"baseBlockPower";
    public static readonly string _KEY_baseHit = @"baseHit";
    public static readonly string _KEY_baseSteal = @"baseSteal";
    public static readonly string _KEY_baseDodge = @"baseDodge";
    public static readonly string _KEY_magicRateAdd = @"magicRateAdd";
    public static readonly string _KEY_magicRateRdu = @"magicRateRdu";
    public static readonly string _KEY_physicalRateAdd = @"physicalRateAdd";
    public static readonly string _KEY_physicalRateRdu = @"physicalRateRdu";
    public static readonly string _KEY_profAddDmgRate = @"profAddDmgRate";
    public static readonly string _KEY_profRduDmgRate = @"profRduDmgRate";
    public static readonly string _KEY_baseCriPowerRes = @"baseCriPowerRes";
    public static readonly string _KEY_baseSpellHit = @"baseSpellHit";
    public static readonly string _KEY_baseSpellRes = @"baseSpellRes";
    public static readonly string _KEY_energyMax = @"energyMax";
    public static readonly string _KEY_renownLikeItemGroup = @"renownLikeItemGroup";
    public static readonly string _KEY_exAddRenownExpRate = @"exAddRenownExpRate";
    public static readonly string _KEY_talentCode = @"talentCode";
    public static readonly string _KEY_starCode = @"starCode";
    public static readonly string _KEY_resonanceCode = @"resonanceCode";
    public static readonly string _KEY_talentAwakeCode = @"talentAwakeCode";
    public static readonly string _KEY_renownCode = @"renownCode";
    public static readonly string _KEY_DmgConvRate = @"DmgConvRate";
    public static readonly string _KEY_tdOutFightCost = @"tdOutFightCost";
    public static readonly string _KEY_exclusiveArtifact = @"exclusiveArtifact";
    public static readonly string _KEY_Resolve_0_Type = @"Resolve_0_Type";
    public static readonly string _KEY_Resolve_0_Id = @"Resolve_0_Id";
    public static readonly string _KEY_Resolve_0_value = @"Resolve_0_value";
    public static readonly string _KEY_Resolve_1_Type = @"Resolve_1_Type";
    public static readonly string _KEY_Resolve_1_Id = @"Resolve_1_Id";
    public static readonly string _KEY_Resolve_1_value = @"Resolve_1_value";
    public static readonly string _KEY_employeeTLevel = @"employeeTLevel";
    public static readonly string _KEY_employeeGroupHeros_4_0 = @"employeeGroupHeros_4_0";
    public static readonly string _KEY_employeeGroupHeros_4_1 = @"employeeGroupHeros_4_1";
    public static readonly string _KEY_employeeGroupHeros_4_2 = @"employeeGroupHeros_4_2";
    public static readonly string _KEY_employeeGroupHeros_4_3 = @"employeeGroupHeros_4_3";
    public static readonly string _KEY_featureType = @"featureType";
    public static readonly string _KEY_enterCommanderWish = @"enterCommanderWish";
    #endregion

}
/// <summary>
/// Three integer fields read together as one group of columns; HeroDesc holds two of them in its
/// Resolve array.
/// </summary>
public class Resolve
{
    public int Type { get; set; }
    public int Id { get; set; }
    public int value { get; set; }
}
