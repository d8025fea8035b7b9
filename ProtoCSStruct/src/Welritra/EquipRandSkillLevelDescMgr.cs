/*
 * Manages a single-key table of EquipRandSkillLevelDesc rows keyed by Level, held in a lazily
 * created singleton. InitBin and Init fill m_ItemTable from a binary or text tab file. In key-only
 * binary mode only Level is parsed and the row's line is kept, so GetConfig can read the rest from
 * m_tbf on first access. Unlike the two-key property manager, these loaders skip bad or repeated
 * rows, count them and carry on. The ItemTable property copies every row into m_ItemDescTable when
 * that cache is empty.
 */
using System;
using System.Collections.Generic;

namespace Welritra
{
    /// <summary>
    /// 装备技能等级的
    /// </summary>
    public class EquipRandSkillLevelDescMgr : IConfigManager
    {
        /// <summary>
        /// Guards only the first creation of _instance.
        /// </summary>
        private static readonly object syslock = new object();

        /// <summary>
        /// Per-row index entry: the parsed row, its line in the binary file, and whether all
        /// columns have been read.
        /// </summary>
        public class ItemData
        {
            public EquipRandSkillLevelDesc Item;
            public int Line;
            public bool ReadAlready;
        }

        private static EquipRandSkillLevelDescMgr _instance;
        /// <summary>
        /// Double-checked lazy singleton; the lock is taken only while _instance is still null.
        /// </summary>
        public static EquipRandSkillLevelDescMgr Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (syslock)
                    {
                        if (_instance == null)
                        {
                            _instance = new EquipRandSkillLevelDescMgr();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// m_tbf stays alive after InitBin for deferred reads in GetConfig.
        /// </summary>
        private TabBinFile m_tbf;
        private TabTextFile m_tf;

        /// <summary>
        /// Level maps to ItemData. m_ItemDescTable caches the finished rows and is filled only by
        /// the ItemTable getter.
        /// </summary>
        protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
        protected SortedList<int, EquipRandSkillLevelDesc> m_ItemDescTable = new SortedList<int, EquipRandSkillLevelDesc>();
        public SortedList<int, EquipRandSkillLevelDesc> ItemTable
        {
            get
            {
                // The cache is filled only when empty; in key-only mode each row is read through
                // GetConfig before its Item is added.
                if (m_ItemDescTable.Count == 0)
                {
                    foreach (var kvp in m_ItemTable)
                    {
                        GetConfig(kvp.Key);
                        m_ItemDescTable.Add(kvp.Key, kvp.Value.Item);
                    }
                }
                return m_ItemDescTable;
            }
        }
        /// <summary>
        /// Parses every row. A row that fails, or repeats a Level already seen, is logged and
        /// counted in m_ErrorCount, and the first row with that Level stays. The method returns
        /// true even when rows were skipped.
        /// </summary>
        public override bool InitBin(String fileName, byte[] fileContent)
        {
            m_ErrorCount = 0;
            m_ItemTable.Clear();
            m_ItemDescTable.Clear();
            m_tbf = new TabBinFile(fileName, fileContent);
            while (m_tbf.Next())
            {
                ItemData itemData = new ItemData();
                itemData.Item = new EquipRandSkillLevelDesc();
                EquipRandSkillLevelDesc item = itemData.Item;
                // ReadItemBin reads in column order, so the cursor goes back to column 0 before
                // the key is read.
                if (m_readKeyOnly)
                    m_tbf.SetCurrentCol(0);
                if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
                {
                    TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}",
                        ToString(), m_tbf.CurrentLine);
                    ++m_ErrorCount;
                }
                else if (m_ItemTable.ContainsKey(item.GetKey1()))
                {
                    TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}",
                        ToString(), item.GetKey1(), m_tbf.CurrentLine);
                    ++m_ErrorCount;
                }
                else
                {
                    m_ItemTable.Add(item.GetKey1(), itemData);
                    // In key-only mode only Level is filled, so the line is saved for GetConfig to
                    // finish the row later.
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
        /// Same skip-and-count rules as InitBin, but columns are looked up by name and every row is
        /// read in full, so each entry ends up complete.
        /// </summary>
        public override bool Init(String fileName, String fileContent)
        {
            m_ErrorCount = 0;
            m_ItemTable.Clear();
            m_ItemDescTable.Clear();
            m_tf = new TabTextFile(fileName, fileContent);
            while (m_tf.Next())
            {
                ItemData itemData = new ItemData();
                itemData.Item = new EquipRandSkillLevelDesc();
                EquipRandSkillLevelDesc item = itemData.Item;
                if (!item.ReadItem(m_tf, false))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}",
                        ToString(), m_tf.CurrentLine);
                    ++m_ErrorCount;
                }
                else if (m_ItemTable.ContainsKey(item.GetKey1()))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}",
                        ToString(), item.GetKey1(), m_tf.CurrentLine);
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

        public EquipRandSkillLevelDesc GetConfig(int key)
        {
            // Returns null for an unknown Level. A row holding only its key is re-read from its
            // saved line in m_tbf, starting at column 0. This path is reached only after InitBin
            // in key-only mode.
            ItemData itemData;
            if (!m_ItemTable.TryGetValue(key, out itemData))
            {
                //找不到，提前退出
                return null;
            }
            if (itemData.ReadAlready)//如果已经读取
                return itemData.Item;

            //根据行号，读取文件中 key为指定的行
            m_tbf.SetCurrentLine(itemData.Line);
            m_tbf.SetCurrentCol(0);
            // Set before parsing, so the row is parsed from the file at most once.
            itemData.ReadAlready = true;

            if (!itemData.Item.ReadItemBin(m_tbf, false))
            {
                TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}",
                    ToString(), m_tbf.CurrentLine);
                return null;
            }
            return itemData.Item;
        }
    }



    /// <summary>
    /// One skill-level row. Level is the key, and the _KEY_ strings are the text column names.
    /// </summary>
    public class EquipRandSkillLevelDesc
    {
        public int Level { get; protected set; }
        public int LevelUp_Exp { get; protected set; }
        public int RandSkillLv_Min { get; protected set; }
        public int RandSkillLv_Max { get; protected set; }
        public static readonly String _KEY_Level = "Level";
        public static readonly String _KEY_LevelUp_Exp = "LevelUp_Exp";
        public static readonly String _KEY_RandSkillLv_Min = "RandSkillLv_Min";
        public static readonly String _KEY_RandSkillLv_Max = "RandSkillLv_Max";
        public int GetKey1()
        {
            return Level;
        }
        /// <summary>
        /// By-name read; with readKeyOnly only Level is set. Returns true in every path.
        /// </summary>
        public bool ReadItem(TabTextFile txf, bool readKeyOnly)
        {
            Level = txf.Get<int>(_KEY_Level);
            if (readKeyOnly)
                return true;
            LevelUp_Exp = txf.Get<int>(_KEY_LevelUp_Exp);
            RandSkillLv_Min = txf.Get<int>(_KEY_RandSkillLv_Min);
            RandSkillLv_Max = txf.Get<int>(_KEY_RandSkillLv_Max);
            return true;
        }
        /// <summary>
        /// The order of these reads must match the binary column order, Level first.
        /// </summary>
        public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
        {
            Level = txf.GetintByIndex();
            if (readKeyOnly)
                return true;
            LevelUp_Exp = txf.GetintByIndex();
            RandSkillLv_Min = txf.GetintByIndex();
            RandSkillLv_Max = txf.GetintByIndex();
            return true;
        }
    }
}
