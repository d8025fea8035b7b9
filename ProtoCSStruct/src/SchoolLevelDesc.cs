// ReSharper disable InconsistentNaming
public class SchoolLevelDesc
{
    /// <summary>
    /// A row is identified by schoolId and level (GetKey1 and GetKey2). A key-only read sets just
    /// these two.
    /// </summary>
    public  int schoolId {get;    protected set;}
    public  int level {get;    protected set;}
    public  int exp {get;    protected set;}
    public  int[] unlock {get;    protected set;}

    //key
    public static readonly string _KEY_schoolId = "schoolId";
    public static readonly string _KEY_level = "level";
    public static readonly string _KEY_exp = "exp";
    public static readonly string _KEY_unlock_4_0 = "unlock_4_0";
    public static readonly string _KEY_unlock_4_1 = "unlock_4_1";
    public static readonly string _KEY_unlock_4_2 = "unlock_4_2";
    public static readonly string _KEY_unlock_4_3 = "unlock_4_3";

    public  int GetKey1()
    {    return schoolId;    }
    public  int GetKey2()
    {    return level;    }


    /// <summary>
    /// unlock gets its 4 slots here because both readers fill unlock[0] to unlock[3] in place.
    /// </summary>
    public SchoolLevelDesc()
    {
        unlock=new int[4];
    }

    /// <summary>
    /// Reads by column name, with unlock_4_0 to unlock_4_3 filling unlock[0] to unlock[3]. It
    /// returns true on every path shown.
    /// </summary>
    public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
    {
        schoolId = txf.Get<int>(_KEY_schoolId);
        level = txf.Get<int>(_KEY_level);
        if (readKeyOnly)
        {
            return true;
        }
        exp = txf.Get<int>(_KEY_exp);
        unlock[0] = txf.Get<int>(_KEY_unlock_4_0);
        unlock[1] = txf.Get<int>(_KEY_unlock_4_1);
        unlock[2] = txf.Get<int>(_KEY_unlock_4_2);
        unlock[3] = txf.Get<int>(_KEY_unlock_4_3);
        return true;
    }

    /// <summary>
    /// Reads a binary row by position as schoolId, level, exp, then unlock[0..3]. The statement
    /// order is the column order, since no call names a column.
    /// </summary>
    public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
    {
        schoolId=txf.GetintByIndex();
        level=txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        exp=txf.GetintByIndex();
        unlock[0]=txf.GetintByIndex();
        unlock[1]=txf.GetintByIndex();
        unlock[2]=txf.GetintByIndex();
        unlock[3]=txf.GetintByIndex();
        return true;
    }
}
// ReSharper restore InconsistentNaming
