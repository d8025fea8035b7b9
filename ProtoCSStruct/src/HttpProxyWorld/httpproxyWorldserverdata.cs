/*
 * Holds the world HTTP proxy's only state, a packet sender that the constructor binds to this
 * app's server id and cluster, and reports its data type id for registration.
 */
using Welritra;
using ProtoCSStruct;

namespace HttpProxyWorld
{
    public class HttpProxyWorldServerData : IServerDataObj
    {
        public ServerApp m_app;
        public StructPacketSender m_packetSender;

        public HttpProxyWorldServerData(ServerApp app)
        {
            m_app = app;
            m_packetSender = new StructPacketSender();
            m_packetSender.Init(app.ServerID, app.GetCluster());
        }

        public virtual int GetDataType()
        {
            return HttpProxyWorldDataObjType.HttpProxyWorldServerData;
        }
    }
}
