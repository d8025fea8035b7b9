/*
 * Holds the gate's client-connection state as one server data object: socket and UDP listeners, a
 * table of connected clients and one of clients waiting for a server ack, and the ids queued for
 * closing. The constructor creates only the collections and the packer, so the listeners and
 * settings start null.
 */
using Welritra;
using System.Collections.Generic;

namespace Gate
{
    public class ClientServiceData : IServerDataObj
    {
        public SessionListener m_socketListener;
        public SessionSettings m_socketSetting;
        public Dictionary<long, GateClientInfo> m_clientsDict; //User in this game
        public Dictionary<long, GateClientInfo> m_waitServerAckDict; //User in this game
        public List<long> m_needCloseClients;
        public long m_lastCheckTimeoutTime;

        public IProtoPacker m_protoPacker;

        public UdpListener m_udpListener;

        public ClientServiceData()
        {
            m_clientsDict = new Dictionary<long, GateClientInfo>();
            m_waitServerAckDict = new Dictionary<long, GateClientInfo>();
            m_needCloseClients = new List<long>();
            m_protoPacker = new SProtoPacker();
        }

        public virtual int GetDataType()
        {
            return GateDataObjType.ClientServiceData;
        }

    }

}
