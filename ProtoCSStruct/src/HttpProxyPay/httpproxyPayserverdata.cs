/*
 * Holds the pay proxy's state: a packet sender bound to this server, and a table of players keyed
 * by uid. Each class reports its own data type id, so the two can be registered and looked up
 * separately.
 */
using Welritra;
using System.Collections.Generic;
using ProtoCSStruct;

namespace HttpProxyPay
{
    public class HttpProxyPayServerData : IServerDataObj
    {
        public ServerApp m_app;
        public StructPacketSender m_packetSender;

        public HttpProxyPayServerData(ServerApp app)
        {
            m_app = app;
            m_packetSender = new StructPacketSender();
            m_packetSender.Init(app.ServerID, app.GetCluster());
        }

        public virtual int GetDataType()
        {
            return HttpProxyPayDataObjType.HttpProxyPayServerData;
        }
    }


    public class PlayerOnPay
    {
        public long uid;
        public uint worldSvrId;
        /// <summary>
        /// Held as an int, while the other timestamps in these data objects are long.
        /// </summary>
        public int lastPayReqTime;
    }

    public class PlayerTable : IServerDataObj
    {
        public Dictionary<long, PlayerOnPay> m_playerTable;
        public PlayerTable()
        {
            m_playerTable = new Dictionary<long, PlayerOnPay>();
        }

        public virtual int GetDataType()
        {
            return HttpProxyPayDataObjType.PlayerTable;
        }
    }
}
