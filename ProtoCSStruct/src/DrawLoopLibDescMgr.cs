/*
 * Until InitBin or Init has run, the tables are empty and every lookup returns null or 0. Each
 * Init clears both tables, then walks the rows and files one ItemData per (drawType, subType) in
 * m_ItemTable. GetConfig serves single lookups and finishes a deferred binary row on demand.
 * GetGroup and the ItemTable property build a second, cached view of whole drawType groups,
 * reading any rows still deferred. Has only checks keys.
 */
using System;
using System.Collections.Generic;

using Welritra;
/// <summary>
/// Loads the loop pool table and indexes rows by drawType, then subType. In key-only mode binary
/// rows are read in full on first lookup, and the manager keeps the binary reader for that.
/// </summary>
public class DrawLoopLibDescMgr : IConfigManager
{
        /// <summary>
        /// Lock for the double-checked creation in Instance; the second null test inside the lock
        /// stops two threads from both creating a manager.
        /// </summary>
        private static readonly Object syslock = new Object();
        private static DrawLoopLibDescMgr _instance = null;
        public static DrawLoopLibDescMgr Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (syslock)
                    {
                        if (_instance == null)
                        {
                            _instance = new DrawLoopLibDescMgr();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// Per-row record: Item is the row object, Line the binary row to seek back to, and
        /// ReadAlready tells whether Item holds all columns or only the two keys.
        /// </summary>
        public class ItemData
        {
            public DrawLoopLibDesc Item;
            public Int32 Line;
            public bool ReadAlready;

        }

        protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();

        /// <summary>
        /// Cache of whole groups filled only by GetGroup, so its keys are always a subset of
        /// m_ItemTable's keys; the ItemTable property relies on this when it compares counts.
        /// </summary>
        protected SortedList<int, SortedList<int, DrawLoopLibDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, DrawLoopLibDesc>>();
        public DrawLoopLibDescMgr()
        { 
        }

        /// <summary>
        /// Kept after InitBin so GetConfig can seek back to deferred rows; each InitBin replaces
        /// it.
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
                ItemData tempItemData = new ItemData();
                tempItemData.Item = new DrawLoopLibDesc();
                DrawLoopLibDesc item = tempItemData.Item;            
                // In key-only mode the column is reset so that ReadItemBin's first two values are
                // this row's keys.
                if (m_readKeyOnly) m_tbf.SetCurrentCol(0);
                if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                    m_ErrorCount++;
                    return false;
                }
                
                // A newly added group is empty, so a duplicate test is needed only when the
                // drawType already exists. A repeated pair stops the load with false and leaves in
                // the table the rows added so far.
                if (!m_ItemTable.ContainsKey(item.GetKey1()))
                {
                    m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
                }
                else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), item.GetKey1(), item.GetKey2(), m_tbf.CurrentLine);
                    m_ErrorCount++;
                    return false;
                }
                
                m_ItemTable[item.GetKey1()].Add(item.GetKey2(), tempItemData);
                // Key-only rows keep their line for GetConfig and stay unread; full rows are
                // marked read at once.
                if (m_readKeyOnly)
                {
                    tempItemData.Line = m_tbf.CurrentLine;
                }
                else
                {
                    tempItemData.ReadAlready = true;
                }
            }
            return true;
        }
        TabTextFile m_tf;

        /// <summary>
        /// Text load. Lazy reads in GetConfig use only the binary reader, so rows are always read
        /// in full here.
        /// </summary>
        public override bool Init(string fileName, string fileContent)
        {
            m_ErrorCount = 0;
            m_ItemTable.Clear();
            m_ItemDescTable.Clear();
            m_tf = new TabTextFile(fileName, fileContent);
            while (m_tf.Next())
            {
                ItemData tempItemData = new ItemData();
                tempItemData.Item = new DrawLoopLibDesc();
                DrawLoopLibDesc item = tempItemData.Item;

                if (!item.ReadItem(m_tf, false))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                    m_ErrorCount++;
                    return false;
                }
                
                if (!m_ItemTable.ContainsKey(item.GetKey1()))
                {
                    m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
                }
                else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2()))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), item.GetKey1(), item.GetKey2(), m_tf.CurrentLine);
                    m_ErrorCount++;
                    return false;
                }
                
                m_ItemTable[item.GetKey1()].Add(item.GetKey2(), tempItemData);
                if (m_readKeyOnly)
                {
                    tempItemData.Line = m_tf.CurrentLine;
                    tempItemData.ReadAlready = true;
                }
                else
                {
                    tempItemData.ReadAlready = true;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns null when either key is missing. For a deferred row it seeks to the stored line
        /// and column 0, then reads the whole row into the same Item object, so references handed
        /// out earlier see the filled values. The flag is set before the read, so later calls never
        /// reread this row.
        /// </summary>
        public DrawLoopLibDesc GetConfig(int key1, int key2)
        {
            SortedList<int, ItemData> group1;
            m_ItemTable.TryGetValue(key1, out group1);
            if (group1 == null) return null;

            ItemData data;
            group1.TryGetValue(key2, out data);
            if (data == null) return null;            

            if (data.ReadAlready)
            {
                return data.Item;
            }
            m_tbf.SetCurrentLine(data.Line);
            m_tbf.SetCurrentCol(0);
            data.ReadAlready = true;
            if (!data.Item.ReadItemBin(m_tbf, false))
            {
                TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                return null;
            }
            return data.Item;
        }
        
        /// <summary>
        /// Counts through GetGroup, so in key-only mode this reads every row of the group; an
        /// unknown drawType gives 0.
        /// </summary>
        public int GetCountKey1(int key1)
        {
            int cout = 0;
            var table = GetGroup(key1);
            if (table != null)
            {
                cout = table.Count;
            }
            return cout;
        }

        /// <summary>
        /// Returns null for an unknown drawType and caches nothing in that case. Otherwise the
        /// first call reads each deferred row via GetConfig, puts the Item references into a new
        /// list keyed by subType and caches it. Later calls return that same list object.
        /// </summary>
        public SortedList<int, DrawLoopLibDesc> GetGroup(int key1)
        {
            SortedList<int, ItemData> group1;
            m_ItemTable.TryGetValue(key1, out group1);
            if (group1 == null) return null;
            if (m_ItemDescTable.ContainsKey(key1))
            {
                return m_ItemDescTable[key1];
            }
            SortedList<int, DrawLoopLibDesc> result = new SortedList<int, DrawLoopLibDesc>();
            foreach(var data in group1)
            {
                if(!data.Value.ReadAlready)
                {
                    GetConfig(key1, data.Key);
                }
                result.Add(data.Key, data.Value.Item);
            }
            m_ItemDescTable.Add(key1, result);
            return result;
        }

        /// <summary>
        /// Equal counts mean every group is cached. Example: with three drawTypes and one group
        /// cached, the counts are 3 and 1, so the loop builds the two missing groups.
        /// </summary>
        public SortedList<int, SortedList<int, DrawLoopLibDesc>> ItemTable
        {
            get
            {
                if (m_ItemDescTable.Count != m_ItemTable.Count)
                {
                    foreach (var item in m_ItemTable)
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
        /// Checks keys only and reads no deferred row.
        /// </summary>
        public bool Has(int key1, int key2)
        { 
            return m_ItemTable.ContainsKey(key1) && m_ItemTable[key1].ContainsKey(key2);
        }
}
