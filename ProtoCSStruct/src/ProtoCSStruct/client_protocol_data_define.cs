/*
 * Names further integer codes for arenas, activities, battle effects and matching, each member
 * with an explicit value. The enums carry no methods or state, and a cast to or from int keeps the
 * number written here.
 */
namespace ProtoCSStruct
{
	/// <summary>
	/// Max at 4 is one above Peak.
	/// </summary>
	public enum ArenaType
	{
		None = 0,
		Common = 1,
		Star = 2,
		Peak = 3,
		Max = 4,
	}

	public enum AchievementType
	{
		None = 0,
		RoleLevel = 1,
		FriendCount = 2,
		TotalRound = 3,
	}

	public enum ActivityType
	{
		None = 0,
		FocusFacebook = 1,
		ContinueLogin = 2,
		ClientFinish = 3,
		DailyStat = 4,
		PayDiamondDaily = 5,
		LatestApk = 6,
		OnlineInTime = 9,
		OnlineInTimeEx = 10,
	}

	public enum ActivityPointStartType
	{
		None = 0,
		RealmOpen = 1,
	}

	public enum ActivityPointType
	{
		None = 0,
		CostDiamond = 1,
		CommDraw = 2,
		RaceDraw = 3,
		HeroWeapon = 4,
		FirstPay = 5,
		MonthlyCard1 = 6,
		MonthlyCard2 = 7,
		DailyTask = 8,
		VipExp = 9,
		UpPoolDraw = 10,
		CommanderDraw = 11,
	}

	public enum ActivityNewOpType
	{
		None = 0,
		TurnCard = 1,
		GetReward = 2,
		GetRewardLinkTask = 3,
	}

	public enum ActivityNewTimeType
	{
		ActivityNewTimeTypNone = 0,
		ActivityNewTimeTypCreateRole = 1,
		ActivityNewTimeTypLoginDay = 2,
		ActivityNewTimeTypOpenDay = 3,
		ActivityNewTimeTypConfigTime = 4,
	}

	public enum ActivityNewStatusType
	{
		None = 0,
		Start = 1,
		End = 2,
		Close = 3,
	}

	/// <summary>
	/// Members use constant products of 10000, so Bingo is 10000, DrawRacePointDouble is 20000 and
	/// ArenaStar is 30000. Dividing by 10000 gives 1, 2 or 3.
	/// </summary>
	public enum ActivityNewType
	{
		None = 0,
		Bingo = 1*10000,
		DrawRacePointDouble = 2*10000,
		ArenaStar = 3*10000,
	}

	public enum BaseActivityType
	{
		None = 0,
		Dungeon = 1,
		Dispatch = 2,
		BossNest = 3,
		MemoryCorridor = 4,
	}

	public enum BaseActivityRewardStatus
	{
		None = 0,
		Base = 1,
		Ex = 2,
		All = 3,
	}

	public enum AdjustOpType
	{
		None = 0,
		GoInto = 1,
		Leave = 2,
		ChangePos = 3,
	}

	public enum ArenaDetailInfoType
	{
		None = 0,
		RivalList = 1,
		RankList = 2,
		Record = 3,
		Friend = 4,
	}

	public enum ArenaPeakMatchType
	{
		None = 0,
		RealmTrials = 1,
		CrossRealmTrials = 2,
		Final = 3,
	}

	/// <summary>
	/// Novice is 0 and so the default. Values rise to TopRank at 7, so comparing numbers orders the
	/// ranks.
	/// </summary>
	public enum ArenaRankType
	{
		Novice = 0,
		Bronze = 1,
		Silver = 2,
		Golden = 3,
		Platinum = 4,
		Diamond = 5,
		King = 6,
		TopRank = 7,
	}

	public enum ArmorResistance
	{
		None = 0,
		Physical = 1,
		Magic = 2,
	}

	public enum AutoChallengeState
	{
		None = 0,
		AutoChallengeing = 1,
		AutoChallengeStop = 2,
	}

	public enum AddShieldSrc
	{
		SrcMaxHp = 0,
		SrcAtk = 1,
		SrcGrayHp = 2,
		SrcGrayHpAddAtk = 3,
		SpeicalBuffOwenr = 4,
		BuffOwnerAtk = 5,
		SrcInitHpMax = 6,
		SrcDef = 7,
		TargetMaxHp = 8,
	}

	/// <summary>
	/// The only member is 0, so a default value is PlayerCancel.
	/// </summary>
	public enum BattleMatchCancelReason
	{
		PlayerCancel = 0,
	}


}
