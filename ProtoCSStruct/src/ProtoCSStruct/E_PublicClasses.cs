using System.Threading.Tasks;
/* EntityDef.xml */
namespace ProtoCSStruct
{
  // Task表状态
  public enum TaskStatus
  {
    Def = 0,   // 默认
    /// <summary>
    /// Done jumps to 99 rather than following Def, so later states can be added between 0 and 99
    /// without moving it.
    /// </summary>
    Done = 99, // 探索宝箱的任务
  }

  // 任务类型
  public enum TaskType
  {
    None = 0,
    MainTask = 1,   // 主线任务
    DailyTask = 2,  // 日常任务
    AchieveTask = 3, // 成就任务
    Branch = 4, // 支线任务
    TimeLimit = 6, // 限时任务
    Campaign = 7, // 征程活动
    Dungeon = 8, // 关卡任务
    BaseActivity = 9, // 基础活动
    Passcard = 10, // 通行证任务
  }

  // 任务参数类型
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
    /// <summary>
    /// Values from 1001 up form a separate scene-interaction group; the small numbers above are
    /// stat-style parameters.
    /// </summary>
    TalkNpc = 1001,
    UseSceneGoods = 1002,
    Collect = 1003,
    UseAction = 1004,
  }

  // 任务触发类型
  public enum TaskTriggerType
  {
    None = 0,
    /// <summary>
    /// Values 1 to 3 are unused here, so a stored trigger of 1, 2 or 3 matches no named member.
    /// </summary>
    TalkNpc = 4,	//Npc对话触发
    TriggerTrap = 5,    // ntriggerparam1：巡逻npc配置
    GoodsInteractive = 6, //物品交互触发
    CompleteMainland = 7, // 大地图通关
    KillEnemy = 8, // 歼敌
  }

  // 任务交接任务接取方式
  public enum TaskEXOfferMethod
  {
    ACNpcTalk = 0,    // 按npc交互（进出地图就可以触发）
    ACUseBagItem = 1,  // 从背包使用道具
    ACUseSceneItem = 2,   // 从场景使用道具，
    PAGetItem = 3, // 获得指定道具
    PAEnterMapArea = 4,   // 进入指定区域
    PAUpLevel = 5,    // 升级
    PAOnlineTime = 6,    // 在线领取
    PAGetHero = 7,   // 获得英雄
    PAHandoverPreviousQuest = 8,    // 交付本身之前的任务
    PAAutoAccept = 9,    // 任务自动接取
    PAAssociatedSel = 10,   // 关联选择
    ACCollectSceneItem = 11,  // 从场景采集
    ACMoveAndTalk = 12, // 通过移动+交互触发
    ACCompletPreAndTalk = 13,//前置任务
  }

  // 任务交接任务交付方式
  public enum TaskEXConsignMethod
  {
    ACNpcTalk = 0,
    ACITItemID = 1,
    PAAuto = 2,

  }

  // 任务交接任务完成条件
  public enum TaskEXCompleteMethod
  {
    NoCondition = 0,	// 无完成条件，完成不用上报服务器
    StatChange = 1,	// 指定数值变化值达到目标值,传入：统计类型，达到值,增涨值0或者值
    CompleteMainland = 2,	// 指定通关,ncompletemethodparam1: nActivityID,ncompletemethodparam2:nChapterIndex,ncompletemethodparam3:nLevelIndex
    PayAssignAmountCount = 3,// 指定充值金额累计，ncompletemethodparam1：指定充值金额
    PayDiamondAccumulated = 4,// 钻石扣除累计，ncompletemethodparam1:值
    UpLevel = 5, // 升级，ncompletemethodparam1：值
    RoleTalentCount = 6,	// 玩家天赋等级个数,ncompletemethodparam1:天赋等级
    HeroUpStar = 7,  // 升星（任意英雄）对应StatType_RetMsgRoleBattle.HeroUpStar
    KillMonster = 8, //战斗击杀敌人
    CollectItem = 9, //战斗采集物品
    UseBagItem = 10,   // 使用背包物品[道具背包-每日使用次数]
    HeroUpLevel = 11,   // 英雄达到指定等级
    EquipEnchantment = 12,   // 装备强化
    EquipStrengthen = 13,   // 装备附魔
    GoldDrawCard = 14,   // 银币招募累计
    DiamondDrawCard = 15,   // 钻石招募累计
    NpcTalk = 16,   // 与Npc交流
    UseSceneItem = 17,   // 从场景中使用物品
    CollectSceneItem = 18,   // 从场景中采集物品
    CompleteInteractiveEvent = 19,	//完成交互事件
    EnterMapArea = 20,   // 进入指定区域，ncompletemethodparam1：指定的区域ID
    NpcTalkAndCompleteMainland = 21,	// 与Npc交互完成交互，通关
    EnterMapAreaAndCompleteMainLand = 22,	// 进入指定区域，通关
    HeroUpSteps = 23,	// 提升英雄对应的品阶（任意英雄）
    HeroUpStepsCount = 24,	// 提升英雄对应的品阶（累计）
    ColectEquipment = 25,	//收集指定装备
    EnterAreaAutoNpcTalkAndCompleteMainLand = 26,//进出指定副本开启的交互,纸鹤详情任务
    ChallengeMainland = 27,//挑战副本任务nstattype1为副本ID，nstattype2为挑战次数
    PlayerLogin = 28,//玩家登陆[登陆次数]
    HangUpReward = 29,//挂机奖励领取
    QHangUpReward = 30,//快速挂机奖励领取
    HeroInfity = 31,//继承英雄
    DrawCard = 32,// 英雄招募
    HeroUpLevelTimes = 33,//英雄升级[累计升级次数]nstattype2为累计次数，nstattype1==0时累计所有英雄，nstattype1!=0时累计指定某个英雄
    AddHerosCount = 34,//获得英雄数量Statid=RetMsgWorldStatus=29时上报
    HeroUpStarTimes = 35,//英雄升星[累计升级星数]nstattype2为累计星数，nstattype1==0时累计所有英雄，nstattype1!=0时累计指定某个英雄
    DungeonBattleTimes = 36,//关卡战斗次数nstattype1==0时为总战斗累计，nstattype1!=0时指定关卡累计
    DungeonDifficulty = 37,//关卡难度达到上限
    DungeonLayers = 38,//关卡层数到达层数
    CampaignCarMove = 39,//战旗征程小车移动一格
    CampaignKillAllMonster = 40,//击杀征程所有怪物
    CampaignComplete = 41,//通关或完成活动
    CampaignPlayerNoAttacked = 42,//己方棋子未被攻击达到回合数
    CampaignCarNoAttacked = 43,//小车未被攻击达到回合数
    ArenaChallengeTimes = 44,//天梯挑战次数
    CampaignChessDead = 45,//战旗征程己方棋子阵亡数
    CampaignEmployeeCount = 46,//战旗征程雇佣兵消灭数	
    DungeonBattleSucc = 47,//挑战副本获胜次数
    DungeonCollect = 48,//采集指定数量的物品
    DungeonKillMonster = 49,//击杀指定关卡怪物	
    DungeonPost = 50,//传输石
    DungeonAnswer = 51,//答题
    DungeonCompleteInTime = 52,//xx分钟内通关
    DungeonUseAddHPOrReviveLimit = 53,//本关卡使用回血数量小于or使用复活次数小于	
    DungeonRecruitDrill = 54,//雇佣XX名兵
    DungeonLineupDrill = 55,//阵容中兵的数量大于特定值
    DungeonSaveHostage = 56,//营救人质
    DungeonKillSpy = 57,//刺杀指定间谍
    DungeonConvoyNPC = 58,//押送商店啊NPC
    DungeonKillAndCollect = 59,//战斗-解救
    ArenaStarChallengeTimes = 60,//星光天梯挑战次数
    TotalStatChange = 61,//指定数值累计变化值达到目标值	
    DiffHeroNum = 62,//击杀敌方英雄数量
    ArenaCommonChallengeTimes = 63,//普通天梯挑战次数
    CampaignEventFinish = 64,//完成事件次数
    HeroPowerChange=65, //战力变化达到目标值
    RaceHeroNum = 66,//集齐多少种族英雄
    DispatchCount = 67,//派遣XX次
    BossNestAwardTimes = 68,//boss巢xxx战斗次数
    KillMonsterByMainlandType = 69,//通关难度等级至少为xXX难度的副本累计XXX次
    DungeonEventFinish = 70,//完成旅途事件次数
    DungeonCompleteTimes = 71,//旅途通过累计次数
	MainCityUnlock = 72, //解锁城建
	TreasureCount = 73,//珍宝数量
    TreasureSkillCount = 74,//珍宝技能数量
    TalentCount = 75,//天赋
	CampaignCompleteEx = 76,//通/失败指定征程难度
	SendFriendGift = 77,//赠送好友礼物
	Chat = 78,//发送聊天
	Pay = 79,//充值
	IntensifyWeapon=80,//强化武器等级
	CliEventReport=81,//客户端特殊事件上报
	AddHeroByPrice=82,//累计购买英雄次数
	MarkeShopBuy=83,//市集购买物品
	WildernessCompleteTimes = 84,//野外完成次数
  }

  // 岛屿活动事件类型
  public enum WorldMapEventType
  {
    None = 0,
    /// <summary>
    /// Members after None count up implicitly: Dialog is 1, Mainland 2, Map 3. Inserting a member
    /// renumbers everything after it.
    /// </summary>
    Dialog, // 对话
    Mainland, // 挑战大地图
    Map, // 移动到新地图内
  }

  // 岛屿活动事件统计状态
  public enum WorldMapEventStatType
  {
    None = 0,
    /// <summary>
    /// Lock is 1, Unlock 2, Going 3, Complete 4 by implicit numbering, so reordering changes stored
    /// values.
    /// </summary>
    Lock,	// 锁定
    Unlock,	// 解锁
    Going,	// 进行中
    Complete,	// 完成
  }

  // 岛屿活动事件变化类型
  public enum WorldMapEventChangeType
  {
    None = 0,
    Unlock = 1,	// 解锁
    Runing = 2,	// 进行中
    Complete = 3,	// 完成
    Remove = 4,	// 移除
  }

  // 岛屿区域变化类型
  public enum WorldMapAreaChangeType
  {
    None = 0,
    Open = 1,	// 开启
  }

  //服务器公共配置表key注释
  public enum WorldCommCfgDescType
  {
    /// <summary>
    /// None is 0 and the keys after it are numbered implicitly from 1, so a new key must go at the
    /// end.
    /// </summary>
    None,
    GameSvcStartTime, // 开服时间 2023-02-02 十点 040200
    SchoolRCDBeginIndex,// 玩家错题记录开始索引
    SchoolRCDLoopDays,// 玩家错题记录循环天数
  }

  // 时间限制类活动开始类型
  public enum TimeLimitActivityStartType
  {
    None = 0,
    PlayerBorn = 1,   // 角色诞生
    FinishMainland = 2,    // 完成某大地图
    RealmOpen = 3,    // 服务器开启
  }

  public enum VipCardType
  {
    None = 0,
    MonthlyCard1 = 1, // 月卡1
    MonthlyCard2 = 2, // 月卡2
    DungeonPassCard = 3,	//副本通行证日卡
    TaskActivityPassCard = 4,	//活动及通行证任务日卡
    MainlandPassCard = 5, // 大地图通行证日卡
    BossPassCard = 6,	// Boss活动通行证日卡
    /// <summary>
    /// WeeklyCardMin and WeeklyCardMax bound the weekly cards: a weekly card lies strictly between
    /// 100 and 106, i.e. 101 to 105.
    /// </summary>
    WeeklyCardMin = 100, // 周卡-起始
    WeeklyCardChip = 101, // 周卡-芯片 【已废弃】
    WeeklyCardTelent = 102, // 周卡-天赋
    WeeklyCardTreasure = 103, // 周卡-珍宝
    WeeklyCardHeroJY = 104, // 周卡-英雄精源
    WeeklyCardBossTicket = 105, //周卡-Boss挑战券
    WeeklyCardMax = 106, // 周卡-最大
    /// <summary>
    /// Max sits above every card value and ends the range.
    /// </summary>
    Max = 107, // 最大值
  }

  // 每日或每周重置的限制类型
  public enum TimesGroupType
  {
    None = 0,
    Shop1 = 1, // 商店普通刷新
    Shop2 = 2, // 秘河商店秘密刷新
    ProvingGround = 3,        // 练武场
    HerosGrid = 4,        // 英雄格子物品
    HangUp = 5,        // 挂机服务
    BossnetChanllage = 6,	 // 岛Boss挑战次数
    BossnetBuyTicket = 7,	// 岛Boss购买挑战券
  }

  // 岛屿随机事件类型
  public enum WildEventType
  {
    /// <summary>
    /// Implicit numbering: Mainland is 1 and Relic is 8. Existing members must keep their order.
    /// </summary>
    None = 0,
    Mainland,       // 挑战
    Treasure,   // 宝箱
    BossMainland,   // Boss副本
    Employee,   // 雇佣兵
    Shop,   // 野外杂货铺
    Door,   // 传送门
    RandEvent, // 随机事件
    Relic, // 异兽
  }

  // 岛屿怪物属性类型
  public enum WildMonsterPropType
  {
    Employee = 0,   // 雇佣兵
    Ordinary = 1,   // 普通
    Elite = 2,   // 精英
    Boss = 3,   // Boss
    MultiTeam1 = 4,
    MultiTeam2 = 5,
    MultiTeam3 = 6,
    /// <summary>
    /// Max equals the number of property types (0 to 6), so it fits as an array length.
    /// </summary>
    Max = 7, // 最大值
  }

  // 岛屿随机事件全局状态
  public enum WildState
  {
    // 探索未完成
    None = 0,
    // 探索完成
    Complete,
    // 探索完成已领取过奖励
    Finish,
  }

  // 岛屿详情选项奖励
  public enum WildernessAwardType
  {
    None = 0,
    Relic = 1,
    Drop = 2,
    AddHP = 3,
    /// <summary>
    /// Values 4 to 6 and 10 to 12 are skipped, so only the listed numbers map to a reward.
    /// </summary>
    EventStat = 7,
    Employee = 8,
    Discount = 9,
    ResultJudgment = 13,	//结果判定权重
    NoJudgment = 14, //直通结果（无权重判定）
    Icon = 15, //图标显示
    RelicUpLevel = 16, // 异兽升级
  }

  // 结果判定类型
  public enum WildernessJudgmentType
  {
    None = 0,
    Race = 1,	// 按种族权重比
    Prof = 2,	// 按路线权重比
    Power = 3,	// 按战力权重比
    Level = 4,	// 按等级权重比
  }

  public enum UnionChangeType
  {
    None = 0,
    MemberJoin = 1,//成员加入
    MemberLeave = 2,//成员离开
    MemberProfessionChange = 3,//成员职业变化
    UnionInfoChange = 4, //公会信息变化
  }

  //公会限制的权限系
  public enum UnionRightType
  {
    None = 0,
    Leader = 1,     // 会长
    Elder = 2,     // 副会长
    Elite = 3,     // 精英
    Member = 4,    // 普通成员
  }

  //公会的操作类型
  public enum UnionOpType
  {
    /// <summary>
    /// RightValue is 0 and Max is 99, leaving 15 to 98 free for new operations.
    /// </summary>
    RightValue = 0,         // 判断操作对象是否有权限
    Exit = 1,       // 退出
    KickOut = 2,         // 踢出
    DoApplyReq = 3,         // 处理请求
    DoAllApplyReq = 4,        // 处理所有请求
    ChangeNotice = 5,         // 修改告示
    ChangeIcon = 6,         // 修改头像
    ChangeNeedPermit = 7,       // 修改是否需要审核
    ChangeLevelLimit = 8,      // 修改等级限制
    ChangePowerLimit = 9,       // 修改战力限制
    Resign = 10,        // 会长禅让
    ChangeRight = 11,         // 修改职位
    DissolveUnion = 12,        // 解散公会
    OpenHunting = 13,        // 开放狩猎boss
    ChangeUnionName = 14, // 修改公会名字
    Max = 99, // 最大值
  }

  //世界-->联盟-->公会Boss
  // GM操作类型
  public enum UnionGMOpType
  {
    UnionOpTypeNone = 0,////无助作
    UnionOpTypeCleanJoinCd = 1,//清除CD
    UnionOpTypeAddHurtValue = 2, //添加伤害值
  }

  // 公会Boss类型
  public enum UnionBossType
  {
    None = 0,        // 无类型
    Common = 1,        // 全服公会Boss
    Hurt = 2,        // 伤害排行Boss
    /// <summary>
    /// Max counts the Boss types and is not a Boss type itself.
    /// </summary>
    Max = 3,        // 最大数量，无效
  };
  // 道具的合成类型
  public enum UseItemOpType
  {
    Use = 0, // 使用
    Delete = 1, // 删除
    Sell = 2, // 出售
    UseAll = 3, // 批量使用
  }
  // 道具额外效果
  public enum UseType
  {
    None = 0,
    /// <summary>
    /// Each use effect reads Param1 and Param2 in its own way, as its comment describes; the
    /// meaning of the parameters changes with the type.
    /// </summary>
    AddHeroExp = 1,        // 增加任英雄的经验值，点对点，效果ID表示增加百分比，Param1表示增加的绝对值，Param2表示具体的英雄类型
    AddEnergy = 2,        // 增加体力，效果返回1表示 ，Param1表示增加的绝对值，Param2表示具体的体力类型
    AddBattleTeamExp = 3,        // 增加玩家的全局点，效果ID表示增加百分比，Param1表示增加的绝对值
    AddEquipmentExp = 4,        // 增加装备熟练度。万能卡片，可以增加任意英雄的熟练度。装备碎片只能增加对应的英雄的装备熟练度。点对点，效果ID表示增加百分比，Param1表示增加的绝对值，Param2表示具体的英雄类型
    AddHeroRenownExp = 5,        // 增加英雄威名值
    AddChip = 6,        // 添加芯片数量
    AddFenchen = 7,        // 增加魂币
    CardPiece = 8,        // 增加英雄碎片，效果返回1表示 ，Param1表示增加的绝对值，Param2表示具体的英雄类型
    AddAllHangup = 9,       //增加挂机时间
    AddTreasureExp = 10,//增加珍宝熟练度
	AddCommanderExp = 11,//指挥官经验

  }


  // 联盟(联盟战)
  // 联盟信息类型
  public enum UnionInfoType
  {
    Base = 0,        // 基础信息
    Member = 1,        // 成员信息
    JoinReq = 2,        // 加入请求道理信息
  }
}
