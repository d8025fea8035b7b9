/**
 **Generate By Tools, Don't Modify It.
 */

using Welritra;

/// <summary>
/// A random name row keyed by ID with three strings. Both readers take ID first and then, unless
/// readKeyOnly stops them there, Adjective, LastName and FirstName in that order.
/// </summary>
public class RandNameDesc	{
    public static readonly string _KEY_ID = "ID";
    public int ID { get; protected set; }            //ID

    public static readonly string _KEY_Adjective = "Adjective";
    public string Adjective { get; protected set; }  //形容词

    public static readonly string _KEY_LastName = "LastName";
    public string LastName { get; protected set; }   //姓

    public static readonly string _KEY_FirstName = "FirstName";
    public string FirstName { get; protected set; }  //名

    public RandNameDesc() {
    }

    public int GetKey1() {
        return ID;
    }
    public bool ReadItem(TabTextFile txf, bool readKeyOnly) {
        //ID
        ID = txf.Get<int>(_KEY_ID);

        // After a key-only read of a fresh row, the three strings stay null until a full read
        // fills them.
        if (readKeyOnly)
            return true;

        //Adjective
        Adjective = txf.Get<string>(_KEY_Adjective);

        //LastName
        LastName = txf.Get<string>(_KEY_LastName);

        //FirstName
        FirstName = txf.Get<string>(_KEY_FirstName);
        return true;
    }

    /// <summary>
    /// Values are taken by position, so this call order must match the binary table's column order.
    /// </summary>
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly) {
        //ID
        ID = txf.GetintByIndex();

        if (readKeyOnly)
            return true;

        //Adjective
        Adjective = txf.GetstringByIndex();

        //LastName
        LastName = txf.GetstringByIndex();

        //FirstName
        FirstName = txf.GetstringByIndex();
        return true;
    }
};
