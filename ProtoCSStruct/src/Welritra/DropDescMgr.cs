/*
 * Singleton that loads DropDesc rows keyed by GetKey1 from text or binary content and answers
 * lookups by key. When m_readKeyOnly is set, InitBin keeps only keys and line numbers, and
 * GetConfig completes each row from m_tbf the first time it is requested. A row that fails to read
 * or repeats an existing key is logged, counted in m_ErrorCount and dropped, so the earliest row
 * for a key is kept. ItemTable exposes a sorted key-to-DropDesc view built from m_ItemTable.
 */
using System.Collections.Generic;
using System.Collections;

namespace Welritra
{
    public class DropDescMgr : IConfigManager
    {
        private static DropDescMgr _instance;
        private static readonly object syslock = new object();
        /// <summary>
        /// Kept after loading so deferred rows can be read later; each InitBin overwrites it.
        /// </summary>
        private TabBinFile m_tbf;
        private TabTextFile m_tf;
        /// <summary>
        /// The outer check avoids locking after creation, and the inner check inside the lock keeps
        /// two racing threads from each building a manager.
        /// </summary>
        public static DropDescMgr Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (syslock)
                    {
                        if (_instance == null)
                        {
                            _instance = new DropDescMgr();
                        }
                    }
                }
                return _instance;
            }
        }
        /// <summary>
        /// Key to row plus load state; m_ItemDescTable is rebuilt from this after every reload
        /// clears it.
        /// </summary>
        protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
        protected SortedList<int, DropDesc> m_ItemDescTable = new SortedList<int, DropDesc>();
        /// <summary>
        /// Line records where a deferred row sits in the binary file; ReadAlready is true once the
        /// full row has been read.
        /// </summary>
        public class ItemData
        {
            public DropDesc Item;
            public int Line;
            public bool ReadAlready;
        }
        /// <summary>
        /// Filled once from m_ItemTable on first access after a reload; under key-only loading,
        /// unread entries are read through GetConfig first.
        /// </summary>
        public SortedList<int, DropDesc> ItemTable
        {
            get
            {
                if (m_ItemDescTable.Count == 0)
                {
                    foreach (var item in m_ItemTable)
                    {
                        GetConfig(item.Key);
                        // The Item object is filled in place by GetConfig, so adding it after the
                        // call picks up the completed row.
                        m_ItemDescTable.Add(item.Key, item.Value.Item);
                    }
                }
                return m_ItemDescTable;
            }
        }
        /// <summary>
        /// Resets the error count and both tables, then scans every binary row; the result is
        /// always true, so callers look at m_ErrorCount to learn about dropped rows.
        /// </summary>
        public override bool InitBin(string fileName, byte[] fileContent)
        {
            m_ErrorCount = 0;
            m_ItemTable.Clear();
            m_ItemDescTable.Clear();
            m_tbf = new TabBinFile(fileName, fileContent);
            while (m_tbf.Next())
            {
                ItemData item = new ItemData();
                item.Item = new DropDesc();

                DropDesc config = item.Item;

                if (m_readKeyOnly)
                {
                    // Puts the column back at 0 before reading only the key in key-only mode.
                    m_tbf.SetCurrentCol(0);
                }

                if (!config.ReadItemBin(m_tbf, m_readKeyOnly))
                {
                    TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                    m_ErrorCount++;
                    continue;
                }
                // check multikey
                if (m_ItemTable.ContainsKey(config.GetKey1()))
                {
                    TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), config.GetKey1(), m_tbf.CurrentLine);
                    m_ErrorCount++;
                    continue;
                }

                m_ItemTable.Add(config.GetKey1(), item);

                // A deferred row keeps its line and stays unread so GetConfig can complete it on
                // demand.
                if (m_readKeyOnly)
                {
                    item.Line = m_tbf.CurrentLine;
                }
                else
                {
                    item.ReadAlready = true;
                }
            }
            return true;
        }
        /// <summary>
        /// Text loading leaves m_tbf unchanged, so rows are always read in full.
        /// </summary>
        public override bool Init(string fileName, string fileContent)
        {
            m_ErrorCount = 0;
            m_ItemTable.Clear();
            m_ItemDescTable.Clear();
            m_tf = new TabTextFile(fileName, fileContent);
            while (m_tf.Next())
            {
                ItemData item = new ItemData();
                item.Item = new DropDesc();

                DropDesc config = item.Item;

                // The constant false means text rows are always read in full, ignoring
                // m_readKeyOnly.
                if (!config.ReadItem(m_tf, false))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                    m_ErrorCount++;
                    continue;
                }
                // check multikey
                if (m_ItemTable.ContainsKey(config.GetKey1()))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), config.GetKey1(), m_tf.CurrentLine);
                    m_ErrorCount++;
                    continue;
                }

                m_ItemTable.Add(config.GetKey1(), item);

                // Either branch sets ReadAlready, so GetConfig returns text rows directly and
                // never reads the stored Line.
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
        /// <summary>
        /// Unknown keys give null; loaded rows are returned at once, and deferred rows are read
        /// from m_tbf once, on their first request.
        /// </summary>
        public DropDesc GetConfig(int key)
        {
            ItemData tmpItem;
            // not found
            if (!m_ItemTable.TryGetValue(key, out tmpItem))
            {
                return null;
            }

            // already read
            if (tmpItem.ReadAlready)
            {
                return tmpItem.Item;
            }

            // 读取第二级数据
            m_tbf.SetCurrentLine(tmpItem.Line);
            // Moving to the line alone is not enough; the column is reset so the full read begins
            // with the key column again.
            m_tbf.SetCurrentCol(0);
            // read
            tmpItem.ReadAlready = true;
            // The flag is set before this read, so after a failed read the next call returns the
            // Item without retrying.
            if (!tmpItem.Item.ReadItemBin(m_tbf, false))
            {
                TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                return null;
            }
            return tmpItem.Item;
        }
    }
}
