/*
 * Keeps every loaded union as a UnionInfo keyed by union id, along with per-realm load flags, load
 * counts and the highest union id seen per realm. A realm's union ids start from realmId times
 * MaxUnionNumOneReal, and SetMaxUnionId raises that base whenever a larger id appears.
 * UnionOneCacheStruct is a struct-cache row that holds a union's base and boss data with a save
 * flag.
 */
using Welritra;
using ProtoCSStruct;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Union
{
    public struct UnionOneCacheStruct : IStructObject
    {
        private int m_objectID;

        //这部分数据不存
        private bool _needSave;

        public long UnionId;

        public bool NeedSave
        {
            get
            {
                return _needSave;
            }
            set
            {
                _needSave = value;
            }
        }

        public DBUnionBaseOne baseData;
        public DBUnionBoss bossData;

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

    /**
        所有联盟的数据表
    */
    public class UnionTable : IServerDataObj
    {
        public bool m_loadState; //开始加载了吗
        public Dictionary<int, bool> m_loadStateMap; //开始加载success了吗
        public Dictionary<int, int> m_loadNumMap; //加载到现在为止的Union数量
        public Dictionary<int, long> m_unionIdMaxMap; //当前自动增涨的联盟ID
        public long m_lastLoadTime;
        public long m_lastSaveTime;
        public long m_lastUpdatePowerTime;
        public Dictionary<long, UnionInfo> m_unionTable;

        public static int MaxUnionNumOneReal = 100000;

        public UnionTable(int cacheSize)
        {
            m_unionTable = new Dictionary<long, UnionInfo>();
            m_loadState = false;
            m_loadStateMap = new Dictionary<int, bool>();
            m_loadNumMap = new Dictionary<int, int>();
            m_unionIdMaxMap = new Dictionary<int, long>();
        }

        public void InitMaxUnionId(int realmId)
        {
            // Dictionary.Add throws if the realm already has an entry, so this is for first-time
            // setup only. For realm 3 the base is 300000. The product is computed in int before it
            // widens to long, so it stays exact only for realmId up to 21474.
            m_unionIdMaxMap.Add(realmId, realmId * MaxUnionNumOneReal);
        }

        public void SetMaxUnionId(int realmId, long unionId)
        {
            if (!m_unionIdMaxMap.ContainsKey(realmId))
            {
                InitMaxUnionId(realmId);
            }

            // Keeps the larger value. With a base of 300000, unionId 300042 raises it to 300042,
            // while 299999 leaves it unchanged.
            m_unionIdMaxMap[realmId] = Math.Max(m_unionIdMaxMap[realmId], unionId);
        }

        /// <summary>
        /// member func
        /// </summary>
        public virtual int GetDataType()
        {
            return UnionDataObjType.UnionTable;
        }

        public int GetLoadCount(int realmId)
        {
            // Reading an unseen realm inserts a zero count.
            if (!m_loadNumMap.ContainsKey(realmId))
            {
                m_loadNumMap.Add(realmId, 0);
            }
            return m_loadNumMap[realmId];
        }

        public void AddLoadCount(int realmId, int addNum)
        {
            if (!m_loadNumMap.ContainsKey(realmId))
            {
                m_loadNumMap.Add(realmId, 0);
            }
            m_loadNumMap[realmId] += addNum;
        }

        public UnionInfo GetUnionInfo(long unionId)
        {
            UnionInfo unionData;
            if (m_unionTable.TryGetValue(unionId, out unionData))
            {
                // A union with IsUseless == 1 is treated as absent and returns null, just like a
                // missing id.
                if (unionData.baseData.IsUseless == 1)
                {
                    return null;
                }
                return unionData;
            }

            return null;
        }
    }
}
