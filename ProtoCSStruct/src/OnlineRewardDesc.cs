/*
 * Holds one online-reward row keyed by rewardID with chip, exp and onlineTime, filled by column
 * name from a text table or by position from a binary table.
 */
using Welritra;

public class OnlineRewardDesc
{
    public int rewardID { get; protected set; }
    public int chip { get; protected set; }
    public int exp { get; protected set; }
    public int onlineTime { get; protected set; }
    public int GetKey1() { return rewardID; }
    public static readonly string _KEY_rewardID = "rewardID";
    public static readonly string _KEY_chip = "chip";
    public static readonly string _KEY_exp = "exp";
    public static readonly string _KEY_onlineTime = "onlineTime";

    public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
    {

        rewardID = txf.Get<int>(_KEY_rewardID);
        if (true == readKeyOnly)
        {
            return true;
        }
        chip = txf.Get<int>(_KEY_chip);
        exp = txf.Get<int>(_KEY_exp);
        onlineTime = txf.Get<int>(_KEY_onlineTime);
        return true;
    }

    public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
    {

        // The binary order is rewardID, chip, exp, onlineTime; readKeyOnly stops after rewardID
        // and leaves the other three at zero.
        rewardID = txf.GetintByIndex();
        if (true == readKeyOnly)
        {
            return true;
        }
        chip = txf.GetintByIndex();
        exp = txf.GetintByIndex();
        onlineTime = txf.GetintByIndex();
        return true;
    }
};
