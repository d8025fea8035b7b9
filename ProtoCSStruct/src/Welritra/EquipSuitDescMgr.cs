/*
 * Defines the suit table row EquipSuitDesc, its AddProp entries, and a singleton manager that
 * loads rows keyed by suitID from a binary or text tab file. InitBin and Init fill m_ItemTable,
 * skipping and counting rows that fail or repeat a suitID. In key-only binary mode only suitID is
 * parsed, and GetConfig later reads the rest from the row's saved line in m_tbf. The ItemTable
 * property builds a full suitID-to-row cache in m_ItemDescTable whenever it is read while that
 * cache is empty.
 */
using System;
using System.Collections.Generic;

namespace Welritra
{
    /// <summary>
    /// One added-property slot of a suit. EquipSuitDesc's readers set only Type and Num; Id and
    /// value are not touched in this code.
    /// </summary>
    public class AddProp
    {
        public int Type { get; set; }
        public int Num { get; set; }

        public int Id { get; set; }
        public int value { get; set; }
    }
    /// <summary>
    /// 套装表信息管理
    /// </summary>
    public class EquipSuitDescMgr : IConfigManager
    {
        /// <summary>
        /// Guards only the first creation of _instance.
        /// </summary>
        private static readonly object syslock = new object();

        /// <summary>
        /// Per-row index entry: the parsed suit, its line in the binary file, and whether all
        /// columns have been read.
        /// </summary>
        public class ItemData
        {
            public EquipSuitDesc Item;
            public int Line;
            public bool ReadAlready;
        }

        private static EquipSuitDescMgr _instance;
        /// <summary>
        /// Double-checked lazy singleton; the inner null test stops two threads that both saw null
        /// from each creating one.
        /// </summary>
        public static EquipSuitDescMgr Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (syslock)
                    {
                        if (_instance == null)
                        {
                            _instance = new EquipSuitDescMgr();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// m_tbf is kept after InitBin so GetConfig can seek back into the binary data.
        /// </summary>
        private TabBinFile m_tbf;
        private TabTextFile m_tf;

        /// <summary>
        /// suitID maps to ItemData. m_ItemDescTable is a cache of the same EquipSuitDesc objects,
        /// filled only by the ItemTable getter.
        /// </summary>
        protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
        protected SortedList<int, EquipSuitDesc> m_ItemDescTable = new SortedList<int, EquipSuitDesc>();
        public SortedList<int, EquipSuitDesc> ItemTable
        {
            get
            {
                // Built once; in key-only mode each row is read through GetConfig first.
                if (m_ItemDescTable.Count == 0)
                {
                    // With an empty m_ItemTable the cache stays empty, so each read of the
                    // property runs this loop again, doing nothing.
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
        /// Parses every binary row. A row that fails, or repeats a suitID already seen, is logged
        /// and counted in m_ErrorCount, and the earlier row stays. The method still returns true.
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
                itemData.Item = new EquipSuitDesc();
                EquipSuitDesc item = itemData.Item;
                // ReadItemBin reads by position, so the cursor is reset to column 0 before suitID
                // is read.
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
                    // In key-only mode only suitID is filled, so the line is saved for GetConfig;
                    // otherwise the row is complete.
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
        /// 初始化 套装文件内容
        /// </summary>
        public override bool Init(String fileName, String fileContent)
        {
            // Same skip-and-count rules as InitBin, with columns looked up by name. Every row is
            // read in full and marked complete, including in key-only mode.
            m_ErrorCount = 0;
            m_ItemTable.Clear();
            m_ItemDescTable.Clear();
            m_tf = new TabTextFile(fileName, fileContent);
            while (m_tf.Next())
            {
                ItemData itemData = new ItemData();
                itemData.Item = new EquipSuitDesc();
                EquipSuitDesc item = itemData.Item;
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

        /// <summary>
        /// 获得套装信息
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public EquipSuitDesc GetConfig(int key)
        {
            // Returns null for an unknown suitID. A row holding only its key is re-read from its
            // saved line in m_tbf starting at column 0, which can happen only after InitBin in
            // key-only mode.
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
            // Set before parsing, so a later call returns Item without going back to the file,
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

    }

    /// <summary>
    /// One suit row. The constructor allocates three AddProp slots and two spell ids so the readers
    /// can fill them by index; every row has these sizes whatever the file holds.
    /// </summary>
    public class EquipSuitDesc
    {
        public int suitID { get; protected set; }
        public int suitGroup { get; protected set; }
        public int needSuitNum { get; protected set; }
        public int suitLv { get; protected set; }

        public int intensifyCode { get; protected set; }
        public AddProp[] addProp { get; protected set; }
        public int[] suitSpellId { get; protected set; }

        public string name { get; protected set; }
        /// <summary>
        /// Without these allocations the readers' writes to addProp[i].Type and suitSpellId[i]
        /// would hit null references.
        /// </summary>
        public EquipSuitDesc()
        {
            addProp = new AddProp[3];
            addProp[0] = new AddProp();
            addProp[1] = new AddProp();
            addProp[2] = new AddProp();
            suitSpellId = new int[2];

        }

        public static readonly String _KEY_suitID = "suitID";
        public static readonly String _KEY_suitGroup = "suitGroup";
        public static readonly String _KEY_needSuitNum = "needSuitNum";
        public static readonly String _KEY_suitLv = "suitLv";
        public static readonly String _KEY_intensifyCode = "intensifyCode";

        /// <summary>
        /// The digit after addProp_ is the slot index the column fills; suitSpellId columns
        /// likewise end in their array index.
        /// </summary>
        public static readonly String _KEY_addProp_0_Type = "addProp_0_Type";
        public static readonly String _KEY_addProp_0_Num = "addProp_0_Num";
        public static readonly String _KEY_addProp_1_Type = "addProp_1_Type";
        public static readonly String _KEY_addProp_1_Num = "addProp_1_Num";
        public static readonly String _KEY_addProp_2_Type = "addProp_2_Type";
        public static readonly String _KEY_addProp_2_Num = "addProp_2_Num";

        public static readonly String _KEY_suitSpellId_2_0 = "suitSpellId_2_0";
        public static readonly String _KEY_suitSpellId_2_1 = "suitSpellId_2_1";

        public static readonly String _KEY_name = "name";


        public int GetKey1()
        {
            return suitID;
        }

        /// <summary>
        /// By-name read. With readKeyOnly only suitID is set, and the slots keep their defaults of
        /// 0. name is the only string column. Returns true in every path.
        /// </summary>
        public bool ReadItem(TabTextFile txf, bool readKeyOnly)
        {
            suitID = txf.Get<int>(_KEY_suitID);
            if (readKeyOnly)
                return true;
            suitGroup = txf.Get<int>(_KEY_suitGroup);
            needSuitNum = txf.Get<int>(_KEY_needSuitNum);
            suitLv = txf.Get<int>(_KEY_suitLv);
            intensifyCode = txf.Get<int>(_KEY_intensifyCode);
            addProp[0].Type = txf.Get<int>(_KEY_addProp_0_Type);
            addProp[0].Num = txf.Get<int>(_KEY_addProp_0_Num);

            addProp[1].Type = txf.Get<int>(_KEY_addProp_1_Type);
            addProp[1].Num = txf.Get<int>(_KEY_addProp_1_Num);

            addProp[2].Type = txf.Get<int>(_KEY_addProp_2_Type);
            addProp[2].Num = txf.Get<int>(_KEY_addProp_2_Num);

            suitSpellId[0] = txf.Get<int>(_KEY_suitSpellId_2_0);
            suitSpellId[1] = txf.Get<int>(_KEY_suitSpellId_2_1);

            name = txf.Get<string>(_KEY_name);

            return true;
        }
        /// <summary>
        /// Binary order: suitID, suitGroup, needSuitNum, suitLv, intensifyCode, three Type/Num
        /// pairs, two spell ids, then name as a string. The file's columns must follow this order.
        /// </summary>
        public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
        {
            suitID = txf.GetintByIndex();
            if (readKeyOnly)
                return true;
            suitGroup = txf.GetintByIndex();
            needSuitNum = txf.GetintByIndex();
            suitLv = txf.GetintByIndex();
            intensifyCode = txf.GetintByIndex();

            addProp[0].Type = txf.GetintByIndex();
            addProp[0].Num = txf.GetintByIndex();

            addProp[1].Type = txf.GetintByIndex();
            addProp[1].Num = txf.GetintByIndex();

            addProp[2].Type = txf.GetintByIndex();
            addProp[2].Num = txf.GetintByIndex();

            suitSpellId[0] = txf.GetintByIndex();
            suitSpellId[1] = txf.GetintByIndex();

            name = txf.GetstringByIndex();

            return true;
        }

    }

}
