/*
 * One row of a two-key table keyed by cardId then position, with five more int columns; ReadItem
 * fills it by column name from text and ReadItemBin in column order from binary.
 */
using Welritra;
public class DrawLoopCfgDesc
{
	public static readonly string _KEY_cardId = "cardId";
	public static readonly string _KEY_position = "position";
	public static readonly string _KEY_groupId = "groupId";
	public static readonly string _KEY_takeTimes = "takeTimes";
	public static readonly string _KEY_isFree = "isFree";
	public static readonly string _KEY_freeLimit = "freeLimit";
	public static readonly string _KEY_freeDuration = "freeDuration";

	//卡池id
	public int cardId { get; protected set; }
	//格子位置
	public int position { get; protected set; }
	//随机组id
	public int groupId { get; protected set; }
	//抽卡次数
	public int takeTimes { get; protected set; }
	//是否有免费抽
	public int isFree { get; protected set; }
	//免费抽卡次数上限
	public int freeLimit { get; protected set; }
	//免费抽卡间隔
	public int freeDuration { get; protected set; }

	public int GetKey1()
	{
		return cardId;
	}
	public int GetKey2()
	{
		return position;
	}

	public bool ReadItem(TabTextFile txf, bool readKeyOnly)
	{
		cardId = txf.Get<int>(_KEY_cardId);
		position = txf.Get<int>(_KEY_position);
		// With readKeyOnly only cardId and position are set; the other five stay 0 on a new object
		// until a full read.
		if (readKeyOnly) {
            return true;
        }
		
		groupId = txf.Get<int>(_KEY_groupId);
		takeTimes = txf.Get<int>(_KEY_takeTimes);
		isFree = txf.Get<int>(_KEY_isFree);
		freeLimit = txf.Get<int>(_KEY_freeLimit);
		freeDuration = txf.Get<int>(_KEY_freeDuration);
		return true;
	}

	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly)
	{
		// Binary columns are consumed in sequence, so these seven reads must match the file's
		// column order, keys first.
		cardId = txf.GetintByIndex();
		position = txf.GetintByIndex();
		if (readKeyOnly) {
            return true;
        }
		groupId = txf.GetintByIndex();
		takeTimes = txf.GetintByIndex();
		isFree = txf.GetintByIndex();
		freeLimit = txf.GetintByIndex();
		freeDuration = txf.GetintByIndex();
		return true;
	}
}
