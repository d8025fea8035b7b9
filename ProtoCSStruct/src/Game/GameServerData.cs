/*
 * Holds the game server's in-memory state. GameServerData owns the app handle, the packet handler
 * table, a packet sender and a unique-ID generator, which its constructor sets up, plus many
 * config and runtime caches that start empty. PlayerTable indexes sessions by session ID and
 * online players by user ID. PlayerSession is the login-side record with a fixed session and gate.
 * PlayerOnGame is the in-game player: it inherits DataSeqSave and issues serial numbers for new
 * heroes, equipment, commanders and artifacts. The remaining classes are plain records stored in
 * these collections.
 */
using System;
using System.Collections.Generic;

using Welritra;
using ProtoCSStruct;
namespace Game
{
    /// <summary>
    /// 记录客户端在线信息
    /// </summary>
    public class PlayerPingInfo
    {
        public long  LastLogTime;       // 上次打印日志的时间
        public long  MaxPingTime;       // 最大网络延迟时间
        public long  MinPingTime;       
        public long  TotalPingTime;     // 总共网络延迟时间
        /// <summary>
        /// Count of the samples summed into TotalPingTime; a fresh PlayerPingInfo starts with every
        /// field at 0.
        /// </summary>
        public int   PingCount;
        public long  LastRecvPingTime;  // 上次接受ping包的时间
    }

    /// <summary>
    /// 客户端程序资源记录
    /// zip 文件记录
    /// </summary>
    public class ClientHotPatchFile
    {
        public long LoadTimeSecond;     // 文件载入服务器时的系统时间
        public string FileContent;      // 文件字符串
        /// <summary>
        /// Both the plain and the zip form are held, so memory used per patch file includes both.
        /// </summary>
        public byte[] ZipFileContent;   // zip压缩后的文件内容
        public string Md5;              // md5值
    }

    public class InviteeSuccessSendMailInfo
    {
        public long InviteeUid;            // 已经成功的被邀请者的角色uid
        public string deviceID;
        public string ip;
        public long SendTime;               // 发邮件时间
    }

    public class FetterLinkHeroID
    {
        /// <summary>
        /// Created with each instance, so the hero ID list on a new record is empty, not null.
        /// </summary>
        public List<int> m_fetterHeroId = new List<int>();
    }

    /// <summary>
    /// 大区Realm的简明信息
    /// </summary>
    public class RealmBriefInfo
    {
        /// <summary>
        /// Game.RealmBriefInfo is a separate type from Friend.RealmBriefInfo even though its first
        /// five fields match; values do not convert between them.
        /// </summary>
        public int      realmId;
        public string   realmName;
        public string   realmBdcName;
        public int      state;      // 状态 0-未开启 1-开启
        public int      openTime;
        public string   visibleOnlyCliVersion;
        public int      visibleOnlyWhiteList;
        public int      visibleTime;
        public int      bigRealmId;
    }

    public class SurveyInfo
    {
        public string url;
        public int    passMainlandId;
        public long   startTime;
        public long   endTime;
        public int    afterRealmOpen;
        public int    duration;
    }

    public class OneUpPoolInfo
    {
        public int Id;
        public long BeginTime;
        public long EndTime;
        public int ShopGroup;
    }

    public class ServerUpPoolInfo
    {
        /// <summary>
        /// Starts as an empty list, not null.
        /// </summary>
        public List<OneUpPoolInfo> UpPoolList = new List<OneUpPoolInfo>();
    }

    public class RealmServerInfo
    {
        public int       realmId;
        public int       openTime;
        public GameRankInfo rankInfo;
        public ServerUpPoolInfo upPoolInfos;
    }

    // 派遣任务权值
    public class DispatchTaskWeight
    {
        public int   type;             // 任务类型
        public int   weight;           // 权值百分比

        /// <summary>
        /// Resets both fields to 0 so an instance can be reused.
        /// </summary>
        public void Clear()
        {
            type = 0;
            weight = 0;
        }
    }

    public class GameServerData : IServerDataObj
    {
        public ServerApp                m_app;
        /// <summary>
        /// Created empty by the constructor and filled elsewhere; keyed by a 32-bit ID, with one
        /// handler per key.
        /// </summary>
        public Dictionary<Int32, IPacketHandler> m_packetHandlerTable;
        public StructPacketSender       m_packetSender;

        public int                      m_svrTaskVersion;           // 服务器任务配置表版本
        /// <summary>
        /// Not set by the constructor, so it is null until assigned; the same holds for
        /// m_dirtyStringData.
        /// </summary>
        public GameServerGlobalData     m_GameServerGlobalData;     // 服务器内存全局数据
        public Int64                    ReOnlineAtZero;             // 晚于服务器凌晨重新登陆时间>=0 <=0 表示未知
        public UniqueIDMgr              m_uniqueIdMgr;              // 唯一ID生成器
        public DirtyString              m_dirtyStringData;          // 玩家敏感词

        // 公告配置大区信息
        public List<RealmBriefInfo>     m_configRealm = new List<RealmBriefInfo>();

        // 服务端缓存全量大区信息
        public List<RealmBriefInfo>     m_allRealm = new List<RealmBriefInfo>();

        // 记录客户端Lua文件以及程序资源
        public Dictionary<string, ClientHotPatchFile> m_clientHotPatchFileDict = new Dictionary<string, ClientHotPatchFile>();

        // 记录Debug客户端Lua文件以及程序资源
        public Dictionary<string, ClientHotPatchFile> m_clientHotPatchFileDubugDict = new Dictionary<string, ClientHotPatchFile>();

        // 已经成功响应的邀请邮件
        public Dictionary<Int64, List<InviteeSuccessSendMailInfo>> m_inviteeSuccessDict = new Dictionary<Int64, List<InviteeSuccessSendMailInfo>>();

        // 英雄羁绊信息
        public Dictionary<int, FetterLinkHeroID> m_heroFetterInfo = new Dictionary<int, FetterLinkHeroID>();

        // 大区信息
        public Dictionary<int, RealmServerInfo> m_realmIdServerInfoMap = new Dictionary<int, RealmServerInfo>();
        /// <summary>
        /// Starts empty, as do the other collections declared with initializers in this class.
        /// </summary>
        public List<SurveyInfo> surveyInfo = new List<SurveyInfo>();
        
        //大区在线人数
        public Dictionary<int, int> realmOnline = new Dictionary<int, int>();

        // 派遣任务信息
        public List<DispatchTaskWeight> m_dispatchTaskWeight = new List<DispatchTaskWeight>();

        // 竞技场runtime 控制
        public ArenaCacheData arenaCacheData = new ArenaCacheData();

        /// <summary>
        /// Stores the app first, because the sender and the ID generator are then built from its
        /// ServerID and cluster.
        /// </summary>
        public GameServerData(ServerApp app)
        {
            m_app = app;

            m_packetHandlerTable = new Dictionary<int, IPacketHandler>();

            m_packetSender = new StructPacketSender();
            // The sender is created and initialized with this server's ID and cluster before the
            // constructor returns, so it is ready as soon as the object exists.
            m_packetSender.Init(app.ServerID, app.GetCluster());

            // Seeds the ID generator with the value ServerIDUtils.GetInstanceID derives from this
            // server's ID.
            m_uniqueIdMgr = new UniqueIDMgr(ServerIDUtils.GetInstanceID(app.ServerID));
        }

        public int GetDataType()
        {
            // Returns the GameDataObjType constant that identifies this object.
            return GameDataObjType.GameServerData;
        }
    }

    public class RealmRoleBrief
    {
        public Int64 uid;
        public int realmId;
        public int level;
        public string nick;
        public string icon;
        public int iconFramId;
    }

    /// <summary>
    /// battleInput starts as an empty list; battleInfoAll stays null until set.
    /// </summary>
    public class BattleReplay
    {
        public BattleInfoAll battleInfoAll;
        public List<CSBattleJsonInput> battleInput = new List<CSBattleJsonInput>();
    }

    /// <summary>
    /// Inherits DataSeqSave, so MakeDirty and IsDirty work on the player object itself.
    /// </summary>
    public class PlayerOnGame : Welritra.Data.DataSeqSave
    {
        /// <summary>
        /// Session and gate IDs are set by the constructor; unlike on PlayerSession, they are
        /// public fields and can be reassigned.
        /// </summary>
        public long SessionID;
        public uint GateServerID;
        public Int64 UserID;
        public int RealmID;
        public string Lang;
        public Welritra.PlatformType Platform;
        public Int64 appVersion;
        public int battleVersion;
        public uint cacheBattleAppId;
        public bool DoNotSaveRole;
        /// <summary>
        /// Every new player object starts in the idle status.
        /// </summary>
        public Welritra.PlayerStatus status = Welritra.PlayerStatus.idle;

        public UInt64 BattleID;
        public Int64 lastReqMainlandTime;          // 上次拉取主线数据的时间, in second

        // 登陆次数,每次玩家登陆将会 +1.每次登出将会 -1,当达到0时,表示可以回收,只有退出游戏时候,才回收

        public uint LoginCountOnThisObject;

        public AccountInfo AccountInfo;
        public QQPayInfo QQPayInfo;

        public DBRoleBase RoleBase;
        public DBRoleData RoleData;
        public DBRoleUnimportanceData unimportanceData;

        public  int GroupIndex;
        public  int GroupNum;

        /// <summary>
        /// Starts at 0 for a new player, as does m_battleTeamPower.
        /// </summary>
        public UInt64 m_curArenaBattleID = 0;
        public ArenaBattleResultInfo m_arenaResultCache;

        public long m_battleTeamPower = 0;

        /**
        *  玩家在线时间
        *
        *  @return 秒
        */

        public long CurrOnlineTime;

        public long DisconnectedTime;
        public long OfflineTime;
        public long NotifyRoomDisconnectedTime;         // 掉线通知给Battle Room的时间
        public List<List<Int64>> RivalUidGroups = new List<List<Int64>>(); //记录多个队伍防守玩家的uid
        public List<DBArenaDefenceData> RivalCahche = new List<DBArenaDefenceData>(); //记录需要战斗的匹配信息缓存
        public List<RealmRoleBrief> roleBriefList = new List<RealmRoleBrief>();
        public PlayerPingInfo PingInfo;
        public Int64 LastExchangeCouponReqTime;
        // 禁言相关
        public Int64 GagChatEndTime;
        public Int64 BanAccountEndTime;

        public int taskVersion;

        // DB Info Cache
        public int friendCount;
        public int m_MaxDBHeroCount;                    // 数据库记录的英雄数量
        public int m_MaxEquipmentCount;                 // 数据库记录的装备数量
        public int m_MaxArtifactCount;                  // 数据库记录的神器数量
        public int m_MaxCommanderCount;                 // 数据库记录的指挥官数量
        public uint CurLoginSerialNum;                  // 玩家登录流水号
        public string lastDeviceId;
        public string deviceId;
        public string loginIpAddr;
        public long channelId;
        public long appChannelId;
        public long accountCreateTime;        // 玩家账户创建时间
        public uint accountCreateIp;          // 玩家账户创建IP
        public string accountCreateIpStr;     // 玩家账户创建IP字符串

        // 赠送与被赠送数量
        public int todaySelfSendGift;
        public int todaySelfRecvGift;
        public int lastResetGiftDataTime;     // 上次刷新数据的时间

        public int lastUnionOpseq;            // 上次联盟操作序号
        public long lastFindUnionTime;        // 上次查找联盟时间
        public long lastRecommendUnion;       // 上次推荐联盟时间
        public long lastCalPowerTime;         // 上次玩家战力缓存时间
        public bool needUpdatePower;          // 是否需要更新战力数据

        public long lastSynRankDataTime;       // 上一次缓存排行榜的时间
        public long lastQueryBriefTime;

        public string taDistinctID;

        // 邮件文件记录
        public long DBMailDataLoadedTime = 0;
        public RepeatedDBMail_100 MailInfo;

        public PlayerOnGame(long sessionID, uint gateServerID)
        {
            SessionID = sessionID;
            GateServerID = gateServerID;
            // Each player gets its own ping record; every other field keeps its default until set
            // elsewhere.
            PingInfo = new PlayerPingInfo();
        }

        /// <summary>
        /// Pre-increments the stored counter and returns the new value, so numbers rise by one per
        /// call; e.g. a counter of 5 becomes 6 and 6 is returned.
        /// </summary>
        public int CreateHeroSerialNum()
        {
            return ++RoleData.HerosData.CurMaxSerialNumber;
        }

        /// <summary>
        /// Same pre-increment scheme, applied to the equipment counter.
        /// </summary>
        public int CreateEquipmentSerialNum()
        {
            return ++RoleData.EquipmentData.CurMaxSerialNumber;
        }

        /// <summary>
        /// Same scheme, applied to the commander counter.
        /// </summary>
        public int CreateCommanderSerialNum()
        {
            return ++RoleData.CommanderData.CurMaxSerialNumber;
        }

        /// <summary>
        /// Same scheme, applied to the artifact counter.
        /// </summary>
        public int CreateArtifactSerialNum()
        {
            return ++RoleData.ArtifactData.CurMaxSerialNumber;
        }

        /// <summary>
        /// Only sets needUpdatePower; nothing in this class clears it.
        /// </summary>
        public void MakePowerDirty()
        {
            needUpdatePower = true;
        }

        // 角色缓存统计
        public bool                     calHeroBox;

        /// <summary>
        /// Plain accessor pair for calHeroBox with no side effects.
        /// </summary>
        public bool GetHeroBox()
        {
            return calHeroBox;
        }

        public void SetHeroBox(bool val)
        {
            calHeroBox = val;
        }
    };

    /// <summary>
    /// SessionID and GateServerID have private setters, so they are fixed at construction; the
    /// other fields are public and start at their defaults.
    /// </summary>
    public class PlayerSession
    {
        /**
        *  跨服索引号
        */

        public AccountInfo AccountInfo;
        public QQPayInfo QQPayInfo;

        /**
        *  玩家UID
        */

        public Int64 UserID;

        //从DB保存的玩家所在大区RealmId, 登录时候发给玩家
        public int RealmID;

        /**
        *  玩家持有的SessionID
        */

        public long SessionID
        {
            get;
            private set;
        }

        /**
        *  玩家Session绑定的GateServerID
        */

        public uint GateServerID
        {
            get;
            private set;
        }

        /**
        *  用于快速访问玩家数据
        */

        [NonSerialized]
        public PlayerOnGame Player;

        public string Nick;
        public int Gender;
        public string Icon;
        public string Email;

        /**
        *  玩家客户端语言
        */

        public string Lang;
        public string OsLang;


        public string ApkVersion;
        public string appVersion;
        public int battleVersion;

        // 玩家是否传递了系zip压缩热更资源支持的标记
        public bool ZipHotpatch;

        public string DeviceId;
        public string IPAddr;
        public string HotpatchMd5;      // 玩家的热更资源文件的Md5值
        public string DeviceInfo;       // 设备机型信息
        public Welritra.PlatformType Platform;
        public string Os;
        public uint CurLoginSerialNum;        // 玩家登录流水号

        public long channelId;
        public long appChannelId;
        public long accountCreateTime;        // 玩家账户创建时间
        public uint accountCreateIp;          // 玩家账户创建IP
        public string taDistinctID;

        public int roleCount;                //角色计数
        
        /// <summary>
        /// Binds the session to its gate; Player stays null until it is linked.
        /// </summary>
        public PlayerSession(long sessionID, uint gateServerID)
        {
            SessionID = sessionID;
            GateServerID = gateServerID;          
        }
    }

    /// <summary>
    /// Holds two independent indexes, session ID to PlayerSession and user ID to PlayerOnGame;
    /// nothing here keeps them consistent, so callers adding or removing a player must update both
    /// as needed.
    /// </summary>
    public class PlayerTable : IServerDataObj
    {       
        //Map sessionid 2 user
        public Dictionary<long, PlayerSession> m_sessionsTable;

        //Map userid 2 user
        public Dictionary<long, PlayerOnGame> m_uidTable;

        public PlayerTable()
        {
            m_sessionsTable = new Dictionary<long, PlayerSession>();
            m_uidTable = new Dictionary<long, PlayerOnGame>();            
        }

        /// <summary>
        /// Returns the GameDataObjType constant that identifies this table.
        /// </summary>
        public int GetDataType()
        {
            return GameDataObjType.PlayerTable;
        }
    }
}
