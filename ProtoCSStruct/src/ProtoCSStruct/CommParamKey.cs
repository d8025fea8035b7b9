namespace ProtoCSStruct
{
    /// <summary>
    /// Keys for common config parameters. The numbers are stored in config data, so removing a key
    /// must not free its number for reuse.
    /// </summary>
    public enum CommParamKey
    {
        None = 0,
        RoleBornChip = 1,// 玩家创建初始代币
        RoleBornDiamond = 2,// 玩家创建初始钻石
        MaxHangupTime = 3,// 自动挂机最长时间
        QuickHangupTime = 4,// 快速挂机时间
        FreeHangupTimes = 5,// 免费快速挂机次数
        AllHangupTimes = 6,// 快速挂机次数总数
        QuickFreshTime = 7,// 快速挂机刷新时间
        QuickCost1st = 8,// 快速挂机消耗
        QuickCost2nd = 9,// 快速挂机消耗
        QuickCost3rd = 10,// 快速挂机消耗
        HeroResetFreeLevel = 11,// 英雄洗练免费等级
        HeroResetCostDiaMond = 12,// 英雄洗练花费钻石
        HeroResolveFenchen = 13,// 分解粉尘
        HeroAutoResolveStar = 14,// 自动分解星级
        EquipSpeacialPos = 15,// 装备特殊格子位置
        EquipSpeacialStar = 16,// 装备特殊格子激活星级
        TujianDiamond = 17,// 图鉴直接发放钻石
        HeroResolveCurrency = 18,// 英雄分解获得代币
        DungronTreasureId1 = 19,// 宝箱第一阶段宝藏
        DungronTreasureId2 = 20,// 宝箱第二阶段宝藏
        DungronTreasureId3 = 21,// 宝箱第三阶段宝藏
        AbyssDropChipRate = 22,// 渊狱海代币掉落概率
        AbyssTriggerRelicRate = 23,// 渊狱值圣遗物触发概率
        AbyssDiamondCount = 24,// 渊狱挂机期望钻石
        ProvingGridResetCost = 25,// 英灵试炼重置花费
        DrawHopesRate = 26,// 英雄获得希望值
        DrawCommLoopBegin = 27,// 常规抽卡开始保底
        DrawCommLoopEnd = 28,// 常规抽卡结束保底
        DrawRaceLoopBegin = 29,// 种族抽卡开始保底
        DrawRaceLoopEnd = 30,// 种族抽卡结束保底
        RankAwardValue = 31,// 排行领奖开服天数
        SendFriendGiftDailyLimit = 32,//赠送好友礼物每天次数
        RecvFriendGiftDailyLimit = 33,//赠送好友礼物最大值
        ProvingInitGridCount = 34,// 英灵试炼初始解锁格子
        IconInitWeight = 35,// 冒险标志运转初始权重
        DungeonSneakAttack = 36,// 偷袭开启奖励
        DungeonTreasureCost1st = 37,// 宝箱开启代币消耗
        DungronTreasureId4 = 38,// 宝箱第四阶段宝藏
        DungronTreasureId5 = 39,// 宝箱第五阶段宝藏
        AddMaxHeroOnce = 40,// 捡取英雄容器扩容
        ReNameCost = 41,// 玩家改名消耗钻石数量
        MainCityUpgradeCost = 42,// 领主府升级消耗
        MainCityMailTitle = 43,// 领主府升级到顶邮件标题
        RoleUnionDailyActive = 44,// 公会每日活跃
        MainCityMailContent = 45,// 领主府升级到顶邮件内容
        MainCityFactoryCost = 46,// 机械腿上限时建造机械腿
        MainCityInstituteCost = 47,// 研究所上限时建造研究所消耗
        OpenExclusiveArtifactStar = 48,// 开启专属神器星级
        ActiveExclusiveArtifactCost = 49,// 专属神器激活
        UnionNoticesMaxCharCount = 50,// 宣言最大字符数
        CreateUnionCost = 51,// 创建联盟花费
        ReUnionNameCost = 52,// 修改联盟名花费
        ApplyUnionMaxCount = 53,// 申请最大数量
        AutoChangeLeaderDays = 54,// 玩家登录超多少天转移盟主
        PermitUnionApplyTitle = 55,// 允许加入邮件标题
        PermitUnionApplyContent = 56,// 允许加入邮件内容
        UnionUpgradeTitle = 57,// 公会升级邮件标题
        UnionUpgradeContent = 58,// 公会升级邮件内容
        UnionDissolveTitle = 59,// 解散公会邮件标题
        UnionDissolveContent = 60,// 解散公会邮件内容
        KickOutUnionTitle = 61,// 踢出公会邮件标题
        KickOutUnionContent = 62,// 踢出公会邮件内容
        JoinUnionSecCd = 63,// 新人加入公会主城CD
        MaxUnionLevel = 64, // 联盟等级上限
        FactoryCoolDown1 = 65, // 前线补给工厂-一次冷却时间
        FactoryCoolDown2 = 66, // 前线补给工厂-二次冷却时间
        AbyssRenOpen = 67, // 渊狱海神殿-人等级限制
        AbyssShenOpen = 68, // 渊狱海神殿-神等级限制
        AbyssYaoOpen = 69, // 渊狱海神殿-妖等级限制
        AbyssDailyTimes = 70, // 渊狱海-每日提供期望次数
        DispatchTaskRefreshDiamond = 71,// 派遣任务刷新花费钻石
        DispatchExtraRewardMaxRate = 72, // 翻倍上限
        /// <summary>
        /// 73-74, 82-84 and 99 are not used.
        /// </summary>
        EquipementRaceAddPropRate = 75,// 装备调整属性倍数
        BossNestDailyAwardTimes = 76, // BOSS巢穴每日奖励次数
        DungeonFirstMaxPower = 77, // 首次进入宝库无威胁最大战斗力
        NoviciateReturnItem = 78, // 新手抽卡可返还
        /// <summary>
        /// DungeonAwardroomId and DungeonAwardroomId1 are two separate keys, 79 and 107.
        /// </summary>
        DungeonAwardroomId = 79, // 宝箱第一阶段
        DungeonTransDoor1 = 80, // 变身门1
        DungeonTransDoor2 = 81, // 变身门2
        EquipRefreshLockOne = 85, // 锁定一条属性
        EquipRefreshLockTwo = 86, // 锁定两条属性
        EquipRefreshLockThree = 87, // 锁定三条属性
        EnterUpPoolWareId = 88, // 进入限时UP池需要达成个体前置ID
        DrawUpPoolLoopBegin = 89, // 限时抽卡开始保底
        DrawUpPoolLoopEnd = 90, // 限时抽卡结束保底
        HeroLvUpNeedExp = 91, // 英雄升级每级需要经验
        HeroLvUpNeedChip = 92, // 英雄升级每级需要代币
        UnlockCommonDrawTimes = 93,   //解锁常规池进度保底次数
        UnlockRaceDrawTimes = 94,    //解锁种族池进度保底次数
        EquipSkillInitMaxLevel = 95, // 装备技能初始等级上限
        EquipSkillAddExpOnece = 96, // 装备技能最大时能装备几个
        VipWeeklyRewardLevel = 97, // vip周豪礼时间最小时间间隔限定
        UnlockUpPoolServerDay = 98, // 限时UP池解锁自然天
        UnionBossFightCD = 100,    // 公会的cd
        ActiveExclusiveArtifactCost2 = 101, // 专属神器激活(指挥官此价版)
        UnionOpenHurtTitle = 102,// Boss巢穴开始邮件标题
        UnionOpenHurtContent = 103,// Boss巢穴开始邮件内容
        HeroRollBackRace1Item = 104,// 等级转碎片
        HeroRollBackRace2Item = 105,// 碎片转等级
        HeroRollBackRace3Item = 106,// 指定道具转等级
        DungeonAwardroomId1 = 107,// 领使用量为2：不不可参加主线战斗
        UnionBossFinalMailTitle = 108,// 公会战Boss最终剩余血量邮件标题
        UnionBossFinalMailContent = 109,// 公会战Boss最终剩余血量邮件内容
        DispatchOneKeyFunOpenVipLevel = 110,// 派遣一键开启vip等级限制
        HeroRollBackCostDiamond = 111,// 英雄等级回退花费钻石
        HeroRBWeaponItemId = 112,// 指挥官回退当前等级对应道具ID
        HeroRBWeaponItemCount = 113,// 指挥官回退当前等级对应道具数量
        HeroArichiveReward = 114,// 每天前N个通关的玩家获得奖励
        ScoreRankActivity1 = 115,// 角色评分排行是礼包
        DungeonRenownRewardId = 116,//图鉴-探索BUFF持续时间延长
        MemoryCorridorLevel = 117,//图鉴-探索BUFF持续时间延长
        MemoryCorridorStar = 118,//图鉴-探索BUFF持续时间延长
        MemoryCorridorWeaponLevel = 119,//图鉴-探索BUFF持续时间延长
        /// <summary>
        /// Treasure stages 4-6 and the final stage have keys out of order, at 38, 39, 120 and 123,
        /// so they cannot be found by adding an offset to DungronTreasureId1.
        /// </summary>
        DungronTreasureId6 = 120,// 宝箱第五阶段宝藏
        DungronTreasureMax = 121,// 宝箱宝藏兑换上限
        DunegonRandomTaskRate = 122,// 宝库随机任务触发概率
        DungronTreasureIdFinal = 123,// 宝箱第五阶段宝藏
        HeroUpStarSpecialItem = 124,// 英雄进阶说明ItemID
        BaseActivityRewardMailTitle = 125,// 基础活动奖励补领邮件
        BaseActivityRewardMailContent = 126,// 邮件内容
        BasicSummonRedPoint = 127,// 基本召唤红点全部领取时间标记
        FactionSummonRedPoint = 128,// 派系召唤红点全部领取时间标记
        LimitSummonRedPoint = 129,// 限定召唤红点全部领取时间标记
        BaseActivityBossNestAddTimes = 130,// 诅咒巢穴邮件领取后主城跑马灯
        EquipAutoResolveMin = 131,// 装备自动分解最小礼包次数
        EquipAutoResolveMax = 132,// 装备自动分解最大礼包次数
        BossMaxRewardTimes = 133,// bossNest最大奖励次数
        Extradrop = 134, // 吞噬装备之外加成的掉落
        RecommendheroesMax = 135,//推荐英雄上限
        HeroTalentResetCost = 136,//英雄天赋重置消耗
        TreasureResetCost = 137,//宝条升级重置消耗
        TransDoorUnlockTime = 138,//传送门解锁时间
        RefreshMonsterIconMaxDelayTime = 139,//刷怪标怪物出现随机延时最大值
        RefreshMonsterIconIntervalTime = 140,//刷怪标怪物出现刷怪最小值间隔
        BuyOneDrawCardCost = 141,//购买单项原石消耗
        BuyTenDrawCardCost = 142,//购买多项原石消耗
        BossInitRewardTimes = 143,//bossnest二到六起始奖励次数min值
        PassCardTaskMaxCount = 144,//通行证最大可完成任务数
        PassCardTaskPayExCount = 145,//通行证付费后额外可完成任务数
        PassCardTaskUpdateCost = 146,//通行证刷新任务消耗
        CommanderLowExp = 147,//指挥官材料3个经验值
        CommanderMidExp = 148,//指挥官材料2个经验值
        CommanderHighExp = 149,//指挥官材料1个经验值
        CommanderExpSubRate = 150,//指挥官消耗经验时的标准概率
        FrontlinesMaxTimes = 151,//每种试玩英雄一号传送门挑战次数
        FrontlinesInitEnterTimes = 152,//每种试玩英雄一号传送门初始挑战次数
        FrontlinesDailyAwardTimes = 153,//每种试玩英雄一号传送门奖励次数限制
        MemoryCorridorCommanderLevel = 154, // 探索锦囊解锁英雄池的指挥官等级(专属天赋出口解锁指挥官等级需求)
        PassCardPointExchange = 155,// 通行证积分兑换兑换efficiency
        PassCardPointExchangeDropID = 156,// 通行证积分兑换DropID
        SkipBattleMainlandId = 157,// 跳战配置-主线服从战斗力关卡ID
        SkipBattlePowerAdvantage = 158,// 跳战配置-服从战斗力的大小
        FrontlinesTicketItemID = 159,//试玩传送门门票ID
        UnlockUpPoolDrawTimes = 160, // 限时UP池进度保底解锁次数
        FrontlinesSingleMaxTime = 161, // 试玩玩法单个英雄的挑战上限
        UserSkipCount = 162, // 赠送跳战次数数量
        /// <summary>
        /// Tabs and spaces are mixed in the indentation here, which the compiler ignores.
        /// </summary>
        WildernessSpecialEmployee1	= 163, // 荒野探宝-兑换门票的银币
        	WildernessSpecialEmployee2	= 164, // 荒野探宝-卡枷1的银币
        	WildernessSpecialEmployee3	= 165, // 荒野探宝-卡枷2的银币
        	WildernessSpecialEmployee4	= 166, // 荒野探宝-幸运币
        	WildernessSpecialEmployee5	= 167, // 荒野探宝-荒芜金币
        	WildernessSpecialEmployee6	= 168, // 荒野探宝-死亡金币
        	WildernessSpecialEmployee7	= 169, //  荒野探宝-三殿金币
  	WildernessSpecialEmployee8	= 170, //  荒野探宝-通宝
        PlayerNickPrefix = 171,//玩家给英雄设置昵称的前缀

        MaxFormationCount = 172, // 最大阵容数量

        BossPowerDisparity = 173,// Boss战力差距限制
        StopAutoChallenge = 174, // 停止自动闯关
        /// <summary>
        /// Portals two and three repeat the portal-one trio of max times, initial enter times and
        /// daily award times at 175-180.
        /// </summary>
        FrontlinesMaxTimes2 = 175,//每种试玩英雄二号传送门挑战次数
        FrontlinesInitEnterTimes2 = 176,//每种试玩英雄二号传送门初始挑战次数
        FrontlinesDailyAwardTimes2 = 177,//每种试玩英雄二号传送门奖励次数限制
        FrontlinesMaxTimes3 = 178,//每种试玩英雄三号传送门挑战次数
        FrontlinesInitEnterTimes3 = 179,//每种试玩英雄三号传送门初始挑战次数
        FrontlinesDailyAwardTimes3 = 180,//每种试玩英雄三号传送门奖励次数限制
        AutoChallengeIntervalTime = 181,//自动刷关间隔时间
        WilderSuperRelicCount = 182, // 荒野每天出现超中圣物数量
        WilderSuperRelicRate = 183, // 荒野每天出现超中圣物概率
        ExchangeCodeOpen = 184, // 兑换码开关
        CommanderPoolWishHeroCount = 185, // 指定UP之下保底获得保底英雄数
        CommanderPoolEnterWishRate = 186, // 指定UP之下保底保底英雄不出现

    }
}
