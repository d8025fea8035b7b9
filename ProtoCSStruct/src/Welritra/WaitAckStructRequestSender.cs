/*
 * Tracks outgoing requests that are waiting for an acknowledgment, keyed by a generated unique ID.
 * OnReceiveSuccess removes an acknowledged entry and frees its message. Tick resends expired
 * entries that allow resending and drops the rest, and it does nothing until Init sets the packet
 * sender.
 */
using System.Collections.Generic;

namespace Welritra
{
	public class WaitAckStructRequest
	{
		public long UniqueID;
		public uint ServerID;
		public bool TimeoutResend;
		public int TimeoutMs;
		public long SendTime;
		public MessageData Message;
	}

	public partial class WaitAckStructRequestSender : Singleton<WaitAckStructRequestSender>
	{
		public void Init(StructPacketSender packetSender, uint serverID, ServerApp app)
		{
			m_packetSender = packetSender;
			m_serverID = serverID;
			m_app = app;
		}

		public long GeneratorUniqueID() //生成一个唯一的ID，每次调用生成的ID都不一样
		{
			// The first call seeds the counter with the server ID shifted left 30 bits plus the
			// current milliseconds shifted left 4 bits. Later calls only add 1; for example,
			// server 5 starts from 5368709120 + ms*16.
			if (0 == m_lastUniqueID)
			{
				m_lastUniqueID = m_serverID;
				m_lastUniqueID <<= 30;
				m_lastUniqueID += (AppTime.GetNowSysMs() << 4);
			}
			m_lastUniqueID += 1;
			return m_lastUniqueID;
		}

		public bool IsEmpty()
		{
			return m_sendAllPacket.Count == 0;
		}

		//timeout必须大于程序Tick的间隔（目前游戏agent的间隔是1秒，因此timeout必须大于1s
		public void BeginSendNeedResend<T>(long uniqueID, uint serverID, int iMsgID, ref T structMessage, long iObjectID, int timeout=30000) where T : struct, ProtoCSStruct.IStructMessage<T>
		{
			BeginSend(uniqueID, serverID, iMsgID, ref structMessage, iObjectID, true, timeout);
		}

		public void OnReceiveSuccess(long uniqueID)//收到成功的消息
		{
			// An unknown or already removed ID is only traced, so a repeated ack has no further
			// effect.
			if (m_sendAllPacket.TryGetValue(uniqueID, out var req))
			{
				TraceLog.Trace("WaitAckStructRequestSender.OnReceiveSuccess uniqueID {0} MsgID {1}, removed", uniqueID, req.Message.Header.Type);
				m_sendAllPacket.Remove(uniqueID);
				req.Message.FreeData();
			}
			else
			{
				TraceLog.Trace("WaitAckStructRequestSender.OnReceiveSuccess no uniqueID {0}", uniqueID);
			}
		}

		public void Tick(long nowMs)
		{
			if (null == m_packetSender)
			{
				return;
			}
			// m_lastTickTime starts at 0, so the first call with nowMs of at least 1000 does the
			// work.
			if (nowMs - m_lastTickTime < 1000) //小于1秒，直接返回
			{
				return;
			}
			m_sendCountThisTick = 0;
			m_lastTickTime = nowMs;
			List<long> needDelete = null;

			foreach (WaitAckStructRequest req in m_sendAllPacket.Values)
			{
				// Example: a request sent at 10000 with TimeoutMs 30000 expires on the first tick
				// after 40000.
				if (nowMs - req.SendTime > req.TimeoutMs)
				{
					if (req.TimeoutResend)
					{
						// SendTime is reset and a clone is sent, which keeps the stored message
						// for later resends. After more than 100 resends in one tick the loop
						// stops, and the remaining entries wait for a later tick.
						req.SendTime = nowMs;
						m_packetSender.SendToServerByID(req.ServerID, req.Message.Clone());
						m_sendCountThisTick++;
						
						if (m_sendCountThisTick > 100)
						{
							break;										
						}
						TraceLog.Error("WaitAckStructRequestSender uniqueID {0} MsgID {1} timeout ,resend it, m_sendCountThisTick {2}", req.UniqueID, req.Message.Header.Type, m_sendCountThisTick);
					}
					else
					{
						TraceLog.Error("WaitAckStructRequestSender uniqueID {0} MsgID {1} timeout ,delete it", req.UniqueID, req.Message.Header.Type);
						if (needDelete == null)
						{
							needDelete = new List<long>();
						}
						needDelete.Add(req.UniqueID);
					}
				}
			}

			// Entries are removed after the loop because a Dictionary cannot be changed while it
			// is being enumerated.
			if (null != needDelete)
			{
				foreach (long id in needDelete)
				{
					m_sendAllPacket[id].Message.FreeData();
					m_sendAllPacket.Remove(id);
				}
			}
		}

		public bool GetRequestByUniqueID(long uniqueId, out WaitAckStructRequest req)
		{
			return m_sendAllPacket.TryGetValue(uniqueId, out req);
		}

		ServerApp m_app;
		StructPacketSender m_packetSender;
		uint m_serverID;
		long m_lastUniqueID;
		long m_lastTickTime;
		int m_sendCountThisTick;

		Dictionary<long, WaitAckStructRequest> m_sendAllPacket = new Dictionary<long, WaitAckStructRequest>();//所有发出去等待Ack的Request
	}
}
