//===
//===服务器日志类型
//===
namespace Welritra
{

  public enum BillLogType
  {
    //账户服务

    /// <summary>
    /// 角色登陆
    /// </summary>
    Login = 1000,

    /// <summary>
    /// 角色退出
    /// </summary>
    Logout = 1001,

    /// <summary>
    /// Google支付 C-->S
    /// </summary>
    PayGoogleReq = 1002,

    /// <summary>
    /// Google支付 S-->
    /// </summary>
    PayGoogleRes = 1003,

    /// <summary>
    /// Google支付成功通知  S-->
    /// </summary>
    PayGoogleSuccessReq = 1004,

    /// <summary>
    /// Google支付成功应答  -->S
    /// </summary>
    PayGoogleSuccessRes = 1005,

    /// <summary>
    /// 钻石兑换 芯片  ==
    /// </summary>
    DiamondChipExchange = 1006,

    /// <summary>
    /// 兑换礼包记录  --->game->db
    /// </summary>
    PayFreeGiftPack = 1007,

    /// <summary>
    /// 增加减少钻石  +-->World
    /// </summary>
    ChangeDiamond = 1010,

    /// <summary>
    /// 增减减少芯片 +-->World
    /// </summary>
    ChangeChip = 1011,

    /// <summary>
    /// 增加减少Item +-->World
    /// </summary>
    ChangeItem = 1012,

    /// <summary>
    /// ping信息  C-->S
    /// </summary>
    PingInfo = 1020,

    /// <summary>
    /// 角色举报 C-->S
    /// </summary>
    TipOffPlayer = 1021,

    /// <summary>
    /// 禁言聊天 World --> 服务器
    /// </summary>
    GagChat = 1022,

    /// <summary>
    /// 隐藏自己的服务器id信息  S -->
    /// </summary>
    HideMyInfo = 1023,

    /// <summary>
    /// 邮件发起操作   S -->
    /// </summary>
    MailOpBegin = 1030,

    /// <summary>
    /// 邮件操作结果
    /// </summary>
    MailOpRet = 1031,

    /// <summary>
    /// 发送邮件到玩家-->gmcommand
    /// </summary>
    MailSendToPlayer = 1032,

    /// <summary>
    /// 兑换卷存储信息  -> account -> db  行为：NewRecord
    /// </summary>
    ExchangeCouponDbReq = 1040,

    /// <summary>
    /// 兑换卷返回  db -> account
    /// </summary>
    ExchangeCouponDbRes = 1041,

    /// <summary>
    /// 兑换卷获得钻石 A -> World
    /// </summary>
    ExchangeCouponDiamond = 1042,

    /// <summary>
    /// 新手离线引导完成-->game
    /// </summary>
    FinishNewbieReq = 1050,

    /// <summary>
    /// 新手完成步骤
    /// </summary>
    FinishNewbieStep = 1051,

    /// <summary>
    /// 客户端上报日志
    /// </summary>
    CliReportBill = 1055,

    /// <summary>
    /// 主动重连记录event:[version,desc]
    /// </summary>
    AgainConnect = 1060,

    /// <summary>
    /// facebook分享打标 S-->
    /// </summary>
    ShareFacebook = 1070,


    /// <summary>
    /// facebook邀请 S-->
    /// </summary>
    InviteFacebook = 1072,

    /// <summary>
    /// facebook邀请uid绑定成功 S-->
    /// </summary>
    InviteMeUidBindSuccess = 1073,

    /// <summary>
    /// 分享DeepLink S--
    /// </summary>
    ShareDeeplink = 1074,

    // 主线关卡通关 S -- >
    FinishMainland = 1080,

    /// <summary>
    /// 赠送重赠
    /// </summary>
    FriendGift = 1089,

    /// <summary>
    /// facebook邀请 S-->
    /// </summary>
    FocusFacebook = 1090,

    /// <summary>
    /// 玩家好友统计 S -- >
    /// </summary>
    FriendList = 1091,
    /// <summary>
    /// 活跃度事件记录   
    /// </summary>
    ActivityPoint = 1092,
    /// <summary>
    /// 可以使用gm命令：风封账户帐号角色
    /// </summary>
    FreezePlayer = 1122,

    /// <summary>
    /// 使用gm命令：作弊账户帐号角色
    /// </summary>
    CheatPlayer = 1123,

    /// <summary>
    /// 打开gm升级功能
    /// </summary>
    AddLevel = 1124,

    /// <summary>
    /// 评价打星
    /// </summary>
    DoRateStar = 1130,

    /// <summary>
    /// 绑定账号奖励获得情况
    /// </summary>
    LinkReward = 1135,

    /// <summary>
    /// VIP经验变动
    /// </summary>
    VipExp = 1136,
    /// <summary>
    /// 购买月卡/周卡，活动及通行证任务-周卡
    /// </summary>
    BuyVipCard = 1138,

    /// <summary>
    /// 月卡未登录推送(1-通知前端推送 2-记录账号已经推送)
    /// </summary>
    VipCardNotLoginPush = 1139,

    /// <summary>
    /// 账户创建账户流程使用(记录创建账户的请求参数)
    /// </summary>
    WebFirebasePush = 1140,

    /// <summary>
    /// 系统公告跑马灯
    /// </summary>
    WebSysNoticeLamp = 1141,

    /// <summary>
    /// 留存转换优化
    /// </summary>
    RetentionOptimizetion = 1142,

    /// <summary>
    /// 圣物系统操作日志
    /// </summary>
    ArtifactOp = 1150,

    /// <summary>
    /// 私聊，联盟聊天日志
    /// </summary>
    ChatData = 1160,

    /// <summary>
    /// 挑战副本
    /// </summary>
    DungeonOp = 1170,

    /// <summary>
    /// 战旗征程
    /// </summary>
    CampaignOp = 1180,
    /// <summary>
    /// 公会操作
    /// </summary>
    UnionOp = 1190,
    /// <summary>
    /// 公会通用日志记录
    /// </summary>
    UnionCommonLog = 1191,
    /// <summary>
    /// 公会每日统计
    /// </summary>
    UnionDailyStatistics = 1192,
    /// <summary>
    /// These entries keep going upward from 1200; numbers from 2001 upward each start their own
    /// group.
    /// </summary>
    DispatchOp = 1200,//野外派遣
    AddPassCardPoint = 1210,//增加或减少通行证积分
    GetActivityPointReward = 1211,//领取减少通行证积分积分奖励
    HeroOp = 1212,//英雄养成操作

	EquipmentOp = 1213,//装备养成操作		
    heroChg = 1214,//英雄养成变更记录
    VersionCheck = 1215,//版本检查
    LoginNotice = 1216,//登录公告
    DrawLoopGroupId = 1217,//抽卡奖池id记录

	/// <summary>
	/// Values 2001, 3001, 4001 and 5001 lie outside the 1000s account range and each begin a
	/// separate group.
	/// </summary>
	SendMsgToPlayer = 2001,	//测试战斗协议

    OnlinePlayer = 3001,//在线玩家数量
	PlayerPhoneInfo = 4001,//玩家机型
	LinkClickCount = 5001,//点击玩法次数
  }



  public enum ActivityLogType
  {
    ActivityPoint = 1,//活跃度事件记录
    Recharge = 2,//充值活动
    TimeLimit = 3,//限时福利
    BaseActivity = 4,//基础活动
  }
}
//===
//===客户端日志类型
//==
namespace Welritra.Log
{
	//BDC日志定义
	public enum BDCLogEventId
	{
		// 事件定义
		// UserInfo 之后的玩家身上状态变化事件
		/// <summary>
		/// 玩家基础数据确认
		/// </summary>
		UserInfo = 10002,

		/// <summary>
		/// 玩家充值信息
		/// </summary>
		ChargeInfo = 10003,
		/// <summary>
		/// 帐号登录/重连游戏
		/// </summary>
		UserLogin = 10004,
		/// <summary>
		/// 角色创建
		/// </summary>
		CreateRole = 10005,
		/// <summary>
		/// 角色登录数据
		/// </summary>
		RoleLogin = 10006,
		/// <summary>
		/// 角色退出数据
		/// </summary>
		RoleLogout = 10007,
		/// <summary>
		/// 在线玩家上报
		/// </summary>
		OnlineScene = 10010,
		/// <summary>
		/// 玩家获取货币产出数据
		/// </summary>
		GetMoney = 10008,
		/// <summary>
		/// 玩家消耗货币数据
		/// </summary>
		RemoveMoney = 10009,
		/// <summary>
		/// 新手引导
		/// </summary>
		NewGuide = 10011,
		/// <summary>
		/// 获得物品途径
		/// </summary>
		GetItem = 10013,
		/// <summary>
		/// 去除物品
		/// </summary>
		RemoveItem = 10014,
		/// <summary>
		/// 商店购买
		/// </summary>
		ShopBuy = 10015,
		/// <summary>
		/// 抽卡信息
		/// </summary>
		Lottery = 10016,
		/// <summary>
		/// 玩家和队伍的经验获得以及消耗
		/// </summary>
		ExpChange = 10017,
		/// <summary>
		/// 接受任务
		/// </summary>
		ReceiveQuest = 10018,
		/// <summary>
		/// 完成任务
		/// </summary>
		FinishQuest = 10019,
		/// <summary>
		/// PVE 副本进入
		/// </summary>
		PVEEnter = 10020,
		/// <summary>
		/// PVE副本完成
		/// </summary>
		PVEComplete = 10021,
		/// <summary>
		/// 紫色抽牌触发标记
		/// </summary>
		DrawPurple = 10022,

		/// <summary>
		/// PasscardPointLvUp
		/// </summary>
		PasscardPointLvUp = 40002,

		/// <summary>
		/// 任务相关日志定义
		/// 任务完成情况
		/// </summary>
		ActivityTaskComplete = 40005,                 // 任务完成情况上报

		/// <summary>
		/// 领取活跃度奖励
		/// </summary>
		GetActivityPointReward = 40007,

		/// <summary>
		/// 增加活跃度
		/// </summary>
		AddActivityPoint = 40008,

		/// <summary>
		///  日志事件定义
		/// 英雄阵容快照
		/// </summary>
		HerosSnapshot = 40001,

		/// <summary>
		/// 单次战斗基本信息
		/// </summary>
		DungeonBattle = 40003,

		/// <summary>
		/// 退出副本
		/// </summary>
		DungeonExit = 40004,

		/// <summary>
		/// 玩家获得封号
		/// </summary>
		ActivityNewReward = 40009,
	}
}
namespace Union {
    /// <summary>
    /// These ids are unique only within the union server; other servers use the same numbers for
    /// their own objects.
    /// </summary>
    public static class UnionDataObjType {
        public const int UnionServerData            = 1;
        public const int UnionTable                 = 2;
        public const int UnionRoleTable             = 3;
        public const int UnionBossTable             = 4;
    }
}
namespace Realmlist {
    public static class RealmlistServerDataObjType {
        public const int RealmlistServerData        = 1;

    }
}
namespace Rank {
    public static class RankDataObjType {
        public const int RankServerData             = 1;
        public const int AccountTable               = 2;
        public const int PlayerTable                = 3;
        public const int GmCmdSvc                   = 4;
        public const int RankInfoCache              = 5;
        public const int WorldRankData              = 6;
    }
}
//===
//===真正数据对象定义
//==
namespace Welritra {

  /// <summary>
    /// 账户类型
    /// </summary>
    public enum AccountType {
        AccountType_Guest = 0,
        AccountType_Facebook = 1,
        AccountType_Google = 2,

        /// <summary>
        /// Values 5 to 9 are unused; the social platform types begin again at 10.
        /// </summary>
        AccountType_Hero = 3,   //帐号中心保存帐号类型使用
        AccountType_HeroUSDK = 4,

        AccountType_QQ = 10,
        AccountType_WX = 11,
    };

    /// <summary>
    /// 世界对象的生命状态
    /// </summary>
    public enum PlayerStatus
    {
        idle = 0, // 生活状态
        /// <summary>
        /// logout is 10, not 1, so states can be added between idle and logout.
        /// </summary>
        logout = 10,  // 退出游戏，即将清除
    };

    /// <summary>
    /// 链接类型
    /// </summary>
    public enum LinkType
    {
        /// <summary>
        /// Members are numbered implicitly from 0, in declaration order.
        /// </summary>
        LinkType_Normal,
        LinkType_TimeOut,
        LinkType_Die,
        LinkType_NotExist,
    };

    public enum GenderType
    {
        None = 0,
        Male = 1,
        Female = 2,
    };


    public enum PlatformType
    {
        /// <summary>
        /// PlatformType_Default is 0 by implicit numbering, so an unset field reads as Default.
        /// </summary>
        PlatformType_Default,
        PlatformType_Android,
        PlatformType_IOS,
        PlatformType_Windows,
    };

	public enum ServerManagerServerType
    {
        Console = 1,
        Center = 2,
        Agent = 3,
    };

	public enum PayType
  {
    Google = 1,
    IAP = 2,
    Hero = 3,
  }

  public enum ResetDataType
  {
    None = 0,
    DailyReset = 1, // 每天重置
    WeekReset = 2, // 每周重置
  }

  public enum ServerType {
    //account server
    Account = 10, //账户服务
    Db      = 11, //数据库服务
    AccountGate = 13,//账户服务网关服
    HttpProxy = 14,//Http代理服务
    Version = 15,//GameLobby版本服务器
    VersionGate = 16,//GameLobby版本服务器
    RealmsList = 17,//GameLobby服务器列表服
    Name = 19,//名字服务器
    HttpProxyPay =   22,//支付独立http访问genpayid
    AccountBillLog = 23,//日志安全保存服,不存在任何有权限服务器
    Operation = 24,//游戏反映数据
                         //battle server
        Game = 200,//战斗服务器
        GameGate = 201,//战斗服务器网关服
        World = 202,//世界服务器(场景服务器)
        GameDb = 203,//战斗服务数据库服务器
        Battle = 204,//副本服务器
        HttpProxyWorld = 206,
        Chat = 207,//联
        ChatGate = 208,//联
        Rank = 209,//排行榜
        BillLog =        210,//游戏log
        Instance =      213,//多据点征程
        Union =         214,//联盟
        Arena =         215,//天梯
        Friend = 216,//好友
        Mail = 218,//邮件
    };

	
	public enum TALOG_TYPE
    {
		//数据清洗类型 - 历史数据导入
		TRACE = 0,
		//数据清洗类型 - 更新
		TRACE_UPDATE = 1,
		//数据清洗类型 - 覆盖（删除原有的所有字段，再create）
		TRACE_OVERWRITE = 2,
		// 设置单个用户属性。
		USER_SET = 3,
		//设置单个用户属性，忽略在之前已经设置过的用户。
		USER_SETONCE = 4,
		//删除单个用户属性。USER_UNSET 是指清除单个属性，非删除用户，删除用户请参考用户删除。
		USER_UNSET = 5,
		//删除一个用户。
		USER_DEL = 6,
		//为数组类型的用户属性追加一个或者多个元素。
		USER_APPEND = 7,
		//对可以进行加减值的一个属性进行操作
		USER_ADD = 8,
    }
}
