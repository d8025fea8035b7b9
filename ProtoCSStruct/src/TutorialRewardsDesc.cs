/*
 * Holds one row of a one-key table keyed by id, with a dropId and a movieName string. ReadItem
 * reads it from a text table by column name. ReadItemBin reads it from a binary table by column
 * order: id, dropId, movieName. Both stop after id when asked for the key only.
 */
using Welritra;

public class TutorialRewardsDesc
{

    public static readonly string _KEY_id = "id"; 
    public static readonly string _KEY_dropId = "dropId"; 
    public static readonly string _KEY_movieName = "movieName"; 
    
    public int id { get; protected set; }
    public int dropId { get; protected set; }
    public string movieName { get; protected set; }
    public TutorialRewardsDesc()
    {
    }

    public int GetKey1()
    {
        return id;
    }

    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
    {
        id = txf.Get<int>(_KEY_id);
        if (readKeyOnly)
        {
            return true;
        }
        dropId = txf.Get<int>(_KEY_dropId);
        movieName = txf.Get<string>(_KEY_movieName);
        return true;
    }
    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
    {
        id = txf.GetintByIndex();
        if (readKeyOnly)
        {
            return true;
        }
        dropId = txf.GetintByIndex();
        movieName = txf.GetstringByIndex();
        return true;
    }
}
