/*
 * Holds one row of a monster group table: a group id, a count and ten monster ids kept in a fixed
 * array. The ten _KEY_monsterId_10_n column names map in order onto monsterId[0] through
 * monsterId[9] in the text reader. The binary reader takes the same values by position. Both
 * readers read the id first and can stop there for key-only loading.
 */
using Welritra;

public class MonsterGroupDesc
{
    //-----------------------------------------------------

    public readonly static string _KEY_groupId = "groupId";
    public int groupId { get; protected set; }
    public readonly static string _KEY_num = "num";
    /// <summary>
    /// Read as its own column; nothing here checks it against the ten array slots or limits it to
    /// them.
    /// </summary>
    public int num { get; protected set; }
    public readonly static string _KEY_monsterId_10_0 = "monsterId_10_0";
    public readonly static string _KEY_monsterId_10_1 = "monsterId_10_1";
    public readonly static string _KEY_monsterId_10_2 = "monsterId_10_2";
    public readonly static string _KEY_monsterId_10_3 = "monsterId_10_3";
    public readonly static string _KEY_monsterId_10_4 = "monsterId_10_4";
    public readonly static string _KEY_monsterId_10_5 = "monsterId_10_5";
    public readonly static string _KEY_monsterId_10_6 = "monsterId_10_6";
    public readonly static string _KEY_monsterId_10_7 = "monsterId_10_7";
    public readonly static string _KEY_monsterId_10_8 = "monsterId_10_8";
    public readonly static string _KEY_monsterId_10_9 = "monsterId_10_9";
    /// <summary>
    /// Always ten slots long; column monsterId_10_3, for example, lands in monsterId[3].
    /// </summary>
    public int[] monsterId { get; protected set; }

    
    //-----------------------------------------------------

    public MonsterGroupDesc()
    {
        // Allocated here because both readers write into the array by index and would throw on a
        // null array.
        monsterId = new int[10];
    }

    public int GetKey1()
    {
        return groupId;
    }
    //-----------------------------------------------------

    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        //auto gen begin
        groupId = txf.Get<int>(_KEY_groupId);
        // In key-only mode num stays 0 and all ten slots stay 0.
        if (readKeyOnly)
        {
            return true;
        }
        num = txf.Get<int>(_KEY_num);
        monsterId[0] = txf.Get<int>(_KEY_monsterId_10_0);
        monsterId[1] = txf.Get<int>(_KEY_monsterId_10_1);
        monsterId[2] = txf.Get<int>(_KEY_monsterId_10_2);
        monsterId[3] = txf.Get<int>(_KEY_monsterId_10_3);
        monsterId[4] = txf.Get<int>(_KEY_monsterId_10_4);
        monsterId[5] = txf.Get<int>(_KEY_monsterId_10_5);
        monsterId[6] = txf.Get<int>(_KEY_monsterId_10_6);
        monsterId[7] = txf.Get<int>(_KEY_monsterId_10_7);
        monsterId[8] = txf.Get<int>(_KEY_monsterId_10_8);
        monsterId[9] = txf.Get<int>(_KEY_monsterId_10_9);
        //auto gen end
        return true;
    }
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        //auto gen begin
        groupId = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        // Position order after the key is num, then the ten ids from slot 0 to slot 9, and the
        // binary file must hold them in that order.
        num = txf.GetintByIndex();
        monsterId[0] = txf.GetintByIndex();
        monsterId[1] = txf.GetintByIndex();
        monsterId[2] = txf.GetintByIndex();
        monsterId[3] = txf.GetintByIndex();
        monsterId[4] = txf.GetintByIndex();
        monsterId[5] = txf.GetintByIndex();
        monsterId[6] = txf.GetintByIndex();
        monsterId[7] = txf.GetintByIndex();
        monsterId[8] = txf.GetintByIndex();
        monsterId[9] = txf.GetintByIndex();
        //auto gen end
        return true;
    }
}
