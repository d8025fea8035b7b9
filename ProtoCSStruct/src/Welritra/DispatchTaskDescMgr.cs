/*
 * Loads the dispatch task table into a two-level SortedList, task type to subId to ItemData, with
 * lazy binary parsing when key-only mode is on. A read failure or duplicate type and subId pair
 * stops Init or InitBin with false. Rows already stored stay, and the remainder of the file is not
 * read. GetConfig returns a single task, completing a key-only row on first access by seeking
 * m_tbf back to its saved line. GetGroup builds and caches the subId-ordered list of tasks for one
 * type. ItemTable and GetCountKey1 are built on GetGroup, so they can trigger lazy reads. Every
 * load clears both tables first.
 */
using System;
using System.Collections.Generic;
namespace Welritra
{
    public class DispatchTaskDescMgr : IConfigManager
    {
        #region singleton
        private static readonly object syslock = new object();/// 系统锁
        private static DispatchTaskDescMgr _instance = null;
        /// <summary>
        /// The inner null check under the lock ensures one instance even if several threads race on
        /// first use.
        /// </summary>
        public static DispatchTaskDescMgr Instance
        {
            get {
                if (_instance == null) {
                    lock (syslock) {
                        if (_instance == null) {
                            _instance = new DispatchTaskDescMgr();
                        }
                    }
                }
                return _instance;
            }
        }
        #endregion

        #region data
        /// <summary>
        /// Outer key is the task type and inner key is subId. An inner list is created only when a
        /// row for that type arrives.
        /// </summary>
        protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
        /// <summary>
        /// Per-type cache of finished desc lists, filled one type at a time by GetGroup.
        /// </summary>
        protected SortedList<int, SortedList<int, DispatchTaskDesc>> m_ItemDescTable  = new SortedList<int, SortedList<int, DispatchTaskDesc>> ();

        public SortedList<int, SortedList<int, DispatchTaskDesc>> ItemTable
        {
            get
            {
                // Counts match only once every type has a cached group. For example, with 4 types
                // and 2 cached, the loop builds the other 2.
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
        /// Item exists from load time. Line is the binary row used for lazy reads, and ReadAlready
        /// marks whether Item is complete.
        /// </summary>
        public class ItemData
        {
            public DispatchTaskDesc Item;
            public int Line;
            public bool ReadAlready;
        }


         /// <summary>
         /// Kept after loading because lazy reads in GetConfig seek back into this reader.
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
                 oData.Item    =     new DispatchTaskDesc();
                 var desc = oData.Item;
                 if (m_readKeyOnly)
                 {
                     // Puts the reader at column 0 so type and subId come from the key columns.
                     m_tbf.SetCurrentCol(0);
                 }
                 if (!desc.ReadItemBin(m_tbf, m_readKeyOnly))
                 {
                     TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
                     m_ErrorCount++;
                     // Stops the load at the first bad row. Earlier rows stay in m_ItemTable.
                     return false;
                 }

                 // A new type gets a fresh inner list. Duplicates are checked only for an existing
                 // type, since a fresh list cannot contain the subId yet.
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
                     // Only the line is kept. The full row is read on first access through
                     // GetConfig or GetGroup.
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
                oData.Item    =     new DispatchTaskDesc();
                var desc = oData.Item;

                // Text rows are always parsed fully, whatever the key-only setting.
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
                // Text-loaded rows are always marked read, so they never use m_tbf later.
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
        /// Returns null when the type or subId is absent, relying on TryGetValue leaving the out
        /// value null. Parsed rows are returned directly, and others are read from their saved
        /// binary line first.
        /// </summary>
        public DispatchTaskDesc GetConfig(int key1, int key2)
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
            // Set before the read, so each row is lazily parsed at most once. A failed read is not
            // attempted again.
            itemKey2.ReadAlready = true;
            if (!itemKey2.Item.ReadItemBin(m_tbf, false))
            {
                TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", ToString(),m_tbf.CurrentLine);

                return null;
            }
            return itemKey2.Item;
        }

        /// <summary>
        /// Uses GetGroup, so the first count for a type may parse and cache all its rows. An
        /// unknown type yields 0.
        /// </summary>
        public int GetCountKey1 (int key1)
        {
            int count =0;
            SortedList<int, DispatchTaskDesc> itemsKey1= GetGroup (key1);
            if (itemsKey1 != null) {
                count = itemsKey1.Count;
            } 
            return count;
        }
        /// <summary>
        /// Returns null for an unknown type or the cached list if present. Otherwise it completes
        /// any unread rows, collects them in subId order, and caches the result.
        /// </summary>
        public SortedList<int, DispatchTaskDesc> GetGroup (int key1)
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

            SortedList<int, DispatchTaskDesc> group = new SortedList<int, DispatchTaskDesc>(); 
            foreach (var t in itemsKey1)
            {
                if ( !t.Value.ReadAlready)
                {
                    // Completes the row in place so the group never holds a key-only Item.
                    GetConfig (key1, t.Key);
                }
               group.Add (t.Key, t.Value.Item);
            }
            // Stored until the next Init or InitBin clears the cache, so each type's list is built
            // once per load.
            m_ItemDescTable.Add (key1, group);
            return group;
        }

        public bool Has (int key1, int key2)
        {
             // A pure key check that parses nothing, valid for rows still unread in key-only mode.
             return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
        }


        #endregion
    }
}
