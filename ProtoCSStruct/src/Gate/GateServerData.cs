/*
 * Holds the gate server's app handle, a packet sender initialized with the server ID and cluster,
 * a session ID counter starting at 0 and an int-to-int message limit map that starts empty.
 */
using System.Collections.Generic;

using Welritra;

namespace Gate
{
    public class GateServerData : IServerDataObj
    {
        public ServerApp            m_app;
        public PacketSender         m_packetSender;

        public long                 SessionIDSeq;    
        public Dictionary<int, int> m_messageLimitMap;


        public GateServerData(ServerApp app)
        {
            m_app = app;
            m_packetSender = new PacketSender();
            m_packetSender.Init(app.ServerID, app.GetCluster());

            m_messageLimitMap = new Dictionary<int, int>();
        }


        public int GetDataType()
        {
            return GateDataObjType.GateServerData;
        }
    }
}
