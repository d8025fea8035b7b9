/*
 * Loads the table of DirtyStringDesc rows into a process-wide singleton keyed by id. Init or
 * InitBin parses the whole file into m_ItemTable, skipping rows that fail to read or repeat an id
 * and counting them in m_ErrorCount. GetConfig returns a row, reading its remaining columns from
 * the kept binary file on first access when loading was key-only. ItemTable exposes all rows as a
 * second sorted list, and calling Init or InitBin again clears both lists.
 */
using System.Collections.Generic;
using Welritra;

namespace gysj_logic
{
    public class DirtyStringDescMgr : Welritra.IConfigManager
    {
        /// <summary>
        /// Locks only the creation of the instance; loading and lookups take no lock.
        /// </summary>
        private static readonly object syslock = new object();

        private static DirtyStringDescMgr _instance;
        /// <summary>
        /// Line is the row's position in the binary file for the lazy read; ReadAlready tells
        /// whether Item has all columns or only id.
        /// </summary>
        public class ItemData
        {
            public DirtyStringDesc Item;
            public int Line = 0;
            public bool ReadAlready;
        };

        protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
        protected SortedList<int, DirtyStringDesc> m_ItemDescTable = new SortedList<int, DirtyStringDesc>();

        private TabBinFile m_tbf = null;
        private TabTextFile m_tf = null;

        public static DirtyStringDescMgr Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (syslock)
                    {
                        if (_instance == null)
                        {
                            _instance = new DirtyStringDescMgr();
                        }
                    }
                }
                return _instance;
            }
        }

        public DirtyStringDescMgr()
        {
        }

        /// <summary>
        /// The view is built once, when it is empty, and holds the same objects as m_ItemTable.
        /// Rows loaded key-only are filled in place by GetConfig first.
        /// </summary>
        public SortedList<int, DirtyStringDesc> ItemTable
        {
            get
            {
                if (m_ItemDescTable.Count == 0)
                {
                    foreach (KeyValuePair<int, ItemData> pair in m_ItemTable)
                    {
                        // The result is ignored: the call fills pair.Value.Item in place, and that
                        // object goes into the view.
                        GetConfig(pair.Key);
                        this.m_ItemDescTable.Add(pair.Key, pair.Value.Item);
                    }
                }
                return m_ItemDescTable;
            }
        }

        /// <summary>
        /// Returns true even when rows were skipped. The first row with a given id is kept, and
        /// later ones are only logged and counted.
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
                info.Item = new DirtyStringDesc();
                var Item = info.Item;
                if(this.m_readKeyOnly)
                {
                    // Resets to column 0 so the key-only read takes id from the first column.
                    this.m_tbf.SetCurrentCol(0);
                }
                if (!Item.ReadItemBin(this.m_tbf, this.m_readKeyOnly))
                {
                    TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}",
                        this.ToString(), this.m_tbf.CurrentLine);
                    this.m_ErrorCount++;
                    continue;
                }

                if (m_ItemTable.ContainsKey(Item.GetKey1()))
                {
                    TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}",
                        this.ToString(), Item.GetKey1(), this.m_tbf.CurrentLine);
                    this.m_ErrorCount++;
                    continue;
                }

                m_ItemTable.Add(Item.GetKey1(), info);
                if(this.m_readKeyOnly)
                {
                    // Kept so GetConfig can seek back to this row later.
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
        /// Text rows are always read in full, so every row is ready at once and GetConfig never
        /// reads from the text file; the Line stored in key-only mode is not used by GetConfig.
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
                info.Item = new DirtyStringDesc();
                var Item = info.Item;
                if (!Item.ReadItem(this.m_tf, false))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}",
                        this.ToString(), this.m_tf.CurrentLine);
                    this.m_ErrorCount++;
                    continue;
                }

                if (m_ItemTable.ContainsKey(Item.GetKey1()))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}",
                        this.ToString(), Item.GetKey1(), this.m_tf.CurrentLine);
                    this.m_ErrorCount++;
                    continue;
                }

                m_ItemTable.Add(Item.GetKey1(), info);
                if(this.m_readKeyOnly)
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
        /// Returns null for an unknown id. Lazy reads use only the binary file, so only a key-only
        /// InitBin leaves rows for them.
        /// </summary>
        public DirtyStringDesc GetConfig(int key)
        {
            ItemData info;
            if (!m_ItemTable.TryGetValue(key, out info))
            {
                return null;
            }

            if(info.ReadAlready)
            {
                return info.Item;
            }

            this.m_tbf.SetCurrentLine(info.Line);
            this.m_tbf.SetCurrentCol(0);
            info.ReadAlready = true;
            if (!info.Item.ReadItemBin(this.m_tbf, false))
            {
                TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}",
                    this.ToString(), this.m_tbf.CurrentLine);
                return null;
            }
            return info.Item;
        }
    }
}
