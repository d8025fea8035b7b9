/*
 * Loads union icon entries, each keyed by OpType and carrying an icon name, from a text or binary
 * table, and serves them through a lazily created singleton. Unlike managers that stop at the
 * first bad row, both loaders log each unreadable or repeated row, count it in m_ErrorCount, skip
 * it and keep going, then return true. A binary key-only load defers reading IconName until
 * GetConfig seeks back to the row's saved line.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using Welritra;

using System.Collections;

[Serializable]
public class UnionIconDesc
{
    [Description("类行")]
    [Display(Name = "类行", Group = "工会头像配置", Order = 0, Description = "工会头像配置")]
    public int OpType
    {
        get;
        protected set;
    }

    [Description("头像图片名字")]
    [Display(Name = "头像图片名字", Group = "工会头像配置", Order = 1, Description = "工会头像配置")]
    public string IconName
    {
        get;
        protected set;
    }

    public static readonly string _KEY_OpType = "OpType";
    public static readonly string _KEY_IconName = "IconName";
    /// <summary>
    /// Reads OpType first so that key-only callers stop before the IconName column. Otherwise it
    /// assigns both values and returns true.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        this.OpType = txf.Get<int>(UnionIconDesc._KEY_OpType);
        if (readKeyOnly)
            return true;
        this.IconName = txf.Get<string>(UnionIconDesc._KEY_IconName);
        return true;
    }

	/// <summary>
	/// Binary column order is OpType then IconName, both consumed from the file's running cursor;
	/// swapping the reads would misread the row.
	/// </summary>
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		this.OpType = txf.GetintByIndex();
		if (readKeyOnly)
			return true;
		this.IconName = txf.GetstringByIndex();
		return true;
	}

    /// <summary>
    /// The single lookup key; a later row repeating it is skipped during loading.
    /// </summary>
    public int GetKey1() { return this.OpType; }   
}

public class UnionIconDescMgr : IConfigManager
{
    public class ItemData
    {
        public UnionIconDesc Item;
        public int Line;
        public bool ReadAlready;
    }

    private static readonly object syslock = new object();
    private static UnionIconDescMgr _instance;
    /// <summary>
    /// Double-checked locking creates a single instance on first use and skips the lock afterwards.
    /// </summary>
    public static UnionIconDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new UnionIconDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    protected SortedList<int, ItemData> m_ItemTable = new SortedList<int, ItemData>();
    protected SortedList<int, UnionIconDesc> m_ItemDescTable = new SortedList<int, UnionIconDesc>();
    /// <summary>
    /// The cache is filled only while it is empty. It holds the same item objects as m_ItemTable,
    /// and any row still pending is read through GetConfig first.
    /// </summary>
    public SortedList<int, UnionIconDesc> ItemTable
    {
        get
        {
            if (m_ItemDescTable.Count == 0)
            {
                foreach (KeyValuePair<int, ItemData> item in m_ItemTable)
                {
                    GetConfig(item.Key);
                    m_ItemDescTable.Add(item.Key, item.Value.Item);
                }
            }
            return m_ItemDescTable;
        }
    }

    private TabBinFile m_tbf;
    /// <summary>
    /// m_tbf is kept after loading because GetConfig reads deferred rows from it. When OpType
    /// repeats, the first row wins and later ones are skipped with an error.
    /// </summary>
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;

        m_ItemTable.Clear();
        m_ItemDescTable.Clear();

        m_tbf = new TabBinFile(fileName, fileContent);

        while (m_tbf.Next())
        {
            ItemData itemdata = new ItemData();
            UnionIconDesc item = itemdata.Item = new UnionIconDesc();
            if(m_readKeyOnly)
            {
                // Moves the column cursor to the start of the row so the OpType read takes the
                // first column.
                m_tbf.SetCurrentCol(0);
            }
            if (!item.ReadItemBin(m_tbf, m_readKeyOnly))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, read line error, line: {1}", this, m_tbf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to InitBin TabManager:{0}, multi key:{1}, line: {2}", this, item.GetKey1(), m_tbf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            m_ItemTable.Add(item.GetKey1(), itemdata);
            // A key-only row keeps its line for a later full read; a fully read row is marked done
            // at once.
            if (m_readKeyOnly)
            {
                itemdata.Line = m_tbf.CurrentLine;
            }
            else
            {
                itemdata.ReadAlready = true;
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
            ItemData itemdata = new ItemData();
            UnionIconDesc item = itemdata.Item = new UnionIconDesc();
            // The text reader cannot return to a row later, so each row is read whole here.
            if (!item.ReadItem(m_tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this, m_tf.CurrentLine);
                m_ErrorCount++;
                continue;
            }

            if (m_ItemTable.ContainsKey(item.GetKey1()))
            {
                TraceLog.Error("Failed to init TabManager:{0}, multi key:{1}, line: {2}", this, item.GetKey1(), m_tf.CurrentLine);
                m_ErrorCount++;
                continue;
            }
            m_ItemTable.Add(item.GetKey1(), itemdata);
            if (m_readKeyOnly)
            {
                itemdata.Line = m_tf.CurrentLine;
                itemdata.ReadAlready = true;
            }
            else
            {
                itemdata.ReadAlready = true;
            }
        }
        return true;
    }

    /// <summary>
    /// Returns null for an unknown key. A deferred row is read again from m_tbf at its saved line,
    /// starting from column 0 so OpType is read as well. ReadAlready is set before that read, so a
    /// failed read is not retried on later calls and the partly filled item is returned.
    /// </summary>
    public UnionIconDesc GetConfig(int key)
    {
        ItemData item;
        if (!m_ItemTable.TryGetValue(key, out item))
        {
            return null;
        }
        if (item.ReadAlready)
        {
            return item.Item;
        }
        m_tbf.SetCurrentLine(item.Line);
        m_tbf.SetCurrentCol(0);
        item.ReadAlready = true;
        if (!item.Item.ReadItemBin(m_tbf, false))
        {
            TraceLog.Error("Cfg1KeyMgrTemplate.GetConfig Failed to init TabManager:{0}, read line error, line: {1}", this, m_tbf.CurrentLine);
            return null;
        }
        return item.Item;
    }  
}
