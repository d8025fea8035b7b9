/*
 * Defines the VIP benefit row keyed by vipLevel, with two VipPay entries and a set of integer
 * bonuses. Its two readers fill it from a tab text file by column name or from a binary table by
 * column position. Both read the key first and return right after it when readKeyOnly is set,
 * which lets the manager index rows and fill them in later.
 */
using Welritra;

/// <summary>
/// A pair of integers for one vipPay slot; its setters are public so VipBenefitDesc can fill it
/// field by field.
/// </summary>
public class VipPay
{
    public int itemTag { get; set; }
    public int addPayNum { get; set; }
}

public class VipBenefitDesc
{
	public static readonly string _KEY_vipLevel = "vipLevel";
	public int vipLevel { get; protected set; }
	public static readonly string _KEY_vipPay_0_itemTag = "vipPay_0_itemTag";
	public static readonly string _KEY_vipPay_0_addPayNum = "vipPay_0_addPayNum";
	public static readonly string _KEY_vipPay_1_itemTag = "vipPay_1_itemTag";
	public static readonly string _KEY_vipPay_1_addPayNum = "vipPay_1_addPayNum";
	/// <summary>
	/// Always two entries; the column names vipPay_0_* and vipPay_1_* map to indexes 0 and 1.
	/// </summary>
	public VipPay[] vipPay { get; protected set; }
	public static readonly string _KEY_hangupAddHangupChip = "hangupAddHangupChip";
	public int hangupAddHangupChip { get; protected set; }
	public static readonly string _KEY_hangupAddHangupHeroExp = "hangupAddHangupHeroExp";
	public int hangupAddHangupHeroExp { get; protected set; }
	public static readonly string _KEY_hangupAddQuickHangUpTimes = "hangupAddQuickHangUpTimes";
	public int hangupAddQuickHangUpTimes { get; protected set; }
	public static readonly string _KEY_hangupAddHangupFenchen = "hangupAddHangupFenchen";
	public int hangupAddHangupFenchen { get; protected set; }
	public static readonly string _KEY_hangupAddHangupTime = "hangupAddHangupTime";
	public int hangupAddHangupTime { get; protected set; }
	public static readonly string _KEY_arenaChallengeCount = "arenaChallengeCount";
	public int arenaChallengeCount { get; protected set; }
	public static readonly string _KEY_arenaCanSkip = "arenaCanSkip";
	public int arenaCanSkip { get; protected set; }
	public static readonly string _KEY_abyssSkipTimes = "abyssSkipTimes";
	public int abyssSkipTimes { get; protected set; }
	public static readonly string _KEY_dispatchAddTaskCount = "dispatchAddTaskCount";
	public int dispatchAddTaskCount { get; protected set; }
	public static readonly string _KEY_dispatchSubTimeRate = "dispatchSubTimeRate";
	public int dispatchSubTimeRate { get; protected set; }
	public static readonly string _KEY_dungeonRenownRate = "dungeonRenownRate";
	public int dungeonRenownRate { get; protected set; }


	public VipBenefitDesc() 
	{
		// Both VipPay objects are created here because the readers assign into their fields and
		// would throw on null slots.
		vipPay = new VipPay[2];
		vipPay[0] = new VipPay();
		vipPay[1] = new VipPay();
	}

	public int GetKey1()
	{
		return vipLevel;
	}

	public bool ReadItem(TabTextFile txf, bool readKeyOnly) {
		vipLevel = txf.Get<int>(_KEY_vipLevel);
		
		// Key-only reads leave every other field at its default, such as vipPay entries holding 0
		// and 0, until a full read fills them.
		if(readKeyOnly) {
			return true;
		}
		vipPay[0].itemTag = txf.Get<int>(_KEY_vipPay_0_itemTag);
		vipPay[0].addPayNum = txf.Get<int>(_KEY_vipPay_0_addPayNum);
		vipPay[1].itemTag = txf.Get<int>(_KEY_vipPay_1_itemTag);
		vipPay[1].addPayNum = txf.Get<int>(_KEY_vipPay_1_addPayNum);
		hangupAddHangupChip = txf.Get<int>(_KEY_hangupAddHangupChip);
		hangupAddHangupHeroExp = txf.Get<int>(_KEY_hangupAddHangupHeroExp);
		hangupAddQuickHangUpTimes = txf.Get<int>(_KEY_hangupAddQuickHangUpTimes);
		hangupAddHangupFenchen = txf.Get<int>(_KEY_hangupAddHangupFenchen);
		hangupAddHangupTime = txf.Get<int>(_KEY_hangupAddHangupTime);
		arenaChallengeCount = txf.Get<int>(_KEY_arenaChallengeCount);
		arenaCanSkip = txf.Get<int>(_KEY_arenaCanSkip);
		abyssSkipTimes = txf.Get<int>(_KEY_abyssSkipTimes);
		dispatchAddTaskCount = txf.Get<int>(_KEY_dispatchAddTaskCount);
		dispatchSubTimeRate = txf.Get<int>(_KEY_dispatchSubTimeRate);
		dungeonRenownRate = txf.Get<int>(_KEY_dungeonRenownRate);
		

		return true;
	}
	
	public bool ReadItemBin(TabBinFile txf, bool readKeyOnly) {
		// The key must stay the first binary column: the manager resets to column 0 and reads just
		// this value when indexing.
		vipLevel = txf.GetintByIndex();
		
		if(readKeyOnly) {
			return true;
		}
		// Each call takes the next column, so these fifteen reads must keep this order to line up
		// with the binary table.
		vipPay[0].itemTag = txf.GetintByIndex();
		vipPay[0].addPayNum = txf.GetintByIndex();
		vipPay[1].itemTag = txf.GetintByIndex();
		vipPay[1].addPayNum = txf.GetintByIndex();
		hangupAddHangupChip = txf.GetintByIndex();
		hangupAddHangupHeroExp = txf.GetintByIndex();
		hangupAddQuickHangUpTimes = txf.GetintByIndex();
		hangupAddHangupFenchen = txf.GetintByIndex();
		hangupAddHangupTime = txf.GetintByIndex();
		arenaChallengeCount = txf.GetintByIndex();
		arenaCanSkip = txf.GetintByIndex();
		abyssSkipTimes = txf.GetintByIndex();
		dispatchAddTaskCount = txf.GetintByIndex();
		dispatchSubTimeRate = txf.GetintByIndex();
		dungeonRenownRate = txf.GetintByIndex();
		

		return true;
	}
}
