/*
 * Loads the dispatch position table into a two-level SortedList, areaId to subId to ItemData,
 * keeping the source line of each row for lazy binary reads. Unlike the level table, any read
 * failure or duplicate key pair stops Init or InitBin with false, leaving the rows already added
 * in place and the rest unread. GetConfig finishes key-only rows on first access by seeking back
 * into m_tbf. GetGroup turns one area's rows into a cached subId-to-desc list, and ItemTable and
 * GetCountKey1 both go through it. Both tables are cleared at the start of each load, so cached
 * groups never outlive the data they came from.
 */
using System;
using System.Collections.Generic;
namespace Welritra
{
    public class DispatchPosDescMgr : IConfigManager
    {
        #region singleton
        private static readonly object syslock = new object();/// 系统锁
        private static DispatchPosDescMgr _instance = null;
        /// <summary>
        /// Double-checked creation, so only one instance is ever built even under concurrent first
        /// access.
        /// </summary>
        public static DispatchPosDescMgr Instance
        {
            get {
                if (_instance == null) {
                    lock (syslock) {
                        if (_instance == null) {
                            _instance = new DispatchPosDescMgr();
                        }
                    }
                }
                return _instance;
            }
        }
        #endregion

        #region data
        /// <summary>
        /// Outer key areaId, inner key subId. Each inner list holds at least one row once added.
        /// </summary>
        protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
        /// <summary>
        /// Per-area desc lists, each added by GetGroup the first time that area is asked for.
        /// </summary>
        protected SortedList<int, SortedList<int, DispatchPosDesc>> m_ItemDescTable  = new SortedList<int, SortedList<int, DispatchPosDesc>> ();

        public SortedList<int, SortedList<int, DispatchPosDesc>> ItemTable
        {
            get
            {
                // GetGroup only adds keys that exist in m_ItemTable, so equal counts mean every
                // area is cached. For example, with 3 areas and 1 cached, the loop builds the 2
                // missing groups.
                if (m_ItemDescTable.Count != m_ItemTable.Count)
                {
                    foreach (KeyValuePair<int, SortedList<int, ItemData>> item in m_ItemTable)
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
        /// Item is allocated at load. Line is the binary row for lazy reads, and ReadAlready says
        /// whether Item holds the full row.
        /// </summary>
        public class ItemData
        {
            public DispatchPosDesc Item;
            public int Line;
            public bool ReadAlready;
        }


         /// <summary>
         /// Stays alive after InitBin so GetConfig can seek back to key-only rows.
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
                 ItemData oData = new ItemData();
                 oData.Item    =     new DispatchPosDesc();
                 var desc = oData.Item;
                 if (m_readKeyOnly)
                 {
                     // Starts the key read from the row's first column.
                     m_tbf.SetCurrentCol(0);
                 }
                 if (!desc.ReadItemBin(m_tbf, m_readKeyOnly))
                 {
                     TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
                     m_ErrorCount++;
                     // Aborts the whole load. Rows before this one remain in m_ItemTable, and
                     // later rows are never read.
                     return false;
                 }

                 // The first row of an area creates its inner list. The duplicate check is needed
                 // only when the area already exists, since a new list is empty.
                 if (!m_ItemTable.ContainsKey(desc.GetKey1()))
                     {
                        m_ItemTable.Add(desc.GetKey1(), new SortedList<int, ItemData>());
                     }
                     else if (m_ItemTable[desc.GetKey1()].ContainsKey(desc.GetKey2()))
                     {
                         TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", ToString(), desc.GetKey1(), desc.GetKey2(), m_tbf.CurrentLine);
                         m_ErrorCount++;
                         return false;
                     }
                     m_ItemTable[desc.GetKey1()].Add(desc.GetKey2(), oData);
                 

                 if (m_readKeyOnly)
                 {
                     // Key-only rows record their line and stay unread until GetConfig or GetGroup
                     // asks for them.
                     oData.Line = m_tbf.CurrentLine;
                 }
                 else
                 {
                     oData.ReadAlready = true;
                 }
             }
             return true;
         }

        private TabTextFile m_tf;
        public override bool Init(string fileName, string fileContent)
        {
            m_ErrorCount = 0;
            m_ItemTable.Clear();
            m_ItemDescTable.Clear();
            m_tf = new TabTextFile(fileName, fileContent);

            while (m_tf.Next())
            {
                ItemData oData = new ItemData();
                oData.Item    =     new DispatchPosDesc();
                var desc = oData.Item;

                // The text path always reads the whole row, so key-only mode has no lazy step
                // here.
                if (!desc.ReadItem(m_tf, false))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tf.CurrentLine);
                    m_ErrorCount++;
                    return false;
                }

                if(!m_ItemTable.ContainsKey(desc.GetKey1())){
                    m_ItemTable.Add(desc.GetKey1(),new SortedList< int, ItemData > () );
                }
                else if (m_ItemTable[desc.GetKey1()].ContainsKey(desc.GetKey2()))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", ToString(), desc.GetKey1(), desc.GetKey2(), m_tf.CurrentLine);
                    m_ErrorCount++;
                    return false;
                }
                m_ItemTable[desc.GetKey1()].Add(desc.GetKey2(), oData);
                // Both branches mark the row as read, so text-loaded rows never reach the m_tbf
                // path in GetConfig.
                if (m_readKeyOnly)
                {
                    oData.Line = m_tf.CurrentLine;
                    oData.ReadAlready = true;
                }
                else
                {
                    oData.ReadAlready = true;
                }
            }
            return true;
        }
        /// <summary>
        /// SortedList.TryGetValue leaves the out value null for a missing reference-type key, which
        /// the two null checks rely on. An unknown area or subId returns null.
        /// </summary>
        public DispatchPosDesc GetConfig(int key1, int key2)
        {
            SortedList<int, ItemData> itemsKey1;
            m_ItemTable.TryGetValue(key1, out itemsKey1);
            if (itemsKey1 == null)
            {
                return null;
            }
            ItemData itemKey2;
            itemsKey1.TryGetValue(key2, out itemKey2);
            if (itemKey2 == null)
            {
                return null;
            }
            if (itemKey2.ReadAlready)
            {
               return itemKey2.Item;
            }
            m_tbf.SetCurrentLine(itemKey2.Line);
            m_tbf.SetCurrentCol(0);
            // Set before reading, so a row is reparsed at most once. A failed read is not retried
            // by later calls.
            itemKey2.ReadAlready = true;
            if (!itemKey2.Item.ReadItemBin(m_tbf, false))
            {
                TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", ToString(),m_tbf.CurrentLine);

                return null;
            }
            return itemKey2.Item;
        }

        /// <summary>
        /// Goes through GetGroup, so asking for a count may parse every unread row in the area and
        /// cache its group. An unknown area gives 0.
        /// </summary>
        public int GetCountKey1 (int key1)
        {
            int count =0;
            SortedList<int, DispatchPosDesc> itemsKey1= GetGroup (key1);
            if (itemsKey1 != null) {
                count = itemsKey1.Count;
            } 
            return count;
        }
        /// <summary>
        /// Returns null for an unknown area and the cached list if one exists. Otherwise it builds
        /// the list in subId order, parsing unread rows first, and caches it for later calls.
        /// </summary>
        public SortedList<int, DispatchPosDesc> GetGroup (int key1)
        {
            SortedList<int, ItemData> itemsKey1;
            m_ItemTable.TryGetValue(key1, out itemsKey1);
            if (itemsKey1 == null)
            {
                return null;
            }
            if (m_ItemDescTable.ContainsKey(key1))
            {
                return m_ItemDescTable[key1];
            }

            SortedList<int, DispatchPosDesc> group = new SortedList<int, DispatchPosDesc>(); 
            foreach (var t in itemsKey1)
            {
                if ( !t.Value.ReadAlready)
                {
                    // Fills the Item in place before it is added, so the group holds full rows.
                    GetConfig (key1, t.Key);
                }
               group.Add (t.Key, t.Value.Item);
            }
            // Cached until the next load clears m_ItemDescTable, so each area's group is built
            // once per load.
            m_ItemDescTable.Add (key1, group);
            return group;
        }

        /// <summary>
        /// Checks keys only and parses nothing, so it is cheap even for rows not yet read in
        /// key-only mode.
        /// </summary>
        public bool Has (int key1, int key2)
        {
             return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
        }


        #endregion
    }
}
