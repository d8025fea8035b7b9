/*
 * Plain data holders for an account server: a per-account record, a per-session player record, and
 * four containers (AccountServerData, AccountTable, PlayerTable, SnsFriendAccountInfoCache). The
 * four containers implement IServerDataObj and report their kind through GetDataType as an
 * AccountDataObjType constant. They hold only public dictionaries and lists and do no lookup or
 * locking themselves, so callers read and write the maps directly. AccountServerData also owns a
 * StructPacketSender, which its constructor initializes from the ServerApp's server ID and
 * cluster.
 */
using System;
using System.Collections.Generic;
using Welritra;
using ProtoCSStruct;

namespace Account
{
    /// <summary>
    /// Mutable per-account record with all fields public; only the two query timestamps,
    /// TokenCheckFailCount and userGrade have explicit zero initializers.
    /// </summary>
    public class AccountInfoOnAccountServer
    {
        public int AccountType;
        public string AccountID;
        public string AccountToken;
        public int PlatformType;
        public string Channel;
        public Int64 ChannelId;
        public string DeviceID;
        public string LastDeviceID;
        public Int64 CheckCode;
        public UInt32 WorldServerID;

        public Int64 AccountCreateTime;
        public UInt32 AccountCreateIp;
        public int LastLoginRealm;
        public Int64 LoginTime;
        public Int64 LogoutTime;
        public bool IsOnline;

        public Int64 LastReqAuthTime = 0;
        public int TokenCheckFailCount = 0;
        public Int64 LastQueryHttpUserInfoTime = 0;
        public string Nick;
        public int Gender;
        public string Icon;
        public string Email;

        public Int64 LastQueryHttpSnsFriendTime = 0;
        /// <summary>
        /// Has no initializer, so it stays null until a caller assigns a list.
        /// </summary>
        public List<string> SnsFriendList;
        public string TaDistinctID;
        public int userGrade = 0;
    }

    /// <summary>
    /// One entry of the per-device lists in AccountServerData.m_devicdIdMap, pairing an account ID
    /// string with a last login timestamp.
    /// </summary>
    public class DevicdIDFBAccountInfo {
        public string AccountID;
        public Int64 LastLoginTime;
    }

    public class AccountServerData : IServerDataObj
    {
        public ServerApp m_app;
        public StructPacketSender m_packetSender;
        public Dictionary<string, List<DevicdIDFBAccountInfo>> m_devicdIdMap;
        public Dictionary<string, Int64> m_clientVer;
        public List<CSRealmInfo> m_allRealm;        
        /// <summary>
        /// The sender's Init reads the app's ServerID and GetCluster(), so the app has to be set up
        /// before this object is constructed.
        /// </summary>
        public AccountServerData(ServerApp app)
        {
            m_app = app;
            m_packetSender = new StructPacketSender();
            m_packetSender.Init(app.ServerID, app.GetCluster());
            m_devicdIdMap = new Dictionary<string, List<DevicdIDFBAccountInfo>>();
            m_clientVer = new Dictionary<string, Int64>();
            // Seeds the version map with a single key mapped to zero; any other key is absent
            // until added, so reading one needs TryGetValue or ContainsKey rather than the
            // indexer.
            m_clientVer["android_en"] = 0;
            m_allRealm = new List<CSRealmInfo>(); 
        }
        virtual public int GetDataType()
        {
            return AccountDataObjType.AccountServerData;
        }        
    }

    public class AccountTable : IServerDataObj
    {
        public Dictionary<string, AccountInfoOnAccountServer> m_accountTable;
        public AccountTable()
        {
            m_accountTable = new Dictionary<string, AccountInfoOnAccountServer>();
        }
        virtual public int GetDataType()
        {
            return AccountDataObjType.AccountTable;
        }
    }   

    public class PlayerSession
    {
        /// <summary>
        /// SessionID and GateServerID have private setters and are set only in the constructor, so
        /// they cannot change after a session is created.
        /// </summary>
        public long SessionID { private set; get; }
        public int AccountType;
        public string AccountID;
        public string Os;
        public string Ip;
        public string appVersion;
        public string taDistinctID;
        public int platformType;        
        public int hadGetBriefs;
        public List<CSRoleBrief> roleBriefs;
        public UInt32 GateServerID { private set; get; }

        public PlayerSession(Int64 sessionID, UInt32 gateServerID)
        {
            SessionID = sessionID;
            GateServerID = gateServerID;
            // Created empty rather than left null, so briefs can be appended without a null check.
            roleBriefs = new List<CSRoleBrief>();
        }
    }

    public class PlayerTable : IServerDataObj
    {
        /// <summary>
        /// Keyed by long, the same type as PlayerSession.SessionID.
        /// </summary>
        public Dictionary<long, PlayerSession> m_sessionsTable;
        public PlayerTable()
        {
            m_sessionsTable = new Dictionary<long, PlayerSession>();
        }

        virtual public int GetDataType()
        {
            return AccountDataObjType.PlayerTable;
        }
    }

    public class SnsFriendAccountInfoCache : IServerDataObj
    {
        public Dictionary<string, SnsFriendInfoAccountObj> m_cacheTable;
        public SnsFriendAccountInfoCache()
        {
            m_cacheTable = new Dictionary<string, SnsFriendInfoAccountObj>();
        }

        virtual public int GetDataType()
        {
            return AccountDataObjType.SnsFriendInfoCache;
        }
    }

    /// <summary>
    /// Stored in SnsFriendAccountInfoCache.m_cacheTable, pairing a friend info value with its
    /// LastQueryDBTime timestamp.
    /// </summary>
    public class SnsFriendInfoAccountObj
    {
        public SnsFriendInfoAccount Info;
        public Int64 LastQueryDBTime;
    }
}
