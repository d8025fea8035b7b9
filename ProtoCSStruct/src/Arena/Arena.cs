/*
 * Holds the arena server's in-memory state and settings: fixed-size struct caches for rank
 * entries, per-player defence data and lineups, realm and season records for the common, star and
 * peak arenas, star-arena match pools, and the serialized config tree. Each IServerDataObj class
 * returns a constant from ArenaDataObjType as its data type. The three struct types share one
 * convention: an m_objectID of -1 marks an empty slot, and a save method reports whether the entry
 * must be written back. RandArenaGroupData owns one ArenaInfoCache per group, and ArenaRealmData
 * lists those groups for its realm.
 */
using System.Collections.Generic;
using Welritra;
using Welritra.Data;
using ProtoCSStruct;
using System.Runtime.Serialization;

namespace Arena
{
	#region cache
	/// <summary>
	/// Rank data for one arena group. The struct cache is sized from the constructor argument,
	/// while totalNum, robotNum and loadedNum start at zero and are left for callers to keep up to
	/// date.
	/// </summary>
	public class ArenaInfoCache : IServerDataObj
	{
		public int totalNum;
		public int robotNum;
		public int loadedNum;
		public Dictionary<long, long> m_rankMap;
		public List<int> m_IDListForUpdate;
		public StructMemoryCache<ArenaIndexCacheStruct> m_cacheStructArenaDB;
		public ArenaInfoCache(int maxRankListCount)
		{
			this.m_IDListForUpdate = new List<int>();
			// The size passed is maxRankListCount + 1 + 2, so a limit of 100 builds a cache of
			// 103.
			this.m_cacheStructArenaDB = new StructMemoryCache<ArenaIndexCacheStruct>(maxRankListCount + 1 + 2);
			this.m_rankMap = new Dictionary<long, long>();
		}

		public int GetDataType()
		{
			return ArenaDataObjType.ArenaInfoCache;
		}
	}

	/// <summary>
	/// One rank entry, stored by value in the struct cache. A default instance has m_objectID 0, so
	/// IsNull reports false until SetObjectID(-1) is called; only -1 counts as empty.
	/// </summary>
	public struct ArenaIndexCacheStruct : IStructObject
	{
		public int m_objectID;
		public bool NeedSave;
		public long uid;
		public int integral;
		public int rank;
		public long power;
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
			return this.m_objectID == -1;
		}
		/// <summary>
		/// Here the save state is just this flag. No DataSeqSave stands behind it, unlike
		/// ArenaOneDataCacheStruct.
		/// </summary>
		public void setNeedSave(bool b)
		{
			this.NeedSave = b;
		}
		public bool getNeedSave()
		{
			return this.NeedSave;
		}
	}
	public class ArenaDetailInfoCacheData : IServerDataObj
	{
		public List<ArenaDetailInfoCache> m_groupList;
		public ArenaDetailInfoCacheData()
		{
			this.m_groupList = new List<ArenaDetailInfoCache>();
		}

		public int GetDataType()
		{
			return ArenaDataObjType.ArenaDetailInfoCacheData;
		}
	}
	/// <summary>
	/// One player's cached arena data. Its save tracking combines the NeedSave flag with a
	/// DataSeqSave that is created on first use.
	/// </summary>
	public struct ArenaOneDataCacheStruct : IStructObject
	{
		public int m_objectID;
		public bool NeedSave;
		private DataSeqSave dataSeqSave;
		public ArenaDefenceBaseData data;
		public TreasurePropData treasurePropData;
		public RepeatedLong_4 lineupIdxs;
		public long preIdx;
		public long nextIdx;
		public long lastActiveTime;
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
			return this.m_objectID == -1;
		}
		/// <summary>
		/// Creates the DataSeqSave on first use and stores it in this struct's own field. Because
		/// this is a struct, the call must be made on the stored instance and not on a copy, or the
		/// new object is kept only by the copy.
		/// </summary>
		public DataSeqSave GetDataSeqSave()
		{
			if (this.dataSeqSave == null)
			{
				return this.dataSeqSave = new DataSeqSave();
			}
			return this.dataSeqSave;
		}
		/// <summary>
		/// Passing true also marks the DataSeqSave dirty, creating it if needed. Passing false only
		/// clears the flag and leaves any dirty state in the DataSeqSave as it was.
		/// </summary>
		public void setNeedSave(bool b)
		{
			this.NeedSave = b;
			if (this.NeedSave)
			{
				this.GetDataSeqSave().MakeDirty();
			}
		}
		/// <summary>
		/// True if the flag is set or if a DataSeqSave exists and is dirty. So after
		/// setNeedSave(true) then setNeedSave(false), this still returns true while that
		/// DataSeqSave stays dirty.
		/// </summary>
		public bool getNeedSave()
		{
			return this.NeedSave || (this.dataSeqSave != null && this.dataSeqSave.IsDirty());
		}
	}
	/// <summary>
	/// Detail cache for one arena type and realm. It holds the per-player data cache, the lineup
	/// cache and a long-to-long map. The tick-save fields start at zero with an empty list.
	/// </summary>
	public class ArenaDetailInfoCache
	{
		public ArenaType m_type;
		public int m_realmID;
		public long m_headIdx;
		public long m_tailIdx;
		public Dictionary<long, long> m_selfIDMap;
		public StructMemoryCache<ArenaOneDataCacheStruct> m_cacheStructArenaData;
		public StructMemoryCache<ArenaLineupCacheStruct> m_LineupCache;

		public long m_lastTickSaveTime;
		public int m_tickSaveIndex;
		public List<long> m_tickSaveList = new List<long>();
		public ArenaDetailInfoCache(ArenaType type, int maxArenaOneDataCacheCount)
		{
			this.m_selfIDMap = new Dictionary<long, long>();
			this.m_cacheStructArenaData = new StructMemoryCache<ArenaOneDataCacheStruct>(maxArenaOneDataCacheCount + 1);

            int oneBattlecount = maxArenaOneDataCacheCount;
            // Star and Peak arenas triple the lineup cache size. With maxArenaOneDataCacheCount
            // 100, the data cache gets 101, and the lineup cache gets 301 for those two types and
            // 101 for any other type.
            if (ArenaType.Star == type || ArenaType.Peak == type)
            {
                oneBattlecount = 3 * oneBattlecount;
            }
            this.m_LineupCache = new StructMemoryCache<ArenaLineupCacheStruct>(oneBattlecount + 1); // 因为根据这个创建排行榜，所以应该创建新的，就应该是加1
			this.m_tickSaveList = new List<long>();
		}
	}
	/// <summary>
	/// Lineup entry keyed by uid. It follows the same convention: -1 in m_objectID marks an empty
	/// slot, and NeedSave is a plain flag.
	/// </summary>
	public struct ArenaLineupCacheStruct : IStructObject
	{
		public int m_objectID;
		public bool NeedSave;
		public long uid;
		public ArenaDefenceLineupData data;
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
			return this.m_objectID == -1;
		}
		public void setNeedSave(bool b)
		{
			this.NeedSave = b;
		}
		public bool getNeedSave()
		{
			return this.NeedSave;
		}
	}
	#endregion

	#region common &star

	/// <summary>
	/// One arena group inside a realm. Its constructor passes maxRankListCount straight to the
	/// group's ArenaInfoCache.
	/// </summary>
	public class RandArenaGroupData
	{
		public ArenaType m_type;
		public int m_RealmID;
		public int m_arenaGroupID;
		public int m_state;
		public long m_lastUpdataIntegralTime;
		public long lastCheckTopRankTime;
		public ArenaInfoCache m_arenaGroupRank;
		public RandArenaGroupData(int maxRankListCount)
		{
			this.m_arenaGroupRank = new ArenaInfoCache(maxRankListCount);
		}
	}
	public class ArenaRankInfo
	{
		public int nArenaGroupID;
		public int nGroupID;
	}
	/// <summary>
	/// Per-realm arena record that inherits DataSeqSave, so changes can be flagged with MakeDirty.
	/// Only m_beginTime calls it itself; writing the public fields does not.
	/// </summary>
	public class ArenaRealmData : DataSeqSave
	{
		public ArenaType m_type;
		public int m_realmID;
		public int m_curSeasonNum;
		public List<RandArenaGroupData> m_listArenaGroup;
		public long m_createTime;
		public long m_endTime;
		public long m_rankAwardTime;
		public long m_rankSaveTime;
		public long m_lastAwardTime;
		public int m_state;
		public PeakArenaStateType m_peakArenaState;
		public int m_peakArenaSubState;

		public long m_lastLoadDBRankInfoTime;
		public bool m_bLoadDbRankInfoSuccess;
		public long m_lastLoadDBRankTime;
		public List<ArenaRankInfo> m_unloadGroupList;
		public int m_curLoadGroupIdx;

		public List<long> m_peakSeaonStateTimes;
		public ArenaSeasonInfo m_seasonInfo;
		public long m_lastTickSeasonInfoTime;
        public long m_lastPeakStateSynTime;

		public bool m_isLockDefence;

		public long m_lastPeakStateChangeTime;
		/// <summary>
		/// Reads and writes m_seasonInfo.CurBeginTime. The setter calls MakeDirty only when the
		/// value changes, so assigning the same time leaves the realm clean.
		/// </summary>
		public long m_beginTime { get { return m_seasonInfo.CurBeginTime; } set { if (m_seasonInfo.CurBeginTime != value) { m_seasonInfo.CurBeginTime = value; MakeDirty(); } } }

        public int m_robotCount;

		/// <summary>
		/// Creates the group, unloaded-group and peak state time lists empty. m_seasonInfo is not
		/// assigned here.
		/// </summary>
		public ArenaRealmData()
			: base()
		{
			this.m_listArenaGroup = new List<RandArenaGroupData>();
			this.m_unloadGroupList = new List<ArenaRankInfo>();
			this.m_peakSeaonStateTimes = new List<long>();
		}
	}
	/// <summary>
	/// Realm list for the common arena. StarArenaData and PeakArenaData keep the same
	/// ArenaRealmData type for their own arenas.
	/// </summary>
	public class CommonArenaData : IServerDataObj
	{
		public List<ArenaRealmData> m_listrealm;
		public CommonArenaData()
		{
			this.m_listrealm = new List<ArenaRealmData>();
		}

		public int GetDataType()
		{
			return ArenaDataObjType.CommonArenaData;
		}
	}
	#endregion

	#region star
	public class RivalOne
	{
		public long uid;
		public long power;
	}
	/// <summary>
	/// Match pool for one realm and group, stored as a list of RivalOne lists that starts empty.
	/// </summary>
	public class StarArenaMatchPool
	{
		public int m_RealmID;
		public int m_arenaGroupID;
		public List<List<RivalOne>> m_matchPool;
		public StarArenaMatchPool(int realmID, int arenaGroupID)
		{
			this.m_RealmID = realmID;
			this.m_arenaGroupID = arenaGroupID;
			this.m_matchPool = new List<List<RivalOne>>();
		}
	}
	public class StarArenaData : IServerDataObj
	{
		public List<ArenaRealmData> m_listrealm;
		public List<StarArenaMatchPool> m_matchPoolList;
		public StarArenaData()
		{
			this.m_listrealm = new List<ArenaRealmData>();
			this.m_matchPoolList = new List<StarArenaMatchPool>();
		}

		public int GetDataType()
		{
			return ArenaDataObjType.StarArenaData;
		}
	}
	#endregion
	#region peak
	public class PeakArenaData : IServerDataObj
	{
		public List<ArenaRealmData> m_listrealm;
		public List<PeakArenaTrialCache> m_listTrialCache;
		public PeakArenaBattleCache m_peakArenaBattleCache;
		public List<PeakArenaFinalCache> m_peakArenaFinalCache;
		/// <summary>
		/// instId is passed straight to the PeakArenaBattleCache, and the trial and final caches
		/// start as empty lists.
		/// </summary>
		public PeakArenaData(uint instId)
		{
			this.m_listrealm = new List<ArenaRealmData>();
			this.m_listTrialCache = new List<PeakArenaTrialCache>();
			this.m_peakArenaBattleCache = new PeakArenaBattleCache(instId);
			this.m_peakArenaFinalCache = new List<PeakArenaFinalCache>();
		}

		public int GetDataType()
		{
			return ArenaDataObjType.PeakArenaData;
		}
	}
	#endregion
	#region server
	/// <summary>
	/// Root of the arena server settings. The Order values 1 to 12 set each member's position when
	/// serialized, and the nested config classes number their own members from 1 in the same way.
	/// </summary>
	[DataContract]
	public class ArenaServerConfig
	{
		[DataMember(Order = 1)]
		public int OneGroupCount { get; set; }
		[DataMember(Order = 2)]
		public int MaxRealmCount { get; set; }
		[DataMember(Order = 3)]
		public int MaxVideoCount { get; set; }
		[DataMember(Order = 4)]
		public int LineupMaxCount { get; set; }
		[DataMember(Order = 5)]
		public ArenaSubConfig CommonArena { get; set; }
		[DataMember(Order = 6)]
		public ArenaSubConfig StarArena { get; set; }
		[DataMember(Order = 7)]
		public ArenaSubConfig PeakArena { get; set; }
		[DataMember(Order = 8)]
		public int TickSendMailCount { get; set; }
		[DataMember(Order = 9)]
		public int TickSendMailCountStopSvr { get; set; }
		[DataMember(Order = 10)]
		public ArenaCacheCfg cacheCfg { get; set; }
		[DataMember(Order = 11)]
		public ArenaBattleConfig battleConfig { get; set; }

        [DataMember(Order = 12)]
        public ArenaPeakConfig peakConfig { get; set; }
    }

    public class ArenaPeakConfig
    {
        [DataMember(Order = 1)]
        public int MatchAdvanceCalcTime { get; set; }
        [DataMember(Order = 2)]
        public int MatchAdvanceLockTime { get; set; }
        [DataMember(Order = 3)]
        public int PeakRealmOpenDay { get; set; }
        [DataMember(Order = 4)]
        public int PeakTrialsGroupTickCount { get; set; }
    }

	public class ArenaBattleConfig
	{
		[DataMember(Order = 1)]
		public int SendInterval;
		[DataMember(Order = 2)]
		public int Overtime;
		[DataMember(Order = 3)]
		public int OverSleepTime;
		[DataMember(Order = 4)]
		public int CacheQueueCount;
	}
	public class ArenaSubConfig
	{
		[DataMember(Order = 1)]
		public int MaxRankListCount { get; set; }
		[DataMember(Order = 2)]
		public int MaxArenaGroupCount { get; set; }
		[DataMember(Order = 3)]
		public int MaxDetailCacheCount { get; set; }
		[DataMember(Order = 4)]
		public int InitArenaGroupCount { get; set; }
		[DataMember(Order = 5)]
		public int InitIntegral { get; set; }
		[DataMember(Order = 6)]
		public int DetailCacheTopRankCount { get; set; }
		[DataMember(Order = 7)]
		public int StarArenaMatchInitCount { get; set; }
		[DataMember(Order = 8)]
		public int StarArenaMatchMaxCount { get; set; }
	}
	public class ArenaCacheCfg
	{
		[DataMember(Order = 1)]
		public int TickSaveTimeInterval { get; set; }
		[DataMember(Order = 2)]
		public int WaitSaveReqTime { get; set; }
		[DataMember(Order = 3)]
		public int StopingWaitSaveReqTime { get; set; }
		[DataMember(Order = 4)]
		public int CacheTimeout { get; set; }
	}


    public class ArenaRealmBriefInfo
    {
        public int realmId;
        public string realmName;
        public string realmBdcName;
        public int state;
        public int openTime;
        public int bigRealmId;
    }

	/// <summary>
	/// Shared arena server state. The constructor reads app.ServerID and app.GetCluster() to
	/// initialise the packet sender, so app must not be null.
	/// </summary>
	public class ArenaServerData : IServerDataObj
	{
		public ServerApp m_app;
		public StructPacketSender m_packetSender;
		public ArenaServerConfig m_ArenaConfig;
		public long m_lastDayStartTime;
		public List<DBMail> m_listmail;
		public long m_lastGetRealmTime;
		public List<ArenaRealmBriefInfo> m_allRealm;
		public ArenaServerData(ServerApp app)
		{
			this.m_app = app;
			this.m_packetSender = new StructPacketSender();
			this.m_packetSender.Init(app.ServerID, app.GetCluster());
			this.m_listmail = new List<DBMail>();
            this.m_allRealm = new List<ArenaRealmBriefInfo>();
		}

		public int GetDataType()
		{
			return ArenaDataObjType.ArenaServerData;
		}
	}
	public class ArenaVideoCacheData : IServerDataObj
	{
		public List<ArenaVideoCache> m_realmList;
		public ArenaVideoCacheData()
		{
			this.m_realmList = new List<ArenaVideoCache>();
		}

		public int GetDataType()
		{
			return ArenaDataObjType.ArenaVideoCacheData;
		}
	}
	#endregion
}
