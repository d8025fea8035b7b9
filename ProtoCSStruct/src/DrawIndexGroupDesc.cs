/*
 * One row of a two-key table keyed by groupId then index, filled by column name from text or in
 * column order from binary.
 */
using Welritra;
public class DrawIndexGroupDesc
{
	public static readonly string _KEY_groupId = "groupId";
	public static readonly string _KEY_index = "index";
	public static readonly string _KEY_dropId = "dropId";
	public static readonly string _KEY_firstDrawIndex = "firstDrawIndex";

	//抽卡组Id
	public int groupId { get; protected set; }
	//抽卡组索引
	public int index { get; protected set; }
	//英雄Id
	public int dropId { get; protected set; }
	//是否首次必出目标英雄
	public int firstDrawIndex { get; protected set; }

	public int GetKey1()
    {
        return groupId;
    }
	public int GetKey2()
	{
		return index;
	}

	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		groupId = txf.Get<int>(_KEY_groupId);
		index = txf.Get<int>(_KEY_index);
		if (readKeyOnly) {
            return true;
        }
		
		dropId = txf.Get<int>(_KEY_dropId);
		firstDrawIndex = txf.Get<int>(_KEY_firstDrawIndex);
		return true;
	}

	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		// Both keys are read first, in binary column order, so a key-only read can stop after
		// them; dropId and firstDrawIndex must follow in this order.
		groupId = txf.GetintByIndex();
		index = txf.GetintByIndex();
		if (readKeyOnly) {
            return true;
        }
		dropId = txf.GetintByIndex();
		firstDrawIndex = txf.GetintByIndex();
		return true;
	}
}
