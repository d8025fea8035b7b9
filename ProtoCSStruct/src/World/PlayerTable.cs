/*
 * Declares the world server's in-memory data holders: the player table, the login wait queue, a
 * uid-indexed role cache, and battle record and replay caches. Each holder implements
 * IServerDataObj and reports a WorldDataObjType constant from GetDataType. RoleCacheInfoSvc maps a
 * player uid to a slot index in a StructMemoryCache of OneRoleCacheStruct and hands out references
 * into that cache. Slot structs mark an empty slot with object ID -1.
 */
using System.Collections.Generic;
using Welritra;
using ProtoCSStruct;

namespace World
{
    public class WaitInLlineLoginPlayer
    {
        public long UserID;
        public long playersessionID;
        public long WaitBeginTime;
        public long BeginDisConTime;
    }

    /// <summary>
    /// Holds three collections. The class never updates any of them after construction, so the code
    /// that adds or removes players decides which collections change.
    /// </summary>
    public class PlayerTable : IServerDataObj
    {
        public Dictionary<long, PlayerInfoWorld> m_playerTable;
        public List<PlayerInfoWorld> m_playerListForUpdate;
        public List<long> m_playerUidList;

        public PlayerTable()
        {
            m_playerTable = new Dictionary<long, PlayerInfoWorld>();
            m_playerListForUpdate = new List<PlayerInfoWorld>();
            m_playerUidList = new List<long>();
        }

        public virtual int GetDataType()
        {
            return WorldDataObjType.PlayerTable;
        }
    }

    public class WaitInLinePlayerTableData : IServerDataObj
    {
        public LinkedList<WaitInLlineLoginPlayer> m_waitInLinePlayer;
        public WaitInLinePlayerTableData()
        {
            m_waitInLinePlayer = new LinkedList<WaitInLlineLoginPlayer>();
        }
        public int GetDataType()
        {
            return WorldDataObjType.WaitInLinePlayerTableData;
        }
    }


    public class RoleCacheInfoSvc : IServerDataObj
    {
        public Dictionary<long, long> m_selfIDMap;
        /// <summary>
        /// Static and assigned in the constructor, so the lookup methods work only after a
        /// RoleCacheInfoSvc has been constructed.
        /// </summary>
        private static StructMemoryCache<OneRoleCacheStruct> m_RoleCacheStructList;

        public RoleCacheInfoSvc()
        {
            m_selfIDMap = new Dictionary<long, long>();
            m_RoleCacheStructList = new StructMemoryCache<OneRoleCacheStruct>((int)RoleCacheDef.MaxRoleCacheCount);
        }

        /// <summary>
        /// Removes the uid mapping and frees its slot, returning false with nothing changed if the
        /// uid is not cached.
        /// </summary>
        public bool RemoveOneRoleCacheByUid(long playerUid)
        {
            long idx;
            if (m_selfIDMap.TryGetValue(playerUid, out idx))
            {
                m_selfIDMap.Remove(playerUid);
                m_RoleCacheStructList.Free(idx);
                return true;
            }
            return false;

        }
        /// <summary>
        /// Returns a ref, so writes through it change the cached struct in place. An unknown uid
        /// gets a reference to slot 0 rather than an error, so callers that must tell a miss apart
        /// should check m_selfIDMap first.
        /// </summary>
        public ref OneRoleCacheStruct GetOneRoleCacheStructByUid(long playerUid)
        {
            long index;
            if (m_selfIDMap.TryGetValue(playerUid, out index))
            {
                return ref m_RoleCacheStructList.GetByIndex(index);
            }
            return ref m_RoleCacheStructList.GetByIndex(0);
        }
        public bool RoleCacheIsFull()
        {
            // Reports full while 11 slots are still free: with a maximum of 100, a count of 89
            // gives 100 >= 100 and is full, while 88 gives 99 and is not.
            if (m_selfIDMap.Count + 11 >= (int)RoleCacheDef.MaxRoleCacheCount)
                return true;
            return false;
        }

        public virtual int GetDataType()
        {
            return WorldDataObjType.RoleCacheInfo;
        }
    }

    /// <summary>
    /// A cache slot. IsNull treats -1 as empty, so any other ID, including 0, counts as occupied.
    /// </summary>
    public struct OneRoleCacheStruct : IStructObject
    {
        public int m_objectID; 	//对象，用来表示是否空及唯一标示
        public QueryRoleShowInfo showInfo;
        public QueryRoleDetailInfo detailInfo;
        public DBSysData sysData;
        public long LastAccessTime;			//最后访问时间
        public long LastUpdateTime;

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


    };

    #region replay

    // 大陆赛每一条对局的记录信息
    public struct MainlandRecordingOneCacheStruct : IStructObject
    {
        public int m_objectID; 	//对象，用来表示是否空及唯一标示

        /// <summary>
        /// Flag for whether this record needs saving; setNeedSave and getNeedSave simply write and
        /// read it.
        /// </summary>
        public bool NeedSave;

        public int mainlandId;
        public BattleBriefStatistics mainlandStatistics;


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

    };

    public class MainlandRecordInfo
    {
        public int mainlandId;
        public bool needSave;
        public List<int> recordIndexList;
        public int specialRecordIndex;

        /// <summary>
        /// needSave starts false and the index list starts empty; specialRecordIndex keeps its
        /// default of 0.
        /// </summary>
        public MainlandRecordInfo(int mainlandId)
        {
            this.mainlandId = mainlandId;
            needSave = false;
            recordIndexList = new List<int>();
        }
    }

    public class WorldBattleRecordDataCache : IServerDataObj
    {
        public bool m_loadSuccess;
        public long m_lastSaveTime;
        /// <summary>
        /// Not created by the constructor, so it stays null until assigned.
        /// </summary>
        public List<int> m_noLoadIndexList;

        public Dictionary<int, MainlandRecordInfo> m_idMap;
        public StructMemoryCache<MainlandRecordingOneCacheStruct> m_cacheStructBattleReplayRecording = null;

        public WorldBattleRecordDataCache()
        {
            m_loadSuccess = false;
            // Passes 10000 to the StructMemoryCache constructor, the same way RoleCacheInfoSvc
            // passes its maximum count.
            m_cacheStructBattleReplayRecording = new StructMemoryCache<MainlandRecordingOneCacheStruct>(10000);
            m_idMap = new Dictionary<int, MainlandRecordInfo>();
        }

        public virtual int GetDataType()
        {
            return WorldDataObjType.MainlandRecord;
        }
      
    }

    public class BattleReplayInfo
    {
        public ulong battleId;
        public long lastVisitTimeSec;
        public CSBattleReplay battleReplay;

        /// <summary>
        /// Starts with an empty CSBattleReplay and lastVisitTimeSec at 0.
        /// </summary>
        public BattleReplayInfo(ulong battleId)
        {
            this.battleId = battleId;
            this.battleReplay = new CSBattleReplay();
        }
    }

    public class WorldBattleReplayAllInfoCache : IServerDataObj
    {
        /// <summary>
        /// Static and mutable; this class does not check m_idMap against it.
        /// </summary>
        public static int MaxReplayDataCount = 1000;

        public Dictionary<ulong, BattleReplayInfo> m_idMap;

        public WorldBattleReplayAllInfoCache()
        {
            m_idMap = new Dictionary<ulong, BattleReplayInfo>();
        }

        public virtual int GetDataType()
        {
            return WorldDataObjType.BattleReplayData;
        }

    }
    #endregion
}
