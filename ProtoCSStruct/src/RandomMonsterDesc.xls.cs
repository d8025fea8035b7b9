/**
 **Generate By Tools, Don't Modify It.
 */

using Welritra;

/// <summary>
/// A row with a single column, Id, which is also its key. readKeyOnly makes no difference because
/// there is nothing past the key to skip.
/// </summary>
public class RandomMonsterDesc	{
    public static readonly string _KEY_Id = "Id";
    public int Id { get; protected set; }            //怪物模版id

    public RandomMonsterDesc() {
    }

    public int GetKey1() {
        return Id;
    }
    public bool ReadItem(TabTextFile txf, bool readKeyOnly) {
        //Id
        Id = txf.Get<int>(_KEY_Id);
        return true;
    }

    public bool ReadItemBin(TabBinFile txf, bool readKeyOnly) {
        //Id
        Id = txf.GetintByIndex();
        return true;
    }
};
