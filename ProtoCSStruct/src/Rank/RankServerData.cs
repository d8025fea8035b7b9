/*
 * Holds the rank server's top-level state: a packet sender bound to this app, the serializable
 * rank config, the realm list with its sync time, and the WorldRankData that the constructor
 * creates. m_RankConfig starts null until a config is assigned.
 */
using Welritra;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Rank
{
    /// <summary>
    /// The DataMember Order values fix the member order used by the DataContract serializer, so
    /// renumbering them changes the serialized layout.
    /// </summary>
    [DataContract]
    public class RankServerConfig
    {
        [DataMember(Order = 1)]
        public int MaxRankListCount { set; get; } //最大排名记录个数（取前R名）

        [DataMember(Order = 2)]
        public int OneGroupCount { set; get; } // 一个组的玩家数量(根据大区来算)

        [DataMember(Order = 3)]
        public int MaxRealmCount { get; set; } //一个排行榜，最大的大区数量

        [DataMember(Order = 4)]
        public int MaxArenaGroupCount { get; set; } //竞技场，最大的分组数
        [DataMember(Order = 5)]
        public int InitIntegral { get; set; } //初始积分
    }

    /// <summary>
    /// Separate from the RealmBriefInfo types in other namespaces; this one adds bigRealmId.
    /// </summary>
    public class RealmBriefInfo
    {
        public int realmId;
        public string realmName;    //大区名称
        public string realmBdcName;    //大区名称,广场名称
        public int state;       //大区状态
        public int openTime;    //开服时间
        public int bigRealmId;  //大区：兼容小服
    }

    public class RankServerData : IServerDataObj
    {
        public ServerApp m_app;
        public StructPacketSender m_packetSender;

        public RankServerConfig m_RankConfig; //当前配置
        public long m_lastDayStartTime; //上次更新大区的时间

        public WorldRankData m_RankData;//排行榜数据

        public long m_lastGetRealmTime = 0; //上次同步大区的时间
        public List<RealmBriefInfo> m_configRealm = new List<RealmBriefInfo>();//大区信息
        public RankServerData(ServerApp app)
        {
            m_app = app;
            m_packetSender = new StructPacketSender();
            m_packetSender.Init(app.ServerID, app.GetCluster());
            m_RankData = new WorldRankData();
        }
        public virtual int GetDataType()
        {
            return RankDataObjType.RankServerData;
        }
    }
}
