/*
 * Loads the hero-growth reward table into a two-level index (activity id, then hero_star) shared
 * through a single instance. Loading clears both levels and adds rows one by one. Unlike the
 * single-key manager, a failed read or a repeated key pair stops the load with false, leaving the
 * rows read so far in place. GetConfig completes deferred binary rows on demand, GetGroup turns
 * one id's rows into a cached list of finished rows, and ItemTable and GetCountKey1 are both built
 * on GetGroup.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Welritra
{
    public class ActivityHeroGrewUpRewardMgr : IConfigManager
    {
        /// <summary>
        /// The outer key is id and the inner key is hero_star. For rows (5,1), (5,2) and (7,1) it
        /// holds 5 -&gt; {1, 2} and 7 -&gt; {1}.
        /// </summary>
        protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
        /// <summary>
        /// Per-id lists of finished rows, filled one id at a time by GetGroup and cleared on each
        /// load.
        /// </summary>
        protected SortedList<int, SortedList<int, ActivityHeroGrewUpReward>> m_ItemDescTable = new SortedList<int, SortedList<int, ActivityHeroGrewUpReward>>();

        public class ItemData
        {
            public ActivityHeroGrewUpReward Item;
            public int Line;
            public bool ReadAlready;
        };
        private static ActivityHeroGrewUpRewardMgr _instance;
        private static readonly System.Object syslock = new object();
        public static ActivityHeroGrewUpRewardMgr Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (syslock)
                    {
                        if (_instance == null)
                            _instance = new ActivityHeroGrewUpRewardMgr();
                    }
                }
                return _instance;
            }
        }
        private TabBinFile m_tbf = null;
        private TabTextFile m_tf = null;
        public SortedList<int, SortedList<int, ActivityHeroGrewUpReward>> ItemTable
        {
            get
            {
                // GetGroup adds one entry per id, so equal counts mean every group is already
                // built; otherwise only the missing ids are built.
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
                item.Item = new ActivityHeroGrewUpReward();
                ActivityHeroGrewUpReward cfg = item.Item;
                if (m_readKeyOnly)
                {
                    // Key-only reads start from column 0, so id and hero_star are taken from the
                    // row's first two columns.
                    m_tbf.SetCurrentCol(0);
                }
                if (!cfg.ReadItemBin(m_tbf, m_readKeyOnly))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}"
                        , this.ToString(), m_tbf.CurrentLine);
                    ++m_ErrorCount;
                    // Returns at once and skips the remaining rows; m_ItemTable keeps whatever was
                    // added before this row.
                    return false;
                }
                
                // A new id gets an empty inner list, which cannot hold a duplicate, so the pair
                // check runs only for ids seen before.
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
                // Example: a row (5,2) after (5,1) finds id 5 present but no hero_star 2, so it is
                // added; a second (5,1) would end the load.
                m_ItemTable[cfg.GetKey1()].Add(cfg.GetKey2(), item);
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
        /// Text counterpart of InitBin with the same stop-on-error rule. It leaves m_tbf as it was,
        /// so rows from text are always read whole, as there is no binary file to complete from.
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
                item.Item = new ActivityHeroGrewUpReward();
                ActivityHeroGrewUpReward cfg = item.Item;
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
        /// Both levels use TryGetValue followed by a null test, so an unknown id or hero_star gives
        /// null. A deferred row is read in full from its stored line in m_tbf on first access and
        /// then kept.
        /// </summary>
        public ActivityHeroGrewUpReward GetConfig(int key1, int key2)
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
        /// Counts through GetGroup, so it also completes and caches every row of that id. An
        /// unknown id counts 0; in the example above, id 5 counts 2.
        /// </summary>
        public int GetCountKey1(int key1)
        {
            int count = 0;
            SortedList<int, ActivityHeroGrewUpReward> table = GetGroup(key1);
            if (table != null)
            {
                count = table.Count;
            }
            return count;
        }

        /// <summary>
        /// Returns null for an unknown id, or the cached list if one exists. Otherwise it completes
        /// each deferred row through GetConfig, adds the row objects to a new list and caches that
        /// list, so the list holds the same objects GetConfig returns.
        /// </summary>
        public SortedList<int, ActivityHeroGrewUpReward> GetGroup(int key1)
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
            SortedList<int, ActivityHeroGrewUpReward> table = new SortedList<int, ActivityHeroGrewUpReward>();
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
        /// Checks the index only: it reads no deferred columns and builds no group.
        /// </summary>
        public bool Has(int key1, int key2)
        {
            return (m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2));
        }
    }
}
