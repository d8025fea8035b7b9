/*
 * Indexes the arena star draw-reward entries by stage, then pos, and serves them through a single
 * shared instance. InitBin and Init clear both indexes and add rows in file order, returning false
 * and stopping on the first failed read or repeated (stage, pos) pair. In key-only binary mode
 * only the two keys are read and the line is recorded. GetConfig finishes such a row on first
 * access, GetGroup builds and caches the finished rows of one stage, and ItemTable and
 * GetCountKey1 both go through GetGroup.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Welritra
{
    public class ActivityNewArenaStarDrawRewardDescMgr : IConfigManager
    {
        /// <summary>
        /// Maps stage to pos to load state. Rows (1,1), (1,2) and (2,1) give 1 -&gt; {1, 2} and 2
        /// -&gt; {1}.
        /// </summary>
        protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
        /// <summary>
        /// Per-stage lists of finished entries, added only by GetGroup, so a stage appears here
        /// once any caller has asked for its group.
        /// </summary>
        protected SortedList<int, SortedList<int, ActivityNewArenaStarDrawRewardDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, ActivityNewArenaStarDrawRewardDesc>>();

        public class ItemData
        {
            public ActivityNewArenaStarDrawRewardDesc Item;
            public int Line;
            public bool ReadAlready;
        };
        private static ActivityNewArenaStarDrawRewardDescMgr _instance;
        private static readonly System.Object syslock = new object();
        public static ActivityNewArenaStarDrawRewardDescMgr Instance
        {
            get
            {
                // Double-checked locking: the second null test inside the lock keeps a thread that
                // waited on syslock from making a second instance.
                if (_instance == null)
                {
                    lock (syslock)
                    {
                        if (_instance == null)
                            _instance = new ActivityNewArenaStarDrawRewardDescMgr();
                    }
                }
                return _instance;
            }
        }
        /// <summary>
        /// Set only by InitBin and read by GetConfig for deferred rows.
        /// </summary>
        private TabBinFile m_tbf = null;
        private TabTextFile m_tf = null;
        public SortedList<int, SortedList<int, ActivityNewArenaStarDrawRewardDesc>> ItemTable
        {
            get
            {
                // A count mismatch means some stages have no cached group yet; the loop builds
                // just those.
                if (m_ItemDescTable.Count != m_ItemTable.Count)
                {
                    foreach (var it in m_ItemTable)
                    {
                        if (!m_ItemDescTable.ContainsKey(it.Key))
                            GetGroup(it.Key);
                    }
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
                item.Item = new ActivityNewArenaStarDrawRewardDesc();
                ActivityNewArenaStarDrawRewardDesc cfg = item.Item;
                if (m_readKeyOnly)
                {
                    // Reading from column 0 matters because key-only reads take only the first two
                    // columns.
                    m_tbf.SetCurrentCol(0);
                }
                if (!cfg.ReadItemBin(m_tbf, m_readKeyOnly))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}"
                        , this.ToString(), m_tbf.CurrentLine);
                    ++m_ErrorCount;
                    // Aborts the whole load; rows added before this one stay in m_ItemTable.
                    return false;
                }
                
                if (!m_ItemTable.ContainsKey(cfg.GetKey1()))
                {
                    m_ItemTable.Add(cfg.GetKey1(), new SortedList<int, ItemData>());
                }
                else
                {
                    if (m_ItemTable[cfg.GetKey1()].ContainsKey(cfg.GetKey2()))
                    {
                        TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}"
                            , this.ToString(), cfg.GetKey1(), cfg.GetKey2(), m_tbf.CurrentLine);
                        ++m_ErrorCount;
                        return false;
                    }
                }
                // Example: if the row (1,1) appears twice, the first copy is added, and the second
                // finds stage 1 with pos 1 already present, so the load returns false.
                m_ItemTable[cfg.GetKey1()].Add(cfg.GetKey2(), item);
                if (m_readKeyOnly)
                {
                    // Only the line is kept; the entry's ReadAlready stays false, so GetConfig
                    // rereads the row later.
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
        /// Text-file loading with the same abort rule. No binary file is opened here, so rows are
        /// read in full even in key-only mode.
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
                item.Item = new ActivityNewArenaStarDrawRewardDesc();
                ActivityNewArenaStarDrawRewardDesc cfg = item.Item;
                if (!cfg.ReadItem(m_tf, false))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}"
                        , this.ToString(), m_tf.CurrentLine);
                    ++m_ErrorCount;
                    return false;
                }
                
                if (!m_ItemTable.ContainsKey(cfg.GetKey1()))
                {
                    m_ItemTable.Add(cfg.GetKey1(), new SortedList<int, ItemData>());
                }
                else
                {
                    if (m_ItemTable[cfg.GetKey1()].ContainsKey(cfg.GetKey2()))
                    {
                        TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}"
                            , this.ToString(), cfg.GetKey1(), cfg.GetKey2(), m_tf.CurrentLine);
                        ++m_ErrorCount;
                        return false;
                    }
                }
                m_ItemTable[cfg.GetKey1()].Add(cfg.GetKey2(), item);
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
        /// Returns null for an unknown stage or pos. For a deferred entry it moves m_tbf to the
        /// stored line and column 0, reads all columns, and marks the entry as read so it is not
        /// read from the file again.
        /// </summary>
        public ActivityNewArenaStarDrawRewardDesc GetConfig(int key1, int key2)
        {
            SortedList<int, ItemData> table;
            m_ItemTable.TryGetValue(key1, out table);
            if (table == null)
            {
                return null;
            }
            ItemData item;
            table.TryGetValue(key2, out item);
            if (item == null)
            {
                return null;
            }
            if (item.ReadAlready)
            {
                return item.Item;
            }

            // The reader must be moved back because its position is wherever the last load or
            // lookup left it.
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

        /// <summary>
        /// Returns 0 for an unknown stage, otherwise the size of its group (2 for stage 1 in the
        /// example above); building that group may read deferred rows.
        /// </summary>
        public int GetCountKey1(int key1)
        {
            int count = 0;
            SortedList<int, ActivityNewArenaStarDrawRewardDesc> table = GetGroup(key1);
            if (table != null)
            {
                count = table.Count;
            }
            return count;
        }

        /// <summary>
        /// An unknown stage gives null, and a cached group is returned as it is. Otherwise each
        /// deferred entry is finished with GetConfig before its object is added, so the cached list
        /// holds complete entries.
        /// </summary>
        public SortedList<int, ActivityNewArenaStarDrawRewardDesc> GetGroup(int key1)
        {
            SortedList<int, ItemData> tableData;
            m_ItemTable.TryGetValue(key1, out tableData);
            if (tableData == null)
            {
                return null;
            }
            if (m_ItemDescTable.ContainsKey(key1))
            {
                return m_ItemDescTable[key1];
            }
            SortedList<int, ActivityNewArenaStarDrawRewardDesc> table = new SortedList<int, ActivityNewArenaStarDrawRewardDesc>();
            foreach (var it in tableData)
            {
                if (!it.Value.ReadAlready)
                {
                    GetConfig(key1, it.Key);
                }
                table.Add(it.Key, it.Value.Item);
            }
            m_ItemDescTable.Add(key1, table);
            return table;
        }

        /// <summary>
        /// A pure index check: a key-only entry counts as present even before its other columns are
        /// read.
        /// </summary>
        public bool Has(int key1, int key2)
        {
            return (m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2));
        }
    }
}
