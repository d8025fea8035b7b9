/*
 * Loads a two-key table of EquipRandPropDesc rows from a binary or text tab file into a singleton
 * manager. Rows are indexed first by rndPropGroup and then by rndIndex. InitBin and Init fill
 * m_ItemTable. In key-only binary mode only the two keys are parsed and the row's line number is
 * kept, so that GetConfig can later seek back to that line in m_tbf and parse the rest on first
 * access. GetGroup, GetCountKey1 and the ItemTable property turn whole groups into lists of
 * finished rows and cache them in m_ItemDescTable, which every load clears.
 */
using System;
using System.Collections.Generic;

namespace Welritra
{
    public class EquipRandPropDescMgr : IConfigManager
    {
        /// <summary>
        /// Guards only the first creation of _instance in the Instance getter.
        /// </summary>
        private static readonly object syslock = new object();

        /// <summary>
        /// Index entry for one row: Item holds the parsed fields, Line the row's position in the
        /// binary file for a deferred read, and ReadAlready whether Item has all its columns.
        /// </summary>
        public class ItemData
        {
            public EquipRandPropDesc Item;
            public int Line;
            public bool ReadAlready;
        }

        private static EquipRandPropDescMgr _instance;
        /// <summary>
        /// Double-checked lazy singleton: the outer null test skips the lock once the instance
        /// exists, and the inner test stops two threads that both saw null from each creating an
        /// instance.
        /// </summary>
        public static EquipRandPropDescMgr Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (syslock)
                    {
                        if (_instance == null)
                        {
                            _instance = new EquipRandPropDescMgr();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// Kept after InitBin so GetConfig can seek back into the binary data; m_tf is used only
        /// while Init runs.
        /// </summary>
        private TabBinFile m_tbf;
        private TabTextFile m_tf;

        /// <summary>
        /// Primary index: key1 maps to a list of key2 to ItemData, filled by InitBin or Init.
        /// m_ItemDescTable caches, per key1, the same rows as finished EquipRandPropDesc objects
        /// and gains entries only through GetGroup.
        /// </summary>
        protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
        protected SortedList<int, SortedList<int, EquipRandPropDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, EquipRandPropDesc>>();

        public SortedList<int, SortedList<int, EquipRandPropDesc>> ItemTable
        {
            get
            {
                // The group counts differ when some key1 groups have not yet gone through
                // GetGroup. Example: m_ItemTable holds groups 1, 2 and 5 and only GetGroup(2) has
                // run, so 3 differs from 1; the loop builds groups 1 and 5, leaving both tables
                // with three groups.
                if (m_ItemDescTable.Count != m_ItemTable.Count)
                {
                    foreach (var kvp in m_ItemTable)
                    {
                        if (!m_ItemDescTable.ContainsKey(kvp.Key))
                        {
                            GetGroup(kvp.Key);
                        }
                    }
                }
                return m_ItemDescTable;
            }
        }
        /// <summary>
        /// Reads the binary table row by row. A row that fails to parse, or repeats a key1/key2
        /// pair already seen, logs an error, bumps m_ErrorCount and returns false at once, leaving
        /// the rows read so far in m_ItemTable.
        /// </summary>
        public override bool InitBin(String fileName, byte[] fileContent)
        {
            // Reset first so a reload starts from empty; clearing m_ItemDescTable also drops
            // groups cached from the previous data.
            m_ErrorCount = 0;
            m_ItemTable.Clear();
            m_ItemDescTable.Clear();
            m_tbf = new TabBinFile(fileName, fileContent);
            while (m_tbf.Next())
            {
                ItemData itemData = new ItemData();
                itemData.Item = new EquipRandPropDesc();
                EquipRandPropDesc item = itemData.Item;
                if (m_readKeyOnly)
                    m_tbf.SetCurrentCol(0);
                if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}",
                        ToString(), m_tbf.CurrentLine);
                    ++m_ErrorCount;
                    return false;
                }
                else
                {
                    // The first row of a key1 creates its group. The duplicate check is needed
                    // only when the group already exists, since a new group cannot yet hold the
                    // key2.
                    if (!m_ItemTable.ContainsKey(item.GetKey1()))
                    {
                        m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
                    }
                    else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
                    {
                        TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}",
                            ToString(), item.GetKey1(), item.GetKey2(), m_tbf.CurrentLine);
                        ++m_ErrorCount;
                        return false;
                    }
                    m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemData);
                    // In key-only mode only the keys are filled, so the line is saved for
                    // GetConfig; otherwise the row is already complete.
                    if (m_readKeyOnly)
                    {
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



        /// <summary>
        /// 初始化装备属性库，读完就可以用，主要用在开服有装备数据的情况
        /// </summary>
        public override bool Init(String fileName, String fileContent)
        {
            // Uses the same index layout and the same stop-at-first-error rule as InitBin, but
            // fields are looked up by column name.
            m_ErrorCount = 0;
            m_ItemTable.Clear();
            m_ItemDescTable.Clear();
            m_tf = new TabTextFile(fileName, fileContent);
            // The text loader keeps no reader for lazy reads, so it reads every row in full.
            while (m_tf.Next())
            {
                ItemData itemData = new ItemData();
                itemData.Item = new EquipRandPropDesc();
                EquipRandPropDesc item = itemData.Item;
                if (!item.ReadItem(m_tf, false))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}",
                        ToString(), m_tf.CurrentLine);
                    ++m_ErrorCount;
                    return false;
                }
                else
                {
                    if (!m_ItemTable.ContainsKey(item.GetKey1()))
                    {
                        m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
                    }
                    else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
                    {
                        TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}",
                            ToString(), item.GetKey1(), item.GetKey2(), m_tf.CurrentLine);
                        ++m_ErrorCount;
                        return false;
                    }
                    m_ItemTable[item.GetKey1()].Add(item.GetKey2(), itemData);
                    // Both branches mark the row complete; Line is recorded in key-only mode too,
                    // but GetConfig never reads Line for a complete row.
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

        /// <summary>
        /// 查找指定key1、key2的装备数据，尚未读取时按记录的行号读取
        /// </summary>
        /// <param name="key1"></param>
        /// <param name="key2"></param>
        /// <returns></returns>
        public EquipRandPropDesc GetConfig(int key1, int key2)
        {
            // Returns null when either key is missing. For a row holding only its keys, it seeks
            // m_tbf to the saved line, restarts at column 0 and parses every column, which also
            // rewrites the two keys with the same values. A row reaches that path only after
            // InitBin in key-only mode, since Init marks every row complete.
            SortedList<int, ItemData> sortedItemList;
            //从装备属性总索引中，查看指定key的数据
            m_ItemTable.TryGetValue(key1, out  sortedItemList);
            if (sortedItemList == null)
                return null;


            ItemData itemData;
            sortedItemList.TryGetValue(key2, out  itemData);
            if (itemData == null)
                return null;
            if (itemData.ReadAlready)//如果已经读取
                return itemData.Item;

            //根据行号，从属性文件中读取 key为指定的装备数据。也就是直接读取指定的行
            m_tbf.SetCurrentLine(itemData.Line);
            m_tbf.SetCurrentCol(0);
            // Set before parsing, so later calls return Item without going back to the file,
            // whatever this read's outcome.
            itemData.ReadAlready = true;
            if (!itemData.Item.ReadItemBin(m_tbf, false))
            {
                TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}",
                    ToString(), m_tbf.CurrentLine);


                return null;
            }
            return itemData.Item;
        }



        /// <param name="key1"> key1的key值，</param>
        /// <returns>返回key1表中的 key2的个数</returns>
        public int GetCountKey1(int key1)
        {
            // Counts key2 entries through GetGroup. In key-only mode the call therefore parses and
            // caches every row of the group. An unknown key1 gives 0.
            int _num = 0;

            SortedList<int, EquipRandPropDesc> _SortedList =  GetGroup(key1);
            if (_SortedList != null)
            {
                _num = _SortedList.Count;
            }

            return _num;
        }


        /// <summary>
        /// 获得一个装备组
        /// </summary>
        /// <param name="key1">装备表中，第一索引。  rndPropGroup</param>
        /// <returns></returns>
        public SortedList<int, EquipRandPropDesc> GetGroup(int key1)
        {
            // Returns null for an unknown key1 and the cached list for a group already built.
            // Otherwise it copies each row's Item into a new list keyed by key2, first reading
            // through GetConfig any row that holds only keys, and caches the list in
            // m_ItemDescTable. The cached list itself is returned, so a change one caller makes to
            // it is seen by later callers.
            SortedList<int, ItemData> _data;
            //尽量采用外面传进来的key，而不是map自身保存的key
            m_ItemTable.TryGetValue(key1, out _data);
            if (_data == null)
                return null;
            if (m_ItemDescTable.ContainsKey(key1))
            {
                return m_ItemDescTable[key1];
            }

            SortedList<int, EquipRandPropDesc> temp = new SortedList<int, EquipRandPropDesc>();

            foreach (KeyValuePair<int, ItemData> kvp in _data)
            {
                ItemData value = kvp.Value;
                if (!value.ReadAlready)
                {
                    GetConfig(key1, kvp.Key);
                }
                // The list holds the same EquipRandPropDesc objects as m_ItemTable, not copies.
                temp.Add(kvp.Key, value.Item);
            }

            m_ItemDescTable.Add(key1, temp);

            return temp;
        }

        /// <summary>
        /// 判断是否存在key1,key2
        /// </summary>
        /// <param name="key1"></param>
        /// <param name="key2"></param>
        /// <returns></returns>
        public bool Has(int key1, int key2)
        {
            // Checks only the index, so it never triggers a deferred row read.
            return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
        }

    }

    /// <summary>
    /// One row of the table. rndPropGroup and rndIndex are the two keys, and the _KEY_ strings name
    /// the text column each property comes from.
    /// </summary>
    public class EquipRandPropDesc
    {
        public int rndPropGroup { get; protected set; }
        public int rndIndex { get; protected set; }
        public int isMain { get; protected set; }
        public int randWeight { get; protected set; }
        public int addPropType { get; protected set; }
        public int addPropValue { get; protected set; }
        public int mainPropGrowVal { get; protected set; }
        public int addType { get; protected set; }
        public int addSkillID { get; protected set; }
        public int addPropNumMin { get; protected set; }
        public int addPropNumMax { get; protected set; }
        public int propTotalLimit { get; protected set; }
        public int isRandomGrowth { get; protected set; }
        public int RandomGrowthMin { get; protected set; }
        public int RandomGrowthMax { get; protected set; }


        public static readonly String _KEY_rndPropGroup = "rndPropGroup";
        public static readonly String _KEY_rndIndex = "rndIndex";
        public static readonly String _KEY_isMain = "isMain";
        public static readonly String _KEY_randWeight = "randWeight";
        public static readonly String _KEY_addPropType = "addPropType";
        public static readonly String _KEY_addPropValue = "addPropValue";
        public static readonly String _KEY_mainPropGrowVal = "mainPropGrowVal";
        public static readonly String _KEY_addType = "addType";
        public static readonly String _KEY_addSkillID = "addSkillID";
        public static readonly String _KEY_addPropNumMin = "addPropNumMin";
        public static readonly String _KEY_addPropNumMax = "addPropNumMax";
        public static readonly String _KEY_propTotalLimit = "propTotalLimit";
        public static readonly String _KEY_isRandomGrowth = "isRandomGrowth";
        public static readonly String _KEY_RandomGrowthMin = "RandomGrowthMin";
        public static readonly String _KEY_RandomGrowthMax = "RandomGrowthMax";


        public int GetKey1()
        {
            return rndPropGroup;
        }
        public int GetKey2()
        {
            return rndIndex;
        }
        /// <summary>
        /// Fields are fetched by column name, so the text file's column order does not matter. With
        /// readKeyOnly only the two keys are set. Returns true in every path.
        /// </summary>
        public bool ReadItem(TabTextFile txf, bool readKeyOnly)
        {
            rndPropGroup = txf.Get<int>(_KEY_rndPropGroup);
            rndIndex = txf.Get<int>(_KEY_rndIndex);
            if (readKeyOnly)
                return true;
            isMain = txf.Get<int>(_KEY_isMain);
            randWeight = txf.Get<int>(_KEY_randWeight);
            addPropType = txf.Get<int>(_KEY_addPropType);
            addPropValue = txf.Get<int>(_KEY_addPropValue);
            mainPropGrowVal = txf.Get<int>(_KEY_mainPropGrowVal);
            addType = txf.Get<int>(_KEY_addType);
            addSkillID = txf.Get<int>(_KEY_addSkillID);
            addPropNumMin = txf.Get<int>(_KEY_addPropNumMin);
            addPropNumMax = txf.Get<int>(_KEY_addPropNumMax);
            propTotalLimit = txf.Get<int>(_KEY_propTotalLimit);
            isRandomGrowth = txf.Get<int>(_KEY_isRandomGrowth);
            RandomGrowthMin = txf.Get<int>(_KEY_RandomGrowthMin);
            RandomGrowthMax = txf.Get<int>(_KEY_RandomGrowthMax);

            return true;
        }
        /// <summary>
        /// Binary counterpart: values come in sequence without names, so the assignment order below
        /// must match the binary file's column order, keys first.
        /// </summary>
        public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
        {
            rndPropGroup = txf.GetintByIndex();
            rndIndex = txf.GetintByIndex();
            if (readKeyOnly)
                return true;
            isMain = txf.GetintByIndex();
            randWeight = txf.GetintByIndex();
            addPropType = txf.GetintByIndex();
            addPropValue = txf.GetintByIndex();
            mainPropGrowVal = txf.GetintByIndex();
            addType = txf.GetintByIndex();
            addSkillID = txf.GetintByIndex();
            addPropNumMin = txf.GetintByIndex();
            addPropNumMax = txf.GetintByIndex();
            propTotalLimit = txf.GetintByIndex();
            isRandomGrowth = txf.GetintByIndex();
            RandomGrowthMin = txf.GetintByIndex();
            RandomGrowthMax = txf.GetintByIndex();

            return true;
        }
    }



}
