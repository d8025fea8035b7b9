/*
 * Indexes DungeonTreasureDesc rows by their index value in m_ItemTable and hands them out through
 * GetConfig. A key-only binary load reads just each row's index, saves its line and keeps m_tbf
 * open. GetConfig returns to that line the first time a key is requested and reads the whole row.
 * Both loads start from empty tables, skip unreadable or duplicate rows with a log entry and a
 * count in m_ErrorCount, and return true.
 */
using System;
using System.Collections.Generic;
using Welritra;

namespace BELNOLIN
{
    /// <summary>
    /// Singleton table of DungeonTreasureDesc rows keyed by index. It loads from text or binary
    /// files, and when m_readKeyOnly is set a binary load reads only the keys at load time.
    /// </summary>
    public class DungeonTreasureDescMgr : Welritra.IConfigManager
    {
        /// <summary>
        /// Item is the row, Line is its position in m_tbf for a deferred read, and ReadAlready says
        /// whether Item is already complete.
        /// </summary>
        public class ItemData
        {
            public DungeonTreasureDesc Item;
            public int Line;
            public bool ReadAlready;
        }

        private static DungeonTreasureDescMgr _instance;
        private static readonly object syslock = new object();
        /// <summary>
        /// Must outlive InitBin: deferred rows are read from it later by GetConfig.
        /// </summary>
        private TabBinFile m_tbf;
        private TabTextFile m_tf;

        /// <summary>
        /// Lazily created. The lock with a repeated null test keeps racing first callers from each
        /// creating their own instance.
        /// </summary>
        public static DungeonTreasureDescMgr Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (syslock)
                    {
                        if (_instance == null)
                        {
                            _instance = new DungeonTreasureDescMgr();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// Sorted map from row key to ItemData; the source for both GetConfig and ItemTable.
        /// </summary>
        protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
        protected SortedList<int, DungeonTreasureDesc> m_ItemDescTable = new SortedList<int, DungeonTreasureDesc>();
        /// <summary>
        /// Filled from m_ItemTable on the first access after a load, and cleared by both loads so
        /// it is rebuilt. Rows still pending a lazy read are read through GetConfig first.
        /// </summary>
        public SortedList<int, DungeonTreasureDesc> ItemTable
        {
            get
            {
                if (m_ItemDescTable.Count == 0)
                {
                    foreach (KeyValuePair<int, ItemData> kv in m_ItemTable)
                    {
                        GetConfig(kv.Key);
                        // The stored Item is added whatever GetConfig returned, so a failed
                        // deferred read still yields an entry. With no rows loaded, the rebuild
                        // runs again on each access.
                        m_ItemDescTable.Add(kv.Key, kv.Value.Item);
                    }
                }
                return m_ItemDescTable;
            }
        }
        public override bool InitBin(string fileName, Byte[] fileContent)
        {
            // Both tables and the error count are reset first, so a second load does not keep rows
            // from the first.
            m_ErrorCount = 0;
            m_ItemTable.Clear();
            m_ItemDescTable.Clear();

            m_tbf = new TabBinFile(fileName, fileContent);
            while (m_tbf.Next())
            {
                ItemData itemData = new ItemData();
                itemData.Item = new DungeonTreasureDesc();
                DungeonTreasureDesc item = itemData.Item;
                // Resets to the first column so the read starts at index.
                if (m_readKeyOnly)
                    m_tbf.SetCurrentCol(0);
                if (false == item.ReadItemBin(m_tbf, m_readKeyOnly))
                {
                    TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                    m_ErrorCount++;
                    continue;
                }
                // A repeated key is logged and counted, and the row already stored keeps its
                // place.
                if (m_ItemTable.ContainsKey(item.GetKey1()))
                {
                    TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tbf.CurrentLine);
                    m_ErrorCount++;
                    continue;
                }
                m_ItemTable.Add(item.GetKey1(), itemData);
                // In key-only mode the row stays unread and its line is saved; otherwise the row
                // is complete now.
                if (m_readKeyOnly)
                    itemData.Line = m_tbf.CurrentLine;
                else
                    itemData.ReadAlready = true;
            }

            return true;
        }

        public override bool Init(string fileName, string fileContent)
        {
            m_ErrorCount = 0;
            m_ItemTable.Clear();
            m_ItemDescTable.Clear();

            m_tf = new TabTextFile(fileName, fileContent);
            while (m_tf.Next())
            {
                ItemData itemData = new ItemData();
                itemData.Item = new DungeonTreasureDesc();
                DungeonTreasureDesc item = itemData.Item;
                if (false == item.ReadItem(m_tf, false))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                    m_ErrorCount++;
                    continue;
                }
                if (m_ItemTable.ContainsKey(item.GetKey1()))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tf.CurrentLine);
                    m_ErrorCount++;
                    continue;
                }
                m_ItemTable.Add(item.GetKey1(), itemData);
                // Text rows are always complete, so the saved Line is never used to seek for them.
                if (m_readKeyOnly)
                    itemData.Line = m_tf.CurrentLine;
                itemData.ReadAlready = true;
            }

            return true;
        }
        /// <summary>
        /// Gives null when the key is absent or the deferred read fails. Example: a key-only
        /// InitBin stores key 12 with ReadAlready false. The first GetConfig(12) seeks its line,
        /// reads all ten ints and caches the row, and later calls return that cached object.
        /// </summary>
        public DungeonTreasureDesc GetConfig(int key)
        {
            ItemData itemData = null;
            if(!m_ItemTable.TryGetValue(key, out itemData))
            {
                return null;
            }
            if (itemData.ReadAlready)
            {
                return itemData.Item;
            }
            m_tbf.SetCurrentLine(itemData.Line);
            m_tbf.SetCurrentCol(0);
            // Marking the entry read before the attempt means a failed read is never repeated;
            // later calls get Item as it was left.
            itemData.ReadAlready = true;
            if (false == itemData.Item.ReadItemBin(m_tbf, false))
            {
                TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                return null;
            }
            return itemData.Item;

        }

    }
}
