/*
 * Fills m_ItemTable with one ItemData per unique key, then serves rows through GetConfig. In
 * key-only binary mode each entry records its line in m_tbf, which stays open after InitBin.
 * GetConfig seeks back to that line to read the rest of the row the first time it is asked for.
 * ItemTable forces that read for every key to build a plain key-to-row list. Neither load fails as
 * a whole: bad or duplicate rows are logged, counted in m_ErrorCount and skipped.
 */
using System;
using System.Collections.Generic;
using Welritra;

namespace BELNOLIN
{
    /// <summary>
    /// Singleton table of DungeonShopsDesc rows keyed by id. It loads from text or binary files,
    /// and when m_readKeyOnly is set a binary load reads only the keys at load time.
    /// </summary>
    public class DungeonShopsDescMgr : Welritra.IConfigManager
    {
        /// <summary>
        /// Per-key entry. Item is the row object, Line is where the row sits in the binary file for
        /// a deferred read, and ReadAlready tells GetConfig whether Item already holds the full
        /// row.
        /// </summary>
        public class ItemData
        {
            public DungeonShopsDesc Item;
            public int Line;
            public bool ReadAlready;
        }

        private static DungeonShopsDescMgr _instance;
        private static readonly object syslock = new object();
        /// <summary>
        /// Kept after InitBin because GetConfig reads deferred rows from it. After only a text Init
        /// it is null or whatever the last binary load left.
        /// </summary>
        private TabBinFile m_tbf;
        private TabTextFile m_tf;

        /// <summary>
        /// Built on first access. The second null check inside the lock stops two threads that both
        /// saw null from each creating an instance.
        /// </summary>
        public static DungeonShopsDescMgr Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (syslock)
                    {
                        if (_instance == null)
                        {
                            _instance = new DungeonShopsDescMgr();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// Key to ItemData, kept in key order; ItemTable is derived from it.
        /// </summary>
        protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
        protected SortedList<int, DungeonShopsDesc> m_ItemDescTable = new SortedList<int, DungeonShopsDesc>();
        /// <summary>
        /// Built from m_ItemTable on the first access after a load, and both load methods clear it
        /// so it is rebuilt. Rows not yet read lazily are read through GetConfig first.
        /// </summary>
        public SortedList<int, DungeonShopsDesc> ItemTable
        {
            get
            {
                if (m_ItemDescTable.Count == 0)
                {
                    foreach (KeyValuePair<int, ItemData> kv in m_ItemTable)
                    {
                        GetConfig(kv.Key);
                        // Adds kv.Value.Item rather than GetConfig's return value, so a row whose
                        // deferred read failed is still listed. An empty m_ItemTable adds nothing,
                        // and the rebuild check then repeats on every access.
                        m_ItemDescTable.Add(kv.Key, kv.Value.Item);
                    }
                }
                return m_ItemDescTable;
            }
        }
        public override bool InitBin(string fileName, Byte[] fileContent)
        {
            // Resets the error count and both tables, so a reload replaces earlier contents rather
            // than merging with them.
            m_ErrorCount = 0;
            m_ItemTable.Clear();
            m_ItemDescTable.Clear();

            m_tbf = new TabBinFile(fileName, fileContent);
            while (m_tbf.Next())
            {
                ItemData itemData = new ItemData();
                itemData.Item = new DungeonShopsDesc();
                DungeonShopsDesc item = itemData.Item;
                // Moves to column 0 so ReadItemBin starts at the id column.
                if (m_readKeyOnly)
                    m_tbf.SetCurrentCol(0);
                if (false == item.ReadItemBin(m_tbf, m_readKeyOnly))
                {
                    TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                    m_ErrorCount++;
                    continue;
                }
                // With a duplicate key the first row stays and later rows are dropped.
                if (m_ItemTable.ContainsKey(item.GetKey1()))
                {
                    TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this.ToString(), item.GetKey1(), m_tbf.CurrentLine);
                    m_ErrorCount++;
                    continue;
                }
                m_ItemTable.Add(item.GetKey1(), itemData);
                // Key-only rows remember their line for GetConfig and stay unread. Full rows are
                // marked read so GetConfig returns them directly.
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
                itemData.Item = new DungeonShopsDesc();
                DungeonShopsDesc item = itemData.Item;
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
                // Line is only noted here. ReadAlready is always set, so GetConfig never seeks
                // m_tbf for rows loaded from text.
                if (m_readKeyOnly)
                    itemData.Line = m_tf.CurrentLine;
                itemData.ReadAlready = true;
            }

            return true;
        }
        /// <summary>
        /// Returns null for an unknown key or a failed deferred read. Example: after a key-only
        /// InitBin, the first GetConfig(5) seeks to key 5's saved line, reads the whole row and
        /// marks it read. A second GetConfig(5) returns the same object without touching m_tbf.
        /// </summary>
        public DungeonShopsDesc GetConfig(int key)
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
            // The flag is set before reading, so a failed read is not tried again; later calls
            // return Item as that read left it.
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
