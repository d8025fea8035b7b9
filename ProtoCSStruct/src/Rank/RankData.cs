/*
 * Holds the rank server's in-memory ranking state. WorldRankData maps a realm id to a
 * RealmRankInfo, whose m_rankMap maps a rank id to a RankDataOne. Each RankDataOne takes its size
 * and reset type from the rank config, and keeps a previous and a current RankDataRecord plus a
 * RankDataInfoCache of struct caches for player rows. RankSortOne defines the order used when
 * sorting players, and PlayerTable holds player info by user id.
 */
using Welritra;
using Welritra.Data;
using ProtoCSStruct;
using System;
using System.Collections.Generic;

namespace Rank
{
    /// <summary>
    /// 单个排行榜玩家数据
    /// </summary>
    public struct DBRankOnePlayerStruct : IStructObject
    {
        public int m_objectID;

        public DBRankPlayerInfo data; //玩家

        public int GetObjectID()
        {
            return m_objectID;
        }

        public void SetObjectID(int id)
        {
            m_objectID = id;
        }

        public bool IsNull()
        {
            // An object id of -1 marks an unused slot.
            return m_objectID == -1;
        }
    }

    /// <summary>
    /// 排行榜记录，不同的记录是一个固定的记录，需要消耗
    /// </summary>
    public class RankDataRecord : DataSeqSave
    {
        public int RankId;
        public long BeginTime;
        public bool NeedUpdate;
        public bool NeedSave;
        public bool NeedNoticeChange;
        public long AwardTime; //用于放宽颁奖时间限制
        public List<long> Data; // 所有玩家的数据,rank,playerID
        public int RankDataVersion; //数据的版本,相同的版本可以避免一些发送

        /// <summary>
        /// AwardTime and RankDataVersion are not set here, so they start at 0.
        /// </summary>
        public RankDataRecord(int rankId)
        {
            RankId = rankId;
            BeginTime = 0;
            NeedUpdate = false;
            NeedSave = false;
            NeedNoticeChange = false;
            // Data starts empty rather than null, so a fresh record can be iterated at once.
            Data = new List<long>();
        }
    }

    public class RealmRankInfo
    {
        public int m_realmId;
        public bool m_loadDbDataSuccess;
        public long m_serverStartTime;
        public long m_lastLoadDbReqTime;
        public long m_lastUpdateRankTime;
        public long m_lastSaveDbTime;

        public  Dictionary<int, RankDataOne> m_rankMap;

        public RealmRankInfo(int realmId)
        {
            m_realmId = realmId;
            m_loadDbDataSuccess = false;
            m_rankMap = new Dictionary<int, RankDataOne>();
        }
    }

    public class RankDataOne
    {
        public int RealmId;
        public int RankID;

        public RankDataRecord LastRecord; //上次记录
        public RankDataRecord CurRecord; //当前记录

        public int SaveObjMax; //需要保存的顶数

        public long CurRecordLimitScore; // 当前被保留在排行榜上的最小积分

        //读表化
        public RankMainType MainType;
        public int SubType;
        public int LinkRank; //关联排名
        public int FlushType; //排名重置类型

        public RankDataInfoCache data;

        public int hideRankTime;//排行榜隐藏时间
        public int closeRankTime;//排行榜关闭时间

        public RankDataOne(int realmId,int rankId)
        { 
            RealmId = realmId;
            RankID = rankId;

            // If the rank id has no config, the constructor logs and returns early. That leaves
            // data null and SaveObjMax, MainType, SubType, LinkRank and FlushType at their
            // defaults.
            var config = RankConfigDescMgr.Instance.GetConfig(rankId);
            if (config == null)
            {
                TraceLog.Error("RankData RankDataOne Init Error,rankId:{0}", rankId);
                return;
            }
            SaveObjMax = config.listCount;
            MainType = (RankMainType)config.mainType;
            SubType = config.subType;
            LinkRank = config.linkRank;
            // Holds the config's refreshType as an int, which CheckSuccessLoad compares against
            // RankFlushType.
            FlushType = config.refreshType;
            data = new RankDataInfoCache(config.CacheCount);
        }

        /// <summary>
        /// The current record must exist. Weekly rankings (there is no monthly type) also need the previous
        /// record. Other reset types load successfully without it.
        /// </summary>
        public bool CheckSuccessLoad()
        {
            if (CurRecord == null)
            {
                return false;
            }
            if(LastRecord == null)
            {
                if (FlushType == (int)RankFlushType.Weekly)
                {
                    return false;
                }
            }
            return true;

        }
    }


    public class WorldRankData : IServerDataObj
    {
        public virtual int GetDataType()
        {
            return RankDataObjType.WorldRankData;
        }

        public Dictionary<long, bool> m_forbitUidMap = new Dictionary<long, bool>();

        /// <summary>
        /// 一个大区对应一个排行榜数据，因为以后大区是配置表
        /// </summary>
        public Dictionary<int, RealmRankInfo> AllRank = new Dictionary<int, RealmRankInfo>(); // 所有大区，所有排行榜得数据

        /// <summary>
        /// Sets dataOne and returns true only when both the realm and the rank inside it exist;
        /// otherwise dataOne is null and the result is false.
        /// </summary>
        public bool TryGetRankDataOne(out RankDataOne dataOne, int realmId, int rankId)
        {
            dataOne = null;
            // ContainsKey guards both indexers, so neither lookup can throw KeyNotFoundException.
            if (AllRank.ContainsKey(realmId) && AllRank[realmId].m_rankMap.ContainsKey(rankId))
            {
                dataOne = AllRank[realmId].m_rankMap[rankId];
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// 排序数据
    /// </summary>
    public class RankSortOne : System.IComparable
    {
        /// <summary>
        /// All fields are readonly, so an entry's sort key is fixed once it is built.
        /// </summary>
        public readonly long Uid;
        public readonly int Index;
        public readonly long Score;
        public readonly long Time;
        public readonly bool IsLess;

        public RankSortOne(long uid, int index, long score, long time, bool isLess)
        {
            Uid = uid;
            Index = index;
            Score = score;
            Time = time;
            IsLess = isLess;
        }

        /// <summary>
        /// Orders by score, ascending when IsLess is true and descending otherwise, then by earlier
        /// Time, then by lower Index, then by lower Uid. With IsLess false, scores 500 and 300 give
        /// 500.CompareTo(300) = 1, which is negated to -1, so 500 sorts first. With equal scores
        /// and times 10 and 20, the time-10 entry sorts first. obj is expected to be a RankSortOne.
        /// </summary>
        public int CompareTo(object obj)
        {
            RankSortOne other = obj as RankSortOne;
            var ret = Score.CompareTo(other.Score);
            if (!IsLess)
            {
                // Negating flips only the score order so that higher scores come first; the Time,
                // Index and Uid tie-breaks stay ascending either way.
                ret = ret * -1;
            }
            if (ret == 0)
            {
                ret = Time.CompareTo(other.Time);
            }
            if (ret == 0)
            {
                ret = Index.CompareTo(other.Index);
            }
            if (ret == 0)
            {
                ret = Uid.CompareTo(other.Uid);
            }
            return ret;
        }
    }

    public class RankDataInfoCache : IServerDataObj
    {
        //上次数据的记录
        public Dictionary<long, long> m_lastRecordIDMap;
        //当前数据的记录
        public Dictionary<long, long> m_curRecordIDMap;
        //需要发送数据的记录
        public Dictionary<long, long> m_needRankIDMap;
        //缓存
        public StructMemoryCache<DBRankOnePlayerStruct> m_cacheLastRecord;
        public StructMemoryCache<DBRankOnePlayerStruct> m_cacheCurRecord;
        public StructMemoryCache<DBRankOnePlayerStruct> m_cacheNeedRankData;
        
        /// <summary>
        /// The three maps pair with the three caches, for the last record, the current record and
        /// the rows that need sending. All three caches get the same size, Count plus one.
        /// </summary>
        public RankDataInfoCache(int Count)
        {
            //上次数据的数据
            m_lastRecordIDMap = new Dictionary<long, long>();
            //当前数据的数据
            m_curRecordIDMap = new Dictionary<long, long>();
            //需要发送数据的ID
            m_needRankIDMap = new Dictionary<long, long>();
            //缓存
            m_cacheLastRecord = new StructMemoryCache<DBRankOnePlayerStruct>(Count + 1);
            m_cacheCurRecord = new StructMemoryCache<DBRankOnePlayerStruct>(Count + 1);
            m_cacheNeedRankData = new StructMemoryCache<DBRankOnePlayerStruct>(Count + 1);
        }
        public virtual int GetDataType()
        {
            return RankDataObjType.RankInfoCache;
        }
    }

    public class PlayerInfoRank
    {
        /// <summary>
        /// Reads through roleBase, so roleBase must be set before Chip is used.
        /// </summary>
        public long Chip
        {
            get { return roleBase.Chip; }
        }

        public long UserID;
        public AccountInfo accountInfo;
        public DBRoleBase roleBase;
        public string Lang;
        public string IpAddr = "";
        public uint GameServerID;
        public long LoginTime = 0; // 登录时间
        public long LogoutTime = 0; //退出时间
        public bool IsOnline = false;
    }

    public class PlayerTable : IServerDataObj
    {
        public Dictionary<long, PlayerInfoRank> m_playerTable;

        public PlayerTable()
        {
            m_playerTable = new Dictionary<long, PlayerInfoRank>();
        }

        public virtual int GetDataType()
        {
            return RankDataObjType.PlayerTable;
        }
    }
}
