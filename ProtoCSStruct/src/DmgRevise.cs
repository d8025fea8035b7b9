/// <summary>
/// A plain data holder of four integer auto-properties: a condition type, two parameters for it,
/// and a base correction rate.
/// </summary>
public class DmgRevise
{

    /// <summary>
    /// 条件类型
    /// </summary>
    public int condType
    {
        get;
        set;
    }


    public int param1
    {
        get;
        set;
    }

    public int param2
    {
        get;
        set;
    }

    /// <summary>
    /// 修正的基础比例
    /// </summary>
    public int dmgRate
    {
        get;
        set;
    }

}
