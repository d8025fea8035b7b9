/*
 * One row of a table keyed by id, filled either by column name from a text table or in column
 * order from a binary one; its manager indexes rows by GetKey1.
 */
using Welritra;
public class DrawHeroBlackList
{
	public static readonly string _KEY_id = "id";
	public static readonly string _KEY_times = "times";
	public static readonly string _KEY_limitCount = "limitCount";

	//id
	public int id { get; protected set; }
    //英雄修复时间
    public int times { get; protected set; }
    //拥有英雄数量限制
    public int limitCount { get; protected set; }

    public int GetKey1()
    {
        return id;
    }
    public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		id = txf.Get<int>(_KEY_id);
		if (readKeyOnly) {
            return true;
        }
		
		times = txf.Get<int>(_KEY_times);
		limitCount = txf.Get<int>(_KEY_limitCount);
		return true;
	}

	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		// Binary columns are consumed in sequence, so this order must match the file layout, and
		// id comes first so a key-only read can stop after it.
		id = txf.GetintByIndex();
		if (readKeyOnly) {
            return true;
        }
		times = txf.GetintByIndex();
		limitCount = txf.GetintByIndex();
		return true;
	}
}
