/*
 * Loads the dispatch level table into a SortedList keyed by level, wrapping each row in an
 * ItemData that records whether it is fully parsed and, in key-only binary mode, the row's line.
 * Init and InitBin clear both tables before rebuilding, log and count read failures and duplicate
 * levels in m_ErrorCount, skip those rows, and still return true. The text path always parses
 * whole rows. In key-only mode the binary path parses only the level and keeps m_tbf open, so
 * GetConfig can seek back to the saved line and read the row on first use. ItemTable then exposes
 * a plain level-to-desc list built from those rows.
 */
using System.Collections.Generic;
namespace Welritra
{
    /// <summary>
    /// Singleton config manager for the dispatch level table, keyed by level. Rows may be fully
    /// parsed at load or, in key-only binary mode, parsed on first GetConfig.
    /// </summary>
    public class DispatchLevelDescMgr : IConfigManager
    {
        #region singleton
        /// <summary>
        /// Used only to guard the one-time creation of the instance.
        /// </summary>
        private static readonly object syslock = new object();/// 系统锁
        private static DispatchLevelDescMgr _instance = null;
        /// <summary>
        /// The second null check inside the lock stops two threads that both saw null from each
        /// creating an instance.
        /// </summary>
        public static DispatchLevelDescMgr Instance
        {
            get {
                if (_instance == null) {
                    lock (syslock) {
                        if (_instance == null) {
                            _instance = new DispatchLevelDescMgr();
                        }
                    }
                }
                return _instance;
            }
        }
        #endregion

        #region data
        /// <summary>
        /// The main table: level to ItemData. It is filled by Init or InitBin and consulted by
        /// GetConfig.
        /// </summary>
        protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
        /// <summary>
        /// A desc-only copy built lazily by ItemTable. It is cleared on every load so it is rebuilt
        /// for the new data.
        /// </summary>
        protected SortedList<int, DispatchLevelDesc> m_ItemDescTable =new SortedList<int, DispatchLevelDesc>();

        public SortedList<int, DispatchLevelDesc> ItemTable
        {
            get
            {
                // The view is built only while empty, so it is built once per load. In key-only
                // binary mode each row is read through GetConfig before its Item is copied.
                if (m_ItemDescTable.Count == 0)
                {
                    foreach (var item in m_ItemTable)
                    {
                        GetConfig(item.Key);
                        m_ItemDescTable.Add(item.Key, item.Value.Item);
                    }
                }
                return m_ItemDescTable;
            }
        }

         /// <summary>
         /// Item is allocated during load even when only its key is read. Line is the binary row to
         /// seek to, and ReadAlready tells GetConfig whether Item is complete.
         /// </summary>
         public class ItemData
        {
            public DispatchLevelDesc Item;
            public int Line;
            public bool ReadAlready;
        }
         /// <summary>
         /// Kept after InitBin returns because GetConfig seeks back into it to finish key-only
         /// rows.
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
                 ItemData oData = new ItemData();
                 oData.Item    =     new DispatchLevelDesc();
                 var desc = oData.Item;
                 if (m_readKeyOnly)
                 {
                     // Moves the reader to the row's first column so the level is taken from the
                     // key column before key-only reading stops.
                     m_tbf.SetCurrentCol(0);
                 }
                 if (!desc.ReadItemBin(m_tbf, m_readKeyOnly))
                 {
                     TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
                     m_ErrorCount++;
                     // The bad row is dropped and loading goes on. Only the log and m_ErrorCount
                     // record it, since the method still returns true.
                     continue;
                 }
                 // The first row with a given level wins. For example, with two rows of level 3,
                 // the later one is logged, counted and skipped.
                 if (m_ItemTable.ContainsKey(desc.GetKey1()))
                 {
                     TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", ToString(), desc.GetKey1(), m_tbf.CurrentLine);
                     m_ErrorCount++;
                     continue;
                 }
                 m_ItemTable.Add(desc.GetKey1(), oData);
                 if (m_readKeyOnly)
                 {
                     // Only the line is stored and ReadAlready stays false, so the first GetConfig
                     // for this level performs the full read.
                     oData.Line = m_tbf.CurrentLine;
                 }
                 else
                 {
                     oData.ReadAlready = true;
                 }
             }
             return true;
         }

        private TabTextFile m_tf;
        public override bool Init(string fileName, string fileContent)
        {
            m_ErrorCount = 0;
            m_ItemTable.Clear();
            m_ItemDescTable.Clear();
            m_tf = new TabTextFile(fileName, fileContent);

            while (m_tf.Next())
            {
                ItemData oData = new ItemData();
                oData.Item    =     new DispatchLevelDesc();
                var desc = oData.Item;

                // Text rows are read in full whatever m_readKeyOnly says, because false is passed
                // here.
                if (!desc.ReadItem(m_tf, false))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tf.CurrentLine);
                    m_ErrorCount++;
                    continue;
                }
                if (m_ItemTable.ContainsKey(desc.GetKey1()))
                {
                    TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", ToString(), desc.GetKey1(), m_tf.CurrentLine);
                    m_ErrorCount++;
                    continue;
                }
                m_ItemTable.Add(desc.GetKey1(), oData);
                // Both branches mark the row as read, so GetConfig never touches m_tbf for
                // text-loaded rows. Line is kept only in key-only mode.
                if (m_readKeyOnly)
                {
                    oData.Line = m_tf.CurrentLine;
                    oData.ReadAlready = true;
                }
                else
                {
                    oData.ReadAlready = true;
                }
            }
            return true;
        }
        /// <summary>
        /// Returns null for an unknown level and the stored Item for a parsed row. Otherwise it
        /// seeks m_tbf to the saved line, rereads the row from column 0 in full, and returns the
        /// filled Item.
        /// </summary>
        public DispatchLevelDesc GetConfig(int key)
        {
            ItemData oData;
            if (!m_ItemTable.TryGetValue(key, out oData))
            {
                return null;
            }

            if (oData.ReadAlready)
            {
               return oData.Item;
            }
            m_tbf.SetCurrentLine(oData.Line);
            m_tbf.SetCurrentCol(0);
            // The flag is set before the read, so a row is parsed lazily at most once. Later calls
            // return the same Item even if this read failed.
            oData.ReadAlready = true;
            if (!oData.Item.ReadItemBin(m_tbf, false))
            {
                TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", ToString(),m_tbf.CurrentLine);

                // Only this call reports the failure with null. Any later call for the key takes
                // the ReadAlready branch.
                return null;
            }
            return oData.Item;
        }

        #endregion
    }
}
