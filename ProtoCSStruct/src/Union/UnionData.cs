/*
 * Defines the union server's per-union and per-role records and the table of roles. UnionInfo
 * counts changes in Version and flags NeedSave through MakeDirty. UnionRoleTable maps a user id to
 * a RoleInfoOnUnion and keeps a struct cache of role rows. It also tracks per-realm load progress
 * in maps that create a zero entry the first time a realm is seen.
 */
using Welritra;
using ProtoCSStruct;
using System;
using System.Collections.Generic;

namespace Union
{
    public class UnionInfo
    {
        public long UnionId;
        public int RealmId;
        public string UnionName;
        public bool NeedSave = false;
        public int MaxMemberCount;
        public long Version;

        public DBUnionBaseOne baseData;
        public DBUnionBoss bossData;

        public UnionInfo(long unionId, int realmId)
        {
            UnionId = unionId;
            RealmId = realmId;
            this.Version = 0;
        }

        /// <summary>
        /// Each call raises Version by one, starting from 0. NeedSave is only ever set to true here
        /// and never cleared, so MakeDirty(false) records a change without asking for a save.
        /// </summary>
        public void MakeDirty(bool needSave = true)
        {
            this.Version++;
            if (needSave)
            {
                NeedSave = true;
            }
        }
    }

    public class RoleInfoOnUnion
    {
        /// <summary>
        /// UserID and CacheIndex have no setters, so both are fixed by the constructor.
        /// </summary>
        public long UserID { get; }
        public int RealmId;
        public int CacheIndex { get; }
        public long UnionId;
        public Dictionary<long, bool> ReqUnionMap;
        public uint LoginAppId;
        public bool NeedSave = false;
        public bool LoadSuccess = false; //是否读取成功

        public RoleInfoOnUnion(long uid, long unionId,int realmId, int cacheIndex)
        {
            UserID = uid;
            UnionId = unionId;
            RealmId = realmId;
            ReqUnionMap = new Dictionary<long, bool>();
            CacheIndex = cacheIndex;
            // NeedSave and LoadSuccess start false, and LoginAppId starts at 0.
            LoginAppId = 0;
        }
    }

    //一个联盟的数据记录信息
    public struct UnionRoleOneCacheStruct : IStructObject
    {
        public int m_objectID;
        public long Uid;
        public DBUnionRoleOne baseData;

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

    public class UnionRoleTable : IServerDataObj
    {
        public bool m_loadState; //开始加载了吗
        public Dictionary<int,bool> m_loadStateMap; //开始加载success了吗
        public Dictionary<int, int> m_loadNumMap; //加载到现在为止的人数
        public long m_startTime;
        public long m_lastLoadTime;
        public long m_lastSaveTime;
        public Dictionary<long, RoleInfoOnUnion> m_roleTable;

        public StructMemoryCache<UnionRoleOneCacheStruct> m_cacheStructUnionRoleData;//联盟个人信息，缓存

        public UnionRoleTable(int cacheSize)
        {
            m_roleTable = new Dictionary<long, RoleInfoOnUnion>();
            m_loadState = false;
            m_loadStateMap = new Dictionary<int, bool>();
            m_loadNumMap = new Dictionary<int, int>();
            m_cacheStructUnionRoleData = new StructMemoryCache<UnionRoleOneCacheStruct>(cacheSize + 1);
        }

        public virtual int GetDataType()
        {
            return UnionDataObjType.UnionRoleTable;
        }

        public int GetLoadCount(int realmId)
        {
            // Reading an unknown realm inserts a zero entry, so this getter also grows
            // m_loadNumMap.
            if (!m_loadNumMap.ContainsKey(realmId))
            {
                m_loadNumMap.Add(realmId, 0);
            }

            return m_loadNumMap[realmId];
        }

        public void AddLoadCount(int realmId,int addNum)
        {
            if (!m_loadNumMap.ContainsKey(realmId))
            {
                m_loadNumMap.Add(realmId, 0);
            }

            // Adds to the count, creating it at 0 first. For example, calling AddLoadCount(2, 50)
            // twice on a new realm leaves 100.
            m_loadNumMap[realmId] += addNum;
        }

        public RoleInfoOnUnion GetUnionRoleInfo(long uid)
        {
            RoleInfoOnUnion roleInfoOnUnion;
            // Returns null when the uid has no entry.
            if (m_roleTable.TryGetValue(uid, out roleInfoOnUnion))
            {
                return roleInfoOnUnion;
            }

            return null;
        }
    }
}
