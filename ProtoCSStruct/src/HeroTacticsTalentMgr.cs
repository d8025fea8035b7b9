/*
 * Loads two hero-talent configuration tables into singletons that are created on first use, from
 * either a text table with named columns or a binary table read by position. HeroTalentAwakeMgr
 * indexes rows by talentAwakeCode and then by talentType, while HeroTalentResonanceMgr indexes
 * them by resonanceKey alone. Init or InitBin must run first; each one clears earlier contents and
 * rebuilds the tables row by row. In binary key-only mode only the keys are read at load time and
 * each row's line is stored. GetConfig later seeks the kept TabBinFile to that line and reads the
 * rest on the first request. The ItemTable properties and GetGroup build cached views of fully
 * read items on top of the raw tables.
 */
using System;
using System.Collections.Generic;
using Welritra;
    /// <summary>
    /// Two-key manager. A row is rejected when its (talentAwakeCode, talentType) pair repeats, and
    /// the first rejected row stops loading.
    /// </summary>
    public class HeroTalentAwakeMgr : IConfigManager
    {
        #region singleton
        /// <summary>
        /// Created on the first access to Instance and never reset; Init and InitBin reload into
        /// this same object.
        /// </summary>
        private static HeroTalentAwakeMgr _instance;
        private static readonly Object syslock = new Object();

        /// <summary>
        /// Holder for one row. Item exists from load time, Line is the binary row used for a
        /// deferred read, and ReadAlready tells GetConfig whether Item's non-key fields are filled.
        /// </summary>
        public class ItemData
        {
            public HeroTalentAwake Item;
            public int Line;
            public bool ReadAlready;
        }

        public static HeroTalentAwakeMgr Instance
        {
            get
            {
                if (_instance == null)
                {
                    // The second null check inside the lock stops two threads that both saw null
                    // from each creating an instance.
                    lock (syslock)
                    {
                        if (_instance == null)
                        {
                            _instance = new HeroTalentAwakeMgr();
                        }
                    }
                }
                return _instance;
            }
        }
        #endregion

        /// <summary>
        /// Kept after InitBin so GetConfig can seek back to rows that were read key-only. Only
        /// InitBin assigns it.
        /// </summary>
        private TabBinFile m_tbf;
        private TabTextFile m_tf;

        /// <summary>
        /// Raw table mapping talentAwakeCode to (talentType to ItemData), with both levels kept in
        /// ascending key order.
        /// </summary>
        protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
        public SortedList<int, SortedList<int, HeroTalentAwake>> ItemTable
        {
            get {
                // The counts differ while some key1 group has no cached view yet. Example: groups
                // 10 and 20 exist and only GetGroup(10) has run, so 1 != 2 and GetGroup(20) is
                // called, which also reads any key-only rows of group 20.
                if (m_ItemDescTable.Count != m_ItemTable.Count)
                {
                    // 检查是否有没有被序列化的配置，将其先加入进ItemDescTable
                    foreach (KeyValuePair<int, SortedList<int, ItemData>> pair in m_ItemTable)
                    {
                        if (!m_ItemDescTable.ContainsKey(pair.Key))
                        {
                            GetGroup(pair.Key);
                        }
                    }
                }
                return m_ItemDescTable;
            }
        }
        /// <summary>
        /// Cache of the per-key1 views filled by GetGroup. It holds the same HeroTalentAwake
        /// instances as m_ItemTable and is cleared by each load.
        /// </summary>
        protected SortedList<int, SortedList<int, HeroTalentAwake>> m_ItemDescTable = new SortedList<int, SortedList<int, HeroTalentAwake>>();

        public override bool InitBin(string fileName, byte[] fileContent)
        {
            // Reset so the error count reflects only this load.
            m_ErrorCount = 0;
            m_ItemTable.Clear();
            m_ItemDescTable.Clear();
            m_tbf = new TabBinFile(fileName, fileContent);
            while (m_tbf.Next())
            {
                ItemData all = new ItemData();
                all.Item = new HeroTalentAwake();
                HeroTalentAwake it = all.Item;
                if (m_readKeyOnly)
                {
                    // Moves the cursor to column 0 so the two key reads start at the beginning of
                    // the row.
                    m_tbf.SetCurrentCol(0);
                }

                // In key-only mode only talentAwakeCode and talentType are read here; the
                // remaining fields wait for GetConfig.
                if (false == it.ReadItemBin(m_tbf, m_readKeyOnly))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}",
                         this.ToString(),
                        m_tbf.CurrentLine
                    );
                    // The first bad row ends loading with false, and the rows already added stay
                    // in the tables.
                    ++m_ErrorCount;
                    return false;
                }

                // A new key1 gets an empty group, so the duplicate check below runs only for a
                // key1 seen before. Example: rows (5,1), (5,2), (5,1) load the first two and fail
                // on the third.
                if (!m_ItemTable.ContainsKey(it.GetKey1()))
                {
                    m_ItemTable.Add(it.GetKey1(), new SortedList<int, ItemData>());
                }
                else if (m_ItemTable[it.GetKey1()].ContainsKey(it.GetKey2()))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}",
                         this.ToString(),
                        it.GetKey1(),
                        it.GetKey2(),
                        m_tbf.CurrentLine
                    );
                    ++m_ErrorCount;
                    return false;
                }
                m_ItemTable[it.GetKey1()].Add(it.GetKey2(), all);
                if (m_readKeyOnly)
                {
                    // Line is needed only for the deferred read. ReadAlready stays false so that
                    // GetConfig will seek back to this row.
                    all.Line = m_tbf.CurrentLine;
                }
                else
                {
                    all.ReadAlready = true;
                }
            }
            return true;
        }

        /// <summary>
        /// Text loading never keeps m_tbf, so rows are read in full here even in key-only mode;
        /// lazy use only works after InitBin.
        /// </summary>
        public override bool Init(string fileName, string fileContent)
        {
            m_ErrorCount = 0;
            m_ItemTable.Clear();
            m_ItemDescTable.Clear();
            m_tf = new TabTextFile(fileName, fileContent);
            while (m_tf.Next())
            {
                ItemData all = new ItemData();
                all.Item = new HeroTalentAwake();
                HeroTalentAwake it = all.Item;
                if (false == it.ReadItem(m_tf, false))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}",
                         this.ToString(),
                        m_tf.CurrentLine
                    );
                    ++m_ErrorCount;
                    return false;
                }

                if (!m_ItemTable.ContainsKey(it.GetKey1()))
                {
                    m_ItemTable.Add(it.GetKey1(), new SortedList<int, ItemData>());
                }
                else if (m_ItemTable[it.GetKey1()].ContainsKey(it.GetKey2()))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}",
                         this.ToString(),
                        it.GetKey1(),
                        it.GetKey2(),
                        m_tf.CurrentLine
                    );
                    ++m_ErrorCount;
                    return false;
                }
                m_ItemTable[it.GetKey1()].Add(it.GetKey2(), all);
                if (m_readKeyOnly)
                {
                    // Line is recorded as in InitBin, but because ReadAlready is also true,
                    // GetConfig returns the item without seeking.
                    all.Line = m_tf.CurrentLine;
                    all.ReadAlready = true;
                }
                else
                {
                    all.ReadAlready = true;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns null when either key is missing. A row still marked unread is filled from the
        /// binary table on this first request.
        /// </summary>
        public HeroTalentAwake GetConfig(int key1, int key2)
        {
            SortedList<int, ItemData> group;
            // TryGetValue leaves group null on a miss, and the next check relies on that.
            m_ItemTable.TryGetValue(key1, out group);
            if (group == null)
            {
                return null;
            }

            ItemData itemData;
            group.TryGetValue(key2, out itemData);
            if (itemData == null)
            {
                return null;
            }

            if (itemData.ReadAlready)
            {
                return itemData.Item;
            }
            else
            {
                // Seeks to the stored row and to column 0, because ReadItemBin reads by position
                // from the current column.
                m_tbf.SetCurrentLine(itemData.Line);
                m_tbf.SetCurrentCol(0);
                // Set before reading, so each row is parsed from the binary table at most once,
                // even when that read returns false.
                itemData.ReadAlready = true;

                if (false == itemData.Item.ReadItemBin(m_tbf, false))
                {
                    TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}",
                         this.ToString(),
                        m_tbf.CurrentLine
                    );
                    return null;
                }
                return itemData.Item;
            }
        }

        /// <summary>
        /// Goes through GetGroup, so counting also reads any unread rows of that group and caches
        /// its view. An unknown key1 gives 0.
        /// </summary>
        public int GetCountKey1(int key1)
        {
            int count = 0;
            SortedList<int, HeroTalentAwake> group = GetGroup(key1);
            if (group != null)
            {
                count = group.Count;
            }
            return count;
        }

        /// <summary>
        /// Returns null for an unknown key1 and the cached view if one exists. Otherwise it builds
        /// a new talentType-to-item list, reading any unread rows first.
        /// </summary>
        public SortedList<int, HeroTalentAwake> GetGroup(int key1)
        {
            SortedList<int, ItemData> group;
            m_ItemTable.TryGetValue(key1, out group);
            if (group == null)
            {
                return null;
            }
            else if (m_ItemDescTable.ContainsKey(key1))
            {
                return m_ItemDescTable[key1];
            }
            else
            {
                SortedList<int, HeroTalentAwake> gp = new SortedList<int, HeroTalentAwake>();
                foreach (var pair in group)
                {
                    if (!pair.Value.ReadAlready)
                    {
                        // Called for its side effect of filling pair.Value.Item; the return value
                        // is not used.
                        GetConfig(key1, pair.Key);
                    }
                    gp.Add(pair.Key, pair.Value.Item);
                }
                // Cached, so later calls and ItemTable return this same list object.
                m_ItemDescTable.Add(key1, gp);
                return gp;
            }
        }

        /// <summary>
        /// Checks the keys only and never triggers a deferred read.
        /// </summary>
        public bool Has(int key1, int key2)
        {
            return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
        }
    }

    /// <summary>
    /// One row of the awakening table. talentAwakeCode and talentType are its keys and are read
    /// even in key-only mode.
    /// </summary>
    public class HeroTalentAwake
    {
        #region Data
        public static readonly string _KEY_talentAwakeCode =  "talentAwakeCode";
        public static readonly string _KEY_talentType =  "talentType";
        public static readonly string _KEY_costMoney =  "costMoney";
        public static readonly string _KEY_costGoodsID_3_0 = "costGoodsID_3_0";
        public static readonly string _KEY_costGoodsNum_3_0 = "costGoodsNum_3_0";
        public static readonly string _KEY_costGoodsID_3_1 = "costGoodsID_3_1";
        public static readonly string _KEY_costGoodsNum_3_1 = "costGoodsNum_3_1";
        public static readonly string _KEY_costGoodsID_3_2 = "costGoodsID_3_2";
        public static readonly string _KEY_costGoodsNum_3_2 = "costGoodsNum_3_2";

        public int talentAwakeCode { get; protected set; }
        public int talentType { get; protected set; }
        public int costMoney { get; protected set; }
        public int[] costGoodsID { get; protected set; }
        public int[] costGoodsNum { get; protected set; }

        #endregion


        /// <summary>
        /// Three slots each, matching the _3_0 to _3_2 column groups the readers fill.
        /// </summary>
        public HeroTalentAwake()
        {
            costGoodsID = new int[3];
            costGoodsNum = new int[3];
        }

        public int GetKey1()
        {
            return talentAwakeCode;
        }

        public int GetKey2()
        {
            return talentType;
        }

        /// <summary>
        /// Reads by column name. Key-only mode returns after the two key columns and leaves the
        /// cost fields at 0.
        /// </summary>
        public bool ReadItem(TabTextFile txf, bool readKeyOnly)
        {
            talentAwakeCode = txf.Get<int>(_KEY_talentAwakeCode);
            talentType = txf.Get<int>(_KEY_talentType);
            if (readKeyOnly)
            {
                return true;
            }
            costMoney = txf.Get<int>(_KEY_costMoney);
            costGoodsID[0] = txf.Get<int>(_KEY_costGoodsID_3_0);
            costGoodsNum[0] = txf.Get<int>(_KEY_costGoodsNum_3_0);
            costGoodsID[1] = txf.Get<int>(_KEY_costGoodsID_3_1);
            costGoodsNum[1] = txf.Get<int>(_KEY_costGoodsNum_3_1);
            costGoodsID[2] = txf.Get<int>(_KEY_costGoodsID_3_2);
            costGoodsNum[2] = txf.Get<int>(_KEY_costGoodsNum_3_2);
            return true;
        }

        /// <summary>
        /// Reads nine ints in order: the two keys at indices 0 and 1, costMoney at 2, then ID and
        /// count pairs, which put costGoodsNum[2] at index 8.
        /// </summary>
        public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
        {
            talentAwakeCode = txf.GetintByIndex();
            talentType = txf.GetintByIndex();
            if (readKeyOnly)
            {
                return true;
            }
            costMoney = txf.GetintByIndex();
            costGoodsID[0] = txf.GetintByIndex();
            costGoodsNum[0] = txf.GetintByIndex();
            costGoodsID[1] = txf.GetintByIndex();
            costGoodsNum[1] = txf.GetintByIndex();
            costGoodsID[2] = txf.GetintByIndex();
            costGoodsNum[2] = txf.GetintByIndex();
            return true;
        }
    }

    /// <summary>
    /// Single-key manager. Unlike HeroTalentAwakeMgr, it logs, counts and skips a bad or repeated
    /// row, and loading continues.
    /// </summary>
    public class HeroTalentResonanceMgr : IConfigManager
    {
        #region singleton
        private static HeroTalentResonanceMgr _instance;
        private static readonly Object syslock = new Object();

        public class ItemData
        {
            public HeroTalentResonance Item;
            public int Line;
            public bool ReadAlready;
        }

        public static HeroTalentResonanceMgr Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (syslock)
                    {
                        if (_instance == null)
                        {
                            _instance = new HeroTalentResonanceMgr();
                        }
                    }
                }
                return _instance;
            }
        }
        #endregion

        private TabBinFile m_tbf;
        private TabTextFile m_tf;

        /// <summary>
        /// Maps resonanceKey to ItemData in ascending key order.
        /// </summary>
        protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
        public SortedList<int, HeroTalentResonance> ItemTable
        {
            get {
                // The view is built only while it is empty, so it is rebuilt after each Init
                // clears it. Items loaded key-only are read in full through GetConfig first.
                if (m_ItemDescTable.Count == 0)
                {
                    foreach (var pair in m_ItemTable)
                    {
                        // GetConfig is called for its side effect of reading a key-only row. Its
                        // return is not used, and the item is taken from pair.Value instead.
                        GetConfig(pair.Key);
                        m_ItemDescTable.Add(pair.Key, pair.Value.Item);
                    }
                }
                return m_ItemDescTable;
            }
        }
        protected SortedList<int, HeroTalentResonance> m_ItemDescTable = new SortedList<int, HeroTalentResonance>();

        public override bool InitBin(string fileName, byte[] fileContent)
        {
            m_ErrorCount = 0;
            m_ItemTable.Clear();
            m_ItemDescTable.Clear();
            m_tbf = new TabBinFile(fileName, fileContent);
            while (m_tbf.Next())
            {
                ItemData all = new ItemData();
                all.Item = new HeroTalentResonance();
                HeroTalentResonance it = all.Item;
                if (m_readKeyOnly)
                {
                    m_tbf.SetCurrentCol(0);
                }

                if (false == it.ReadItemBin(m_tbf, m_readKeyOnly))
                {
                    TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}",
                         this.ToString(),
                        m_tbf.CurrentLine
                    );
                    // No early return here: the row is dropped and the next one is read.
                    ++m_ErrorCount;
                }
                else if (m_ItemTable.ContainsKey(it.GetKey1()))
                {
                    // On a repeated resonanceKey the first row wins. Example: keys 7, 8, 7 keep
                    // two rows and leave m_ErrorCount at 1.
                    TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}",
                         this.ToString(),
                        it.GetKey1(),
                        m_tbf.CurrentLine);
                    ++m_ErrorCount;
                }
                else
                {
                    m_ItemTable.Add(it.GetKey1(), all);
                    if (m_readKeyOnly)
                    {
                        all.Line = m_tbf.CurrentLine;
                    }
                    else
                    {
                        all.ReadAlready = true;
                    }
                }
            }
            // Returns true even when rows were dropped; m_ErrorCount is the only record of them.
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
                ItemData all = new ItemData();
                all.Item = new HeroTalentResonance();
                HeroTalentResonance it = all.Item;
                if (false == it.ReadItem(m_tf, false))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}",
                         this.ToString(),
                        m_tf.CurrentLine
                    );
                    ++m_ErrorCount;
                }
                else if (m_ItemTable.ContainsKey(it.GetKey1()))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}",
                         this.ToString(),
                        it.GetKey1(),
                        m_tf.CurrentLine
                    );
                    ++m_ErrorCount;
                }
                else 
                {
                    m_ItemTable.Add(it.GetKey1(), all);
                    if (m_readKeyOnly)
                    {
                        all.Line = m_tf.CurrentLine;
                        // Rows from text are always read in full, so both branches mark
                        // ReadAlready.
                        all.ReadAlready = true;
                    }
                    else
                    {
                        all.ReadAlready = true;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Returns null for an unknown key. A key-only row from InitBin is read from the kept
        /// binary table on the first request. After Init every row is already read, so m_tbf is not
        /// touched.
        /// </summary>
        public HeroTalentResonance GetConfig(int key)
        {
            ItemData itemData;
            if (!m_ItemTable.TryGetValue(key, out itemData))
            {
                return null;
            }
            if (itemData.ReadAlready)
            {
                return itemData.Item;
            }
            else
            {
                m_tbf.SetCurrentLine(itemData.Line);
                m_tbf.SetCurrentCol(0);
                // Marked before reading, so a row is parsed at most once even if the read returns
                // false.
                itemData.ReadAlready = true;

                if (false == itemData.Item.ReadItemBin(m_tbf, false))
                {
                    TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}",
                         this.ToString(),
                        m_tbf.CurrentLine
                    );
                    return null;
                }
                return itemData.Item;
            }
        }
    }

    /// <summary>
    /// One row of the resonance table. resonanceKey is its only key and the only field read in
    /// key-only mode.
    /// </summary>
    public class HeroTalentResonance
    {
        #region Data
        public static readonly string _KEY_resonanceKey =  "resonanceKey";
        public static readonly string _KEY_resonanceCode =  "resonanceCode";
        public static readonly string _KEY_resonanceIndex =  "resonanceIndex";
        public static readonly string _KEY_activateCondition =  "activateCondition";
        public static readonly string _KEY_addPropType_4_0 = "addPropType_4_0";
        public static readonly string _KEY_addPropNum_4_0 = "addPropNum_4_0";
        public static readonly string _KEY_addPropType_4_1 = "addPropType_4_1";
        public static readonly string _KEY_addPropNum_4_1 = "addPropNum_4_1";
        public static readonly string _KEY_addPropType_4_2 = "addPropType_4_2";
        public static readonly string _KEY_addPropNum_4_2 = "addPropNum_4_2";
        public static readonly string _KEY_addPropType_4_3 = "addPropType_4_3";
        public static readonly string _KEY_addPropNum_4_3 = "addPropNum_4_3";

        public int resonanceKey { get; protected set; }
        public int resonanceCode { get; protected set; }
        public int resonanceIndex { get; protected set; }
        public int activateCondition { get; protected set; }
        public int[] addPropType { get; protected set; }
        public int[] addPropNum { get; protected set; }
        #endregion


        /// <summary>
        /// Four slots each, matching the _4_0 to _4_3 column groups.
        /// </summary>
        public HeroTalentResonance()
        {
            addPropType = new int[4];
            addPropNum = new int[4];
        }

        public int GetKey1()
        {
            return resonanceKey;
        }

        /// <summary>
        /// Reads by column name and returns right after resonanceKey in key-only mode.
        /// </summary>
        public bool ReadItem(TabTextFile txf, bool readKeyOnly)
        {
            resonanceKey = txf.Get<int>(_KEY_resonanceKey);
            if (readKeyOnly)
            {
                return true;
            }
            resonanceCode = txf.Get<int>(_KEY_resonanceCode);
            resonanceIndex = txf.Get<int>(_KEY_resonanceIndex);
            activateCondition = txf.Get<int>(_KEY_activateCondition);
            addPropType[0] = txf.Get<int>(_KEY_addPropType_4_0);
            addPropNum[0] = txf.Get<int>(_KEY_addPropNum_4_0);
            addPropType[1] = txf.Get<int>(_KEY_addPropType_4_1);
            addPropNum[1] = txf.Get<int>(_KEY_addPropNum_4_1);
            addPropType[2] = txf.Get<int>(_KEY_addPropType_4_2);
            addPropNum[2] = txf.Get<int>(_KEY_addPropNum_4_2);
            addPropType[3] = txf.Get<int>(_KEY_addPropType_4_3);
            addPropNum[3] = txf.Get<int>(_KEY_addPropNum_4_3);
            return true;
        }

        /// <summary>
        /// Reads twelve ints in order: resonanceKey at index 0, resonanceCode, resonanceIndex and
        /// activateCondition at 1 to 3, then type and count pairs ending with addPropNum[3] at
        /// index 11.
        /// </summary>
        public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
        {
            resonanceKey = txf.GetintByIndex();
            if (readKeyOnly)
            {
                return true;
            }
            resonanceCode = txf.GetintByIndex();
            resonanceIndex = txf.GetintByIndex();
            activateCondition = txf.GetintByIndex();
            addPropType[0] = txf.GetintByIndex();
            addPropNum[0] = txf.GetintByIndex();
            addPropType[1] = txf.GetintByIndex();
            addPropNum[1] = txf.GetintByIndex();
            addPropType[2] = txf.GetintByIndex();
            addPropNum[2] = txf.GetintByIndex();
            addPropType[3] = txf.GetintByIndex();
            addPropNum[3] = txf.GetintByIndex();
            return true;
        }
    }

    /// <summary>
    /// Plain type/Id/value holder with public setters, unlike the table rows, whose setters are
    /// protected.
    /// </summary>
    public class ChooseTalentReward
    {
        public int type { get; set; }
        public int Id { get; set; }
        public int value { get; set; }
    }
    /// <summary>
    /// Has the same three-field shape as ChooseTalentReward but is kept as a separate type.
    /// </summary>
    public class ChooseCost
    {
        public int type { get; set; }
        public int Id { get; set; }
        public int value { get; set; }
    }
