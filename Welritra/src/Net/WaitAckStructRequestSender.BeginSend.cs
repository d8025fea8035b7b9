/*
 * Packs a struct request once, records it in m_sendAllPacket with its send time and timeout
 * settings, and sends a clone to the target server.
 */
using ProtoCSStruct;

namespace Welritra
{
	public partial class WaitAckStructRequestSender
	{
		/// <summary>
		/// Packs the message once, keeps it under uniqueID until OnReceiveSuccess, and sends a
		/// clone; Tick resends (timeoutResend) or drops it after timeoutMs.
		/// </summary>
		public void BeginSend<T>(long uniqueID, uint serverID, int iMsgID, ref T structMessage, long iObjectID, bool timeoutResend, int timeoutMs) where T : struct, IStructMessage<T>
		{
			if (null == m_packetSender)
			{
				TraceLog.Error("WaitAckStructRequestSender.BeginSend not init, uniqueID {0} MsgID {1} dropped", uniqueID, iMsgID);
				return;
			}

			MessageData message = m_packetSender.PackMessagePrintf(serverID, iMsgID, ref structMessage, iObjectID, 0);
			// PackMessagePrintf has already logged the failure; a request that did not pack is not
			// stored, so it is never resent.
			if (message.Buffer.Data == null)
			{
				return;
			}

			if (m_sendAllPacket.TryGetValue(uniqueID, out var old))
			{
				TraceLog.Error("WaitAckStructRequestSender.BeginSend uniqueID {0} already wait ack MsgID {1}, replace it", uniqueID, old.Message.Header.Type);
				// The old entry's buffer is freed because the assignment below replaces that entry
				// in the map.
				old.Message.FreeData();
			}

			WaitAckStructRequest req = new WaitAckStructRequest();
			req.UniqueID = uniqueID;
			req.ServerID = serverID;
			req.TimeoutResend = timeoutResend;
			req.TimeoutMs = timeoutMs;
			// SendTime falls back to system milliseconds when no app is set.
			req.SendTime = m_app != null ? m_app.Time.GetTime() : AppTime.GetNowSysMs();
			req.Message = message;
			m_sendAllPacket[uniqueID] = req;

			m_packetSender.SendToServerByID(serverID, message.Clone());
		}
	}
}
