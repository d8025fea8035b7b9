/*
 * Holds one row of the world drop table and fills it from either a tab-separated text file or a
 * binary table file. Rows are identified by two keys, WorldDropID and SecoundID, which GetKey1 and
 * GetKey2 expose to WorldDropDescMgr. Both readers take the two keys first and, when asked for
 * keys only, stop there, leaving every other property at 0 until a full read. The setters are
 * protected, so values change only through these readers or a subclass.
 */
using Welritra;

public class WorldDropDesc
{
    /// <summary>
    /// Column names that ReadItem looks up in the text file; renaming one stops that column from
    /// loading.
    /// </summary>
    public static readonly string _KEY_WorldDropID = "WorldDropID";
    public static readonly string _KEY_SecoundID = "SecoundID";
    public static readonly string _KEY_DropType = "DropType";
    public static readonly string _KEY_WorthLevel = "WorthLevel";
    public static readonly string _KEY_WareType = "WareType";
    public static readonly string _KEY_WareID = "WareID";
    public static readonly string _KEY_Param = "Param";
    public static readonly string _KEY_DropMinNum = "DropMinNum";
    public static readonly string _KEY_DropMaxNum = "DropMaxNum";
    public static readonly string _KEY_DropRate = "DropRate";
    /// <summary>
    /// 一次掉落id
    /// </summary>
    public int WorldDropID { get; protected set; }

    /// <summary>
    /// 二次掉落id，不产生重复性
    /// </summary>
    public int SecoundID { get; protected set; }

    /// <summary>
    /// 1=代表物品（装备，如果是装备，判断装备表中是否有对应装备id,否则报错）；2=代表无掉落；
    /// </summary>
    public int DropType { get; protected set; }

    /// <summary>
    /// 掉落难度：易掉-难掉，越难物品品质越高，1~7
    /// </summary>
    public int WorthLevel { get; protected set; }

    /// <summary>
    /// 掉落物品种类:1物品2英雄3道具
    /// </summary>
    public int WareType { get; protected set; }

    /// <summary>
    /// 如果该内存为英雄技能书或者英雄碎片会判定为道具
    /// </summary>
    public int WareID { get; protected set; }

    /// <summary>
    /// 掉落物品附属参数，如果物品是英雄或者装备，填等级；其他物品填1；
    /// </summary>
    public int Param { get; protected set; }

    /// <summary>
    /// 物品掉落最少个数
    /// </summary>
    public int DropMinNum { get; protected set; }

    /// <summary>
    /// 物品掉落最大个数
    /// </summary>
    public int DropMaxNum { get; protected set; }

    /// <summary>
    /// 检测通过时掉落该物品几率
    /// </summary>
    public int DropRate { get; protected set; }


    #region ReadOneItem
    /// <summary>
    /// The two keys WorldDropDescMgr uses to file and detect duplicate rows.
    /// </summary>
    public int GetKey1() { return this.WorldDropID; }
    public int GetKey2() { return this.SecoundID; }

    /// <summary>
    /// Looks each column up by name, so the order of columns in the text file does not matter; the
    /// method returns true on every path and does not check ranges such as DropMinNum against
    /// DropMaxNum.
    /// </summary>
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        this.WorldDropID = txf.Get<int>(_KEY_WorldDropID);
        this.SecoundID = txf.Get<int>(_KEY_SecoundID);
        if (readKeyOnly)
        {
            return true;
        }
        this.DropType = txf.Get<int>(_KEY_DropType);
        this.WorthLevel = txf.Get<int>(_KEY_WorthLevel);
        this.WareType = txf.Get<int>(_KEY_WareType);
        this.WareID = txf.Get<int>(_KEY_WareID);
        this.Param = txf.Get<int>(_KEY_Param);
        this.DropMinNum = txf.Get<int>(_KEY_DropMinNum);
        this.DropMaxNum = txf.Get<int>(_KEY_DropMaxNum);
        this.DropRate = txf.Get<int>(_KEY_DropRate);
        return true;
    }
    /// <summary>
    /// Reads values by position with no column names, so the order of these calls must match the
    /// column order of the binary file; swapping two lines swaps the values they receive.
    /// WorldDropDescMgr resets the column to 0 before a key-only read and before a lazy full read.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        this.WorldDropID = txf.GetintByIndex();
        this.SecoundID = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        this.DropType = txf.GetintByIndex();
        this.WorthLevel = txf.GetintByIndex();
        this.WareType = txf.GetintByIndex();
        this.WareID = txf.GetintByIndex();
        this.Param = txf.GetintByIndex();
        this.DropMinNum = txf.GetintByIndex();
        this.DropMaxNum = txf.GetintByIndex();
        this.DropRate = txf.GetintByIndex();
        return true;
    }
    #endregion ReadOneItem
}
