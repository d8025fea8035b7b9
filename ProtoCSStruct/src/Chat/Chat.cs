/*
 * Holds the chat server's state: realm lists, system notice lamps and notices, a fixed-size cache
 * of chat responses, per-channel sequence counters, and the table of connected players.
 * GetChatChannelId folds a channel type and a parameter into one long key, and the sequence
 * counters are stored under that key. ChatServerData ties these parts together, while PlayerOnChat
 * carries each session's identity, gag and timing fields.
 */
using System.Collections.Generic;
using ProtoCSStruct;
using Welritra;
using Welritra.Lang;
using System.Runtime.Serialization;

namespace Chat
{
	/// <summary>
	/// m_totalMax is passed on as the struct cache's size. m_channalCacheMap keeps an ordered list
	/// of ints under each long key.
	/// </summary>
	public class ChatCache
	{
		public int m_totalMax;
		public long m_lastSaveTime;
		public bool m_needSave;
		public Dictionary<long, LinkedList<int>> m_channalCacheMap;
		public StructMemoryCache<ChatCacheDataStruct> m_cacheStrutChatReq;
		public ChatCache(int totalMax)
		{
			this.m_totalMax = totalMax;
			this.m_channalCacheMap = new Dictionary<long, LinkedList<int>>();
			this.m_cacheStrutChatReq = new StructMemoryCache<ChatCacheDataStruct>(totalMax);
		}
	}
	/// <summary>
	/// Chat settings. The Order values 1 to 4 set each member's position when serialized.
	/// </summary>
	[DataContract]
	public class ChatServerConfig
	{
		[DataMember(Order = 1)]
		public int TotalCacheNum { get; set; }
		[DataMember(Order = 2)]
		public int ChannalCacheMax { get; set; }
		[DataMember(Order = 3)]
		public int SaveFileCdSec { get; set; }
		[DataMember(Order = 4)]
		public int SaveMaxDay { get; set; }
	}

    public class RealmBriefInfo
    {
        public int realmId;
        public string realmName;
        public string realmBdcName;
        public int state;
        public int openTime;
        public string visibleOnlyCliVersion;
        public int visibleOnlyWhiteList;
        public int bigRealmId;
    }

	public class ChatServerData : IServerDataObj
	{
		public ServerApp m_app;
		public StructPacketSender m_packetSender;
        public List<RealmBriefInfo> m_allRealm = new List<RealmBriefInfo>();

        public Dictionary<int, List<int>> m_bigRealmDict = new Dictionary<int, List<int>>();    // key是大区的realmId，需要去对 m_allRealm 遍历过才可以有数据
        //系统自动跑马灯
        public int m_sysNoticeLampSeq;
		public List<SysNoticeLampObj> m_sysNoticeLampList;
		public uint operationNoticeLampSeq;//运营自己写的广播
		public List<FakeLampDesc> m_WebLampDescList;
		//系统公告
		public int m_sysNoticeSeq;
		public List<SysNoticeObj> m_sysNoticeList;
		public ChatCache m_chatCacheInfo;
		public Dictionary<long, long> m_ChatChannelSeqDic;


		public DirtyString m_dirtyStringData;
		public ChatServerData(ServerApp app)
		{
			this.m_app = app;
			this.m_packetSender = new StructPacketSender();
			this.m_packetSender.Init(app.ServerID, app.GetCluster());
			this.m_sysNoticeLampList = new List<SysNoticeLampObj>();
			this.m_sysNoticeList = new List<SysNoticeObj>();
			this.operationNoticeLampSeq = 9000;
			this.m_WebLampDescList = new List<FakeLampDesc>();
			m_ChatChannelSeqDic = new Dictionary<long, long>();
		}

		/// <summary>
		/// Packs channel and paramId into one key as channel * 10000000 + paramId. For example,
		/// channel value 3 with paramId 42 gives 30000042. Keys stay distinct only while paramId
		/// lies between 0 and 9999999, since a larger value would run into the next channel's
		/// range.
		/// </summary>
		public static long GetChatChannelId(ProtoCSStruct.ChatChannelType channel, long paramId)
		{
			return (long)channel * 10000000 + paramId;
		}
		/// <summary>
		/// Returns the next sequence number for a channel. An unseen channel is added at 0 and then
		/// pre-incremented, so its first value is 1, then 2, 3 and so on.
		/// </summary>
		public long GetChannalChatSeq(ProtoCSStruct.ChatChannelType channel, long paramId)
		{
			var id = GetChatChannelId(channel, paramId);
			if (false == m_ChatChannelSeqDic.ContainsKey(id))
			{
				m_ChatChannelSeqDic.Add(id, 0);
			}
			return ++m_ChatChannelSeqDic[id];
		}
		/// <summary>
		/// Records a sequence number seen elsewhere. An unseen channel takes seq as it is;
		/// otherwise the stored value only moves up. With 5 stored, setting 3 keeps 5, and the next
		/// GetChannalChatSeq returns 6.
		/// </summary>
		public void SetChannalChatSeq(long seq, ProtoCSStruct.ChatChannelType channel, long paramId)
		{
			var id = GetChatChannelId(channel, paramId);
			if (false == m_ChatChannelSeqDic.ContainsKey(id))
			{
				m_ChatChannelSeqDic.Add(id, seq);
				return;
			}

			m_ChatChannelSeqDic[id] = System.Math.Max(seq, m_ChatChannelSeqDic[id]);
		}

		public int GetDataType()
		{
			return ChatDataObjType.ChatServerData;
		}

	}

	/// <summary>
	/// Cache slot that uses -1 in m_objectID to mean empty, like the arena structs, but has no save
	/// flag.
	/// </summary>
	public struct ChatCacheDataStruct : IStructObject
	{
		public int m_objectID;
		public CSChatRes cacheData;
		public int GetObjectID()
		{
			return this.m_objectID;
		}
		public void SetObjectID(int id)
		{
			this.m_objectID = id;
		}
		public bool IsNull()
		{
			return (this.m_objectID == -1);
		}
	}
	/// <summary>
	/// SessionID and GateServerID have private setters and are fixed by the constructor. The other
	/// fields are public and are filled in after creation.
	/// </summary>
	public class PlayerOnChat
	{
		public string Lang;
		public long UserID;
		public long UnionID;
		public int RealmID;
		public int WorldID;
		public int GameID;
		public long LoginToken;
		public string Nick;
		public string Icon;
		public int Gender;
		public string UnionName;
		public int iconFrameId;
		public DBRoleBase roleBase;

		public DBSysData sysData;
		public string IPAddr;

		public long DisconnectedTime;
		public long OfflineTime;    // 离线缓存时间
		public long GagChatEndTime;
		public long LastWorldChatTime;
		public int LastSysNoticeLampSeq;
		public long SessionID { get; private set; }
		public uint GateServerID { get; private set; }
		public PlayerOnChat(long sessionID, uint gateServerID)
		{
			this.SessionID = sessionID;
			this.GateServerID = gateServerID;
		}

		/// <summary>
		/// Translates content through LanguageUtils, using the player's Lang as stored; Lang is
		/// null until it is assigned.
		/// </summary>
		public string GetPlayerLanguageStr(string content)
		{
			return LanguageUtils.GetLanguageString(content, this.Lang);
		}
	}
	public class PlayerTable : IServerDataObj
	{
		public Dictionary<long, PlayerOnChat> m_sessionsTable;

		public PlayerTable()
		{
			m_sessionsTable = new Dictionary<long, PlayerOnChat>();
		}

		public int GetDataType()
		{
			return ChatDataObjType.PlayerTable;
		}	

    }

	/// <summary>
	/// 测试用FakeLampDesc
	/// </summary>
	public class FakeLampDesc : SysNoticeLampDesc
	{
		/// <summary>
		/// Each setter writes one inherited SysNoticeLampDesc field. ChatServerData keeps these
		/// objects in m_WebLampDescList.
		/// </summary>
		public void SetId(uint id_) { id = id_; }
		public void SetLoadOnServerStart(int loadOnServerStart_) { loadOnServerStart = loadOnServerStart_; }
		public void SetStartTime(string startTime_) { startTime = startTime_; }
		public void SetEndTime(string endTime_) { endTime = endTime_; }
		public void SetCycleTimeType(int cycleTimeType_) { cycleTimeType = cycleTimeType_; }
		public void SetTriggerTime(string triggerTime_) { triggerTime = triggerTime_; }
		public void SetShowInterval(int showInterval_) { showInterval = showInterval_; }
		public void SetShowCount(int showCount_) { showCount = showCount_; }
		public void SetContent(string content_) { content = content_; }
	}

	public class SysNoticeLampObj
	{
		public int m_seq;
		public SysNoticeLampDesc m_desc;
		public long m_startTime;
		public long m_endTime;
		public string m_content;
		public List<string> m_contentParam = new List<string>();
	}

	/// <summary>
	/// Adds user, match description and reward fields to a lamp. Since it derives from
	/// SysNoticeLampObj, it can sit in m_sysNoticeLampList next to plain lamps.
	/// </summary>
	public class SysNoticeLampObjMatch : SysNoticeLampObj
	{
		public string m_userName;
		public string m_matchdescName;
		public int m_rewardId;
		public int m_rewardGroupIndex;
	}

	public class SysNoticeObj
	{
		public int m_seq;
		public SysNoticeDesc m_desc;
		public long m_startTime;
		public long m_endTime;
		public long m_upTime;
		public int sort;
		public int Intervaldays;
        public bool IsShowTimetext;
        public bool IsAllSvr;
		public int giftbagcustoms;
        public ExtNotice ext;
	}
}
