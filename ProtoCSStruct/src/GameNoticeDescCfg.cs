/*
 * Loads game-notice rows into one shared manager as a plain list in source order, from either a
 * text or a binary source. Rows have no key, so there is no duplicate check, no key-only mode and
 * no GetConfig. Each load clears the list, appends every row that reads, and counts failed rows in
 * m_ErrorCount.
 */
using System.Collections.Generic;
using Welritra;

public class GameNoticeDescMgr : IConfigManager
{
    private static readonly object syslock = new object();
    private static GameNoticeDescMgr _instance;
    /// <summary>
    /// Lazy double-checked singleton: the lock runs only while no instance exists yet.
    /// </summary>
    public static GameNoticeDescMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                lock (syslock)
                {
                    if (_instance == null)
                    {
                        _instance = new GameNoticeDescMgr();
                    }
                }
            }
            return _instance;
        }
    }

    protected List<GameNoticeDesc> m_ItemTable = new List<GameNoticeDesc>();
    /// <summary>
    /// Returns the list field itself, which each Init or InitBin clears and refills in place.
    /// </summary>
    public List<GameNoticeDesc> ItemTable
    {
        get
        {
            return m_ItemTable;
        }
    }

    /// <summary>
    /// Returns true even when rows fail; m_ErrorCount holds how many were skipped.
    /// </summary>
    public override bool Init(string fileName, string fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();

        TabTextFile tf = new TabTextFile(fileName, fileContent);
        while (tf.Next())
        {
            GameNoticeDesc item = new GameNoticeDesc();

            // readKeyOnly is passed as false, and the notice readers read every field either way.
            if (!item.ReadItem(tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), tf.CurrentLine);
                m_ErrorCount++;
                continue;
            }
            m_ItemTable.Add(item);
        }
        return true;
    }
    /// <summary>
    /// Binary twin of Init. The reader is a local because no rows are read back later.
    /// </summary>
    public override bool InitBin(string fileName, byte[] fileContent)
    {
        m_ErrorCount = 0;
        m_ItemTable.Clear();

        TabBinFile tf = new TabBinFile(fileName, fileContent);
        while (tf.Next())
        {
            GameNoticeDesc item = new GameNoticeDesc();

            if (!item.ReadItemBin(tf, false))
            {
                TraceLog.Error("Failed to init TabManager:{0}, read line error, line: {1}", this.ToString(), tf.CurrentLine);
                m_ErrorCount++;
                continue;
            }
            m_ItemTable.Add(item);
        }
        return true;
    }
}

/// <summary>
/// One notice made of five strings: title, content, startTime, endTime and pic.
/// </summary>
public class GameNoticeDesc
{
	#region field name define
    public static readonly string _KEY_title = "title";
    public static readonly string _KEY_content = "content";
    public static readonly string _KEY_startTime = "startTime";
    public static readonly string _KEY_endTime = "endTime";
    public static readonly string _KEY_pic = "pic";
    #endregion
    //常规字段
    /// <summary>
    /// 标题
    /// </summary>
    public string title
    {
        get;
        protected set;
    }
    /// <summary>
    /// 公告内容ID
    /// </summary>
    public string content
    {
        get;
        protected set;
    }
    /// <summary>
    /// 起始时间
    /// </summary>
    public string startTime
    {
        get;
        protected set;
    }
    /// <summary>
    /// 终止时间
    /// </summary>
    public string endTime
    {
        get;
        protected set;
    }
    /// <summary>
    /// 图片，填写紫色背景为：1、紫色背景横幅图,2、立绘（若填写立绘图，则背景图需要填写0）
    /// </summary>
    public string pic
    {
        get;
        protected set;
    }
    /// <summary>
    /// GameNoticeDesc 构造函数
    /// </summary>
    public GameNoticeDesc()
    {

    }

    /// <summary>
    /// Looks up all five columns by name and ignores readKeyOnly, since a notice has no key.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        title = txf.Get<string>(_KEY_title);
        content = txf.Get<string>(_KEY_content);
        startTime = txf.Get<string>(_KEY_startTime);
        endTime = txf.Get<string>(_KEY_endTime);
        pic = txf.Get<string>(_KEY_pic);
        return true;
    }

    /// <summary>
    /// Reads the five strings in sequence, so binary columns must come as title, content,
    /// startTime, endTime, pic.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        title = txf.GetstringByIndex();
        content = txf.GetstringByIndex();
        startTime = txf.GetstringByIndex();
        endTime = txf.GetstringByIndex();
        pic = txf.GetstringByIndex();

        return true;
    }
    //字段读取函数 END
}
