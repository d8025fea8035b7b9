/*
 * Loads the hero-growth activity table into an index keyed by id and serves rows by id through a
 * single shared instance. InitBin or Init clears both tables and fills m_ItemTable from the file.
 * In key-only binary mode only ids are read and each entry keeps its line number; on first access,
 * GetConfig moves m_tbf back to that line and reads the full row. ItemTable copies the completed
 * rows into m_ItemDescTable for callers that want the whole set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Welritra
{
    public class ActivityHeroGrewUpMgr : IConfigManager
    {
        /// <summary>
        /// Maps each id to its load state, and decides which ids exist.
        /// </summary>
        protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
        /// <summary>
        /// Cache of finished rows, built by ItemTable. It is cleared on every load, so it never
        /// holds rows from an earlier file.
        /// </summary>
        protected SortedList<int, ActivityHeroGrewUp> m_ItemDescTable = new SortedList<int, ActivityHeroGrewUp>();

        /// <summary>
        /// Line is the binary line to return to for a deferred read; ReadAlready tells GetConfig
        /// whether Item is already complete.
        /// </summary>
        public class ItemData
        {
            public ActivityHeroGrewUp Item;
            public int Line;
            public bool ReadAlready;
        };
        private static ActivityHeroGrewUpMgr _instance;
        private static readonly System.Object syslock = new object();
        public static ActivityHeroGrewUpMgr Instance
        {
            get
            {
                // Double-checked lock: the outer test skips locking once the instance exists, and
                // the inner test stops two threads that both saw null from each building an
                // instance.
                if (_instance == null)
                {
                    lock (syslock)
                    {
                        if (_instance == null)
                            _instance = new ActivityHeroGrewUpMgr();
                    }
                }
                return _instance;
            }
        }
        /// <summary>
        /// Kept after InitBin returns because GetConfig reads deferred rows from it; it stays null
        /// until InitBin runs.
        /// </summary>
        private TabBinFile m_tbf = null;
        private TabTextFile m_tf = null;
        /// <summary>
        /// Built only when the cache is empty, so a table with no rows is rebuilt on every call.
        /// Rows still unread in key-only mode are completed through GetConfig first.
        /// </summary>
        public SortedList<int, ActivityHeroGrewUp> ItemTable
        {
            get
            {
                if (m_ItemDescTable.Count == 0)
                {
                    foreach (var it in m_ItemTable)
                        m_ItemDescTable.Add(it.Key, GetConfig(it.Key));
                }
                return m_ItemDescTable;
            }
        }
		
        public override bool InitBin(string fileName, byte[] fileContent)
        {
            m_ErrorCount = 0;
            m_ItemTable.Clear();
            m_ItemDescTable.Clear();

            m_tbf = new TabBinFile(fileName, fileContent);
            while (m_tbf.Next())
            {
                ItemData item = new ItemData();
                item.Item = new ActivityHeroGrewUp();
                ActivityHeroGrewUp cfg = item.Item;
                if (m_readKeyOnly)
                {
                    // Starts reading the row at column 0, where id sits.
                    m_tbf.SetCurrentCol(0);
                }
                if (!cfg.ReadItemBin(m_tbf, m_readKeyOnly))
                {
                    TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}"
                        , this.ToString(), m_tbf.CurrentLine);
                    ++m_ErrorCount;
                    continue;
                }
                // A repeated id is logged and counted, the first row with that id is kept, and
                // loading goes on with the next row.
                if (m_ItemTable.ContainsKey(cfg.GetKey1()))
                {
                    TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}"
                        , this.ToString(), cfg.GetKey1(), m_tbf.CurrentLine);
                    ++m_ErrorCount;
                    continue;
                }
                m_ItemTable.Add(cfg.GetKey1(), item);
                if (m_readKeyOnly)
                {
                    // Remembers where the row is, so GetConfig can come back for the other
                    // columns.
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
        /// Same as InitBin but from a text file. m_tbf is not set here, so rows from text are always
        /// read in full, since GetConfig can complete rows only from the binary file.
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
                item.Item = new ActivityHeroGrewUp();
                ActivityHeroGrewUp cfg = item.Item;
                if (!cfg.ReadItem(m_tf, false))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}"
                        , this.ToString(), m_tf.CurrentLine);
                    ++m_ErrorCount;
                    continue;
                }
                if(m_ItemTable.ContainsKey(cfg.GetKey1()))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}"
						, this.ToString(), cfg.GetKey1(), m_tf.CurrentLine);
                    ++m_ErrorCount;
                    continue;
                }
                m_ItemTable.Add(cfg.GetKey1(), item);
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
        /// Returns null for an unknown id. For a row loaded key-only, it moves m_tbf to the stored
        /// line, rereads from column 0 with readKeyOnly false and keeps the result, so later calls
        /// do not touch the file.
        /// </summary>
        public ActivityHeroGrewUp GetConfig(int key)
        {
            ItemData item;
            if (!m_ItemTable.TryGetValue(key, out item))
            {
                return null;
            }
            if (item.ReadAlready)
            {
                return item.Item;
            }

            // Moving to the stored line is required because the reader's position is wherever the
            // last read left it.
            m_tbf.SetCurrentLine(item.Line);
            m_tbf.SetCurrentCol(0);
            item.ReadAlready = true;
            if (!item.Item.ReadItemBin(m_tbf, false))
            {
                TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}"
                    , this.ToString(), m_tbf.CurrentLine);
                return null;
            }
            return item.Item;
        }
    }
}
