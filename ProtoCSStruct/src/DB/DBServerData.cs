/*
 * Holds the DB server's state: the ServerApp and a StructPacketSender initialised from the app's
 * server id and cluster.
 */
using Welritra;

namespace DB
{
	public class DBServerData : IServerDataObj
	{
		public ServerApp m_app;
		public StructPacketSender m_packetSender;
		public DBServerData(ServerApp app)
		{
			this.m_app = app;
			this.m_packetSender = new StructPacketSender();
			this.m_packetSender.Init(app.ServerID, app.GetCluster());
		}

		public int GetDataType()
		{
			return DBDataObjType.DBServerData;
		}
	}
}
