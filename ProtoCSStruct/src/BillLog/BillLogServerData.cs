/*
 * Holds the bill-log server's state: the ServerApp and a plain PacketSender, not a
 * StructPacketSender, both initialised from the app's server id and cluster.
 */
using Welritra;
using Newtonsoft.Json;
using Welritra.Lang;
using Newtonsoft.Json.Converters;

namespace BillLog
{
	public class BillLogServerData : IServerDataObj
	{
		public ServerApp m_app;
		public PacketSender m_packetSender;
		public BillLogServerData(ServerApp app)
		{
			this.m_app = app;
			this.m_packetSender = new PacketSender();
			this.m_packetSender.Init(app.ServerID, app.GetCluster());
		}

		public int GetDataType()
		{
			return BillLogDataObjType.BillLogServerData;
		}
	}
}
