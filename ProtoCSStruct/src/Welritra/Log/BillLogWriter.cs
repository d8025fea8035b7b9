/*
 * Routes bill, BDC and TA log traffic to the one log server chosen in Init. Client packets are
 * forwarded as they are, while log strings are wrapped into a request struct that is kept as a
 * field and reused. The class also owns a ThinkingData analytics SDK instance.
 */
using ProtoCSStruct;
using ThinkingData.Analytics;

namespace Welritra.Log
{
	public class BillLogWriter : Singleton<BillLogWriter>
	{		
		public void Init(uint serverID, StructPacketSender packetSender)
		{
			// A server with world ID 0 sends to instance 1 of the level-0 AccountBillLog server.
			// Any other server sends to instance 1 of the BillLog server in its own world.
			if (ServerIDUtils.GetWorldID(serverID) == 0)
			{
				m_billLogSvrID = ServerIDUtils.GetLevel0ServerIDByType((int)ServerType.AccountBillLog, 1);
			}
			else
			{
				m_billLogSvrID = ServerIDUtils.GetLevel1ServerIDByType(serverID, (int)ServerType.BillLog, 1);
			}

			m_structPacketSender = packetSender;
		}

		public ThinkingdataAnalytics GetTASDK() {
            return m_taSdk;
        }
		
		public void SendCliToBillBDCLogSvr(StructPacket packet)
		{
			m_structPacketSender.SendToServerByID<CsLogClientBDCReq>(m_billLogSvrID, packet);
		}

		public void SendToBillLogSvr(long uid, string logMessage)
		{
			TraceLog.UserTrace(uid, "BillLogWriter.SendToBillLogSvr {0}", logMessage);
			// Clear runs first so that text from the previous message does not stay in the reused
			// struct.
			billLogReq.Clear();
			billLogReq.StrLogMessage.SetString(logMessage);
			m_structPacketSender.SendToServerByID(m_billLogSvrID, (int)SSGameMsgID.BillLogReq, ref billLogReq, uid);
		}

		public void SendBDCToBillLogSvr(long uid, string logMessage)
		{
			bdcLogReq.Clear();
			bdcLogReq.LogMsg.SetString(logMessage);
			m_structPacketSender.SendToServerByID(m_billLogSvrID, (int)SSGameMsgID.BdcLogReq, ref bdcLogReq, uid);
		}

		public void SendCliToBillTALogSvr(StructPacket packet)
		{
			m_structPacketSender.SendToServerByID<CsLogClientTAReq>(m_billLogSvrID, packet);
		}

		public void SendTAToBillLogSvr(long uid, string logMessage)
		{
			taLogReq.Clear();
			taLogReq.LogMsg.SetString(logMessage);
			m_structPacketSender.SendToServerByID(m_billLogSvrID, (int)SSGameMsgID.TaLogReq, ref taLogReq, uid);
		}

		uint m_billLogSvrID;
		StructPacketSender m_structPacketSender;
		SSBillLogReq billLogReq;
		SSBDCLogReq bdcLogReq;
		SSTALogReq taLogReq;

		public ThinkingdataAnalytics m_taSdk = new ThinkingdataAnalytics(new WelritraConsumer(), true);
	}
}
