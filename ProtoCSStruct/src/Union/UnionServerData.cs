/*
 * Holds the union server's top-level state: a packet sender bound to this app, the serializable
 * cache-size config, the realm id list with its sync time, and a DirtyString object. The
 * constructor does not create the config or the DirtyString, so both start null.
 */
using Welritra;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Union
{
    [DataContract]
    public class UnionServerConfig
    {
        /// <summary>
        /// The DataMember Order values fix each member's serialized order.
        /// </summary>
        [DataMember(Order = 1)]
        public int UnionCacheCount { set; get; } //主联盟cache数量

        [DataMember(Order = 2)]
        public int RoleCacheCount { set; get; } //个人联盟相关数量
    }

    public class UnionServerData : IServerDataObj
    {
        public ServerApp m_app;
        public StructPacketSender m_packetSender;
        public UnionServerConfig m_unionConfig; //当前配置
        public long m_lastDayStartTime; //上次更新大区的时间

        public long m_lastGetRealmTime; //上次同步大区的时间
        public List<int> m_realmIDList; //大区ID列表

        public DirtyString m_dirtyStringData;

        public UnionServerData(ServerApp app)
        {
            m_app = app;
            m_packetSender = new StructPacketSender();
            m_packetSender.Init(app.ServerID, app.GetCluster());
            m_realmIDList = new List<int>();
        }

        public virtual int GetDataType()
        {
            return UnionDataObjType.UnionServerData;
        }
    }
}
