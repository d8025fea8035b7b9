/**
 **Generate By Tools, Don't Modify It.
 */
using System;

using Welritra;

/// <summary>
/// One reward entry of a rank row. The row's readers fill Type, ID and Num in place through these
/// public setters.
/// </summary>
public class RankReward {
    public int Type { get; set; }
    public int ID { get; set; }
    public int Num { get; set; }
}
/// <summary>
/// One row of the rank award table, keyed by the pair rankId and seq. The manager groups rows by
/// GetKey1 and, inside each group, by GetKey2, so the same seq may repeat across different rankId
/// values but not within one.
/// </summary>
public class RankAwardDesc	{
    public static readonly string _KEY_rankId = "rankId";
    public int rankId { get; protected set; }        //排行榜id

    public static readonly string _KEY_seq = "seq";
    public int seq { get; protected set; }           //排名序号

    public static readonly string _KEY_rankPosMax = "rankPosMax";
    public int rankPosMax { get; protected set; }    //排名条目上限

    public static readonly string _KEY_rankRewardNum = "rankRewardNum";
    public int rankRewardNum { get; protected set; } //奖励随机数量

    /// <summary>
    /// Each name carries the slot index and field: slot i reads rankReward_i_Type, rankReward_i_ID
    /// and rankReward_i_Num, so slot 3 reads the last three names here.
    /// </summary>
    public static readonly string _KEY_rankReward_0_Type = "rankReward_0_Type";
    public static readonly string _KEY_rankReward_0_ID = "rankReward_0_ID";
    public static readonly string _KEY_rankReward_0_Num = "rankReward_0_Num";
    public static readonly string _KEY_rankReward_1_Type = "rankReward_1_Type";
    public static readonly string _KEY_rankReward_1_ID = "rankReward_1_ID";
    public static readonly string _KEY_rankReward_1_Num = "rankReward_1_Num";
    public static readonly string _KEY_rankReward_2_Type = "rankReward_2_Type";
    public static readonly string _KEY_rankReward_2_ID = "rankReward_2_ID";
    public static readonly string _KEY_rankReward_2_Num = "rankReward_2_Num";
    public static readonly string _KEY_rankReward_3_Type = "rankReward_3_Type";
    public static readonly string _KEY_rankReward_3_ID = "rankReward_3_ID";
    public static readonly string _KEY_rankReward_3_Num = "rankReward_3_Num";
    public RankReward[] rankReward { get; protected set; }

    /// <summary>
    /// Four slots are made up front because the readers index into rankReward without null checks.
    /// A key-only row keeps four zeroed entries.
    /// </summary>
    public RankAwardDesc() {
        rankReward = new RankReward[4];
        rankReward[0] = new RankReward();
        rankReward[1] = new RankReward();
        rankReward[2] = new RankReward();
        rankReward[3] = new RankReward();
    }

    public int GetKey1() {
        return rankId;
    }

    public int GetKey2() {
        return seq;
    }

    public bool ReadItem(TabTextFile txf, bool readKeyOnly) {
        //rankId
        rankId = txf.Get<int>(_KEY_rankId);
        
        //seq
        seq = txf.Get<int>(_KEY_seq);

        // Key-only mode still needs both keys, because the manager's two-level table is indexed by
        // rankId and seq before any other field is read.
        if (readKeyOnly)
            return true;

        //rankPosMax
        rankPosMax = txf.Get<int>(_KEY_rankPosMax);

        //rankRewardNum
        rankRewardNum = txf.Get<int>(_KEY_rankRewardNum);

        //rankReward
        rankReward[0].Type = txf.Get<int>(_KEY_rankReward_0_Type);
        rankReward[0].ID = txf.Get<int>(_KEY_rankReward_0_ID);
        rankReward[0].Num = txf.Get<int>(_KEY_rankReward_0_Num);
        rankReward[1].Type = txf.Get<int>(_KEY_rankReward_1_Type);
        rankReward[1].ID = txf.Get<int>(_KEY_rankReward_1_ID);
        rankReward[1].Num = txf.Get<int>(_KEY_rankReward_1_Num);
        rankReward[2].Type = txf.Get<int>(_KEY_rankReward_2_Type);
        rankReward[2].ID = txf.Get<int>(_KEY_rankReward_2_ID);
        rankReward[2].Num = txf.Get<int>(_KEY_rankReward_2_Num);
        rankReward[3].Type = txf.Get<int>(_KEY_rankReward_3_Type);
        rankReward[3].ID = txf.Get<int>(_KEY_rankReward_3_ID);
        rankReward[3].Num = txf.Get<int>(_KEY_rankReward_3_Num);
        return true;
    }

    /// <summary>
    /// Reads by position: rankId, seq, rankPosMax and rankRewardNum, then Type, ID and Num for
    /// slots 0 to 3, sixteen values in all. Any change to this order must match the binary column
    /// order.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly) {
        //rankId
        rankId = txf.GetintByIndex();
        
        //seq
        seq = txf.GetintByIndex();

        // Stopping here leaves the row partly read. RankAwardDescMgr.GetConfig later seeks back to
        // column 0 and reads all sixteen values again.
        if (readKeyOnly)
            return true;

        //rankPosMax
        rankPosMax = txf.GetintByIndex();

        //rankRewardNum
        rankRewardNum = txf.GetintByIndex();

        //rankReward
        rankReward[0].Type = txf.GetintByIndex();
        rankReward[0].ID = txf.GetintByIndex();
        rankReward[0].Num = txf.GetintByIndex();
        rankReward[1].Type = txf.GetintByIndex();
        rankReward[1].ID = txf.GetintByIndex();
        rankReward[1].Num = txf.GetintByIndex();
        rankReward[2].Type = txf.GetintByIndex();
        rankReward[2].ID = txf.GetintByIndex();
        rankReward[2].Num = txf.GetintByIndex();
        rankReward[3].Type = txf.GetintByIndex();
        rankReward[3].ID = txf.GetintByIndex();
        rankReward[3].Num = txf.GetintByIndex();
        return true;
    }
};
