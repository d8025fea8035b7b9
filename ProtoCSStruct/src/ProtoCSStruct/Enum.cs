/*
 * Declares integer enums for game data under one namespace: goods, items and equipment, battle
 * hero states, spells and ranges, map actors, buffs and spells, mail, ranks, shops, payment
 * triggers, and the server-to-server message ids. Nothing here holds state or runs logic. Every
 * member has an explicit number, so a value saved or exchanged as a number keeps its meaning only
 * while these numbers stay unchanged. Several enums end in a Max-style member one past the last
 * real value. Some leave gaps or reuse a name with a different number in a sibling enum, so values
 * must be matched within one enum.
 */
namespace ProtoCSStruct {
	
	/// <summary>
	/// Body slots use 1 to 6 and the two artifact slots use 11 and 12, leaving 7 to 10 unnamed. A
	/// loop over 1..6 covers only the ordinary slots, and Enum.IsDefined returns false for 7. A
	/// field of this type that was never assigned reads as None (0).
	/// </summary>
	public enum EquipmentPos {
	    None = 0,//==None==
	    Weapon = 1,//==武器==
	    Armour = 2,//==铠甲==
	    Pants = 3,//==裤子==
	    Glove = 4,//==手套==
	    Head = 5,//==头盔==
	    Shoes = 6,//==鞋子==
	    CommonArtifact = 11,//==不知道是啥，是装备逻辑需要==
	    ExclusiveArtifact = 12,//==不知道是啥，是装备逻辑需要==
	}
	
	/// <summary>
	/// Common is 0, so an EquipmentType that was never assigned counts as ordinary equipment rather
	/// than an artifact.
	/// </summary>
	public enum EquipmentType {
	    Common = 0,//==普通==
	    Artifact = 1,//==神器==
	}
	
	/// <summary>
	/// Max (4) is one past the last condition, so the real conditions are 1 to 3, and a test value
	/// &gt; None &amp;&amp; value &lt; Max accepts exactly those three.
	/// </summary>
	public enum FetterConditionType {
	    None = 0,
	    HaveAll = 1,//所有英雄
	    HeroStar = 2,//英雄星级
	    HeroSpellAwake = 3,//英雄被动觉醒
	    Max = 4,
	}
	
	/// <summary>
	/// None (0) is also what an unassigned value holds, so an operation that was never set cannot
	/// be mistaken for NewCreate (1).
	/// </summary>
	public enum FormationOpType {
	    None = 0,//==不指定==
	    NewCreate = 1,//==添加新阵型==
	    Replace = 2,//==替换==
	    Topping = 3,//==置顶推荐编队，扫荡用==
	    Delete = 4,//==删除==
	}
	
	public enum GoodsChangeType {
	    None = 0,//==不详==
	    Add = 1,//==增加物品==
	    Delete = 2,//==删除物品==
	    PropChange = 3,//==物品属性修改==
	}
	
	/// <summary>
	/// The real types fill 1000 to 1007 without gaps, and MaxType (1008) is one past them, so
	/// MaxType - Items gives 8 types. A zero-based index is value - 1000, e.g. Commander (1007) →
	/// 7. None stays at 0, far below that range.
	/// </summary>
	public enum GoodsType {
	    None = 0,//==不详==
	    Items = 1000,//==货币类、宝箱、等==
	    HeroCard = 1001,//==英雄==
	    Equipment = 1002,//==装备==
	    Artifact = 1003,//==神器==
	    IconFrame = 1004,//==头像框==
	    PassCardPoint = 1005,//== 通行证积分==
	    DynamicItem = 1006,//==动态物品==
	    Commander = 1007,//==角色==
	    MaxType = 1008,
	}
	
	/// <summary>
	/// Rewards take 1 to 5 and Max is 6, so an array sized Max has one slot per reward plus slot 0
	/// for None.
	/// </summary>
	public enum HangupBonusBoxRewardType {
	    None = 0,//==全乱了==
	    AddHangupFenchen = 1,//==挂机粉尘==
	    AddHangupShuijing = 2,//==挂机水晶==
	    AddExDrop1 = 3,//==额外产出1==
	    AddExDrop2 = 4,//==额外产出2==
	    AddExDrop3 = 5,//==额外产出3==
	    Max = 6,//==最大==
	}
	
	/// <summary>
	/// Each single-item operation has a bulk counterpart exactly two higher: PutOn 1 with AllPutOn
	/// 3, and TakeOff 2 with AllTakeOff 4. UpLv (5) has no bulk form.
	/// </summary>
	public enum HeroAtlasOpType {
	    None = 0,//==不指定==
	    PutOn = 1,//==镶嵌==
	    TakeOff = 2,//==卸下==
	    AllPutOn = 3,//==全部镶嵌==
	    AllTakeOff = 4,//==全部卸下==
	    UpLv = 5,//==升级==
	}
	
	public enum HeroLeaveType {
	    None = 0,//==无类型==
	    Die = 1,//==死亡==
	    Escape = 2,//==逃跑==
	    Delete = 3,//==删除==
	    Adjust = 4,//==需要删除在排列==
	    EventLeave = 5,//==事件离开不算死亡==
	}
	
	/// <summary>
	/// Rows ascend from Front (1) to Back (3) in the listed order, so value - Front gives a
	/// zero-based row index, e.g. Middle → 1.
	/// </summary>
	public enum HeroLineType {
	    None = 0,//==无类型==
	    Front = 1,//==前排==
	    Middle = 2,//==中排==
	    Back = 3,//==后排==
	}
	
	/// <summary>
	/// Melee (1) and Remote (2) carry the same numbers as in SpellRangeType, and None is 0 in both,
	/// so a numeric cast between the two enums keeps the meaning.
	/// </summary>
	public enum HeroRangeType {
	    None = 0,
	    Melee = 1,//==近战==
	    Remote = 2,//==远程==
	}
	
	/// <summary>
	/// States use 1 to 20 without gaps and Max (21) is one past them. A per-state array therefore
	/// needs 21 slots, with slot 0 left for None. As a bit mask, Frozen (17) maps to 1 &lt;&lt; 17.
	/// </summary>
	public enum HeroStateID {
	    None = 0,
	    NoMove = 1,//禁止移动
	    Stun = 2,//眩晕
	    Taunt = 3,//嘲讽
	    Silence = 4,//沉默
	    Sleep = 5,//沉睡
	    HealToDmg = 6,//治疗转伤害
	    NoSelected = 7,//无法被选中
	    ImmuneBeControlled = 8,//免疫被控
	    NoEnergy = 9,//禁止充能
	    ImmuneDamage = 10,//免疫伤害
	    OnlyCastActive = 11,//只可释放主动
	    ActiveNoMove = 12,//冲锋
	    ImmuneControllCanMove = 13,//免疫控制状态仍可移动
	    Disarm = 14,//缴械
	    StrongDisarm = 15,//强缴械
	    HideShow = 16,//隐匿可见
	    Frozen = 17,//冰冻
	    SystemNoAction = 18,//无法行动系统状态
	    NoChangeFacing = 19,//无法转向
	    /// <summary>
	    /// A new state must take the number 21, and Max must then rise to 22. If Max is not raised,
	    /// any table or loop bounded by Max misses the new state.
	    /// </summary>
	    StaticAtkSpeed = 20,//攻速固定
    //最后加==========
	    Max = 21,
	}
	
	/// <summary>
	/// Hero is 0, so a HeroType that was never assigned reads as Hero rather than as an absent
	/// type. Max (6) is one past Commander (5), which makes 6 the count of real types.
	/// </summary>
	public enum HeroType {
	    Hero = 0,//==角色==
	    Monster = 1,//==怪物==
	    Summon = 2,//==召唤物==
	    MagicField = 3,//==法域==
	    Base = 4,
	    Commander = 5,
	    Max = 6,
	}
	
	/// <summary>
	/// Members start at 0 with no None, so Max (3) equals the number of kinds and Damage is the
	/// default value.
	/// </summary>
	public enum HurtShowType {
	    Damage = 0,//==伤害==
	    Heal = 1,//==治疗==
	    LifeSteal = 2,//==吸血==
	    Max = 3,//==最大==
	}
	
	/// <summary>
	/// The numbers skip 2, so casting 2 to this type gives an unnamed value that Enum.IsDefined
	/// rejects. Common (0) is what an unset field holds.
	/// </summary>
	public enum ItemType {
	    Common = 0,//==无用==
	    Package = 1,//==礼包==
	    ActivityExchange = 3,//== 找过来的，不详，没啥用了==
	    DoubleExpCard = 4,//==双倍经验卡==
	    UseAddNum = 5,//==自选==
	    EquipEnchant = 6,//==有用吧，装备强化物品==
	    HeroCardPiece = 7,//==英雄碎片==
	    EquipmentMould = 8,//==更有用的装备模具==
	    Task = 9,//==任务道具，无用==
	    ChoosePackage = 10,//==自选物品==
	    Dungeon = 11,//==关卡物品==
	    ItemPiece = 12,//==物品碎片==
	    Treasure = 13,//==宝具==
	    ArtifactPiece = 14,//==神器碎片==
	    HeroWeaponProps = 15,//==英雄专属武器材料==
	    Ticket = 16,//==抽卡及其他消耗券==
	}
	
	public enum LeaveMapReason {
	    LMRNone = 0,//==没什么用==
	    LMRLogout = 1,//==离线下线==
	}
	
	/// <summary>
	/// RoleLevel is 0, so a LevelType that was never assigned selects the account level rather than
	/// the VIP level.
	/// </summary>
	public enum LevelType {
	    RoleLevel = 0,//==账号等级==
	    VipLevel = 1,//==VIP等级==
	}
	
	public enum MagicChangeReason {
	    None = 0,
	    Round = 1,
	    Magic = 2,
	    Spell = 3,
	    Init = 4,
	    HeroMove = 5,
	    HeroDie = 6,
	}
	
	/// <summary>
	/// Single and bulk operations are separate values: GetItem (3) versus AllGetItem (5), and
	/// Delete (2) versus AllDelete (6). GetItemDel (7) is its own value, not a bitwise combination
	/// of GetItem and Delete, which would be 3 | 2 = 3.
	/// </summary>
	public enum MailOpType {
	    None = 0,
	    Insert = 1,
	    Delete = 2,
	    GetItem = 3,
	    Read = 4,
	    AllGetItem = 5,
	    AllDelete = 6,
	    GetItemDel = 7,
	}
	
	/// <summary>
	/// Values run 0 to 29 without gaps. There is no Max member, so ActivityNew (29), the highest
	/// defined value, is the only upper bound this enum gives.
	/// </summary>
	public enum MailType {
	    None = 0,//==不详==
	    FriendGiftDaily = 1,//==不详==
	    VersionUpdateCompensate = 2,//==版本更新补偿奖励==
	    FacebookLoginFirst = 3,//==Facebook首次登录奖励==
	    ExchangeSuccess = 4,//==兑换成功==
	    NewPlayerGift = 5,//==新手邮件奖励==
	    Rank = 6,
	    FirstPayReward = 7,//==首充奖励==
	    SendToPlayer = 8,//==背景邮件奖励==
	    InviteeSuccessReward = 9,//==邀请成员成功奖励==
	    LinkAwardReward = 10,//==领取推广奖励==
	    RefundRoomCard = 11,//==退钻石==
	    RankChange = 12,//==不详==
	    ArenaDefence = 13,//==竞技场守护==
	    ArenaRankChange = 14,//==竞技场排名==
	    ArenaReward = 15,//==竞技场排名==
	    UnionNotify = 16,//==邮件委派==
	    MonthlyCardDailyReward = 17,//==月卡每日奖励==
	    PassCardReward = 18,//==不详==
	    VipWeeklyReward = 19,//==每周VIP礼包==
	    PrepayItem = 20,//==过节赠礼携带道具邮件==
	    UnionBoss = 21,//==UIBossi酒奖励==
	    BaseaActivity = 22,//==异次元活动物品激活奖励==
	    ActivityPoint = 23,//==异次元活动积分奖励赠送==
	    UnifyOverFlow = 24,//==统一溢出参与==
	    Sign = 25,//==累签登录==
	    WeeklyCardDailyReward = 26,//==周卡每日奖励==
	    ArenaPeakPromotion = 27,//==竞技场巅峰赛晋级==
	    ArenaPeakRegistration = 28,//==竞技场巅峰赛年龄报名==
	    ActivityNew = 29,//==全部活动之一，常设活动活动物品激活奖励==
	}
	
	/// <summary>
	/// Each source's hero experience, chip and Fenchen rewards form a block of three in that order:
	/// hangup 4–6, dungeon 7–9, dispatch 10–12. Within a block, the offset from the block start
	/// picks the reward kind. The name AddHangupFenchen is 1 in HangupBonusBoxRewardType but 6
	/// here.
	/// </summary>
	public enum MainCityRewardType {
	    None = 0,//全乱了
	    AddCDTime = 1,//续加CD时间
	    ReduceGoodsTime = 2,//减少物品时间
	    AddDrop = 3,//增加掉落
	    AddHangupHeroExp = 4,//挂机英雄经验
	    AddHangupChip = 5,//挂机筹码
	    AddHangupFenchen = 6,//挂机粉尘
	    AddDungeonHeroExp = 7,//地下城英雄经验
	    AddDungeonChip = 8,//地下城筹码
	    AddDungeonFenchen = 9,//地下城粉尘
	    AddDispatchHeroExp = 10,//派遣英雄经验
	    AddDispatchChip = 11,//派遣筹码
	    AddDispatchFenchen = 12,//派遣粉尘
	    AddTaskDaily = 13,//每日任务数量
	    AddTaskWeekly = 14,//每周任务数量
	    AddMineMetalCollect = 15,//采矿产量
	    AddMineCrystalCollect = 16,//采晶砂产量
	}
	
	/// <summary>
	/// Values ascend from ResultFail (0) through B and A to S (3). An unset result therefore reads
	/// as a failure, and a larger number is a later grade in the listed order.
	/// </summary>
	public enum MainLandResut {
	    ResultFail = 0,//==失败==
	    ResultB = 1,//==B==
	    ResultA = 2,//==A==
	    ResultS = 3,//==S==
	}
	
	/// <summary>
	/// For the three races, the number here is the RaceType value plus one, e.g. RaceType.Shen (2)
	/// becomes MainlandAbyssShen (3). MainlandAbyssMax (5) is one past the last subtype.
	/// </summary>
	public enum MainlandAbyssSubType {
	    MainlandAbyssNone = 0,//==虚无==
	    MainlandAbyssComm = 1,//==异化==
	    MainlandAbyssRen = 2,//==人之深渊==
	    MainlandAbyssShen = 3,//==神之深渊==
	    MainlandAbyssYao = 4,//==妖之深渊==
	    MainlandAbyssMax = 5,
	}
	
	/// <summary>
	/// Star1 to Star3 are 2 to 4, so the digit in each name equals value - 1, e.g.
	/// MainlandArenaStar3 (4) → 3.
	/// </summary>
	public enum MainlandArenaSubType {
	    MainlandArenaNone = 0,
	    MainlandArenaCommon = 1,
	    MainlandArenaStar1 = 2,
	    MainlandArenaStar2 = 3,
	    MainlandArenaStar3 = 4,
	}
	
	/// <summary>
	/// MainlandBossNestMax (3) is one past the two real kinds, 1 and 2.
	/// </summary>
	public enum MainlandBossNestSubType {
	    MainlandBossNestNone = 0,//==无类型==
	    MainlandBossNestA = 1,//==队伍阶段挑战==
	    MainlandBossNestB = 2,//==队伍循环挑战==
	    MainlandBossNestMax = 3,
	}
	
	public enum MainlandFinishCondition {
	    None = 0,
	    SpecialHero = 1,//英雄死亡
	    Round = 2,//存活回合
	    NpcHero = 3,//击杀特定NPC
	    DescIdHpLess = 4,//击杀描述怪
	    SpecialMonsterEx = 5,//击杀特定怪物附带NPC血量阈值
	}
	
	public enum MainlandFrontlinesSubType {
	    NONE = 0,
	    TYPE1 = 1,
	}
	
	public enum MainlandSubType {
	    None = 0,
	    Gold = 1,
	    Exp = 2,
	    Mirror = 3,
	    Hero = 4,
	    Equip = 5,
	}
	
	/// <summary>
	/// Values skip 2 to 4 and 8, so Max (22) is not a count of kinds. An array sized Max has 22
	/// slots: 18 belong to named kinds (Min included), and slots 2, 3, 4 and 8 stay unused.
	/// </summary>
	public enum MainlandType {
	    Min = 0,
	    Campaign = 1,
	    Mainline = 5,//==主线==
	    Outbound = 6,//==外征==
	    Abyss = 7,//==异化==
	    Hangup = 9,//==挂机==
	    Dungeon = 10,//==地下城==
	    Arena = 11,//==竞技场==
	    ArenaDefence = 12,//==竞技场守护==
	    BossNest = 13,//==巢穴==
	    BossNestTest = 14,//==巢穴试炼==
	    UnionBoss = 15,//==公会boss==
	    MemoryCorridor = 16,//==记忆走廊==
	    TransDoor = 17,//==时空传送门==
	    Wilderness = 18,//==无垠荒野==
	    Frontlines = 19,//==混战==
	    FrontlinesTest = 20,//==混战试炼==
	    TimeLimitActivity = 21,//==限时复刻活动==
	    Max = 22,
	}
	
	public enum MapActorActionType {
	    MAATNone = 0,
	    MAATDie = 1,//死亡
	}
	
	public enum MapActorMoveType {
	    MAMTNone = 0,
	    MAMTRandom = 1,
	    MAMTMax = 2,
	}
	
	/// <summary>
	/// Properties take 1 to 7 and APITMax (8) is one past them, so a per-actor property array needs
	/// 8 slots, with slot 0 for APITNone. Speed owns ids 1 to 3 and hp owns ids 4 to 7.
	/// </summary>
	public enum MapActorPropIDType {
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
	
	/// <summary>
	/// ASITNoMove (1) and ASITStun (2) have the same numbers as HeroStateID.NoMove and
	/// HeroStateID.Stun. The two sets diverge after that, and ASITMax is 3.
	/// </summary>
	public enum MapActorStateIDType {
	    ASITNone = 0,
	    ASITNoMove = 1,
	    ASITStun = 2,
	    ASITMax = 3,
	}
	
	public enum MapActorType {
	    MATNone = 0,
	    MATPlayer = 1,
	    MATNpc = 2,
	}
	
	public enum MapBuffEffectType {
	    MBETNone = 0,
	    MBETAddProp = 1,
	    MBETSetState = 2,
	    MBETMax = 3,
	}
	
	/// <summary>
	/// Add is 0 and there is no None member, so an operation that was never set reads as Add rather
	/// than as no operation.
	/// </summary>
	public enum MapBuffOpType {
	    Add = 0,
	    Remove = 1,
	    Replace = 2,
	    Exec = 3,
	}
	
	/// <summary>
	/// The only member is 0, so every value of this type that was not set explicitly already equals
	/// MBOTReplace.
	/// </summary>
	public enum MapBuffOverlayType {
	    MBOTReplace = 0,
	}
	
	public enum MapBuffRemoveEvent {
	    MBRENone = 0,
	    MBREFinishTask = 1,
	}
	
	/// <summary>
	/// The numbers are 0 and 2, with 1 unnamed, so a 1 cast into this type matches neither member.
	/// MBTTOwner is the default.
	/// </summary>
	public enum MapBuffTargetType {
	    MBTTOwner = 0,
	    MBTTPlayer = 2,
	}
	
	/// <summary>
	/// SCECNone (0) is the default, so a result that was never written reports no error. The three
	/// check errors ascend from 1 to 3 in the listed order.
	/// </summary>
	public enum MapSpellCastErrorCode {
	    SCECNone = 0,
	    SCECPrepareCheckError = 1,
	    SCECAttackCheckError = 2,
	    SCECHitCheckError = 3,
	    SCECInterrupt = 4,
	}
	
	/// <summary>
	/// MSCTTObject is 0, so the default cast target kind is an object, not the caster itself.
	/// </summary>
	public enum MapSpellCastTargetType {
	    MSCTTObject = 0,
	    MSCTTSelf = 1,
	    MSCTTPosition = 2,
	}
	
	public enum MapSpellEffectTargetAreaType {
	    MSETATSingleP2P = 0,
	    MSETATCircle = 1,
	}
	
	/// <summary>
	/// MSETTNpc is 0 and there is no None member, so an effect target that was never set means
	/// NPCs.
	/// </summary>
	public enum MapSpellEffectTargetType {
	    MSETTNpc = 0,
	    MSETTSelf = 1,
	}
	
	public enum MapSpellEffectType {
	    MSETNone = 0,
	    MSETAddBuff = 1,
	    MSETKill = 2,
	    MSETMax = 3,
	}
	
	public enum MapSpellUseType {
	    MSUTNone = 0,
	    MSUTCollect = 1,
	}
	
	public enum MapType {
	    MTNone = 0,
	    MTWorld = 1,
	    MTRoom = 2,
	    MTBattle = 3,
	}
	
	public enum MarketShopType {
	    None = 0,//不详
	    Common = 1,//通用商店
	    DungeonEventShop = 2,//禁地事件商店
	    DungeonCoinShop = 3,//禁地商店（备用）
	    HeroResolveShop = 4,//英雄分解商店
	    UpPoolShop = 5,//神殿分解商店
	    HighCardShop = 6,//热卖商店
	    UnionShop = 7,//公会商店
	}
	
	public enum MianlandStarType {
	    None = 0,
	    Pass = 1,//==通关==
	    NoDeath = 2,//==无人死亡==
	    Time = 3,//==限时==
	    KillMonsterNum = 4,//==杀死一定数量的怪物==
	    DamageBossHP = 5,//==对Boss输出伤害==
	}
	
	/// <summary>
	/// Metal (1) and Crystal (2) follow the same order as AddMineMetalCollect (15) and
	/// AddMineCrystalCollect (16) in MainCityRewardType. Those reward values equal the MineID value
	/// plus 14.
	/// </summary>
	public enum MineID {
	    None = 0,
	    Metal = 1,
	    Crystal = 2,
	}
	
	public enum NormalSchoolStat {
	    None = 0,//不存在
	    Ready = 1,//待选择
	    Running = 2,//进行中
	    Complete = 3,//已完成
	}
	
	/// <summary>
	/// FixedTime is 0, so a trigger that was never set means a fixed time.
	/// </summary>
	public enum NoticeTriggerType {
	    FixedTime = 0,
	    OpeningTime = 1,
	}
	
	public enum NoticeType {
	    Popup = 0,
	    Click = 1,
	}
	
	/// <summary>
	/// AbyssRen, AbyssShen and AbyssYao equal the RaceType value plus three, e.g. RaceType.Yao (3)
	/// becomes AbyssYao (6). Max (7) is one past them.
	/// </summary>
	public enum PayAdaptiveType {
	    None = 0,
	    MainlineAdaptive = 1,//主线强度不足弹出礼包和与主线强度相关的其他礼包
	    AbyssAdaptive = 2,//某深渊阵营强度不足，弹出礼包和与深渊强度相关的其他礼包
	    TalentAdaptive = 3,//心法强度不足，弹出礼包和与心法强度相关的其他礼包
	    AbyssRen = 4,//人之深渊
	    AbyssShen = 5,//神之深渊
	    AbyssYao = 6,//妖之深渊
	    Max = 7,
	}
	
	/// <summary>
	/// Tags take 1 to 6 and Max (7) is one past them, so a value v is a real tag exactly when 0
	/// &lt; v &lt; Max.
	/// </summary>
	public enum PayItemTag {
	    None = 0,//不详
	    Adaptive = 1,//战力过低的触发型商品，上限100个
	    Pay1stFree = 2,
	    VipSpecialPayLimit = 3,//VIP等级特别限购
	    VipPayLimit = 4,//VIP等级限购
	    PrepayItem = 5,//携带道具商品（代为购买，有个期限到期会被删除）
	    DoubleSignReward = 6,//双倍签到奖励，外显项：没购买前是买一赠一，购买后是买一送二
	    Max = 7,
	}
	
	/// <summary>
	/// Several names also appear in SpecificLogicBit with other numbers. GetEquipRed is 16 here and
	/// 5 there, and MainlineFail3BeforeChapter6 is 5 here and 2 there, so casting a value from one
	/// enum to the other does not keep its meaning.
	/// </summary>
	public enum PayLimitEvent {
	    None = 0,//未知
	    PlayerBorn = 1,//玩家诞生
	    VipLevel = 2,//玩家的VIP等级
	    PlayerLevel = 3,//玩家的等级
	    SystemFuncId = 4,//系统解锁
	    MainlineFail3BeforeChapter6 = 5,//死前第6章通关3次主线
	    EquipIntensify = 6,//装备进阶培养开始
	    CommDraw = 7,//进行普通招募
	    RaceDraw = 8,//进行种族招募
	    UpPoolDraw = 9,//进行神殿招募
	    FirstPGRelease = 10,//第一次全局BossSpell（PG）激活
	    First2PurpleDraw10 = 11,//第二次普通招募出红装
	    FirstDrawRealPurpleCard = 12,//第一次出大于等于7星卡
	    FirstUseItemAddHero45 = 13,//第一次用英雄经验药水加成英雄经验
	    MainlandFinish = 14,//玩家至少通关目前最新的主线章过关，清除英雄升星提示跳过装备系统
	    RealmOpen = 15,//当suid的服里现存的开服或者新服个数，即suid.realmstate==realm.state为1或2的server.suid_info.id数量，首次到达某个数量时，踢玩家的等级
	    GetEquipRed = 16,//第一次获得红装时
	    HeroWeaponUnlock = 17,//第一次英雄武器解析解锁
	    PayToFreeItemArrive = 18,//试炼玩家被动吸取的普通玩家携带道具的次数达到体验卡总价对应的次数
	    CommanderDraw = 19,//进行角色招募
	}
	
	/// <summary>
	/// States run 1 to 8 in the listed order, with each transition state sitting between the stage
	/// it leaves and the stage it enters: RealmTrials (3), RealmTrialsToCrossRealmTrials (4),
	/// CrossRealmTrials (5). Max (9) is one past EndFinal.
	/// </summary>
	public enum PeakArenaStateType {
	    None = 0,
	    Registration = 1,//报名
	    RegistrationToRealmTrials = 2,//报名向大区试炼赛转化
	    RealmTrials = 3,//全大区通用的大区试炼赛
	    RealmTrialsToCrossRealmTrials = 4,//大区向跨区转化
	    CrossRealmTrials = 5,//跨区试炼赛
	    CrossRealmTrialsToFinal = 6,//跨区到决赛转化
	    Final = 7,//决赛赛
	    EndFinal = 8,//决赛结束，也是当前的版本的最终态（把还是普通状态的玩家的状态也纠正为这个状态）
	    Max = 9,
	}
	
	/// <summary>
	/// None (0) is the default. Values rise by one per step from Matching (1) to Battle (4) in the
	/// listed order.
	/// </summary>
	public enum PlayerMatchStatus {
	    None = 0,//==等待匹配==
	    Matching = 1,//==匹配中==
	    CreatingRoom = 2,//==创建房间中== 
	    EnteringRoom = 3,//==进入房间中== 
	    Battle = 4,//==进入战斗==
	}
	
	public enum ProfProp {
	    None = 0,
	    ZhiLi = 1,
	    LiLiang = 2,
	    MinJie = 3,
	}
	
	/// <summary>
	/// Professions take 1 to 6 and Max (7) is one past them.
	/// </summary>
	public enum ProfType {
	    None = 0,
	    Guard = 1,//==近卫==
	    Warrior = 2,//==战士==
	    Fighter = 3,//==斗士==
	    Ranger = 4,//==游侠==
	    Healer = 5,//==治疗==
	    Remote = 6,//==射击==
	    Max = 7,
	}
	
	/// <summary>
	/// The zero member is named Node, not None, and it is what an unset reason holds.
	/// </summary>
	public enum QueryArenaDefenceReason {
	    Node = 0,
	    GetRival = 1,//==获取对手时拉==
	}
	
	public enum QueryFriendInfoCacheReason {
	    None = 0,
	    LoginQuerySnsFriend = 1,
	    LoginQueryDBFriend = 2,
	    QueryByCliOp = 3,
	    QueryBySsOp = 4,
	    QueryByUid = 5,
	    QueryOtherDetail = 6,
	    QueryFriendOneStruct = 7,
	    QueryBySendGift = 8,
	    SaveChat = 9,
	    QueryChat = 10,
	    QueryBlacklist = 11,
	}
	
	public enum QueryRoleType {
	    None = 0,
	    ShowInfo = 1,
	    DetailInfo = 2,
	    AllInfo = 3,
	    DBSysData = 4,
	}
	
	public enum RaceProfessionPropType {
	    None = 0,
	    Common = 1,
	    Void = 2,
	}
	
	/// <summary>
	/// Ren, Shen and Yao are 1 to 3. The same three races appear at fixed offsets elsewhere: +1 in
	/// MainlandAbyssSubType and RankType, +3 in PayAdaptiveType and +10 in RankReasonType. Max (6)
	/// is one past Void (5).
	/// </summary>
	public enum RaceType {
	    None = 0,
	    Ren = 1,
	    Shen = 2,
	    Yao = 3,
	    MainGod = 4,
	    Void = 5,
	    Max = 6,
	}
	
	public enum RageType {
	    None = 0,//==没有怒气==
	    ZhenQi = 1,//==真气==
	}
	
	public enum RankFlushType {
	    None = 0,//==全乱的==
	    Daily = 1,//==每日刷新==
	    Weekly = 2,//==每周刷新==
	}
	
	public enum RankMainType {
	    None = 0,//==全乱的==
	    Score = 1,//==分数排序==
	    TimeRecord = 2,//==时间排序==
	}
	
	/// <summary>
	/// These numbers differ from RankType for the same names. HumanScore is 1 here and 1000 in
	/// RankType, while 1 in RankType is ScoreActivity, so a numeric cast between the two enums
	/// swaps meanings.
	/// </summary>
	public enum RankReasonType {
	    None = 0,
	    HumanScore = 1,//==人族之路分数==
	    GodScore = 2,//==神族之路分数==
	    DemonScore = 3,//==魔族之路分数==
	    HumanScoreAboveTime = 4,//==人族之路限时==
	    GodScoreAboveTime = 5,//==神族之路限时==
	    DemonScoreAboveTime = 6,//==魔族之路限时==
	    BattleProgress = 7,//==扫荡分数==
	    AbyssalProgress = 8,//==异化分数==
	    PassPointRaidTime = 9,
	    ScoreActivity = 10,//==积分活动==
	    RenAbyssalProgress = 11,//==人之深渊活动==
	    ShenAbyssalProgress = 12,//==神之深渊活动==
	    YaoAbyssalProgress = 13,//==妖之深渊活动==
	    ArenaCommonIntegral = 14,//==竞技场普通人巅峰积分==
	    ArenaStarRank = 15,//==竞技场巅峰赛巅峰积分==
	}
	
	/// <summary>
	/// The activity ranks take 1 to 4 and the other ranks take multiples of 1000. Integer division
	/// value / 1000 is therefore 0 for every activity rank and 1 to 7 for the rest, e.g.
	/// AbyssalProgress (5000) → 5.
	/// </summary>
	public enum RankType {
	    None = 0,//==全乱的==
	    ScoreActivity = 1,//==积分活动==
	    RenAbyssalProgress = 2,//==人之深渊活动==
	    ShenAbyssalProgress = 3,//==神之深渊活动==
	    YaoAbyssalProgress = 4,//==妖之深渊活动==
	    HumanScore = 1000,//==人族之路排行==
	    GodScore = 2000,//==神族之路排行==
	    DemonScore = 3000,//==魔族之路排行==
	    BattleProgress = 4000,//==扫荡排行==
	    AbyssalProgress = 5000,//==异化排行==
	    ArenaCommonIntegral = 6000,//==竞技场普通人巅峰积分==
	    ArenaStarRank = 7000,//==竞技场巅峰赛巅峰积分==
	}
	
	/// <summary>
	/// New is 99, far from the other states, so a range test such as value &lt;= Hot leaves it out.
	/// Close (0) is the default.
	/// </summary>
	public enum RealmState {
	    Close = 0,//==未开放==
	    Open = 1,//==开放==
	    Hot = 2,//==火爆==
	    New = 99,//==新区==
	}
	
	public enum RecordType {
	    None = 0,
	    Arena = 1,
	}
	
	public enum RenownOpType {
	    None = 0,
	    UnLock = 1,
	    UpLv = 2,
	}
	
	/// <summary>
	/// WeekWinRoundCount is 0, so a RoleRankType that was never assigned selects the weekly win
	/// count.
	/// </summary>
	public enum RoleRankType {
	    WeekWinRoundCount = 0,//==主线周胜利次数==
	    WeekWinChip = 1,//==混沌周赢取碎石==
	}
	
	public enum RoomOpenType {
	    None = 0,
	    All = 1,
	    Team = 2,
	    Invite = 3,
	}
	
	public enum RoomType {
	    None = 0,
	    Normal = 1,//常规模式 
	    Arena = 2,//竞技模式
	}
	
	/// <summary>
	/// Ids are grouped by range: 200xx for role data, reports and payment; 201xx for friends, ranks
	/// and battle records; 202xx for mail, world sync, notices and chat; 203xx for battle
	/// lifecycle; 204xx and 205xx for world links, gm broadcast and queue notices; 206xx for rank
	/// queries and arena; 207xx for maps; 210xx for unions; 300xx for player lookup and exchange
	/// codes.
	/// </summary>
	public enum SSGameMsgID {
	    None = 0,
	    QueryRoleDbReq = 20001,//==query201== 1201,查询角色数据
	    QueryRoleDbRes = 20002,//==query202==1202,角色数据
	    GameReportReq = 20003,//==201== 1201,游戏上报
	    OnlineReport = 20004,//==202== 1202在线人数上报
	    SaveRoleReq = 20005,//==204== 1204保存角色数据 
	    SaveRoleRes = 20006,//==保存版本号返回
	    BillLogReq = 20007,//==205== 1205账单日志上报
	    Gmcmd = 20008,//==gmcmd==  下行到db的gm命令
	    PayGoogleReq = 20009,//==PayGoogleReq==  检查google支付订单
	    PayGoogleRes = 20010,//==PayGoogleRes==  检查google支付订单结果
	    PayGoogleSuccessReq = 20011,//==PayGoogleSuccessReq==  开始支付google订单
	    PayGoogleSuccessRes = 20012,//==PayGoogleSuccessRes==  开始支付google订单
	    PayDbAddDiamondStatusReq = 20013,//==PayDbAddDiamondStatusReq==  告诋支付服，支付服把钻石加入DB成功
	    PayDbAddDiamondStatusRes = 20014,//==PayDbAddDiamondStatusRes==  添加钻石结果
	    PayDiamondHolderQueryReq = 20015,//==PayDiamondHolderQueryReq==  查询dh
	    PayDiamondHolderQueryRes = 20016,//==PayDiamondHolderQueryRes==  查询dh
	    PayDiamondHolderCostReq = 20017,//==PayDiamondHolderCostReq==  扣除dh
	    PayDiamondHolderCostRes = 20018,//==PayDiamondHolderCostRes==  扣除dh
	    /// <summary>
	    /// This cancel request has no Res member, and 20020 is left unnamed, so the next pair
	    /// starts at 20021.
	    /// </summary>
	    PayDiamondHolderCostCancelReq = 20019,//==PayDiamondHolderCostCancelReq==  返还dh
	    PayDiamondHolderAddReq = 20021,//==PayDiamondHolderAddReq==  给予dh
	    PayDiamondHolderAddRes = 20022,//==PayDiamondHolderAddRes==  给予dh
	    QueryPayGoogleSuccOrder = 20023,
	    GmTestHeroPaySucc = 20024,//==GmTestHeroPaySucc==  英雄支付，gm创建一个假的支付
	    PaySendDbRefundReq = 20025,//==PaySendDbRefundReq==  游戏服向支付db发送退款请求
	    PaySendDbRefundRes = 20026,//==PaySendDbRefundRes==  游戏服向支付db发送退款返回
	    PayAddPlayerItemNotify = 20027,//==PayAddPlayerItemNotify==
	    PayHeroSaveHttpContentReq = 20028,//==PayHeroSaveHttpContentReq==  保存英雄支付http的content内容
	    PayHeroSaveHttpContentRes = 20029,//==PayHeroSaveHttpContentRes==  英雄支付http的content内容存储结果
	    PayHeroSelectHttpContentReq = 20030,//==PayHeroSelectHttpContentReq==  查询英雄支付http的content内容
	    PayHeroSelectHttpContentRes = 20031,//==PayHeroSelectHttpContentRes==  英雄支付http的content内容存储结果
	    PayHeroDeleteHttpContentNotify = 20032,//==PayHeroDeleteHttpContentNotify==  删除英雄支付http的content内容
	    BdcLogReq = 20033,//==bdc服务请求数据
	    TaLogReq = 20034,//==ta日志服务请求数据
	    PlayerDisconnectNotify = 20080,//==玩家断开连接通知==
	    RolebaseReq = 20081,//==db==角色基础信息
	    RolebaseRes = 20082,
	    QueryFriendListReq = 20101,//==查询好友列表==
	    QueryFriendListRes = 20102,
	    QueryFriendInfoCacheReq = 20103,//==查询好友基础信息==
	    QueryFriendInfoCacheRes = 20104,
	    SaveFriendListReq = 20105,//==存储好友信息==
	    SaveFriendListRes = 20106,
	    FriendPlayerStatChgNotify = 20107,//==好友状态变化通知==
	    FriendSomeOpNotifyChat = 20108,//==通知玩家发生了xxx操作==
	    FriendOpReq = 20109,//==玩家做好友列表相关操作==     有些需先查对方的info，如发给对方gold之前要把对方的信息放入缓存
	    FriendOpRes = 20110,//==玩家做好友列表相关操作==
	    FriendOpFinalResult = 20111,//==操作最终结果
	    FriendSelfChgNotify = 20112,//==自己的数据发生了变化
	    PrivateChatNotify = 20113,//==私人消息通知
	    QueryBlacklistReq = 20114,//==查询黑名单列表==
	    QueryBlacklistRes = 20115,
	    /// <summary>
	    /// A response id is usually its request id plus one, but not here: SendMailWithRule is
	    /// 20133, and its response, SendMailWithRuleRes, is 20135 because RoleLoginSuccessNotify
	    /// takes 20134.
	    /// </summary>
	    SendMailWithRule = 20133,//==跨服发送邮件携带规则==
	    RoleLoginSuccessNotify = 20134,
	    SendMailWithRuleRes = 20135,
	    QueryArenaRankReq = 20139,//==20139==
	    QueryArenaRankRes = 20140,
	    QueryArenaDbReq = 20141,//==20141==
	    QueryArenaDbRes = 20142,
	    SaveArenaDbReq = 20143,//==20143==
	    SaveArenaDbRes = 20144,
	    QueryRankDbReq = 20145,//==20145==
	    QueryRankDbRes = 20146,
	    SaveRankDbReq = 20147,//==20147==
	    SaveRankDbRes = 20148,
	    AddRankDataReq = 20149,//==20149==
	    AddRankDataRes = 20150,
	    UpdateAwardRank = 20151,//==20151==
	    PlayerShowinfoUpdate = 20152,//==20152==
	    PlayerPowerUpdate = 20153,//==20153==
	    QueryBattleRecordDbReq = 20154,//==20154==
	    QueryBattleRecordDbRes = 20155,//==20155==
	    SaveBattleRecordDbReq = 20156,//==20156==
	    SaveBattleRecordDbRes = 20157,//==20157==
	    SendRankRewardReq = 20158,//==20158==
	    SendRankRewardRes = 20159,//==20159==
	    FirebaseidSaveDbReq = 20161,//==缓存firebaseid到db请求==
	    FirebaseidQueryDbReq = 20162,//==查询db的firebaeid请求==
	    FirebaseidQueryDbRes = 20163,//==查询db的firebaeid回复==
	    GmQueryUserPayRecordReq = 20165,//==查询玩家充值记录请求，用于gm工具==
	    GmQueryUserPayRecordRes = 20166,//==查询玩家充值记录返回，用于gm工具==
	    QueryBattleReplayDbReq = 20167,//==查询玩家战斗录像==
	    QueryBattleReplayDbRes = 20168,
	    SaveBattleReplayDbReq = 20169,//==存储玩家战斗录像==
	    SaveBattleReplayDbRes = 20170,
	    GmPlayerPhoneInfo = 20175,//==查询玩家机器相关信息==
	    GmLinkClickCount = 20177,//==查询玩家分享点击记录==
	    UpdateBattleRecordReq = 20178,//==20178==
	    UpdateBattleRecordRes = 20179,//==20179==
	    MailOpReq = 20201,
	    MailOpRes = 20202,
	    QueryMailReq = 20203,
	    QueryMailRes = 20204,
	    UpdateRoleDataToWorld = 20220,
	    UpdateRolebaseToWorld = 20221,
	    GamePlayerDestroy = 20222,
	    AddServerTimeSync = 20223,
	    GooglePushInfo = 20231,
	    ServerStopNotify = 20232,
	    GmStopServerNotify = 20233,
	    SysNoticeLamp = 20234,
	    GmSetFreezeTime = 20239,//==GmSetFreezeTime==
	    GmSetFreezeTimeRes = 20240,
	    RandomTaskReq = 20241,
	    RandomTaskRes = 20242,
	    StatisticsChg = 20249,//==20249==
	    SysNoticeLampReq = 20259,
	    ChatConsumeReq = 20263,//==20263==
	    ChatConsumeRes = 20264,//==20264==
	    ChatNoticeReq = 20265,//==20265==
	    ChatNoticeRes = 20266,//==20266==
	    CHATDelNOTICE = 20267,//==20267==
	    GMQUERYUSERAccountInfoREQ = 20268,//==20268==
	    GMQUERYUSERAccountInfoRES = 20269,//==20269==
	    GMQUERYUSERRoleREQ = 20270,//==20270==
	    GMQUERYUSERRoleRES = 20271,//==20271==
	    BattleCreateReq = 20301,
	    BattleCreateRes = 20302,
	    BattleEndNotify = 20303,
	    BattleDestroyNotify = 20305,
	    GametoworldConnectnotify = 20400,
	    WorldClusterlinkdataChangenotify = 20401,
	    WorldtogameDeleteplayersession = 20402,
	    NotifyworldBroadcastgmcmd = 20500,//==广播gmcmd==
	    DealgmcmdNotify = 20501,//==处理gmcmd==
	    WaitplayerRemaintimeNotify = 20502,//==排队心跳通知==
	    MainlandTodayHeroidsReq = 20503,//==查询今日主线出现英雄请求==
	    MainlandTodayHeroidsRes = 20504,
	    BattleServerVersionReq = 20505,//==查询战斗服版本请求==
	    BattleServerVersionRes = 20506,
	    RankQueryRoleDbReq = 20601,//==查询排行榜玩家详细信息请求==
	    RankQueryRoleDbRes = 20602,
	    ArenaArenaEnterReq = 20603,//==进入竞技场请求==
	    ArenaArenaEnterRes = 20604,
	    ArenaArenaChallengeResultReq = 20605,//==20605竞技场挑战结果请求==
	    ArenaArenaChallengeResultRes = 20606,
	    ArenaGetRivalListReq = 20607,//==20607==
	    ArenaGetRivalListRes = 20608,
	    ArenaGameRanklistReq = 20609,//==20609==
	    ArenaGameRanklistRes = 20610,
	    RankRealmlistReq = 20611,//==20611==
	    RankRealmlistRes = 20612,
	    ArenaAdjustDefenceReq = 20613,//==20613==
	    ArenaAdjustDefenceRes = 20614,
	    ArenaChallengeBeginReq = 20615,//==20615==
	    ArenaChallengeBeginRes = 20616,
	    ArenaQueryDefenceReq = 20617,//==20617==
	    ArenaQueryDefenceRes = 20618,
	    ArenaRanklistUpdateNotify = 20619,//==20619==
	    ArenaSaveVideoReq = 20621,//==20621== 请求game存录像
	    ArenaSaveVideoRes = 20622,
	    ArenaQueryVideoReq = 20623,//==20623==
	    ArenaQueryVideoRes = 20624,
	    ArenaDelVideoReq = 20625,//==20625==
	    ArenaDelVideoRes = 20626,
	    SynRoleRankData = 20627,
	    /// <summary>
	    /// Because SynRoleRankData took 20627, the pairs from 20628 to 20631 have even requests and
	    /// odd responses. 20632 is unused, and the pairs after it return to odd requests.
	    /// </summary>
	    ArenaGetSeasonEndTimeReq = 20628,//==20628==
	    ArenaGetSeasonEndTimeRes = 20629,
	    ArenaSaveDefenceReq = 20630,//==20630==
	    ArenaSaveDefenceRes = 20631,
	    ArenaQuerySeasonReq = 20633,//==20633==
	    ArenaQuerySeasonRes = 20634,
	    ArenaSaveSeasonReq = 20635,//==20635==
	    ArenaSaveSeasonRes = 20636,
	    ArenaPeakBattleReq = 20637,//==20637==
	    ArenaPeakBattleRes = 20638,
	    ArenaPeakRegistrationReq = 20639,//==20639==
	    ArenaPeakRegistrationRes = 20640,
	    ArenaPeakQueryFinalInfoReq = 20641,//==20641==
	    ArenaPeakQueryFinalInfoRes = 20642,//==20642==
	    ArenaPeakStateNotify = 20643,//==20643==
	    MapTransMapReq = 20701,//==20701== 到指定map，先从全局的map元数据表找为global类型的，再按照条件用逻辑找balance类型的，最后，找第一个固定类型的数据。
	    MapTransMapRes = 20702,//==20702==
	    MapLeaveMapReq = 20703,//==20703== 离开当前map
	    MapLeaveMapRes = 20704,//==20704==
	    MapDoCreateInstanceReq = 20705,//==20705==
	    MapDoDestroyInstanceReq = 20706,//==20706==
	    MapDoEnterInstanceReq = 20707,//==20707==
	    MapDoEnterInstanceRes = 20708,//==20708==
	    MapDoLeaveInstanceReq = 20709,//==20709==
	    MapDoLeaveInstanceRes = 20710,//==20710==
	    MapCloseInstanceReq = 20711,//==20711==
	    QueryUnionRoleDbReq = 21001,//==查询玩家公会数据==
	    QueryUnionRoleDbRes = 21002,
	    SaveUnionRoleDbReq = 21003,//==保存玩家公会数据==
	    SaveUnionRoleDbRes = 21004,
	    QueryUnionDbReq = 21005,//==查询公会数据请求==
	    QueryUnionDbRes = 21006,
	    SaveUnionDbReq = 21007,//==保存公会数据请求==
	    SaveUnionDbRes = 21008,
	    SynPlayerUnionInfo = 21009,//==世界服通知game服玩家公会数据有变化==
	    PlayerGetActive = 21010,//==game自己同步玩家活动数据==
	    CheckCreateUnionReq = 21011,//==创建公会检查请求==
	    CheckCreateUnionRes = 21012,
	    CheckReUnionNameReq = 21013,//==继承公会名字检查请求==
	    CheckReUnionNameRes = 21014,
	    CleanJoinUnionCd = 21015,//==删除公会缓存数据通知==
	    SynUnionBossStats = 21016,//==同步公会boss的状态==
	    QueryUnionBossDbReq = 21017,//==查询公会创建时间==
	    QueryUnionBossDbRes = 21018,
	    SaveUnionBossDbReq = 21019,//==保存公会创建时间，创建后公会状态不为0==
	    SaveUnionBossDbRes = 21020,
	    UnionGmOpReq = 21021,//==gm公会操作请求==
	    UnionGmOpRes = 21022,
	    PlayerQueryOfflineRoleReq = 30000,
	    PlayerQueryOfflineRoleRes = 30001,
	    PlayerSearchRoledbBynameReq = 30002,//==根据玩家名查玩家信息==
	    PlayerSearchRoledbBynameRes = 30003,
	    ChatUnionChange = 30005,//==聊天-公会信息变动==
	    ExchangeCodeSynNotify = 30010,//==30010==
	    ExchangeCodeTakeReq = 30011,//==30011==
	    ExchangeCodeTakeRes = 30012,//==30012==
	    ExchangeSaveDbReq = 30013,//==30013==
	    ExchangeSaveDbRes = 30014,//==30014==
	    ExchangeQueryDbReq = 30015,//==30015==
	    ExchangeQueryDbRes = 30016,//==30016==
	}
	
	/// <summary>
	/// Ids lie between 502 and 572, well below SSGameMsgID's 20001 to 30016. Apart from None (0), a
	/// raw number therefore belongs to at most one of the two enums.
	/// </summary>
	public enum SSMsgID {
	    None = 0,
	    QueryAccountDb = 502,//==查询账户数据==
	    LoginCheckValidReq = 503,//==账号服检查登录有效性==
	    LoginCheckValidRes = 504,//==回复==
	    GameReportRealmlistReq = 505,//==游戏服上报realmlist==
	    GameReportRealmlistRes = 506,
	    /// <summary>
	    /// No request member takes 507, so this response has no matching request id in this enum.
	    /// </summary>
	    HttpCheckAccountTokenRes = 508,//==http验证账号token==
	    QuerySnsFriendAccountReq = 509,//==查询snsfriend账号==
	    QuerySnsFriendAccountRes = 510,//==下列ip和密文以参数形式发到HttpQuerySnsFriend上==
	    QueryHttpSnsFriendListReq = 511,//==查询登录器的好友列表==
	    QueryHttpSnsFriendListRes = 512,//==收到回复后再查一次db好友列表==
	    QueryDbSnsFriendAccountReq = 513,//==查询登录器的好友列表==
	    QueryDbSnsFriendAccountRes = 514,
	    BindGuestFacebookHttpCheckReq = 515,//==http验证guestid跟facebookid合法性==
	    BindGuestFacebookHttpCheckRes = 516,//==返回guestid跟facebookid合法性结果==
	    BindGuestFacebookDbReq = 517,//==db绑定guestid和facebookid请求==
	    BindGuestFacebookDbRes = 518,//==返回操作==
	    UnbindGuestFacebookDbReq = 519,//==解绑-db绑定guestid和facebookid请求==
	    UnbindGuestFacebookDbRes = 520,//==返回操作==
	    UnbindGuestFacebookNotifyHttp = 523,//==通知app账号服app账号强制绑定With的信息==
	    SnsFriendSyncAddFriend = 530,//==同步snsfriend源账号添加对方为好友==
	    GcmGooglePushInfo = 540,//==google分发的gcm Object,后续系统使用pushy分发google消息,本协议已废弃==
	    QueryUidByFbuseridReq = 541,//==根据facebook查询对应UID==
	    QueryUidByFbuseridRes = 542,
	    ChangeFacebookUidDbReq = 543,//==db更换账户绑定的facebook uid==
	    ChangeFacebookUidDbRes = 544,
	    UpdateAccountLastloginrealm = 545,//==game通知账号服登陆的game服==
	    RealmBriefReq = 551,//==服务器简要数据==
	    RealmBriefRes = 552,
	    RealmRoleBriefReq = 553,//==服务器简要信息请求==
	    RealmRoleBriefRes = 554,
	    UpdateRealmRoleBrief = 555,//==更新服务器简要信息==
	    NameQueryReq = 561,//==name的服务请求==
	    NameQueryRes = 562,
	    NameInsertReq = 563,//==增加name请求==
	    NameInsertRes = 564,//==增加name的结果==
	    NameUpdateReq = 565,//==修改name请求==
	    NameUpdateRes = 566,
	    NameDeleteReq = 567,//==删除name请求==
	    NameDeleteRes = 568,
	    GetClientVerionReq = 569,//==查询client版本==
	    GetClientVerionRes = 570,
	    UpdateAccountGradeDbReq = 571,//==修改账号等级数据库请求==
	    UpdateAccountGradeDbRes = 572,//==修改账号等级数据库请求==
	}
	
	/// <summary>
	/// Difficulties rise from Simple (1) to God (4) in the listed order, so a larger value is a
	/// later listed level.
	/// </summary>
	public enum SchoolDiffcultyType {
	    None = 0,//不详
	    Simple = 1,//简单
	    Medium = 2,//中等
	    Hard = 3,//困难
	    God = 4,//噩梦（神王）
	}
	
	public enum SchoolType {
	    None = 0,//不详
	    Daojian = 1,//道剑
	    Zhongqi = 2,//重骑
	    Qibing = 3,//奇兵
	    Renshu = 4,//仁术
	    Yinyang = 5,//阴阳
	    Tishu = 6,//体术
	}
	
	/// <summary>
	/// All (1) is a separate value, not a combination of the platforms. Ios | Android is 2 | 3 = 3,
	/// which is just Android, so these members cannot be OR-ed as flags.
	/// </summary>
	public enum SendMailRuleType {
	    None = 0,
	    All = 1,
	    Ios = 2,
	    Android = 3,
	}
	
	/// <summary>
	/// 6 is unused, so ShopmallMonthcard (7) follows ShopmallLimited (5) directly.
	/// </summary>
	public enum ShopMallType {
	    ShopmallNone = 0,//没啥用
	    ShopmallDiamond = 1,//钻石商店
	    ShopmallSpecialgift = 2,//特惠礼包页
	    ShopmallNewplayer = 3,//新人礼包页
	    ShopmallPasscard = 4,//不详
	    ShopmallLimited = 5,//不详
	    ShopmallMonthcard = 7,//不详
	    ShopmallFristrecharge = 8,//不详
	    ShopmallVipgift = 9,//不详
	    ShopmallPopgiftTimelimit = 10,//不详
	    ShopmallPopgiftGeneral = 11,//不详
	}
	
	public enum SignStartTimeType {
	    None = 0,//不详
	    PlayerBorn = 1,//角色创建
	    FinishMainland = 2,//通关指定主线关卡，终结于完成服装培养解锁
	    TotalLoginDays = 3,//从游戏第一天登录计算离线补登，营业第一天从0开始累计
	}
	
	public enum SpecialSignReward {
	    None = 0,//无含义
	    FirstDrawHero = 1,//除区间奖励外，再奖励一个英雄
	    PartnerHero = 2,//除区间奖励外，再奖励一个伙伴英雄
	    Draw10Hero = 3,//除区间奖励外，再奖励一张10次招募的英雄
	}
	
	/// <summary>
	/// Members are consecutive integers from 1 to 11, not powers of two, so OR-ing two of them
	/// loses both. For example, GetEquipRed (5) | HeroWeaponUnlock (6) is 7, which is
	/// First2PurpleDraw10Comm. Used as shift counts they give distinct bits, e.g. 1 &lt;&lt; 5 =
	/// 32.
	/// </summary>
	public enum SpecificLogicBit {
	    None = 0,//空
	    FirstProvingGroundRelease = 1,//特定时间（定性，流程或一段时间）第一次激活试炼之地
	    MainlineFail3BeforeChapter6 = 2,//在没有通过第六章时，通关某主线关三次
	    FirstDrawRealPurpleCard = 3,//=1表示玩家未通关第3章，已通关通过第3章，在非升星情况下，第一次招募到红色卡的时间
	    FirstUseItemAddHero45 = 4,//第一次用英雄经验药水加成英雄经验
	    GetEquipRed = 5,//第一次获得IsNotifyEquip()的装备时，放情报系统的结算老方法的通关奖，一堆武器里的所有红色随机第一个武器
	    HeroWeaponUnlock = 6,//第一次解锁英雄武器系统
	    First2PurpleDraw10Comm = 7,//第一次普通招募出红色装备时
	    First2PurpleDraw10Race = 8,//第一次种族招募出红色装备时
	    First2PurpleDraw10UpPool = 9,//第一次神殿招募出红色装备时
	    MainlineFail3BeforeChapter3 = 10,//在没有通过第3章时，通关某主线关三次
	    First2PurpleDraw10Commander = 11,//=1表示玩家未通关第3章，已通关通过第3章，玩家第一次角色招募出红色装备时，也用this.First2PurpleDraw10Race的5/6机会改成第2ML次
	}
	
	/// <summary>
	/// SpellActiveParam, SpellPassiveParam and SpellReplaceParam match by name the Active, Passive
	/// and Replace values of SpellCategory. Each reserves 0 for None as an invalid value, and
	/// Normal is 1 in both SpellActiveParam and SpellReplaceParam.
	/// </summary>
	public enum SpellActiveParam {
	    None = 0,//==空置，无效数值==
	    Normal = 1,//==普通类型    普通==
	    Auto = 2,//==自动释放类型，达到能量上限时== 自动
	    Manual = 3,//==手动释放主动技能== 手动
	}
	
	public enum SpellCategory {
	    None = 0,//==无类型 空==
	    Active = 1,//==主动技能 主动==
	    Passive = 2,//==被动技能 被动==
	    Replace = 3,//==替换技能 替换==
	}
	
	/// <summary>
	/// Common is 0 and is the default. OnlyHp (1) and OnlyShield (2) are separate values, not bits
	/// that combine.
	/// </summary>
	public enum SpellLostHpType {
	    Common = 0,
	    OnlyHp = 1,
	    OnlyShield = 2,
	}
	
	public enum SpellPassiveParam {
	    None = 0,//==空置，无效数值==
	    SubSpell = 1,//==附加技能== 附加
	    ScriptCast = 2,//==脚本触发== 触发
	}
	
	public enum SpellRangeType {
	    None = 0,//==空置，无效数值 无==
	    Melee = 1,//==近战 近战==
	    Remote = 2,//==远程 远程==
	}
	
	public enum SpellReplaceParam {
	    None = 0,//==空置，无效数值   无==
	    Normal = 1,//==追加 追加==
	}
	
	public enum SynUnionReason {
	    None = 0,
	    Login = 1,
	    UnionChange = 2,
	    OpenHurt = 3,
	    CommonBossReset = 4,//==公会boss重置==
	}
	
	/// <summary>
	/// Ids are sparse, running from Draw (1) to Boss3 (42) with many numbers unnamed, such as 2 to
	/// 6. There is no Max member, so a loop over 1..42 meets undefined values, while Enum.GetValues
	/// lists only the named ones.
	/// </summary>
	public enum SystemUnlockId {
	    None = 0,
	    Draw = 1,//==招募==
	    Abyss = 7,//==异化==
	    Task = 8,//==单日任务==
	    Dungeon = 9,//==禁地==
	    MarketShop = 10,//==商店==
	    Rank = 11,//==排行==
	    Artifacet = 13,//==神器==
	    Campaign = 14,//==远征==
	    HeroResolve = 15,//==分解==
	    Arena = 19,//==竞技场==
	    Dispatch = 21,//==派遣==
	    Institute = 22,//==学院==
	    Boss = 24,//==巢穴==
	    Union = 28,//==公会==
	    RaceAbyss = 29,//==种族深渊==
	    LineupRecommend = 30,//==阵容推荐==
	    ChapterReward = 32,//==章节奖励==
	    Hangup = 33,//==挂机==
	    QuickHangup = 34,//==快速挂机==
	    StarArena = 35,//==星级竞技场==
	    DipatchQuick = 36,//==快速派遣==
	    Pay = 37,//==支付==
	    Treasure = 38,//==宝具==
	    TreasureDecompose = 39,//==宝具分解==
	    Commander = 40,//==角色==
	    Frontlines = 41,//==混战==
	    Boss3 = 42,//==魔王巢穴==
	}
	
	public enum TalentOpType {
	    None = 0,//==未知操作类型==
	    UpSteps = 1,//==升级心法==
	    AwakeTalentType = 2,//==解锁心法类型==
	    SwitchTalentType = 3,//==切换心法类型==
	    ChooseTalentAward = 4,//==选择心法类型对应配置的被动法术==
	    CarrySpell = 5,
	    RemoveSpell = 6,
	}
	
	/// <summary>
	/// Fail is 0 and is the default. TaskStatusComplete jumps to 9, leaving 3 to 8 unnamed.
	/// </summary>
	public enum TaskEXCfg {
	    Fail = 0,//==失败==
	    CanHandover = 1,//==可以交付==
	    TaskFailed = 2,//==任务失败==
	    TaskStatusComplete = 9,//==该任务已全部完成！==
	}
	
}
