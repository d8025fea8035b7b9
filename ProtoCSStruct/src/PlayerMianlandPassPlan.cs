/*
 * One row of a table that pairs a day number with a mainland id; the row has no key, so both
 * readers ignore readKeyOnly and always fill both fields.
 */
using Welritra;

/*------------------------------------------------------------------------------
                             PlayerMianlandPassPlan
------------------------------------------------------------------------------*/
public class PlayerMianlandPassPlan
{
    //------------------- column property --------------------------
    public static readonly string _KEY_day = "day";
    public int day { get; protected set; } // 天数
    public static readonly string _KEY_mainlandID = "mainlandID";
    public int mainlandID { get; protected set; } // 对应副本ID
    //---------------------------------------------------------------

    public PlayerMianlandPassPlan()
    {
        
    }

    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        day = txf.Get<int>(_KEY_day);
        mainlandID = txf.Get<int>(_KEY_mainlandID);

        return true;
    }

    /// <summary>
    /// Reads day then mainlandID, the first two binary columns in order.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        day = txf.GetintByIndex();
        mainlandID = txf.GetintByIndex();

        return true;
    }
};
