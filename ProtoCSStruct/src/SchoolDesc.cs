// ReSharper disable InconsistentNaming
public class SchoolDesc
{
    /// <summary>
    /// Rows are identified by the pair schoolId and index (GetKey1 and GetKey2). After a key-only
    /// read only those two are set and the rest keep their defaults.
    /// </summary>
    public  int schoolId {get;    protected set;}
    public  int index {get;    protected set;}
    public  int schoolType {get;    protected set;}
    public  int schoolDiff {get;    protected set;}
    public  int posX {get;    protected set;}
    public  int posY {get;    protected set;}
    public  int[] after {get;    protected set;}
    public  int subSchool {get;    protected set;}

    //key
    public static readonly string _KEY_schoolId = "schoolId";
    /// <summary>
    /// These are the keys for ReadItem's named lookups. The names after_4_0 to after_4_3 map to
    /// after[0] to after[3].
    /// </summary>
    public static readonly string _KEY_index = "index";
    public static readonly string _KEY_schoolType = "schoolType";
    public static readonly string _KEY_schoolDiff = "schoolDiff";
    public static readonly string _KEY_posX = "posX";
    public static readonly string _KEY_posY = "posY";
    public static readonly string _KEY_after_4_0 = "after_4_0";
    public static readonly string _KEY_after_4_1 = "after_4_1";
    public static readonly string _KEY_after_4_2 = "after_4_2";
    public static readonly string _KEY_after_4_3 = "after_4_3";
    public static readonly string _KEY_subSchool = "subSchool";

    public  int GetKey1()
    {    return schoolId;    }
    public  int GetKey2()
    {    return index;    }


    /// <summary>
    /// after is sized 4 here because both readers write indexes 0 to 3 into it without creating the
    /// array.
    /// </summary>
    public SchoolDesc()
    {
        after=new int[4];
    }

    /// <summary>
    /// Reads one text row by column name. With readKeyOnly true it stops after both keys. Every
    /// path shown returns true.
    /// </summary>
    public bool ReadItem(Welritra.TabTextFile txf, bool readKeyOnly)
    {
        schoolId = txf.Get<int>(_KEY_schoolId);
        index = txf.Get<int>(_KEY_index);
        if (readKeyOnly)
        {
            return true;
        }
        schoolType = txf.Get<int>(_KEY_schoolType);
        schoolDiff = txf.Get<int>(_KEY_schoolDiff);
        posX = txf.Get<int>(_KEY_posX);
        posY = txf.Get<int>(_KEY_posY);
        after[0] = txf.Get<int>(_KEY_after_4_0);
        after[1] = txf.Get<int>(_KEY_after_4_1);
        after[2] = txf.Get<int>(_KEY_after_4_2);
        after[3] = txf.Get<int>(_KEY_after_4_3);
        subSchool = txf.Get<int>(_KEY_subSchool);
        return true;
    }

    /// <summary>
    /// Reads one binary row in fixed order: schoolId, index, then the other fields, with
    /// after[0..3] before subSchool. The calls name no column, so the statement order must match
    /// the file's column order.
    /// </summary>
    public bool ReadItemBin(Welritra.TabBinFile txf, bool readKeyOnly)
    {
        schoolId=txf.GetintByIndex();
        index=txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        schoolType=txf.GetintByIndex();
        schoolDiff=txf.GetintByIndex();
        posX=txf.GetintByIndex();
        posY=txf.GetintByIndex();
        after[0]=txf.GetintByIndex();
        after[1]=txf.GetintByIndex();
        after[2]=txf.GetintByIndex();
        after[3]=txf.GetintByIndex();
        subSchool=txf.GetintByIndex();
        return true;
    }
}
// ReSharper restore InconsistentNaming
