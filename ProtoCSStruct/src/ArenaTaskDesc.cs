/*
 * Holds one arena task row keyed by id, with a score, a reward count and four reward slots of
 * type, ID and number. ReadItem fills it from a text table by column name, and ReadItemBin fills
 * it from a binary table by position. Both read the id first and stop there when only keys are
 * wanted, which leaves every other field at zero until a full read.
 */
using System;

public class ArenaTaskDesc
{
    /// <summary>
    /// Column names used by ReadItem. The digit in each reward name is the Integralreward index
    /// that the column fills.
    /// </summary>
    public static readonly string _KEY_id = "id";
    public static readonly string _KEY_score = "score";
    public static readonly string _KEY_rewardNum = "rewardNum";
    public static readonly string _KEY_Integralreward_0_Type = "Integralreward_0_Type";
    public static readonly string _KEY_Integralreward_0_ID = "Integralreward_0_ID";
    public static readonly string _KEY_Integralreward_0_Num = "Integralreward_0_Num";
    public static readonly string _KEY_Integralreward_1_Type = "Integralreward_1_Type";
    public static readonly string _KEY_Integralreward_1_ID = "Integralreward_1_ID";
    public static readonly string _KEY_Integralreward_1_Num = "Integralreward_1_Num";
    public static readonly string _KEY_Integralreward_2_Type = "Integralreward_2_Type";
    public static readonly string _KEY_Integralreward_2_ID = "Integralreward_2_ID";
    public static readonly string _KEY_Integralreward_2_Num = "Integralreward_2_Num";
    public static readonly string _KEY_Integralreward_3_Type = "Integralreward_3_Type";
    public static readonly string _KEY_Integralreward_3_ID = "Integralreward_3_ID";
    public static readonly string _KEY_Integralreward_3_Num = "Integralreward_3_Num";

    //获取id
    public int id { get; protected set; }
    public int score { get; protected set; }
    public int rewardNum { get; protected set; } //奖励组件数量
    /// <summary>
    /// Always four slots, created in the constructor whatever rewardNum holds, so callers can index
    /// 0 to 3 without null checks.
    /// </summary>
    public Integralreward[] Integralreward { get; protected set; }
    public ArenaTaskDesc()
    {
        this.Integralreward = new Integralreward[4];
        this.Integralreward[0] = new Integralreward();
        this.Integralreward[1] = new Integralreward();
        this.Integralreward[2] = new Integralreward();
        this.Integralreward[3] = new Integralreward();
    }

    /// <summary>
    /// This is the key a manager files rows under. Both readers set it even in key-only mode.
    /// </summary>
    public int GetKey1()
    {
        return this.id;
    }

    public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
    {
        this.id = txf.Get<int>(ArenaTaskDesc._KEY_id);
        // In key-only mode only id is read. score, rewardNum and the reward slots keep their
        // defaults until the row is read again with readKeyOnly false.
        if (readKeyOnly)
        {
            return true;
        }
        this.score = txf.Get<int>(ArenaTaskDesc._KEY_score);
        this.rewardNum = txf.Get<int>(ArenaTaskDesc._KEY_rewardNum);
        // Each slot takes three columns in the order Type, ID, Num; for example,
        // Integralreward_2_Num goes to Integralreward[2].Num.
        this.Integralreward[0].Type = txf.Get<int>(ArenaTaskDesc._KEY_Integralreward_0_Type);
        this.Integralreward[0].ID = txf.Get<int>(ArenaTaskDesc._KEY_Integralreward_0_ID);
        this.Integralreward[0].Num = txf.Get<int>(ArenaTaskDesc._KEY_Integralreward_0_Num);
        this.Integralreward[1].Type = txf.Get<int>(ArenaTaskDesc._KEY_Integralreward_1_Type);
        this.Integralreward[1].ID = txf.Get<int>(ArenaTaskDesc._KEY_Integralreward_1_ID);
        this.Integralreward[1].Num = txf.Get<int>(ArenaTaskDesc._KEY_Integralreward_1_Num);
        this.Integralreward[2].Type = txf.Get<int>(ArenaTaskDesc._KEY_Integralreward_2_Type);
        this.Integralreward[2].ID = txf.Get<int>(ArenaTaskDesc._KEY_Integralreward_2_ID);
        this.Integralreward[2].Num = txf.Get<int>(ArenaTaskDesc._KEY_Integralreward_2_Num);
        this.Integralreward[3].Type = txf.Get<int>(ArenaTaskDesc._KEY_Integralreward_3_Type);
        this.Integralreward[3].ID = txf.Get<int>(ArenaTaskDesc._KEY_Integralreward_3_ID);
        this.Integralreward[3].Num = txf.Get<int>(ArenaTaskDesc._KEY_Integralreward_3_Num);
        return true;
    }

    public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
    {
        // GetintByIndex takes no column name, so each call reads the next column. The calls must
        // follow the binary column order: id, score, rewardNum, then slots 0 to 3 as Type, ID,
        // Num.
        this.id = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        this.score = txf.GetintByIndex();
        this.rewardNum = txf.GetintByIndex();
        this.Integralreward[0].Type = txf.GetintByIndex();
        this.Integralreward[0].ID = txf.GetintByIndex();
        this.Integralreward[0].Num = txf.GetintByIndex();
        this.Integralreward[1].Type = txf.GetintByIndex();
        this.Integralreward[1].ID = txf.GetintByIndex();
        this.Integralreward[1].Num = txf.GetintByIndex();
        this.Integralreward[2].Type = txf.GetintByIndex();
        this.Integralreward[2].ID = txf.GetintByIndex();
        this.Integralreward[2].Num = txf.GetintByIndex();
        this.Integralreward[3].Type = txf.GetintByIndex();
        this.Integralreward[3].ID = txf.GetintByIndex();
        this.Integralreward[3].Num = txf.GetintByIndex();
        return true;
    }
}
