/*
 * Holds the realm-list server's state: a packet sender bound to this app, and a table of
 * PlayerRealmInfo keyed by string. Each entry keeps an account type and id, plus two int-keyed
 * maps of strings, named for gate game server ids and gate chat server ids.
 */
using Welritra;
using System.Collections.Generic;

namespace Realmlist
{
    public class PlayerRealmInfo
    {
        public int AccountType;
        public string AccountID;
        public Dictionary<int, string> gateGameServerIDDict = new Dictionary<int, string>();
        public Dictionary<int, string> gateChatServerIDDict = new Dictionary<int, string>();

        public PlayerRealmInfo(int accountType, string accountID)
        {
            AccountType = accountType;
            AccountID = accountID;
        }
    }

    public class RealmlistServerData : IServerDataObj
    {
        public ServerApp m_app;
        public StructPacketSender m_packetSender;

        public Dictionary<string, PlayerRealmInfo> m_playerTable = new Dictionary<string, PlayerRealmInfo>();

        public RealmlistServerData(ServerApp app)
        {
            m_app = app;
            m_packetSender = new StructPacketSender();
            m_packetSender.Init(app.ServerID, app.GetCluster());
        }
        public virtual int GetDataType()
        {
            return RealmlistServerDataObjType.RealmlistServerData;
        }
    }
}
