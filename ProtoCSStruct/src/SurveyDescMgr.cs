/*
 * Loads survey rows into one table keyed by id behind a single shared instance, and returns them
 * one at a time or as a full sorted list. Each load clears both tables first. When the base
 * class's key-only flag is set, InitBin keys the binary rows and records their lines. GetConfig
 * then reads the rest of a row from the kept binary file the first time its id is asked for. Rows
 * that fail to read or repeat an id are logged, counted in m_ErrorCount and skipped, and the load
 * still returns true.
 */
using System.Collections.Generic;
using Welritra;


public class SurveyDescMgr : IConfigManager
{
    private static SurveyDescMgr _instance = null;
    private static readonly object syslock = new object();
    /// <summary>
    /// The instance is created on first access. The second null check inside the lock stops two
    /// threads that both saw null from each creating an instance.
    /// </summary>
    public static SurveyDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new SurveyDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    /// <summary>
    /// Line is the binary row to seek back to for a key-only row. ReadAlready tells GetConfig
    /// whether that full read is still needed.
    /// </summary>
    public class ItemData
    {
        public SurveyDesc Item;

        public int Line = 0;
        public bool ReadAlready = false;
    }
    // key1
    protected SortedList<uint, ItemData> m_ItemTable = new SortedList<uint, ItemData>();
    protected SortedList<uint, SurveyDesc> m_ItemDescTable = new SortedList<uint, SurveyDesc>();
    /// <summary>
    /// Filled only while empty, in ascending id order. Each id goes through GetConfig first, so
    /// rows loaded key-only are fully read before they are listed.
    /// </summary>
    public SortedList<uint, SurveyDesc> ItemTable
    {
        get
        {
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
    TabBinFile m_tbf = null;
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData childItemData = new ItemData();
            SurveyDesc childItem = new SurveyDesc();
            childItemData.Item = childItem;
            // ReadItemBin reads columns in order from the current column, so the cursor is set to
            // column 0 before the id is read.
            if (m_readKeyOnly)
            {
                m_tbf.SetCurrentCol(0);
            }
            if (!childItem.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            // The first row with a given id wins. For example, ids 7, 8, 7 leave 7 and 8 loaded
            // and m_ErrorCount at 1.
            if (m_ItemTable.ContainsKey(childItem.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", ToString(), childItem.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            m_ItemTable.Add(childItem.GetKey1(), childItemData);
            if (m_readKeyOnly)
            {
                childItemData.Line = m_tbf.CurrentLine;
            }
            else
            {
                childItemData.ReadAlready = true;
            }
        }
        return true;
    }
    TabTextFile m_tf = null;
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tf = new TabTextFile(fileName, fileContent);
        while (m_tf.Next())
        {
            ItemData childItemData = new ItemData();
            SurveyDesc childItem = new SurveyDesc();
            childItemData.Item = childItem;
            // Text rows are always read whole, because the lazy parse in GetConfig reads the binary file.
            if (!childItem.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }
            if (m_ItemTable.ContainsKey(childItem.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", ToString(), childItem.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            m_ItemTable.Add(childItem.GetKey1(), childItemData);
            if (m_readKeyOnly)
            {
                childItemData.Line = m_tf.CurrentLine;
                childItemData.ReadAlready = true;
            }
            else
            {
                childItemData.ReadAlready = true;
            }
        }
        return true;
    }
    /// <summary>
    /// Returns null for an unknown id. Otherwise it returns the stored row, first reading its full
    /// binary row if it was loaded key-only.
    /// </summary>
    public SurveyDesc GetConfig(uint key)
    {
        ItemData childData;
        if (!m_ItemTable.TryGetValue(key, out childData))
        {
            return null;
        }else
        {
            if(childData.ReadAlready)
            {
                return childData.Item;
            }
            m_tbf.SetCurrentLine(childData.Line);
            m_tbf.SetCurrentCol(0);
            // Set before the read, so a row whose full read fails is not read again.
            childData.ReadAlready = true;
            if(!childData.Item.ReadItemBin(m_tbf, false))
            {
                TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
                return null;
            }
            return childData.Item;
        }
        
    }

}
