/*
 * Holds the world server's shared state: realm config, online counts per game server and per
 * realm, online alert tracking, rule-based mail records with their version sequence, push requests
 * and caches, and a map from ad id to channel. The constructor binds the packet sender to this app
 * and creates the game server list. Every other collection is created by its field initializer,
 * while m_WorldServerGlobalData starts null.
 */
using ProtoCSStruct;
using Welritra;
using System.Collections.Generic;

namespace World
{
    public class GameSvrInfoWorld
    {
        public uint serverId;
        public int onlinePlayer;
    }
    public class AlertData
    {
        public long LastDayTimeSecond;  
        public int LastAlertIndex;
        public Dictionary<int, int> LastDayOnline = new Dictionary<int, int>();
        public Dictionary<int, int> TodayOnline = new Dictionary<int, int>();
        public int OnlinePlayer;
        public long LastCheckTimeSecond;
        public long LastAlertTimeSecond;
    }
    /// <summary>
    /// Same fields as Mail.SendMailWithRuleRecord, but declared separately in the World namespace.
    /// </summary>
    public class SendMailWithRuleRecord
    {
        public DBMail Mail;
        public int SendMailRuleType;
        public long RuleParam1;
        public long EndTime;
        public int VersionSeq;
    }
    public class PushReq
    {
        public string Content;
        public List<long> UidList = new List<long>();
        public string ParamKey;
        public string ParamValue;
    }
    public class PushData
    {
        public int PushRequestSeq;
        public Dictionary<int, PushReq> m_pushReqs = new Dictionary<int, PushReq>();
        public long m_lastPushAllTime;
        public long m_lastPushCfgDescTime;
        public Dictionary<long, string> m_pushIdCacheMap = new Dictionary<long, string>();
        public long m_lastVipCardPushTime;
    }
    public class RealmOnline
    {
        public int realmId;
        public int onlineNum;
    }
    /// <summary>
    /// Same shape as Rank.RealmBriefInfo, but declared separately in the World namespace.
    /// </summary>
    public class RealmBriefInfo
    {
        public int realmId;
        public string realmName;    //大区名称
        public string realmBdcName;    //大区名称
        public int state;       //大区状态
        public int openTime;    //开服时间
        public int bigRealmId;
    }
    public class WorldServerData : IServerDataObj
    {
        public ServerApp m_app;
        public StructPacketSender m_packetSender;
        public List<RealmBriefInfo> m_configRealm = new List<RealmBriefInfo>();
        public List<GameSvrInfoWorld> m_gameSvrInfo;
        /// <summary>
        /// The outer key is a uint, the same type as GameSvrInfoWorld.serverId, and each list holds
        /// per-realm online counts.
        /// </summary>
        public Dictionary<uint, List<RealmOnline>> realmOnlineGame = new Dictionary<uint, List<RealmOnline>>();
        public Dictionary<int, int> realmOnlineAll = new Dictionary<int, int>();

        public int m_serverStopFlag;

        public WorldSvrSaveFileData m_WorldServerGlobalData;

        public WorldServerData(ServerApp app)
        {
            m_app = app;
            m_packetSender = new StructPacketSender();
            m_packetSender.Init(app.ServerID, app.GetCluster());
            m_gameSvrInfo = new List<GameSvrInfoWorld>();
        }

        public virtual int GetDataType()
        {
            return WorldDataObjType.WorldServerData;
        }

        /// <summary>
        /// Created at construction, so alert tracking never reads a null object.
        /// </summary>
        public AlertData m_alertData = new AlertData();

        public List<SendMailWithRuleRecord> m_sendMailWithRuleList = new List<SendMailWithRuleRecord>();
        public int SendMailWithRuleVersionSeq = 0;//一个版本对应一个流水号，防止重复发送
        public Dictionary<long, int> m_sendMailWithRulePlayerVersion = new Dictionary<long, int>();//记录每个玩家的版本,mail模块使用SendMailWithRuleVersionSeq判断是最新发送的还是历史数据。

        public PushData m_pushData = new PushData();

        public long lastDayStartTime;
        public Dictionary<string, string> m_adidChannelMap = new Dictionary<string, string>();
    }
}
