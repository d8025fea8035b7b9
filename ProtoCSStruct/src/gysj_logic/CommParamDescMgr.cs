/*
 * Loads the common-parameter table into a process-wide singleton and answers lookups by ID.
 * InitBin or Init parses a whole file into m_ItemTable, one ItemData per row. GetConfig returns
 * the row object; in key-only binary mode it seeks back into the kept TabBinFile to fill that row
 * on first access. The ItemTable property builds a second sorted list over the same row objects
 * for callers that walk all rows. Calling InitBin or Init again clears both lists, so rows are
 * reloaded and the view is rebuilt on next use.
 */
using System.Collections.Generic;
using Welritra;

namespace gysj_logic
{
    /// <summary>
    /// Single-key manager for CommParamDesc rows, keyed by ID. In key-only binary mode it keeps
    /// just the keys and line numbers and reads full rows from the binary file on first GetConfig.
    /// </summary>
    public class CommParamDescMgr : Welritra.IConfigManager
    {
        /// <summary>
        /// Guards only the creation of _instance in Instance; loading and lookups take no lock.
        /// </summary>
        private static readonly object syslock = new object();

        private static CommParamDescMgr _instance;
        /// <summary>
        /// Bookkeeping per row: Line is the row's position in the binary file, used for a later
        /// lazy read, and ReadAlready says whether Item holds every column or only ID.
        /// </summary>
        public class ItemData
        {
            public CommParamDesc Item;
            public int Line = 0;
            public bool ReadAlready;
        };

        protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
        protected SortedList<int, CommParamDesc> m_ItemDescTable = new SortedList<int, CommParamDesc>();

        private TabBinFile m_tbf = null;
        private TabTextFile m_tf = null;

        /// <summary>
        /// Created on first access with double-checked locking, so racing threads get one instance.
        /// The constructor stays public, so managers built with new are separate from this
        /// instance.
        /// </summary>
        public static CommParamDescMgr Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (syslock)
                    {
                        if (_instance == null)
                        {
                            _instance = new CommParamDescMgr();
                        }
                    }
                }
                return _instance;
            }
        }

        public CommParamDescMgr()
        {
        }

        /// <summary>
        /// The view is built once, when it is still empty, and holds the same objects as
        /// m_ItemTable. In key-only mode those not yet fully read are first filled in place by
        /// GetConfig.
        /// </summary>
        public SortedList<int, CommParamDesc> ItemTable
        {
            get
            {
                if (m_ItemDescTable.Count == 0)
                {
                    foreach (KeyValuePair<int, ItemData> pair in m_ItemTable)
                    {
                        // Called for its side effect only. It fills pair.Value.Item in place, and
                        // that same object is added next even if the read failed.
                        GetConfig(pair.Key);
                        this.m_ItemDescTable.Add(pair.Key, pair.Value.Item);
                    }
                }
                return m_ItemDescTable;
            }
        }

        /// <summary>
        /// A read error or a duplicate ID is logged, counted in m_ErrorCount and the row skipped,
        /// so for duplicate IDs the first row wins. The method still returns true, so errors show
        /// only in the log and the count.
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
                info.Item = new CommParamDesc();
                var Item = info.Item;
                if(this.m_readKeyOnly)
                {
                    // Positions the reader at the first column so the key-only read takes ID from
                    // column 0.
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
                    // Saved so GetConfig can seek back to this row; rows read in full need no
                    // position and are marked ready instead.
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
        /// In the text path rows are always read in full, even in key-only mode: GetConfig reads
        /// only from m_tbf.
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
                info.Item = new CommParamDesc();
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
        public CommParamDesc GetConfig(int key)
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
            // Marked before the read, so if ReadItemBin fails this call returns null but later
            // calls return the partly filled object without retrying.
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
