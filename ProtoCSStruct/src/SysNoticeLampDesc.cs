using Welritra;

// Auto-generated, please Do not edit.

public class SysNoticeLampDesc {
    #region 属性
    #region 属性定义
    public uint id       { get; protected set; }

    public int loadOnServerStart       { get; protected set; }

    public string startTime       { get; protected set; }

    public string endTime       { get; protected set; }

    public int cycleTimeType       { get; protected set; }

    public int envType       { get; protected set; }

    public string triggerTime       { get; protected set; }

    public int showInterval       { get; protected set; }

    public int showCount       { get; protected set; }

    public string content       { get; protected set; }

    #endregion

    #region 常量KEY定义
    public static readonly string _KEY_id                  = "id";
    public static readonly string _KEY_loadOnServerStart                  = "loadOnServerStart";
    public static readonly string _KEY_startTime                  = "startTime";
    public static readonly string _KEY_endTime                  = "endTime";
    public static readonly string _KEY_cycleTimeType                  = "cycleTimeType";
    public static readonly string _KEY_envType                  = "envType";
    public static readonly string _KEY_triggerTime                  = "triggerTime";
    public static readonly string _KEY_showInterval                  = "showInterval";
    public static readonly string _KEY_showCount                  = "showCount";
    public static readonly string _KEY_content                  = "content";
    #endregion
    #endregion
    #region 构造
    public SysNoticeLampDesc()
    {
    }
    #endregion

    #region 主键取值函数
    public uint GetKey1()
    {
        return id;
    }
    #endregion

    #region 读取
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        id = txf.Get<uint>(_KEY_id);

        if (readKeyOnly)
        {
           return true;
        }

        loadOnServerStart = txf.Get<int>(_KEY_loadOnServerStart);
        startTime = txf.Get<string>(_KEY_startTime);
        endTime = txf.Get<string>(_KEY_endTime);
        cycleTimeType = txf.Get<int>(_KEY_cycleTimeType);
        envType = txf.Get<int>(_KEY_envType);
        triggerTime = txf.Get<string>(_KEY_triggerTime);
        showInterval = txf.Get<int>(_KEY_showInterval);
        showCount = txf.Get<int>(_KEY_showCount);
        content = txf.Get<string>(_KEY_content);

        return true;
    }

    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        id = txf.GetuintByIndex();

        if (readKeyOnly)
        {
           return true;
        }

        loadOnServerStart = txf.GetintByIndex();
        startTime = txf.GetstringByIndex();
        endTime = txf.GetstringByIndex();
        cycleTimeType = txf.GetintByIndex();
        envType = txf.GetintByIndex();
        triggerTime = txf.GetstringByIndex();
        showInterval = txf.GetintByIndex();
        showCount = txf.GetintByIndex();
        content = txf.GetstringByIndex();

        return true;
    }
    #endregion
}
