/*
 * Holds the operation server's data objects: a struct cache of exchange-code configurations with
 * lookup maps by code text and by id, plus load, save and sync timestamps; and the main server
 * data with tokens, the realm list and ad-click counts. Both register under their own
 * OperationDataObjType ids, and the static getters fetch them from ServerDataObjMgr by the same
 * ids that GetDataType returns. Each cache entry tracks unsaved changes with a NeedSave flag and
 * also with a DataSeqSave that is created lazily.
 */
using Welritra;
using System.Collections.Generic;
using ProtoCSStruct;
using Welritra.Data;

namespace Operation
{
    //兑换码缓存
    public struct ExchangeCodeStrcut:IStructObject
    {
        public int m_objectID;
        public bool NeedSave;//数据是否有改变，需要保存到数据库数据
        public ProtoCSStruct.ExchangeConfigure data;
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
            // An object id of -1 marks an unused cache slot.
            return m_objectID == -1;
        }

        Welritra.Data.DataSeqSave dataSeqSave;
        public Welritra.Data.DataSeqSave GetDataSeqSave()
        {
            // Creates the DataSeqSave on the first call and returns that same instance afterwards.
            if (dataSeqSave == null) return dataSeqSave = new Welritra.Data.DataSeqSave();
           
            return dataSeqSave;
        }

        public void setNeedSave(bool b)
        {
            this.NeedSave = b;
            // Only true marks the DataSeqSave dirty; false clears the flag but leaves any existing
            // dirty state in place.
            if (this.NeedSave)
            {
                GetDataSeqSave().MakeDirty();
            }
        }
        public bool getNeedSave()
        {
            // True if the flag is set, or if a DataSeqSave exists and is dirty. An entry whose
            // DataSeqSave was never created relies on the flag alone.
            return this.NeedSave || (this.dataSeqSave != null && this.dataSeqSave.IsDirty());
        }
    }
    /// <summary>
    /// Entries live in m_cache and are found either by code text through m_codeMap or by numeric id
    /// through m_codeIdMap; both maps store the cache id as a long.
    /// </summary>
    public class ExchangeCodeCache : IServerDataObj
    {
        public StructMemoryCache<ExchangeCodeStrcut> m_cache;
        public Dictionary<string, long> m_codeMap = new Dictionary<string, long>();     //code和cacheID映射表
        public Dictionary<int, long> m_codeIdMap = new Dictionary<int, long>(); //id和cacheID的映射表
        public int m_maxCodeId;       //兑换码最大ID
        public bool m_isLoadExchangeDB = false;     //是否已经加载过兑换码数据
        public long m_lastLoadExchangeDBTime;       //上次加载数据库时间
        public long m_lastSaveExchangeDBTime;       //上次保存数据
        public long m_lastSynExchangeCodeTime;
        public long m_lastTickSaveTime;       //上次定时保存时间
        public int m_tickSaveIndex = 0;         //定时保存数据索引
        public List<int> m_tickSaveList = new List<int>();//定时保存数据的cacheID
        public ExchangeCodeCache(int cacheCount)
        {
            m_cache = new StructMemoryCache<ExchangeCodeStrcut>(cacheCount + 1);
        }
        public virtual int GetDataType()
        {
            return OperationDataObjType.ExchangeCodeCache;
        }
    }

    public class RealmBriefInfo
    {
        public int realmId;
        public string realmName;    //大区名称
        public string realmBdcName;    //广场名称
        public int state;       //大区状态
        public int openTime;    //开服时间
        public int WorldId;
        public string visibleOnlyCliVersion;//仅部分客户端可见的客户端版本号
        public int visibleOnlyWhiteList;//仅部分客户端可见的客户端白名单
    }

    public class ExchangeCodeRecord
    {
        public string exchangecode { get; set; }
        public int uid { get; set; }
    }

    public class OperationExchangeCodeInfo
    {
        public int id;
        public string exchangeCode;
        public long beginTime;
        public long endTime;
        public int mainline;
        public int maxExchangeNum;
        public int exchangeNum;
        public ProtoCSStruct.ExchangeContent content;
    }

    //运营服务器数据
    public class OperationServerData : IServerDataObj
    {
        public ServerApp m_app;
        public StructPacketSender m_packetSender;
        public Dictionary<string, long> m_tokenList = new Dictionary<string, long>();//token列表
        public Dictionary<string, long> m_uiduseragent = new Dictionary<string, long>();//uid_useragent==>每天每个令牌只能领取一次

        public List<RealmBriefInfo> m_allRealm = new List<RealmBriefInfo>();//所有大区

        public Dictionary<long, long> m_clickcount = new Dictionary<long, long>();//支付广告点击信息

        public long[] preTime = new long[1];	// 记录上次限制时间

        public OperationServerData(ServerApp app)
        {
            m_app = app;
            m_packetSender = new StructPacketSender();
            m_packetSender.Init(app.ServerID, app.GetCluster());
        }

        public static OperationServerData GetOperationData()
        {
            // Returns the instance registered under this type id, which matches the id that
            // GetDataType below returns.
            return ServerDataObjMgr.GetDataObj<OperationServerData>(OperationDataObjType.OperationServerData);
        }

        /// <summary>
        /// fetch exchange code data
        /// </summary>
        public static ExchangeCodeCache GetExchangeCodeCache()
        {
            // Same lookup as GetOperationData, but under the exchange-cache type id.
            return ServerDataObjMgr.GetDataObj<ExchangeCodeCache>(OperationDataObjType.ExchangeCodeCache);
        }

        public virtual int GetDataType()
        {
            return OperationDataObjType.OperationServerData;
        }
    }
}
