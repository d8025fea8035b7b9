/*
 * Loads MainlandShowDesc rows from a text or binary table into m_ItemTable, keyed by each row's
 * id, and hands them out through the Instance singleton. In key-only mode, InitBin reads just the
 * id, records the row's line and leaves the rest to GetConfig. GetConfig seeks the kept binary
 * reader back to that line on first request. Init always reads text rows in full. Duplicate keys
 * and unreadable rows are logged and counted in the inherited m_ErrorCount instead of stopping the
 * load. ItemTable builds a cached copy of all loaded rows.
 */
using System.Collections.Generic;
using Welritra;

//gen by welritra 2021-04-05 20:58:18
//from MainlandShow_c.tab

//***** Begin of User Fill Area *****

//***** End of User Fill Area *****


public class MainlandShowDescMgr : IConfigManager
    {
        /// <summary>
        /// One ItemData per accepted key. The first row with a given id wins.
        /// </summary>
        protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
        
        /// <summary>
        /// Built on first access by copying m_ItemTable, then cached. Init and InitBin clear the
        /// cache so it gets rebuilt. The entries are the same objects GetConfig fills. This getter
        /// reads each deferred row through GetConfig first. If the table is empty, the copy is
        /// retried on every access.
        /// </summary>
        public SortedList<int, MainlandShowDesc> ItemTable
        {
            get
            {
                if (m_ItemDescTable.Count == 0)
                {
                    foreach (KeyValuePair<int, ItemData> kv in m_ItemTable)
                    {
                        // Called for its effect of completing a deferred row. The entry added is
                        // kv.Value.Item itself.
                        GetConfig(kv.Key);
                        m_ItemDescTable.Add(kv.Key, kv.Value.Item);
                    }
                }

                return m_ItemDescTable;
            }
        }
        protected SortedList<int, MainlandShowDesc> m_ItemDescTable = new SortedList<int, MainlandShowDesc>();

        private static MainlandShowDescMgr _instance = null;
        private static readonly object syslock = new object();
        public static MainlandShowDescMgr Instance
        {
            get
            {
                if (_instance == null)
                {
                    // The null check is repeated inside the lock, so threads that both saw null
                    // before locking create only one instance.
                    lock (syslock)
                    {
                        if (_instance == null)
                            _instance = new MainlandShowDescMgr();
                    }
                }
        
                return _instance;
            }
        }
        
        /// <summary>
        /// Kept after InitBin because GetConfig reads deferred rows from it. Only rows loaded by
        /// InitBin in key-only mode ever use it.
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
                item.Item = new MainlandShowDesc();
                var itemDesc = item.Item;
                
                if (m_readKeyOnly)
                {
                    //把第0列，也就是startLine设置为0
                    m_tbf.SetCurrentCol(0);
                }
                
                // In key-only mode MainlandShowDesc.ReadItemBin takes only id, so the row's three
                // long values wait for GetConfig.
                if (!itemDesc.ReadItemBin(m_tbf, m_readKeyOnly))
                {
                    TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                    ++this.m_ErrorCount;
                    continue;
                }
                
                // Example: rows with ids 5, 7, 5 leave two entries and m_ErrorCount at 1, because
                // the second 5 is dropped.
                if (m_ItemTable.ContainsKey(itemDesc.GetKey1()))
                {
                    TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), itemDesc.GetKey1(), m_tbf.CurrentLine);
                    ++this.m_ErrorCount;
                    continue;
                }
                
                m_ItemTable.Add(itemDesc.GetKey1(), item);
                
                // A deferred row keeps its line number and stays unread. A fully read row is
                // marked, so GetConfig returns it as is.
                if (m_readKeyOnly)
                {
                    item.Line = m_tbf.CurrentLine;
                }
                else
                {
                    item.ReadAlready = true;
                }
            }

            // Returns true even when rows were skipped; problems show only in the log and
            // m_ErrorCount.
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
                item.Item = new MainlandShowDesc();
                var itemDesc = item.Item;
                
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
                // The line is recorded in key-only mode, but text rows are marked read either way,
                // so GetConfig never turns to m_tbf for them.
                if (m_readKeyOnly)
                {
                    item.Line = m_tf.CurrentLine;
                }
                item.ReadAlready = true;
            }

            return true;
        }
        
        public MainlandShowDesc GetConfig(int key)
        {
            ItemData item;
            if (!m_ItemTable.TryGetValue(key, out item))
            {
                return null;
            }

            // Rows from Init, and fully read InitBin rows, return here.
            if (item.ReadAlready)
            {
                return item.Item;
            }

            // Only rows deferred by InitBin get here, so m_tbf holds their file. Column 0 restarts
            // the read at id, the first value ReadItemBin takes.
            m_tbf.SetCurrentLine(item.Line);
            m_tbf.SetCurrentCol(0);
            // Set before the read, so later calls return item.Item without reading the line again,
            // whatever this read returns.
            item.ReadAlready = true;
            
            if (!item.Item.ReadItemBin(m_tbf, false))
            {
                TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                return null;
            }
            
            return item.Item;
        }

        public class ItemData
        {
            public MainlandShowDesc Item;
            public int  Line;
            public bool ReadAlready;
        }
    }

//***** Begin of User Fill Area *****

//***** End of User Fill Area *****
