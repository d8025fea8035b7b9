/*
 * Defines game-side caches and the rank setup built from the rank configuration table.
 * GameRankInfo.InitRankConfig fills static lookups from RankConfigDescMgr: mainland ID to rank ID,
 * and rank lists grouped by mainland type, race and arena type, each list entry pairing a rank ID
 * with its threshold parameter. Its constructor separately builds per-instance limit entries for
 * configs whose cacheLimit is 1. The static maps are null until InitRankConfig runs, and each run
 * replaces them. The cache structs follow the IStructObject slot convention, with -1 meaning
 * empty, and carry a manual NeedSave flag.
 */
using System;
using System.Collections.Generic;

using Welritra;
using ProtoCSStruct;

namespace Game
{
    public class GameAbyssDataCache : IServerDataObj
    {
        public int getAbyssDBRecording;
        public StructMemoryCache<BattleReplayRecordingOneCacheStruct> m_cacheStructBattleReplayRecording;

        public GameAbyssDataCache()
        {
            // Capacity is fixed at 2000 replay records regardless of configuration.
            m_cacheStructBattleReplayRecording = new StructMemoryCache<BattleReplayRecordingOneCacheStruct>(2000);
        }

        public int GetDataType()
        {
            return GameDataObjType.AbyssData;
        }
    }

    public struct GameOneDataCacheStruct : IStructObject
    {
        public int m_objectID;
        public bool NeedSave;

        public Int64 Uid;               //玩家的UID 以UID排序
        public Int64 RankID;            //在竞技场的rankid
        public DBArenaDefenceData data;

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
            return m_objectID == -1;
        }

        public void setNeedSave(bool b)
        {
            NeedSave = b;
        }

        public bool getNeedSave()
        {
            // Returns only the flag; unlike FriendCacheInfoStruct, no dirty-tracking object is
            // consulted.
            return NeedSave;
        }
    }

    public struct BattleReplayRecordingOneCacheStruct : IStructObject
    {
        public int m_objectID;
        public bool NeedSave;

        public Int64 mainlandId;
        public OneMainlandBattleRecord MainlandRecordings;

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
            return m_objectID == -1;
        }

        public void setNeedSave(bool b)
        {
            NeedSave = b;
        }

        public bool getNeedSave()
        {
            return NeedSave;
        }
    }

    public class ArenaPeakState
    {
        public int arenaRealmId;
        public PeakArenaStateType peakState;
        public int peakSubState;
        public int adjustDefenceQualification;
        public int isLockAdjustDefence;
    }
    public class ArenaCacheData
    {
        public bool isNeedUpdata;
        public List<ArenaPeakState> m_list = new List<ArenaPeakState>();


    }
    public class RankLimitInfo
    {
        /// <summary>
        /// Fixed at construction; limitScore starts at 0 and is left for callers to update.
        /// </summary>
        public readonly bool sortByLess;
        public long limitScore;

        public RankLimitInfo(bool sortByLess)
        {
            this.sortByLess = sortByLess;
            this.limitScore = 0;
        }
    }

    public class KVPair : IComparable
    {
        public readonly int Key;
        public readonly long Value;
        public KVPair(int key, long value)
        {
            Key = key;
            Value = value;
        }
        /// <summary>
        /// Orders pairs by Value alone and ignores Key, so sorting KVPairs gives ascending Value; a
        /// null or non-KVPair argument leaves pair null, and the member access then throws
        /// NullReferenceException.
        /// </summary>
        public int CompareTo(object obj)
        {
            KVPair pair = obj as KVPair;
            return this.Value.CompareTo(pair.Value);
        }
    }

    public class GameRankInfo
    {
        public static Dictionary<int, int> MainlandRankMap = null;                                      // 大陆主线
        public static Dictionary<ProtoCSStruct.MainlandType, List<KeyValuePair<int, long>>> MainlandRankListMap = null;        // 大陆主线排行------ 按主线排列
        public static Dictionary<ProtoCSStruct.RaceType, List<KeyValuePair<int, long>>> RaceScoreRankMap = null;              // 种族排行 Race 
        public static Dictionary<ProtoCSStruct.ArenaType, List<KeyValuePair<int, long>>> ArenaScoreRankMap = null;             // 竞技场排行 Arena==》Star 明星竞技场 Common 通用榜
        public static void InitRankConfig()
        {
            // Every call rebuilds all four maps from scratch, discarding earlier contents.
            MainlandRankMap = new Dictionary<int, int>();
            MainlandRankListMap = new Dictionary<ProtoCSStruct.MainlandType, List<KeyValuePair<int, long>>>();
            RaceScoreRankMap = new Dictionary<ProtoCSStruct.RaceType, List<KeyValuePair<int, long>>>();
            // Race lists are pre-created for all three races and arena lists for both arena types,
            // so the indexer lookups in the switch cannot miss; mainland lists are created on
            // demand instead.
            RaceScoreRankMap.Add(ProtoCSStruct.RaceType.Ren, new List<KeyValuePair<int, long>>());
            RaceScoreRankMap.Add(ProtoCSStruct.RaceType.Shen, new List<KeyValuePair<int, long>>());
            RaceScoreRankMap.Add(ProtoCSStruct.RaceType.Yao, new List<KeyValuePair<int, long>>());

            ArenaScoreRankMap = new Dictionary<ProtoCSStruct.ArenaType, List<KeyValuePair<int, long>>>();
            ArenaScoreRankMap.Add(ProtoCSStruct.ArenaType.Common, new List<KeyValuePair<int, long>>());
            ArenaScoreRankMap.Add(ProtoCSStruct.ArenaType.Star, new List<KeyValuePair<int, long>>());

            SortedList<int, RankConfigDesc> configTable = RankConfigDescMgr.Instance.ItemTable;
            // SortedList.Values yields entries in ascending key order, which is the order items
            // are appended before sorting.
            for (int i = 0; i < configTable.Values.Count; ++i)
            {
                RankConfigDesc rankConfig = configTable.Values[i];
                // Configs with a reasonParam of 0 or less are skipped entirely, including from
                // MainlandRankMap.
                if (rankConfig.reasonParam <= 0)
                {
                    continue;
                }
                KeyValuePair<int, long> rankData = new KeyValuePair<int, long>(rankConfig.rankId, rankConfig.reasonParam);
                // BattleProgress, AbyssalProgress and any reason type not listed here add nothing.
                switch ((ProtoCSStruct.RankReasonType)rankConfig.reasonType)
                {
                    case RankReasonType.BattleProgress:
                        break;
                    case RankReasonType.AbyssalProgress:
                        break;
                    case ProtoCSStruct.RankReasonType.PassPointRaidTime:
                        // Added before the mainland lookup, so a config whose mainland is missing
                        // still gets a map entry; Dictionary.Add throws if two PassPointRaidTime
                        // configs share a reasonParam.
                        MainlandRankMap.Add(rankConfig.reasonParam, rankConfig.rankId);
                        var mainlandConfig = MainlandDescMgr.Instance.GetConfig(rankConfig.reasonParam);
                        if (mainlandConfig == null)
                        {
                            // Inside the switch, this continue moves on to the next config and
                            // skips the list insert.
                            continue;
                        }

                        if (!MainlandRankListMap.ContainsKey((MainlandType)mainlandConfig.mainlandType))
                        {
                            MainlandRankListMap.Add((MainlandType)mainlandConfig.mainlandType, new List<KeyValuePair<int, long>>());
                        }
                        MainlandRankListMap[(MainlandType)mainlandConfig.mainlandType].Add(rankData);
                        break;

                    case ProtoCSStruct.RankReasonType.HumanScoreAboveTime:
                        RaceScoreRankMap[ProtoCSStruct.RaceType.Ren].Add(rankData);
                        break;
                    case ProtoCSStruct.RankReasonType.GodScoreAboveTime:
                        RaceScoreRankMap[ProtoCSStruct.RaceType.Shen].Add(rankData);
                        break;
                    case ProtoCSStruct.RankReasonType.DemonScoreAboveTime:
                        RaceScoreRankMap[ProtoCSStruct.RaceType.Yao].Add(rankData);
                        break;
                    case ProtoCSStruct.RankReasonType.ArenaCommonIntegral:
                        ArenaScoreRankMap[ProtoCSStruct.ArenaType.Common].Add(rankData);
                        break;
                    case ProtoCSStruct.RankReasonType.ArenaStarRank:
                        ArenaScoreRankMap[ProtoCSStruct.ArenaType.Star].Add(rankData);
                        break;
                }
            }
            // Sorts each list ascending by threshold; e.g. params 30, 10 and 20 become 10, 20, 30.
            // List.Sort is unstable, so entries with equal thresholds may swap.
            foreach (var item in MainlandRankListMap)
            {
                item.Value.Sort((t1, t2) => { return t1.Value.CompareTo(t2.Value); });
            }

            // Race lists get the same ascending sort; arena lists are not sorted and keep config
            // table order.
            foreach (var item in RaceScoreRankMap)
            {
                item.Value.Sort((t1, t2) => { return t1.Value.CompareTo(t2.Value); });
            }
        }
        public Dictionary<int, bool> m_stopUpdateRank;               // 1 == stop
        public Dictionary<int, RankLimitInfo> m_rankLimitInfo;
        public Dictionary<int, bool> m_canAwardRank;                 // 可以发奖标记 1 === 可以发奖

        public GameRankInfo()
        {
            m_stopUpdateRank = new Dictionary<int, bool>();
            m_rankLimitInfo = new Dictionary<int, RankLimitInfo>();
            m_canAwardRank = new Dictionary<int, bool>();
            // Reads the rank config table at construction time, so the limit entries reflect the
            // table as it stands then.
            SortedList<int, RankConfigDesc> configTable = RankConfigDescMgr.Instance.ItemTable;
            for (int i = 0; i < configTable.Values.Count; ++i)
            {
                RankConfigDesc rankConfig = configTable.Values[i];
                // Only configs with a cacheLimit of exactly 1 get a limit entry; m_stopUpdateRank
                // and m_canAwardRank start empty.
                if (rankConfig.cacheLimit != 1)
                {
                    continue;
                }
                // sortByLess is true only for a config value of exactly 1; Add throws if two
                // cached configs share a rankId.
                RankLimitInfo rankCacheInfo = new RankLimitInfo(rankConfig.sortByLess == 1);
                m_rankLimitInfo.Add(rankConfig.rankId, rankCacheInfo);
            }
        }
    }
}
