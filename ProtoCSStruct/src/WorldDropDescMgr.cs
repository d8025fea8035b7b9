/*
 * Loads the world drop table through Init or InitBin into m_ItemTable, an outer sorted list by
 * WorldDropID whose inner lists map SecoundID to an ItemData wrapper. Lookups go through GetConfig
 * for one row, GetGroup for all rows of one WorldDropID, and ItemTable for every row. GetGroup
 * caches each finished group in m_ItemDescTable, and each reload clears both tables. Lazy rows are
 * read from m_tbf, so that binary file object stays in use after InitBin returns. The shared
 * Instance is created on first access.
 */
using Welritra;
using System;
using System.Collections.Generic;

/// <summary>
/// Two-key table of world drop rows: key1 is WorldDropID, key2 is SecoundID. With m_readKeyOnly
/// set, InitBin keeps only keys and line numbers and each row is parsed in full on first lookup.
/// </summary>
public class WorldDropDescMgr : IConfigManager {
        private static WorldDropDescMgr _instance;
        private TabBinFile m_tbf;
        private TabTextFile m_tf;

        private static readonly object syslock = new object();

        /// <summary>
        /// Checks for null outside the lock so later calls skip locking, and again inside it so a
        /// thread that waited on the lock uses the instance another thread has just created.
        /// </summary>
        public static WorldDropDescMgr Instance {
                get {
                        if (_instance == null) {
                                lock (syslock) {
                                        if (_instance == null)
                                                _instance = new WorldDropDescMgr();
                                }
                        }
                        return _instance;
                }
        }

        /// <summary>
        /// key1，key2对应的就是读取到的key1，key2，
        /// key1对应的SortedList的key是key1,Value 就是一个套key2的  WorldDropDesc的 SortedList
        /// </summary>
        protected SortedList<int, SortedList<int, ItemData>> m_ItemTable = new SortedList<int, SortedList<int, ItemData>>();
        /// <summary>
        /// 如果访问过一行数据，就将这行数据解析后放在这里,key1为索引，key2是key1对应的Struc里面的items的元素类型的key,ItemValue指向map的value
        /// </summary>
protected SortedList<int, SortedList<int, WorldDropDesc>> m_ItemDescTable = new SortedList<int, SortedList<int, WorldDropDesc>>();

        /// <summary>
        /// Builds any group not yet cached, then returns the whole parsed table. GetGroup caches
        /// only keys present in m_ItemTable, so equal counts mean every group is built; for
        /// example, with WorldDropIDs 3 and 7 and only 3 cached, the counts 1 and 2 differ and
        /// group 7 gets parsed. The caller receives the live cache, not a copy.
        /// </summary>
        public SortedList<int, SortedList<int, WorldDropDesc>> ItemTable {
                get {
                        if (m_ItemDescTable.Count != m_ItemTable.Count) {
                                foreach (KeyValuePair<int, SortedList<int, ItemData>> it in m_ItemTable) {
                                        if (!m_ItemDescTable.ContainsKey(it.Key))
                                                GetGroup(it.Key);
                                }
                        }
                        return m_ItemDescTable;
                }
        }

        /// <summary>
        /// Clears the previous data first, so a reload that fails keeps only the rows read before
        /// the failing line.
        /// </summary>
        public override bool InitBin(string fileName, byte[] fileContent) {
                m_ErrorCount = 0;
                m_ItemTable.Clear();
                m_ItemDescTable.Clear();
                m_tbf = new TabBinFile(fileName, fileContent);
                while (m_tbf.Next()) {
                        ItemData data = new ItemData() { Item = new WorldDropDesc() };
                        WorldDropDesc item = data.Item;
                        // In key-only mode the column is set back to 0 so that the two key columns
                        // are read from the start of the row.
                        if (m_readKeyOnly) {
                                m_tbf.SetCurrentCol(0);
                        }
                        if (!item.ReadItemBin(m_tbf, m_readKeyOnly)) {
                                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                                m_ErrorCount++;
                                // Returns at the first bad row, and later rows are not loaded.
                                return false;
                        }
                        // A new WorldDropID gets an empty inner list, which cannot hold a
                        // duplicate, so the duplicate check runs only for a WorldDropID already
                        // seen. For example, rows (5,1), (5,2), (5,1) load the first two, then the
                        // third logs an error and returns false.
                        if (!m_ItemTable.ContainsKey(item.GetKey1())) {
                                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
                        }
                        else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2())) {
                                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), item.GetKey1(), item.GetKey2(), m_tbf.CurrentLine);
                                m_ErrorCount++;
                                return false;
                        }
                        m_ItemTable[item.GetKey1()].Add(item.GetKey2(), data);
                        // Key-only rows keep their line so GetConfig can seek back to them, and
                        // they stay unread; fully read rows are marked read at once.
                        if (m_readKeyOnly) {
                                data.Line = m_tbf.CurrentLine;
                        }
                        else {
                                data.ReadAlready = true;
                        }
                }
                return true;
        }

        /// <summary>
        /// Text version of InitBin with the same rules, except that rows are always parsed in full:
        /// lazy parsing in GetConfig only seeks in the binary file.
        /// </summary>
        public override bool Init(string fileName, string fileContent) {
                m_ErrorCount = 0;
                m_ItemTable.Clear();
                m_ItemDescTable.Clear();
                m_tf = new TabTextFile(fileName, fileContent);
                while (m_tf.Next()) {
                        ItemData data = new ItemData() { Item = new WorldDropDesc() };
                        WorldDropDesc item = data.Item;
                        if (!item.ReadItem(m_tf, false)) {
                                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tf.CurrentLine);
                                m_ErrorCount++;
                                return false;
                        }
                        if (!m_ItemTable.ContainsKey(item.GetKey1())) {
                                m_ItemTable.Add(item.GetKey1(), new SortedList<int, ItemData>());
                        }
                        else if (m_ItemTable[item.GetKey1()].ContainsKey(item.GetKey2())) {
                                TraceLog.Error("Failed to init TabManager:{0}, multi key1:{1}, key2: {2}, line: {3}", this.ToString(), item.GetKey1(), item.GetKey2(), m_tf.CurrentLine);
                                m_ErrorCount++;
                                return false;
                        }
                        m_ItemTable[item.GetKey1()].Add(item.GetKey2(), data);
                        // Line is stored in key-only mode, but with ReadAlready set no lookup ever
                        // uses it.
                        if (m_readKeyOnly) {
                                data.Line = m_tf.CurrentLine;
                                data.ReadAlready = true;
                        }
                        else {
                                data.ReadAlready = true;
                        }
                }
                return true;
        }

        /// <summary>
        /// Returns null when either key is missing. An unread row is parsed from the binary file at
        /// its stored line, and ReadAlready is set before parsing, so each row is read from the
        /// file at most once.
        /// </summary>
        public WorldDropDesc GetConfig(int key1, int key2) {
                SortedList<int, ItemData> keyTable;
                m_ItemTable.TryGetValue(key1, out keyTable);
                if (keyTable == null) {
                        return null;
                }
                ItemData data;
                keyTable.TryGetValue(key2, out data);
                if (data == null) {
                        return null;
                }
                if (data.ReadAlready)
                        return data.Item;
                m_tbf.SetCurrentLine(data.Line);
                m_tbf.SetCurrentCol(0);
                data.ReadAlready = true;
                if (!data.Item.ReadItemBin(m_tbf, false)) {
                        TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), m_tbf.CurrentLine);
                        return null;
                }
                return data.Item;
        }

        /// <summary>
        /// Parses every row of the group to count it, so the first call for a WorldDropID reads the
        /// whole group; returns 0 when the WorldDropID is absent.
        /// </summary>
        public int GetCountKey1(int key1) {
                int count = 0;
                SortedList<int, WorldDropDesc> group = GetGroup(key1);
                if (group != null) {
                        count = group.Count;
                }
                return count;
        }

        /// <summary>
        /// Returns null for an unknown WorldDropID and the cached group when there is one.
        /// Otherwise it parses each unread row through GetConfig and collects the items by
        /// SecoundID; for example, WorldDropID 5 with rows 1 and 2 gives a list with keys 1 and 2,
        /// which is stored in m_ItemDescTable and returned as the same object on later calls.
        /// </summary>
        public SortedList<int, WorldDropDesc> GetGroup(int key1) {
                SortedList<int, ItemData> keyTable;
                m_ItemTable.TryGetValue(key1, out keyTable);
                if (keyTable == null) {
                        return null;
                }
                if (m_ItemDescTable.ContainsKey(key1)) {
                        return m_ItemDescTable[key1];
                }
                SortedList<int, WorldDropDesc> value = new SortedList<int, WorldDropDesc>();
                foreach (KeyValuePair<int, ItemData> it in keyTable) {
                        if (!it.Value.ReadAlready)
                                GetConfig(key1, it.Key);
                        // Adds the ItemData's own item object, not what GetConfig returned.
                        value.Add(it.Key, it.Value.Item);
                }
                m_ItemDescTable.Add(key1, value);
                return value;
        }

        /// <summary>
        /// Checks the keys only and never parses a row.
        /// </summary>
        public bool Has(int key1, int key2) {
                if (!m_ItemTable.ContainsKey(key1)) {
                        return false;
                }
                return m_ItemTable[key1].ContainsKey(key2);
        }

        /// <summary>
        /// Line is the binary-file line used for a lazy read, and ReadAlready tells GetConfig
        /// whether Item is already filled.
        /// </summary>
        public class ItemData {
                public WorldDropDesc Item;
                public int Line;
                public bool ReadAlready;
        }
}
