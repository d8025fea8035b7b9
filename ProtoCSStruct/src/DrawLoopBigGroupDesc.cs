/*
 * One row of a table keyed by groupId then drawTimes, filled by column name from text or in column
 * order from binary.
 */
using Welritra;
public class DrawLoopBigGroupDesc
{
	public static readonly string _KEY_groupId = "groupId";
	public static readonly string _KEY_drawTimes = "drawTimes";
	public static readonly string _KEY_cardLevel = "cardLevel";

	//大抽卡组编号
	public int groupId { get; protected set; }
	//钻石抽卡次数
	public int drawTimes { get; protected set; }
	//卡池等级需求
	public int cardLevel { get; protected set; }

	public int GetKey1()
	{
		return groupId;
	}
	public int GetKey2()
	{
		return drawTimes;
	}

	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		groupId = txf.Get<int>(_KEY_groupId);
		drawTimes = txf.Get<int>(_KEY_drawTimes);
		if (readKeyOnly) {
            return true;
        }
		
		cardLevel = txf.Get<int>(_KEY_cardLevel);
		return true;
	}

	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		// The two keys come first so a key-only binary read can stop after them; cardLevel must
		// follow as the third column.
		groupId = txf.GetintByIndex();
		drawTimes = txf.GetintByIndex();
		if (readKeyOnly) {
            return true;
        }
		cardLevel = txf.GetintByIndex();
		return true;
	}
}
