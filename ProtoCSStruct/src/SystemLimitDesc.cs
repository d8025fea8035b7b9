using Welritra;

// Auto-generated, please Do not edit.

public class SystemLimitDesc {
    #region 属性
    #region 属性定义
    public int Id       { get; protected set; }

    public int lvLimit       { get; protected set; }

    public int mainlandLimit       { get; protected set; }

    public int artifactNum       { get; protected set; }

    public int questLimit       { get; protected set; }

    public int VipLevel       { get; protected set; }

    public int mainCityId       { get; protected set; }

    public int isManual       { get; protected set; }

    public int mineId       { get; protected set; }

    #endregion

    #region 常量KEY定义
    public static readonly string _KEY_Id                  = "Id";
    public static readonly string _KEY_lvLimit                  = "lvLimit";
    public static readonly string _KEY_mainlandLimit                  = "mainlandLimit";
    public static readonly string _KEY_artifactNum                  = "artifactNum";
    public static readonly string _KEY_questLimit                  = "questLimit";
    public static readonly string _KEY_VipLevel                  = "VipLevel";
    public static readonly string _KEY_mainCityId                  = "mainCityId";
    public static readonly string _KEY_isManual                  = "isManual";
    public static readonly string _KEY_mineId                  = "mineId";
    #endregion
    #endregion
    #region 构造
    public SystemLimitDesc()
    {
    }
    #endregion

    #region 主键取值函数
    public int GetKey1()
    {
        return Id;
    }
    #endregion

    #region 读取
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        Id = txf.Get<int>(_KEY_Id);

        if (readKeyOnly)
        {
           return true;
        }

        lvLimit = txf.Get<int>(_KEY_lvLimit);
        mainlandLimit = txf.Get<int>(_KEY_mainlandLimit);
        artifactNum = txf.Get<int>(_KEY_artifactNum);
        questLimit = txf.Get<int>(_KEY_questLimit);
        VipLevel = txf.Get<int>(_KEY_VipLevel);
        mainCityId = txf.Get<int>(_KEY_mainCityId);
        isManual = txf.Get<int>(_KEY_isManual);
        mineId = txf.Get<int>(_KEY_mineId);

        return true;
    }

    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        Id = txf.GetintByIndex();

        if (readKeyOnly)
        {
           return true;
        }

        lvLimit = txf.GetintByIndex();
        mainlandLimit = txf.GetintByIndex();
        artifactNum = txf.GetintByIndex();
        questLimit = txf.GetintByIndex();
        VipLevel = txf.GetintByIndex();
        mainCityId = txf.GetintByIndex();
        isManual = txf.GetintByIndex();
        mineId = txf.GetintByIndex();

        return true;
    }
    #endregion
}
