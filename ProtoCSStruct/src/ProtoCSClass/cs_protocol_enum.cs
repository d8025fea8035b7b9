/*
 * Gives fixed integer names to the codes for tasks, items, equipment, heroes, battle states,
 * unions, payment, ranking, mail, mainland levels and the map, with one enum per kind of code.
 * Each member states its value explicitly, so converting between an enum and its underlying int
 * maps a name to the number written here. Several enums leave gaps or end in a Max member above
 * the rest. A cast from an unnamed number still yields a value of the type, but that value equals
 * no member. Enums that share a member name often give it a different number.
 */
namespace ProtoCSClass
{
	/// <summary>
	/// Numbering jumps from None to 4, so 1 to 3 are unnamed. TalkNpc and CompleteMainland are 4
	/// and 7 here but 1001 and 2 in TaskParamType, while KillEnemy is 8 in both.
	/// </summary>
	public enum TaskTriggerType
	{
		None = 0,
		TalkNpc = 4,
		TriggerTrap = 5,
		GoodsInteractive = 6,
		CompleteMainland = 7,
		KillEnemy = 8,
	}

	/// <summary>
	/// Only two members, so casting any of 1 to 98 gives a TaskStatus equal to neither. A field
	/// left at its default reads as Def, because Def is 0.
	/// </summary>
	public enum TaskStatus
	{
		Def = 0,
		Done = 99,
	}

	/// <summary>
	/// ACNpcTalk is 0, so it is the value an unset field of this type holds.
	/// </summary>
	public enum TaskEXConsignMethod
	{
		ACNpcTalk = 0,
		ACITItemID = 1,
		PAAuto = 2,
	}

	/// <summary>
	/// Members sit in two blocks, 1 to 14 and 1001 to 1004, with nothing between. A cast to
	/// TaskEXCompleteMethod keeps the number, not the name. DrawCard (14) becomes GoldDrawCard
	/// there, because that enum's DrawCard is 32. Pay (3) becomes PayAssignAmountCount, not Pay
	/// (79).
	/// </summary>
	public enum TaskParamType
	{
		None = 0,
		DailyStat = 1,
		CompleteMainland = 2,
		Pay = 3,
		PayDiamond = 4,
		PlayerLv = 5,
		TalentResonance = 6,
		HeroStarLv = 7,
		KillEnemy = 8,
		KillEnemyCollect = 9,
		UseGoods = 10,
		HeroLv = 11,
		EuqipEnchantment = 12,
		EuqipIntensify = 13,
		DrawCard = 14,
		TalkNpc = 1001,
		UseSceneGoods = 1002,
		Collect = 1003,
		UseAction = 1004,
	}

	/// <summary>
	/// Values run without a gap from 0 to 84, so a member appended after WildernessCompleteTimes
	/// would take 85. Giving a new member a number already in use would make two names compare
	/// equal.
	/// </summary>
	public enum TaskEXCompleteMethod
	{
		NoCondition = 0,
		StatChange = 1,
		CompleteMainland = 2,
		PayAssignAmountCount = 3,
		PayDiamondAccumulated = 4,
		UpLevel = 5,
		RoleTalentCount = 6,
		HeroUpStar = 7,
		KillMonster = 8,
		CollectItem = 9,
		UseBagItem = 10,
		HeroUpLevel = 11,
		EquipEnchantment = 12,
		EquipStrengthen = 13,
		GoldDrawCard = 14,
		DiamondDrawCard = 15,
		NpcTalk = 16,
		UseSceneItem = 17,
		CollectSceneItem = 18,
		CompleteInteractiveEvent = 19,
		EnterMapArea = 20,
		NpcTalkAndCompleteMainland = 21,
		EnterMapAreaAndCompleteMainLand = 22,
		HeroUpSteps = 23,
		HeroUpStepsCount = 24,
		ColectEquipment = 25,
		EnterAreaAutoNpcTalkAndCompleteMainLand = 26,
		ChallengeMainland = 27,
		PlayerLogin = 28,
		HangUpReward = 29,
		QHangUpReward = 30,
		HeroInfity = 31,
		DrawCard = 32,
		HeroUpLevelTimes = 33,
		AddHerosCount = 34,
		HeroUpStarTimes = 35,
		DungeonBattleTimes = 36,
		DungeonDifficulty = 37,
		DungeonLayers = 38,
		CampaignCarMove = 39,
		CampaignKillAllMonster = 40,
		CampaignComplete = 41,
		CampaignPlayerNoAttacked = 42,
		CampaignCarNoAttacked = 43,
		ArenaChallengeTimes = 44,
		CampaignChessDead = 45,
		CampaignEmployeeCount = 46,
		DungeonBattleSucc = 47,
		DungeonCollect = 48,
		DungeonKillMonster = 49,
		DungeonPost = 50,
		DungeonAnswer = 51,
		DungeonCompleteInTime = 52,
		DungeonUseAddHPOrReviveLimit = 53,
		DungeonRecruitDrill = 54,
		DungeonLineupDrill = 55,
		DungeonSaveHostage = 56,
		DungeonKillSpy = 57,
		DungeonConvoyNPC = 58,
		DungeonKillAndCollect = 59,
		ArenaStarChallengeTimes = 60,
		TotalStatChange = 61,
		DiffHeroNum = 62,
		ArenaCommonChallengeTimes = 63,
		CampaignEventFinish = 64,
		HeroPowerChange = 65,
		RaceHeroNum = 66,
		DispatchCount = 67,
		BossNestAwardTimes = 68,
		KillMonsterByMainlandType = 69,
		DungeonEventFinish = 70,
		DungeonCompleteTimes = 71,
		MainCityUnlock = 72,
		TreasureCount = 73,
		TreasureSkillCount = 74,
		TalentCount = 75,
		CampaignCompleteEx = 76,
		SendFriendGift = 77,
		Chat = 78,
		Pay = 79,
		IntensifyWeapon = 80,
		CliEventReport = 81,
		AddHeroByPrice = 82,
		MarkeShopBuy = 83,
		WildernessCompleteTimes = 84,
	}

	/// <summary>
	/// Values run unbroken from 0 to 13. ACNpcTalk is 0 here and in TaskEXConsignMethod, so both
	/// enums default to a member of that name.
	/// </summary>
	public enum TaskEXOfferMethod
	{
		ACNpcTalk = 0,
		ACUseBagItem = 1,
		ACUseSceneItem = 2,
		PAGetItem = 3,
		PAEnterMapArea = 4,
		PAUpLevel = 5,
		PAOnlineTime = 6,
		PAGetHero = 7,
		PAHandoverPreviousQuest = 8,
		PAAutoAccept = 9,
		PAAssociatedSel = 10,
		ACCollectSceneItem = 11,
		ACMoveAndTalk = 12,
		ACCompletPreAndTalk = 13,
	}

	/// <summary>
	/// Fail is 0, so a default value reads as Fail. The numbers 3 to 8 are unnamed before
	/// TaskStatusComplete at 9.
	/// </summary>
	public enum TaskEXCfg
	{
		Fail = 0,
		CanHandover = 1,
		TaskFailed = 2,
		TaskStatusComplete = 9,
	}

	public enum TalentOpType
	{
		None = 0,
		UpSteps = 1,
		AwakeTalentType = 2,
		SwitchTalentType = 3,
		ChooseTalentAward = 4,
		CarrySpell = 5,
		RemoveSpell = 6,
	}

	public enum TimeLimitActivityStartType
	{
		None = 0,
		PlayerBorn = 1,
		FinishMainland = 2,
		RealmOpen = 3,
	}

	/// <summary>
	/// WeeklyCardMin (100) and WeeklyCardMax (106) bracket the five weekly members 101 to 105. A
	/// test v &gt; WeeklyCardMin &amp;&amp; v &lt; WeeklyCardMax therefore matches exactly those
	/// five. Max (107) lies above all members, and 7 to 99 are unnamed.
	/// </summary>
	public enum VipCardType
	{
		None = 0,
		MonthlyCard1 = 1,
		MonthlyCard2 = 2,
		DungeonPassCard = 3,
		TaskActivityPassCard = 4,
		MainlandPassCard = 5,
		BossPassCard = 6,
		WeeklyCardMin = 100,
		WeeklyCardChip = 101,
		WeeklyCardTelent = 102,
		WeeklyCardTreasure = 103,
		WeeklyCardHeroJY = 104,
		WeeklyCardBossTicket = 105,
		WeeklyCardMax = 106,
		Max = 107,
	}

	/// <summary>
	/// 5 is skipped between Branch (4) and TimeLimit (6).
	/// </summary>
	public enum TaskType
	{
		None = 0,
		MainTask = 1,
		DailyTask = 2,
		AchieveTask = 3,
		Branch = 4,
		TimeLimit = 6,
		Campaign = 7,
		Dungeon = 8,
		BaseActivity = 9,
		Passcard = 10,
	}

	public enum GoodsChangeType
	{
		None = 0,
		Add = 1,
		Delete = 2,
		PropChange = 3,
	}

	/// <summary>
	/// 2 is unnamed between Package (1) and ActivityExchange (3).
	/// </summary>
	public enum ItemType
	{
		Common = 0,
		Package = 1,
		ActivityExchange = 3,
		DoubleExpCard = 4,
		UseAddNum = 5,
		EquipEnchant = 6,
		HeroCardPiece = 7,
		EquipmentMould = 8,
		Task = 9,
		ChoosePackage = 10,
		Dungeon = 11,
		ItemPiece = 12,
		Treasure = 13,
		ArtifactPiece = 14,
		HeroWeaponProps = 15,
		Ticket = 16,
	}

	public enum EquipmentType
	{
		Common = 0,
		Artifact = 1,
	}

	public enum EquipmentOpType
	{
		None = 0,
		UpStar = 1,
		Intensify = 2,
		Enchantment = 3,
		TransferProp = 4,
		Decompose = 5,
		PutOn = 6,
		TakeOff = 7,
		AllPutOn = 8,
		AllTakeOff = 9,
		Recast = 10,
		EnchantmentReplace = 11,
		EnchantmentCancel = 12,
		Progress = 13,
		AttrTransfer = 14,
		Exchange = 15,
		NewCreate = 16,
		AutoResolve = 17,
	}

	/// <summary>
	/// Weapon to Shoes take 1 to 6 without gaps. Then 7 to 10 are skipped before CommonArtifact at
	/// 11 and ExclusiveArtifact at 12.
	/// </summary>
	public enum EquipmentPos
	{
		None = 0,
		Weapon = 1,
		Armour = 2,
		Pants = 3,
		Glove = 4,
		Head = 5,
		Shoes = 6,
		CommonArtifact = 11,
		ExclusiveArtifact = 12,
	}

	public enum FormationOpType
	{
		None = 0,
		NewCreate = 1,
		Replace = 2,
		Topping = 3,
		Delete = 4,
	}

	public enum HeroAtlasOpType
	{
		None = 0,
		PutOn = 1,
		TakeOff = 2,
		AllPutOn = 3,
		AllTakeOff = 4,
		UpLv = 5,
	}

	public enum RenownOpType
	{
		None = 0,
		UnLock = 1,
		UpLv = 2,
	}

	/// <summary>
	/// Max at 4 is one above HeroSpellAwake.
	/// </summary>
	public enum FetterConditionType
	{
		None = 0,
		HaveAll = 1,
		HeroStar = 2,
		HeroSpellAwake = 3,
		Max = 4,
	}

	public enum QueryRoleType
	{
		None = 0,
		ShowInfo = 1,
		DetailInfo = 2,
		AllInfo = 3,
		DBSysData = 4,
	}

	public enum TimesGroupType
	{
		None = 0,
		Shop1 = 1,
		Shop2 = 2,
		ProvingGround = 3,
		HerosGrid = 4,
		HangUp = 5,
		BossnetChanllage = 6,
		BossnetBuyTicket = 7,
	}

	public enum MarketShopType
	{
		None = 0,
		Common = 1,
		DungeonEventShop = 2,
		DungeonCoinShop = 3,
		HeroResolveShop = 4,
		UpPoolShop = 5,
		HighCardShop = 6,
		UnionShop = 7,
	}

	public enum NoticeType
	{
		Popup = 0,
		Click = 1,
	}

	/// <summary>
	/// Max is 7, one above Remote, so the members between None and Max fill 1 to 6.
	/// </summary>
	public enum ProfType
	{
		None = 0,
		Guard = 1,
		Warrior = 2,
		Fighter = 3,
		Ranger = 4,
		Healer = 5,
		Remote = 6,
		Max = 7,
	}

	public enum ProfProp
	{
		None = 0,
		ZhiLi = 1,
		LiLiang = 2,
		MinJie = 3,
	}

	/// <summary>
	/// Max is 6, one above Void.
	/// </summary>
	public enum RaceType
	{
		None = 0,
		Ren = 1,
		Shen = 2,
		Yao = 3,
		MainGod = 4,
		Void = 5,
		Max = 6,
	}

	/// <summary>
	/// New is 99, well past the 0 to 2 run, so ordering by value places New after Hot.
	/// </summary>
	public enum RealmState
	{
		Close = 0,
		Open = 1,
		Hot = 2,
		New = 99,
	}

	public enum RoomType
	{
		None = 0,
		Normal = 1,
		Arena = 2,
	}

	public enum RoomOpenType
	{
		None = 0,
		All = 1,
		Team = 2,
		Invite = 3,
	}

	public enum SchoolType
	{
		None = 0,
		Daojian = 1,
		Zhongqi = 2,
		Qibing = 3,
		Renshu = 4,
		Yinyang = 5,
		Tishu = 6,
	}

	public enum SchoolDiffcultyType
	{
		None = 0,
		Simple = 1,
		Medium = 2,
		Hard = 3,
		God = 4,
	}

	public enum NormalSchoolStat
	{
		None = 0,
		Ready = 1,
		Running = 2,
		Complete = 3,
	}

	/// <summary>
	/// Values run without gaps from 0 to 20, and Max is 21. Max therefore equals the number of
	/// members below it: None to StaticAtkSpeed is 21 members.
	/// </summary>
	public enum HeroStateID
	{
		None = 0,
		NoMove = 1,
		Stun = 2,
		Taunt = 3,
		Silence = 4,
		Sleep = 5,
		HealToDmg = 6,
		NoSelected = 7,
		ImmuneBeControlled = 8,
		NoEnergy = 9,
		ImmuneDamage = 10,
		OnlyCastActive = 11,
		ActiveNoMove = 12,
		ImmuneControllCanMove = 13,
		Disarm = 14,
		StrongDisarm = 15,
		HideShow = 16,
		Frozen = 17,
		SystemNoAction = 18,
		NoChangeFacing = 19,
		StaticAtkSpeed = 20,
		Max = 21,
	}

	/// <summary>
	/// Hero is 0, so an unset field reads as Hero. Max at 6 is one above Commander.
	/// </summary>
	public enum HeroType
	{
		Hero = 0,
		Monster = 1,
		Summon = 2,
		MagicField = 3,
		Base = 4,
		Commander = 5,
		Max = 6,
	}

	public enum HurtShowType
	{
		Damage = 0,
		Heal = 1,
		LifeSteal = 2,
		Max = 3,
	}

	public enum HeroLineType
	{
		None = 0,
		Front = 1,
		Middle = 2,
		Back = 3,
	}

	/// <summary>
	/// The numbers 4 to 6 and 10 to 12 are unnamed.
	/// </summary>
	public enum WildernessAwardType
	{
		None = 0,
		Relic = 1,
		Drop = 2,
		AddHP = 3,
		EventStat = 7,
		Employee = 8,
		Discount = 9,
		ResultJudgment = 13,
		NoJudgment = 14,
		Icon = 15,
		RelicUpLevel = 16,
	}

	public enum HeroRangeType
	{
		None = 0,
		Melee = 1,
		Remote = 2,
	}

	public enum WildState
	{
		None = 0,
		Complete = 1,
		Finish = 2,
	}

	public enum WildEventType
	{
		None = 0,
		Mainland = 1,
		Treasure = 2,
		BossMainland = 3,
		Employee = 4,
		Shop = 5,
		Door = 6,
		RandEvent = 7,
		Relic = 8,
	}

	/// <summary>
	/// Employee is 0 and so the default value, not a None member. Max at 7 is one above MultiTeam3.
	/// </summary>
	public enum WildMonsterPropType
	{
		Employee = 0,
		Ordinary = 1,
		Elite = 2,
		Boss = 3,
		MultiTeam1 = 4,
		MultiTeam2 = 5,
		MultiTeam3 = 6,
		Max = 7,
	}

	public enum WildernessJudgmentType
	{
		None = 0,
		Race = 1,
		Prof = 2,
		Power = 3,
		Level = 4,
	}

	public enum UnionGMOpType
	{
		UnionOpTypeNone = 0,
		UnionOpTypeCleanJoinCd = 1,
		UnionOpTypeAddHurtValue = 2,
	}

	public enum UnionInfoType
	{
		Base = 0,
		Member = 1,
		JoinReq = 2,
	}

	public enum UnionRightType
	{
		None = 0,
		Leader = 1,
		Elder = 2,
		Elite = 3,
		Member = 4,
	}

	/// <summary>
	/// RightValue is 0 and so the default. Values 0 to 14 run unbroken, and then Max jumps to 99,
	/// leaving 15 to 98 unnamed below it.
	/// </summary>
	public enum UnionOpType
	{
		RightValue = 0,
		Exit = 1,
		KickOut = 2,
		DoApplyReq = 3,
		DoAllApplyReq = 4,
		ChangeNotice = 5,
		ChangeIcon = 6,
		ChangeNeedPermit = 7,
		ChangeLevelLimit = 8,
		ChangePowerLimit = 9,
		Resign = 10,
		ChangeRight = 11,
		DissolveUnion = 12,
		OpenHunting = 13,
		ChangeUnionName = 14,
		Max = 99,
	}

	public enum PayAdaptiveType
	{
		None = 0,
		MainlineAdaptive = 1,
		AbyssAdaptive = 2,
		TalentAdaptive = 3,
		AbyssRen = 4,
		AbyssShen = 5,
		AbyssYao = 6,
		Max = 7,
	}

	public enum PayItemTag
	{
		None = 0,
		Adaptive = 1,
		Pay1stFree = 2,
		VipSpecialPayLimit = 3,
		VipPayLimit = 4,
		PrepayItem = 5,
		DoubleSignReward = 6,
		Max = 7,
	}

	/// <summary>
	/// Several names here also appear in SpecificLogicBit with other numbers. Because a cast keeps
	/// the number, casting MainlineFail3BeforeChapter6 (5) to SpecificLogicBit gives GetEquipRed,
	/// which is 5 there.
	/// </summary>
	public enum PayLimitEvent
	{
		None = 0,
		PlayerBorn = 1,
		VipLevel = 2,
		PlayerLevel = 3,
		SystemFuncId = 4,
		MainlineFail3BeforeChapter6 = 5,
		EquipIntensify = 6,
		CommDraw = 7,
		RaceDraw = 8,
		UpPoolDraw = 9,
		FirstPGRelease = 10,
		First2PurpleDraw10 = 11,
		FirstDrawRealPurpleCard = 12,
		FirstUseItemAddHero45 = 13,
		MainlandFinish = 14,
		RealmOpen = 15,
		GetEquipRed = 16,
		HeroWeaponUnlock = 17,
		PayToFreeItemArrive = 18,
		CommanderDraw = 19,
	}

	public enum PeakArenaStateType
	{
		None = 0,
		Registration = 1,
		RegistrationToRealmTrials = 2,
		RealmTrials = 3,
		RealmTrialsToCrossRealmTrials = 4,
		CrossRealmTrials = 5,
		CrossRealmTrialsToFinal = 6,
		Final = 7,
		EndFinal = 8,
		Max = 9,
	}

	public enum RecordType
	{
		None = 0,
		Arena = 1,
	}

	public enum PlayerMatchStatus
	{
		None = 0,
		Matching = 1,
		CreatingRoom = 2,
		EnteringRoom = 3,
		Battle = 4,
	}

	public enum RankMainType
	{
		None = 0,
		Score = 1,
		TimeRecord = 2,
	}

	public enum RankFlushType
	{
		None = 0,
		Daily = 1,
		Weekly = 2,
	}

	/// <summary>
	/// Shares names with RankType but not their numbers. HumanScore is 1 here and 1000 there, and
	/// ScoreActivity is 10 here and 1 there.
	/// </summary>
	public enum RankReasonType
	{
		None = 0,
		HumanScore = 1,
		GodScore = 2,
		DemonScore = 3,
		HumanScoreAboveTime = 4,
		GodScoreAboveTime = 5,
		DemonScoreAboveTime = 6,
		BattleProgress = 7,
		AbyssalProgress = 8,
		PassPointRaidTime = 9,
		ScoreActivity = 10,
		RenAbyssalProgress = 11,
		ShenAbyssalProgress = 12,
		YaoAbyssalProgress = 13,
		ArenaCommonIntegral = 14,
		ArenaStarRank = 15,
	}

	/// <summary>
	/// Two numbering schemes. The four members after None take 1 to 4, and the rest take multiples
	/// of 1000 from 1000 to 7000. Dividing by 1000 gives 0 for the first group and 1 to 7 for the
	/// second.
	/// </summary>
	public enum RankType
	{
		None = 0,
		ScoreActivity = 1,
		RenAbyssalProgress = 2,
		ShenAbyssalProgress = 3,
		YaoAbyssalProgress = 4,
		HumanScore = 1000,
		GodScore = 2000,
		DemonScore = 3000,
		BattleProgress = 4000,
		AbyssalProgress = 5000,
		ArenaCommonIntegral = 6000,
		ArenaStarRank = 7000,
	}

	public enum RoleRankType
	{
		WeekWinRoundCount = 0,
		WeekWinChip = 1,
	}

	public enum RageType
	{
		None = 0,
		ZhenQi = 1,
	}

	public enum HangupBonusBoxRewardType
	{
		None = 0,
		AddHangupFenchen = 1,
		AddHangupShuijing = 2,
		AddExDrop1 = 3,
		AddExDrop2 = 4,
		AddExDrop3 = 5,
		Max = 6,
	}

	public enum RaceProfessionPropType
	{
		None = 0,
		Common = 1,
		Void = 2,
	}

	public enum MainlandFinishCondition
	{
		None = 0,
		SpecialHero = 1,
		Round = 2,
		NpcHero = 3,
		DescIdHpLess = 4,
		SpecialMonsterEx = 5,
	}

	public enum MainlandArenaSubType
	{
		MainlandArenaNone = 0,
		MainlandArenaCommon = 1,
		MainlandArenaStar1 = 2,
		MainlandArenaStar2 = 3,
		MainlandArenaStar3 = 4,
	}

	public enum MainlandBossNestSubType
	{
		MainlandBossNestNone = 0,
		MainlandBossNestA = 1,
		MainlandBossNestB = 2,
		MainlandBossNestMax = 3,
	}

	public enum MainlandAbyssSubType
	{
		MainlandAbyssNone = 0,
		MainlandAbyssComm = 1,
		MainlandAbyssRen = 2,
		MainlandAbyssShen = 3,
		MainlandAbyssYao = 4,
		MainlandAbyssMax = 5,
	}

	/// <summary>
	/// ResultFail is 0 and so the default. The others rise ResultB 1, ResultA 2, ResultS 3, so a
	/// numeric comparison puts them in that order.
	/// </summary>
	public enum MainLandResut
	{
		ResultFail = 0,
		ResultB = 1,
		ResultA = 2,
		ResultS = 3,
	}

	/// <summary>
	/// Use is 0, so an unset value means Use.
	/// </summary>
	public enum UseItemOpType
	{
		Use = 0,
		Delete = 1,
		Sell = 2,
		UseAll = 3,
	}

	public enum UseType
	{
		None = 0,
		AddHeroExp = 1,
		AddEnergy = 2,
		AddBattleTeamExp = 3,
		AddEquipmentExp = 4,
		AddHeroRenownExp = 5,
		AddChip = 6,
		AddFenchen = 7,
		CardPiece = 8,
		AddAllHangup = 9,
		AddTreasureExp = 10,
		AddCommanderExp = 11,
	}

	public enum UnionBossType
	{
		None = 0,
		Common = 1,
		Hurt = 2,
		Max = 3,
	}

	/// <summary>
	/// Apart from None, members start at 1000 and run unbroken to Commander at 1007. MaxType at
	/// 1008 is one above the last. Subtracting 1000 gives 0 to 7 for the named kinds; for example,
	/// Equipment becomes 2.
	/// </summary>
	public enum GoodsType
	{
		None = 0,
		Items = 1000,
		HeroCard = 1001,
		Equipment = 1002,
		Artifact = 1003,
		IconFrame = 1004,
		PassCardPoint = 1005,
		DynamicItem = 1006,
		Commander = 1007,
		MaxType = 1008,
	}

	public enum HeroLeaveType
	{
		None = 0,
		Die = 1,
		Escape = 2,
		Delete = 3,
		Adjust = 4,
		EventLeave = 5,
	}

	public enum SpecialSignReward
	{
		None = 0,
		FirstDrawHero = 1,
		PartnerHero = 2,
		Draw10Hero = 3,
	}

	/// <summary>
	/// Values run 1 to 11 without gaps. Where names match PayLimitEvent, the numbers differ.
	/// </summary>
	public enum SpecificLogicBit
	{
		None = 0,
		FirstProvingGroundRelease = 1,
		MainlineFail3BeforeChapter6 = 2,
		FirstDrawRealPurpleCard = 3,
		FirstUseItemAddHero45 = 4,
		GetEquipRed = 5,
		HeroWeaponUnlock = 6,
		First2PurpleDraw10Comm = 7,
		First2PurpleDraw10Race = 8,
		First2PurpleDraw10UpPool = 9,
		MainlineFail3BeforeChapter3 = 10,
		First2PurpleDraw10Commander = 11,
	}

	public enum SignStartTimeType
	{
		None = 0,
		PlayerBorn = 1,
		FinishMainland = 2,
		TotalLoginDays = 3,
	}

	public enum SpellCategory
	{
		None = 0,
		Active = 1,
		Passive = 2,
		Replace = 3,
	}

	public enum SpellReplaceParam
	{
		None = 0,
		Normal = 1,
	}

	public enum SpellActiveParam
	{
		None = 0,
		Normal = 1,
		Auto = 2,
		Manual = 3,
	}

	public enum SpellPassiveParam
	{
		None = 0,
		SubSpell = 1,
		ScriptCast = 2,
	}

	public enum SpellRangeType
	{
		None = 0,
		Melee = 1,
		Remote = 2,
	}

	public enum SpellLostHpType
	{
		Common = 0,
		OnlyHp = 1,
		OnlyShield = 2,
	}

	/// <summary>
	/// Numbers are sparse, with 2 to 6, 12, 16 to 18, 20, 23, 25 to 27 and 31 unnamed. Casting one
	/// of those gives a value that matches no member.
	/// </summary>
	public enum SystemUnlockId
	{
		None = 0,
		Draw = 1,
		Abyss = 7,
		Task = 8,
		Dungeon = 9,
		MarketShop = 10,
		Rank = 11,
		Artifacet = 13,
		Campaign = 14,
		HeroResolve = 15,
		Arena = 19,
		Dispatch = 21,
		Institute = 22,
		Boss = 24,
		Union = 28,
		RaceAbyss = 29,
		LineupRecommend = 30,
		ChapterReward = 32,
		Hangup = 33,
		QuickHangup = 34,
		StarArena = 35,
		DipatchQuick = 36,
		Pay = 37,
		Treasure = 38,
		TreasureDecompose = 39,
		Commander = 40,
		Frontlines = 41,
		Boss3 = 42,
	}

	public enum MapType
	{
		MTNone = 0,
		MTWorld = 1,
		MTRoom = 2,
		MTBattle = 3,
	}

	public enum MapSpellCastTargetType
	{
		MSCTTObject = 0,
		MSCTTSelf = 1,
		MSCTTPosition = 2,
	}

	public enum MapSpellEffectTargetType
	{
		MSETTNpc = 0,
		MSETTSelf = 1,
	}

	public enum MapSpellEffectType
	{
		MSETNone = 0,
		MSETAddBuff = 1,
		MSETKill = 2,
		MSETMax = 3,
	}

	public enum MapSpellEffectTargetAreaType
	{
		MSETATSingleP2P = 0,
		MSETATCircle = 1,
	}

	public enum MapSpellUseType
	{
		MSUTNone = 0,
		MSUTCollect = 1,
	}

	public enum MapSpellCastErrorCode
	{
		SCECNone = 0,
		SCECPrepareCheckError = 1,
		SCECAttackCheckError = 2,
		SCECHitCheckError = 3,
		SCECInterrupt = 4,
	}

	public enum MapActorType
	{
		MATNone = 0,
		MATPlayer = 1,
		MATNpc = 2,
	}

	public enum MapActorPropIDType
	{
		APITNone = 0,
		APITSpeed = 1,
		APITSpeedBase = 2,
		APITSpeedMul = 3,
		APITHp = 4,
		APITHpMax = 5,
		APITHpMaxBase = 6,
		APITHpMaxMul = 7,
		APITMax = 8,
	}

	public enum MapActorStateIDType
	{
		ASITNone = 0,
		ASITNoMove = 1,
		ASITStun = 2,
		ASITMax = 3,
	}

	public enum MapActorMoveType
	{
		MAMTNone = 0,
		MAMTRandom = 1,
		MAMTMax = 2,
	}

	public enum MapActorActionType
	{
		MAATNone = 0,
		MAATDie = 1,
	}

	public enum MapBuffEffectType
	{
		MBETNone = 0,
		MBETAddProp = 1,
		MBETSetState = 2,
		MBETMax = 3,
	}

	/// <summary>
	/// 1 is unnamed between MBTTOwner (0) and MBTTPlayer (2).
	/// </summary>
	public enum MapBuffTargetType
	{
		MBTTOwner = 0,
		MBTTPlayer = 2,
	}

	public enum MapBuffOpType
	{
		Add = 0,
		Remove = 1,
		Replace = 2,
		Exec = 3,
	}

	/// <summary>
	/// The only member is 0, which is also the type's default.
	/// </summary>
	public enum MapBuffOverlayType
	{
		MBOTReplace = 0,
	}

	public enum MapBuffRemoveEvent
	{
		MBRENone = 0,
		MBREFinishTask = 1,
	}

	public enum MagicChangeReason
	{
		None = 0,
		Round = 1,
		Magic = 2,
		Spell = 3,
		Init = 4,
		HeroMove = 5,
		HeroDie = 6,
	}

	public enum MailOpType
	{
		None = 0,
		Insert = 1,
		Delete = 2,
		GetItem = 3,
		Read = 4,
		AllGetItem = 5,
		AllDelete = 6,
		GetItemDel = 7,
	}

	public enum MailType
	{
		None = 0,
		FriendGiftDaily = 1,
		VersionUpdateCompensate = 2,
		FacebookLoginFirst = 3,
		ExchangeSuccess = 4,
		NewPlayerGift = 5,
		Rank = 6,
		FirstPayReward = 7,
		SendToPlayer = 8,
		InviteeSuccessReward = 9,
		LinkAwardReward = 10,
		RefundRoomCard = 11,
		RankChange = 12,
		ArenaDefence = 13,
		ArenaRankChange = 14,
		ArenaReward = 15,
		UnionNotify = 16,
		MonthlyCardDailyReward = 17,
		PassCardReward = 18,
		VipWeeklyReward = 19,
		PrepayItem = 20,
		UnionBoss = 21,
		BaseaActivity = 22,
		ActivityPoint = 23,
		UnifyOverFlow = 24,
		Sign = 25,
		WeeklyCardDailyReward = 26,
		ArenaPeakPromotion = 27,
		ArenaPeakRegistration = 28,
		ActivityNew = 29,
	}

	/// <summary>
	/// Min is 0 and Max is 22, above every other member. The numbers 2 to 4 and 8 are unnamed.
	/// </summary>
	public enum MainlandType
	{
		Min = 0,
		Campaign = 1,
		Mainline = 5,
		Outbound = 6,
		Abyss = 7,
		Hangup = 9,
		Dungeon = 10,
		Arena = 11,
		ArenaDefence = 12,
		BossNest = 13,
		BossNestTest = 14,
		UnionBoss = 15,
		MemoryCorridor = 16,
		TransDoor = 17,
		Wilderness = 18,
		Frontlines = 19,
		FrontlinesTest = 20,
		TimeLimitActivity = 21,
		Max = 22,
	}

	public enum MianlandStarType
	{
		None = 0,
		Pass = 1,
		NoDeath = 2,
		Time = 3,
		KillMonsterNum = 4,
		DamageBossHP = 5,
	}

	public enum MainlandSubType
	{
		None = 0,
		Gold = 1,
		Exp = 2,
		Mirror = 3,
		Hero = 4,
		Equip = 5,
	}

	public enum MainlandFrontlinesSubType
	{
		NONE = 0,
		TYPE1 = 1,
	}

	public enum LevelType
	{
		RoleLevel = 0,
		VipLevel = 1,
	}

	public enum MainCityRewardType
	{
		None = 0,
		AddCDTime = 1,
		ReduceGoodsTime = 2,
		AddDrop = 3,
		AddHangupHeroExp = 4,
		AddHangupChip = 5,
		AddHangupFenchen = 6,
		AddDungeonHeroExp = 7,
		AddDungeonChip = 8,
		AddDungeonFenchen = 9,
		AddDispatchHeroExp = 10,
		AddDispatchChip = 11,
		AddDispatchFenchen = 12,
		AddTaskDaily = 13,
		AddTaskWeekly = 14,
		AddMineMetalCollect = 15,
		AddMineCrystalCollect = 16,
	}

	public enum MineID
	{
		None = 0,
		Metal = 1,
		Crystal = 2,
	}

	/// <summary>
	/// 6 is unnamed between ShopmallLimited (5) and ShopmallMonthcard (7).
	/// </summary>
	public enum ShopMallType
	{
		ShopmallNone = 0,
		ShopmallDiamond = 1,
		ShopmallSpecialgift = 2,
		ShopmallNewplayer = 3,
		ShopmallPasscard = 4,
		ShopmallLimited = 5,
		ShopmallMonthcard = 7,
		ShopmallFristrecharge = 8,
		ShopmallVipgift = 9,
		ShopmallPopgiftTimelimit = 10,
		ShopmallPopgiftGeneral = 11,
	}

	public enum WorldMapAreaChangeType
	{
		None = 0,
		Open = 1,
	}

	public enum WorldMapEventChangeType
	{
		None = 0,
		Unlock = 1,
		Runing = 2,
		Complete = 3,
		Remove = 4,
	}

	public enum WorldMapEventStatType
	{
		None = 0,
		Lock = 1,
		Unlock = 2,
		Going = 3,
		Complete = 4,
	}

	public enum WorldMapEventType
	{
		None = 0,
		Dialog = 1,
		Mainland = 2,
		Map = 3,
	}

}
