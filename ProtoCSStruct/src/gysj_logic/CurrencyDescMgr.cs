/*
 * Loads the currency table into a singleton indexed by two keys, id and then type, and serves
 * single rows, whole id groups and existence checks. InitBin and Init build m_ItemTable as an
 * outer sorted list of inner sorted lists of ItemData. GetConfig fills rows lazily in key-only
 * binary mode, and GetGroup copies one inner list into a cached list of row objects in
 * m_ItemDescTable. ItemTable builds that cache for every id still missing. Unlike the single-key
 * managers, loading stops at the first bad or duplicate row.
 */
using System.Collections.Generic;
using Welritra;

namespace gysj_logic
{
    public class CurrencyDescMgr : Welritra.IConfigManager
    {
        private static readonly object syslock = new object();

        private static CurrencyDescMgr _instance;
        public class ItemData
        {
            public CurrencyDesc Item;
            public int Line = 0;
            public bool ReadAlready;
        };

        /// <summary>
        /// Both levels are sorted, so iteration runs by id and, within an id, by type.
        /// m_ItemDescTable caches per-id groups and holds the same row objects as m_ItemTable.
        /// </summary>
        protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
        protected SortedList<int, SortedList<int, CurrencyDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, CurrencyDesc>>();

        private TabBinFile m_tbf = null;
        private TabTextFile m_tf = null;

        public static CurrencyDescMgr Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (syslock)
                    {
                        if (_instance == null)
                        {
                            _instance = new CurrencyDescMgr();
                        }
                    }
                }
                return _instance;
            }
        }

        public CurrencyDescMgr()
        {
        }

        public SortedList<int, SortedList<int, CurrencyDesc>> ItemTable
        {
            get
            {
                // The counts differ while some id has no cached group yet. Only those ids are
                // built, so groups already cached, including earlier GetGroup results, are kept.
                if (this.m_ItemDescTable.Count != this.m_ItemTable.Count)
                {
                    foreach (KeyValuePair<int, SortedList<int, ItemData>> pair in m_ItemTable)
                    {
                        if(!this.m_ItemDescTable.ContainsKey(pair.Key))
                        {
                            this.GetGroup(pair.Key);
                        }
                    }
                }
                return m_ItemDescTable;
            }
        }

        /// <summary>
        /// Returns false on the first failed read or duplicate (id, type) pair and leaves the rows
        /// added before it in the tables. Example: rows (1,2), (1,3), (1,2) stop at the third row,
        /// with id 1 holding types 2 and 3.
        /// </summary>
        public override bool InitBin(string fileName, byte[] fileContent)
        {
            this.m_ErrorCount = 0;
            this.m_ItemTable.Clear();
            this.m_ItemDescTable.Clear();
            this.m_tbf = new TabBinFile(fileName, fileContent);
            while (this.m_tbf.Next())
            {
                var info = new ItemData();
                info.Item = new CurrencyDesc();
                var Item = info.Item;
                if (this.m_readKeyOnly)
                {
                    // Key-only reads take id and type from columns 0 and 1, so the column is reset
                    // first.
                    this.m_tbf.SetCurrentCol(0);
                }

                if (!Item.ReadItemBin(this.m_tbf, this.m_readKeyOnly))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}",
                        this.ToString(), this.m_tbf.CurrentLine);
                    this.m_ErrorCount++;
                    return false;
                }

                // A new id gets an empty inner list, which cannot hold a duplicate, so the
                // duplicate check runs only for an id already seen.
                if (!m_ItemTable.ContainsKey(Item.GetKey1()))
                {
                    m_ItemTable.Add(Item.GetKey1(), new SortedList<int, ItemData>());
                }
                else if (m_ItemTable[Item.GetKey1()].ContainsKey(Item.GetKey2()))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}",
                        this.ToString(), Item.GetKey1(), Item.GetKey2(), this.m_tbf.CurrentLine);
                    this.m_ErrorCount++;
                    return false;
                }

                m_ItemTable[Item.GetKey1()].Add(Item.GetKey2(), info);
                if (this.m_readKeyOnly)
                {
                    info.Line = this.m_tbf.CurrentLine;
                }
                else
                {
                    info.ReadAlready = true;
                }
            }
            return true;
        }

        /// <summary>
        /// Text rows are always read in full and marked ready, so GetConfig never reads from the
        /// text file, and the Line saved in key-only mode is not used by it.
        /// </summary>
        public override bool Init(string fileName, string fileContent)
        {
            this.m_ErrorCount = 0;
            this.m_ItemTable.Clear();
            this.m_ItemDescTable.Clear();
            this.m_tf = new TabTextFile(fileName, fileContent);
            while (this.m_tf.Next())
            {
                var info = new ItemData();
                info.Item = new CurrencyDesc();
                var Item = info.Item;
                if (!Item.ReadItem(this.m_tf, false))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}",
                        this.ToString(), this.m_tf.CurrentLine);
                    this.m_ErrorCount++;
                    return false;
                }

                if (!m_ItemTable.ContainsKey(Item.GetKey1()))
                {
                    m_ItemTable.Add(Item.GetKey1(), new SortedList<int, ItemData>());
                }
                else if (m_ItemTable[Item.GetKey1()].ContainsKey(Item.GetKey2()))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}",
                        this.ToString(), Item.GetKey1(), Item.GetKey2(), this.m_tf.CurrentLine);
                    this.m_ErrorCount++;
                    return false;
                }

                m_ItemTable[Item.GetKey1()].Add(Item.GetKey2(), info);
                if (this.m_readKeyOnly)
                {
                    info.Line = this.m_tf.CurrentLine;
                    info.ReadAlready = true;
                }
                else
                {
                    info.ReadAlready = true;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns null if either key is missing. A first access in key-only binary mode reads the
        /// full row from the binary file by its saved line.
        /// </summary>
        public CurrencyDesc GetConfig(int key1, int key2)
        {
            SortedList<int, ItemData> item;
            // TryGetValue leaves item null on a miss, and that is what the null check tests.
            m_ItemTable.TryGetValue(key1, out item);
            if (item == null)
            {
                return null;
            }
            ItemData info;
            item.TryGetValue(key2, out info);
            if (info == null)
            {
                return null;
            }

            if(info.ReadAlready)
            {
                return info.Item;
            }

            this.m_tbf.SetCurrentLine(info.Line);
            this.m_tbf.SetCurrentCol(0);
            // Set before reading, so a failed read returns null once and the partly filled object
            // afterwards.
            info.ReadAlready = true;
            if (!info.Item.ReadItemBin(this.m_tbf, false))
            {
                TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}",
                    this.ToString(), this.m_tbf.CurrentLine);
                return null;
            }
            return info.Item;
        }

        /// <summary>
        /// Builds and caches the id's group as a side effect; returns 0 for an unknown id.
        /// </summary>
        public int GetCountKey1(int key1)
        {
            int result = 0;
            SortedList<int, CurrencyDesc> cfg = this.GetGroup(key1);
            if (cfg != null)
            {
                result = cfg.Count;
            }
            return result;
        }

        /// <summary>
        /// Returns null for an unknown id, or the cached group if one exists. Otherwise it reads
        /// any rows still loaded key-only, copies the rows in type order into a new list and caches
        /// it in m_ItemDescTable until the next Init or InitBin clears it.
        /// </summary>
        public SortedList<int, CurrencyDesc> GetGroup(int key1)
        {
            SortedList<int, ItemData> item;
            m_ItemTable.TryGetValue(key1, out item);
            if (item == null)
            {
                return null;
            }
            if(m_ItemDescTable.ContainsKey(key1))
            {
                return m_ItemDescTable[key1];
            }

            SortedList<int, CurrencyDesc> result = new SortedList<int, CurrencyDesc>();
            foreach(var cd in item)
            {
                if(!cd.Value.ReadAlready)
                {
                    GetConfig(key1, cd.Key);
                } 
                result.Add(cd.Key, cd.Value.Item);
            }
            m_ItemDescTable.Add(key1, result);
            return result;
        }
        /// <summary>
        /// Checks keys only and never reads a row, so it does no file access even in key-only mode.
        /// </summary>
        public bool Has(int key1, int key2)
        {
            return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
        }
    }
}
