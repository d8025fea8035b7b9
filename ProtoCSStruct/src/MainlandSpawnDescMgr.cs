/*
 * Loads MainlandSpawnDesc rows from a text or binary table into m_ItemTable, keyed by GetKey1, and
 * exposes one shared manager through Instance. Both loaders first clear the row table and the
 * ItemTable cache. They keep the first row for each key, and log, count and skip unreadable or
 * repeated rows. When the inherited m_readKeyOnly is set, InitBin reads each row in key-only mode
 * and stores its line. GetConfig then rewinds m_tbf to that line and reads the row in full the
 * first time its key is requested.
 */
using System.Collections.Generic;
using Welritra;

//gen by welritra 2021-04-05 20:58:18
//from MainlandSpawn_c.tab

//***** Begin of User Fill Area *****

//***** End of User Fill Area *****


public class MainlandSpawnDescMgr : IConfigManager
    {
        /// <summary>
        /// Sorted by int key; each ItemData pairs a row object with its load state.
        /// </summary>
        protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
        
        /// <summary>
        /// Built on first access by copying m_ItemTable, then cached. Init and InitBin clear the
        /// cache. Deferred rows are read through GetConfig before they are copied, so every row is
        /// complete. If the table is empty, the copy is retried on every access.
        /// </summary>
        public SortedList<int, MainlandSpawnDesc> ItemTable
        {
            get
            {
                if (m_ItemDescTable.Count == 0)
                {
                    foreach (KeyValuePair<int, ItemData> kv in m_ItemTable)
                    {
                        GetConfig(kv.Key);
                        m_ItemDescTable.Add(kv.Key, kv.Value.Item);
                    }
                }

                return m_ItemDescTable;
            }
        }
        protected SortedList<int, MainlandSpawnDesc> m_ItemDescTable = new SortedList<int, MainlandSpawnDesc>();

        private static MainlandSpawnDescMgr _instance = null;
        private static readonly object syslock = new object();
        public static MainlandSpawnDescMgr Instance
        {
            get
            {
                if (_instance == null)
                {
                    // Only the first caller that still finds _instance null while holding the lock
                    // constructs the manager.
                    lock (syslock)
                    {
                        if (_instance == null)
                            _instance = new MainlandSpawnDescMgr();
                    }
                }
        
                return _instance;
            }
        }
        
        /// <summary>
        /// Held so deferred rows can be read after InitBin returns. A new InitBin replaces it
        /// together with the cleared tables, so stored line numbers always refer to the current
        /// file.
        /// </summary>
        TabBinFile m_tbf = null;
        //加载
        public override bool InitBin(string fileName, byte[] fileContent)
        {
            this.m_ErrorCount = 0;
            
            this.m_ItemTable.Clear();
            this.m_ItemDescTable.Clear();

            m_tbf = new TabBinFile(fileName, fileContent);
            
            while (m_tbf.Next())
            {
                ItemData item = new ItemData();
                item.Item = new MainlandSpawnDesc();
                var itemDesc = item.Item;
                
                if (m_readKeyOnly)
                {
                    //把第0列，也就是startLine设置为0
                    m_tbf.SetCurrentCol(0);
                }
                
                // With m_readKeyOnly set, MainlandSpawnDesc.ReadItemBin decides how much of the
                // row it takes. GetConfig later reads the whole row again from column 0.
                if (!itemDesc.ReadItemBin(m_tbf, m_readKeyOnly))
                {
                    TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                    ++this.m_ErrorCount;
                    continue;
                }
                
                // A repeated key is rejected after its row is read, so the first row with that key
                // stays in the table.
                if (m_ItemTable.ContainsKey(itemDesc.GetKey1()))
                {
                    TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), itemDesc.GetKey1(), m_tbf.CurrentLine);
                    ++this.m_ErrorCount;
                    continue;
                }
                
                m_ItemTable.Add(itemDesc.GetKey1(), item);
                
                // Deferred rows keep ReadAlready false, which is what sends GetConfig to m_tbf.
                if (m_readKeyOnly)
                {
                    item.Line = m_tbf.CurrentLine;
                }
                else
                {
                    item.ReadAlready = true;
                }
            }

            // Returns true regardless of m_ErrorCount.
            return true;
        }
        
        TabTextFile m_tf = null;
        //加载
        public override bool Init(string fileName, string fileContent)
        {
            this.m_ErrorCount = 0;
            
            this.m_ItemTable.Clear();
            this.m_ItemDescTable.Clear();

            m_tf = new TabTextFile(fileName, fileContent);

            while (m_tf.Next())
            {
                ItemData item = new ItemData();
                item.Item = new MainlandSpawnDesc();
                var itemDesc = item.Item;
                
                // Text rows are always read in full, since GetConfig reads deferred rows only from the binary file.
                if (!itemDesc.ReadItem(m_tf, false))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                    ++this.m_ErrorCount;
                    continue;
                }
                
                if (m_ItemTable.ContainsKey(itemDesc.GetKey1()))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), itemDesc.GetKey1(), m_tf.CurrentLine);
                    ++this.m_ErrorCount;
                    continue;
                }
                
                m_ItemTable.Add(itemDesc.GetKey1(), item);
                // Both branches set ReadAlready, so for text loads m_readKeyOnly only adds the
                // stored line.
                if (m_readKeyOnly)
                {
                    item.Line = m_tf.CurrentLine;
                    item.ReadAlready = true;
                }
                else
                {
                    item.ReadAlready = true;
                }
            }

            return true;
        }
        
        public MainlandSpawnDesc GetConfig(int key)
        {
            ItemData item;
            // An unknown key gives null.
            if (!m_ItemTable.TryGetValue(key, out item))
            {
                return null;
            }

            if (item.ReadAlready)
            {
                return item.Item;
            }

            // Only deferred binary rows get here. The stored line and column 0 restart the read at
            // the row's first value.
            m_tbf.SetCurrentLine(item.Line);
            m_tbf.SetCurrentCol(0);
            // Marked read before ReadItemBin runs, so a read that returns false is not tried
            // again; later calls return item.Item as it stands.
            item.ReadAlready = true;
            
            if (!item.Item.ReadItemBin(m_tbf, false))
            {
                TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                return null;
            }
            
            return item.Item;
        }

        /// <summary>
        /// Line is set only for rows loaded while m_readKeyOnly is set.
        /// </summary>
        public class ItemData
        {
            public MainlandSpawnDesc Item;
            public int  Line;
            public bool ReadAlready;
        }
    }

//***** Begin of User Fill Area *****

//***** End of User Fill Area *****
