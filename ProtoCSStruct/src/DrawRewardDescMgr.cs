/*
 * Loads the reward table and indexes each row by drawType, then index. InitBin or Init must run
 * before lookups find anything, and each of them clears both tables before filling m_ItemTable. In
 * key-only binary mode, rows keep only their keys and line number, and GetConfig reads the rest
 * through the retained TabBinFile on first access. GetGroup builds, and then caches, a plain list
 * of the rows for one drawType. ItemTable builds whichever groups are still missing, and Has tests
 * key presence without reading.
 */
using System;
using System.Collections.Generic;

using Welritra;
public class DrawRewardDescMgr : IConfigManager
{
        /// <summary>
        /// Guards the double-checked creation in Instance, so that only one manager is created even
        /// when several threads ask at once.
        /// </summary>
        private static readonly Object syslock = new Object();
        private static DrawRewardDescMgr _instance = null;
        public static DrawRewardDescMgr Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (syslock)
                    {
                        if (_instance == null)
                        {
                            _instance = new DrawRewardDescMgr();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// Item is the row object, Line the binary row to return to, and ReadAlready tells whether
        /// all columns are filled.
        /// </summary>
        public class ItemData
        {
            public DrawRewardDesc Item;
            public Int32 Line;
            public bool ReadAlready;

        }

        protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();

        /// <summary>
        /// Filled only by GetGroup with keys already in m_ItemTable, so its count can never exceed
        /// that table's count.
        /// </summary>
        protected SortedList<int, SortedList<int, DrawRewardDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, DrawRewardDesc>>();
        public DrawRewardDescMgr()
        { 
        }

        /// <summary>
        /// Retained after InitBin because deferred reads in GetConfig seek within it.
        /// </summary>
        private TabBinFile m_tbf;
        public override bool InitBin(string fileName, byte[] fileContent)
        {
            m_ErrorCount = 0;
            m_ItemTable.Clear();
            m_ItemDescTable.Clear();
            m_tbf = new TabBinFile(fileName, fileContent); 
            while (m_tbf.Next())
            {
                ItemData tempItemData = new ItemData();
                tempItemData.Item = new DrawRewardDesc();
                DrawRewardDesc item = tempItemData.Item;            
                // Resets the column so that the key-only read starts at this row's first value.
                if (m_readKeyOnly) m_tbf.SetCurrentCol(0);
                if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                    m_ErrorCount++;
                    return false;
                }
                
                // The duplicate test runs only for an existing drawType because a new group is
                // empty; a repeated (drawType, index) stops the load with false and one counted
                // error.
                if (!m_ItemTable.ContainsKey(item.GetKey1()))
                {
                    m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
                }
                else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), item.GetKey1(), item.GetKey2(), m_tbf.CurrentLine);
                    m_ErrorCount++;
                    return false;
                }
                
                m_ItemTable[item.GetKey1()].Add(item.GetKey2(), tempItemData);
                // Key-only rows record their line and stay unread until GetConfig; full rows are
                // marked read immediately.
                if (m_readKeyOnly)
                {
                    tempItemData.Line = m_tbf.CurrentLine;
                }
                else
                {
                    tempItemData.ReadAlready = true;
                }
            }
            return true;
        }
        TabTextFile m_tf;

        /// <summary>
        /// Text load. Lazy reads use only the binary reader, so text rows are always read in full.
        /// </summary>
        public override bool Init(string fileName, string fileContent)
        {
            m_ErrorCount = 0;
            m_ItemTable.Clear();
            m_ItemDescTable.Clear();
            m_tf = new TabTextFile(fileName, fileContent);
            while (m_tf.Next())
            {
                ItemData tempItemData = new ItemData();
                tempItemData.Item = new DrawRewardDesc();
                DrawRewardDesc item = tempItemData.Item;

                if (!item.ReadItem(m_tf, false))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                    m_ErrorCount++;
                    return false;
                }
                
                if (!m_ItemTable.ContainsKey(item.GetKey1()))
                {
                    m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
                }
                else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), item.GetKey1(), item.GetKey2(), m_tf.CurrentLine);
                    m_ErrorCount++;
                    return false;
                }
                
                m_ItemTable[item.GetKey1()].Add(item.GetKey2(), tempItemData);
                if (m_readKeyOnly)
                {
                    tempItemData.Line = m_tf.CurrentLine;
                    tempItemData.ReadAlready = true;
                }
                else
                {
                    tempItemData.ReadAlready = true;
                }
            }
            return true;
        }

        /// <summary>
        /// Null for a missing key. A deferred row is read in full into its existing Item, and
        /// ReadAlready is set before that read, so no later call reads the row again.
        /// </summary>
        public DrawRewardDesc GetConfig(int key1, int key2)
        {
            SortedList<int, ItemData> group1;
            m_ItemTable.TryGetValue(key1, out group1);
            if (group1 == null) return null;

            ItemData data;
            group1.TryGetValue(key2, out data);
            if (data == null) return null;            

            if (data.ReadAlready)
            {
                return data.Item;
            }
            m_tbf.SetCurrentLine(data.Line);
            m_tbf.SetCurrentCol(0);
            data.ReadAlready = true;
            if (!data.Item.ReadItemBin(m_tbf, false))
            {
                TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                return null;
            }
            return data.Item;
        }
        
        /// <summary>
        /// Materializes the group through GetGroup, which may read deferred rows; 0 for an unknown
        /// drawType.
        /// </summary>
        public int GetCountKey1(int key1)
        {
            int cout = 0;
            var table = GetGroup(key1);
            if (table != null)
            {
                cout = table.Count;
            }
            return cout;
        }

        /// <summary>
        /// The first call for a drawType forces every deferred row through GetConfig, then caches a
        /// list of the same Item references keyed by index; later calls return that cached list.
        /// </summary>
        public SortedList<int, DrawRewardDesc> GetGroup(int key1)
        {
            SortedList<int, ItemData> group1;
            m_ItemTable.TryGetValue(key1, out group1);
            if (group1 == null) return null;
            if (m_ItemDescTable.ContainsKey(key1))
            {
                return m_ItemDescTable[key1];
            }
            SortedList<int, DrawRewardDesc> result = new SortedList<int, DrawRewardDesc>();
            foreach(var data in group1)
            {
                if(!data.Value.ReadAlready)
                {
                    GetConfig(key1, data.Key);
                }
                result.Add(data.Key, data.Value.Item);
            }
            m_ItemDescTable.Add(key1, result);
            return result;
        }

        /// <summary>
        /// A count mismatch means some drawType has no cached group yet. Example: 4 groups with 2
        /// cached gives 4 against 2, and the two missing groups are built before the cache is
        /// returned.
        /// </summary>
        public SortedList<int, SortedList<int, DrawRewardDesc>> ItemTable
        {
            get
            {
                if (m_ItemDescTable.Count != m_ItemTable.Count)
                {
                    foreach (var item in m_ItemTable)
                    {
                        if (!m_ItemDescTable.ContainsKey(item.Key))
                        {
                            GetGroup(item.Key);
                        }
                    }
                }
                return m_ItemDescTable;
            }
        }
        /// <summary>
        /// Key lookup only; never triggers a deferred read.
        /// </summary>
        public bool Has(int key1, int key2)
        { 
            return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
        }
}
