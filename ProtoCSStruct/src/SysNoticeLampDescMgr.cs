// Auto-generated, please Do not edit.

using Welritra;
using System.Collections.Generic;

public class SysNoticeLampDescMgr: IConfigManager
{
    private static readonly object syslock = new object();

    private static SysNoticeLampDescMgr _instance;

    public static SysNoticeLampDescMgr Instance {
        get {
        if (_instance == null) {
            lock (syslock) {
                if (_instance == null)
                    _instance = new SysNoticeLampDescMgr ();
                }
            }
        return _instance;
        }
    }

    public SortedList<uint, SysNoticeLampDesc> ItemTable {
        get {
            if (m_ItemDescTable.Count == 0)
            {
                foreach (KeyValuePair<uint, ItemData> pair in m_ItemTable)
                {
                    GetConfig(pair.Key);
                    m_ItemDescTable.Add(pair.Key, pair.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }

    protected SortedList<uint, ItemData> m_ItemTable = new SortedList<uint, ItemData>();
    protected SortedList<uint, SysNoticeLampDesc> m_ItemDescTable = new SortedList<uint, SysNoticeLampDesc>();
    public class ItemData
    {
        public SysNoticeLampDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    TabBinFile m_tbf;
    TabTextFile m_tf;
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();
        m_ItemDescTable.Clear();
        m_tbf = new TabBinFile(fileName, fileContent);
        while (m_tbf.Next())
        {
            ItemData itemData = new ItemData();
            itemData.Item = new SysNoticeLampDesc();
            SysNoticeLampDesc item = itemData.Item;
            if (m_readKeyOnly)
            {
                m_tbf.SetCurrentCol(0);
            }
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", ToString(), item.GetKey1(), m_tbf.CurrentLine);
                ++m_ErrorCount;
            }
            else
            {
                m_ItemTable.Add(item.GetKey1(), itemData);
                if (m_readKeyOnly)
                {
                    itemData.Line = m_tbf.CurrentLine;
                }
                else
                {
                    itemData.ReadAlready = true;
                }
            }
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
            itemData.Item = new SysNoticeLampDesc();

            SysNoticeLampDesc item = itemData.Item;
            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tf.CurrentLine);
                ++m_ErrorCount;
                continue;
            }

            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", ToString(), item.GetKey1(), m_tf.CurrentLine);
                ++m_ErrorCount;
            }
            else
            {
                m_ItemTable.Add(item.GetKey1(), itemData);
                if (m_readKeyOnly)
                {
                    itemData.Line = m_tf.CurrentLine;
                    itemData.ReadAlready = true;
                }
                else
                {
                    itemData.ReadAlready = true;
                }

            }
        }
        return true;
    }

    public SysNoticeLampDesc GetConfig(uint key)
    {
        ItemData itemData;
        if(!m_ItemTable.TryGetValue(key, out itemData))
        {
            return null;
        }

        if (!itemData.ReadAlready)
        {
            m_tbf.SetCurrentLine(itemData.Line);
            m_tbf.SetCurrentCol(0);
            itemData.ReadAlready = true;
            if (!itemData.Item.ReadItemBin(m_tbf, false))
            {
                TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", ToString(), m_tbf.CurrentLine);
                return null;
            }
        }
        return itemData.Item;
    }


}
