/*
 * Holds the game DB server's app handle and a struct packet sender that the constructor
 * initializes with the server ID and cluster, identified by its GameDBDataObjType constant.
 */
using Welritra;

namespace GameDB
{
    public class GameDBServerData : IServerDataObj
    {
        public ServerApp m_app;
        public StructPacketSender m_packetSender;

        public GameDBServerData(ServerApp app)
        {
            m_app = app;

            m_packetSender = new StructPacketSender();
            m_packetSender.Init(app.ServerID, app.GetCluster());
        }

        public int GetDataType()
        {
            return GameDBDataObjType.GameDBServerData;
        }
    }
}
