/*
 * Keeps one shared list of online time-slot rows in file order, loaded from text by Init or from
 * binary by InitBin. There is no key, so repeated rows are all kept and every row is read in full
 * at load time. Each loader clears the list first and uses its own local reader, and rows that
 * fail to read are logged, counted in m_ErrorCount and skipped.
 */
using System;
using System.Collections.Generic;
using Welritra;

public class ActivityOnlineInTimeDescMgr : IConfigManager
{
    private static readonly System.Object syslock = new System.Object();

    private static ActivityOnlineInTimeDescMgr _instance = null;
    /// <summary>
    /// Double-checked locking so concurrent first calls still create one instance.
    /// </summary>
    public static ActivityOnlineInTimeDescMgr Instance
    {
        get
        {
            if (null == _instance)
            {
                lock (syslock)
                {
                    if (null == _instance)
                    {
                        _instance = new ActivityOnlineInTimeDescMgr();
                    }
                }
            }

            return _instance;
        }

    }

    protected List<ActivityOnlineInTimeDesc> m_ItemTable = new List<ActivityOnlineInTimeDesc>();
    /// <summary>
    /// Returns the live list, which each reload clears and refills in place.
    /// </summary>
    public List<ActivityOnlineInTimeDesc> ItemTable
    {
        get
        {
            return m_ItemTable;
        }
    }

    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;

        m_ItemTable.Clear();

        // A local reader is enough because no row is read later.
        var tf = new TabTextFile(fileName, fileContent);

        while (tf.Next())
        {
            var item = new ActivityOnlineInTimeDesc();

            if (!item.ReadItem(tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), tf.CurrentLine);

                ++m_ErrorCount;
                continue;
            }

            m_ItemTable.Add(item);
        }

        return true;
    }

    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;

        m_ItemTable.Clear();

        // Local like the text reader, since every row is read completely here.
        var tbf = new TabBinFile(fileName, fileContent);

        while (tbf.Next())
        {
            var item = new ActivityOnlineInTimeDesc();

            if (!item.ReadItemBin(tbf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", ToString(), tbf.CurrentLine);

                ++m_ErrorCount;
                continue;
            }

            m_ItemTable.Add(item);
        }

        return true;
    }

}
