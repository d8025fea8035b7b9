/*
 * Holds the link from this process to one remote cluster app. On the dialling side it owns a
 * TcpClientSession, and StartConnect picks the endpoint. The Connected handler first sends an
 * identity message carrying LocalAppID and only then exposes ConnectedSession. Connect failures
 * and disconnects schedule a Reconnect from Update at least 2000 ms later. On the listening side,
 * Cluster hands in an accepted session through BindSocket. Messages received on either side go
 * into one queue that Cluster drains with RecvOneFromQueue, and in Asynchronous mode that queue is
 * locked.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;

namespace Welritra
{
	public class ClusterChannel
	{
		/// <summary>
		/// Socket buffer size applied to the connected session; Cluster uses the same figure for
		/// accepted sessions.
		/// </summary>
		public const int BufferSize = 655360;
		private ClientSessionSettings m_clientSessionSettings;
		private ClientSession m_clientSession; // for client
		private long m_disConnectTime;
		private bool m_bNeedReconnect;
		/// <summary>
		/// Counts queued sends. With m_testReconnect set, every 1000th send on a dialling channel
		/// closes the socket and schedules a reconnect.
		/// </summary>
		private long m_iSendMessageCount;
		private bool m_testReconnect;
		private SessionNetSelectMode NetSelectMode;

		public uint LocalAppID { get; private set; }
		public uint RemoteAppID { get; private set; }
		public string LocalAppIDStr { get; private set; }
		public string RemoteAppIDStr { get; private set; }
		public bool IsClient { get; private set; }
		public bool IsStartConnecting { get; private set; }
		public NetSession ConnectedSession { get; private set; } // if connected != null, indicates socket is connected

		public bool MultiThreadSendSafe;

		private Queue<MessageData> m_recvivedMessage = new Queue<MessageData>();
		private object m_recvlocker = new object();
		private object m_sendlocker = new object();
		public delegate void OnIToItConnectOrDisConnectHandler(uint serverID, bool isConnect);
		public OnIToItConnectOrDisConnectHandler OnIToItConnectOrDisConnect;
		public ClusterChannel(uint localAppID, uint remoteAppID, bool isClinet, SessionNetSelectMode netMode)
		{
			LocalAppID = localAppID;
			RemoteAppID = remoteAppID;
			IsClient = isClinet;
			IsStartConnecting = false;

			LocalAppIDStr = ServerIDUtils.IDToString(localAppID);
			RemoteAppIDStr = ServerIDUtils.IDToString(remoteAppID);
			NetSelectMode = netMode;
		}

		public void StartConnect(ClusterApp thisApp, ClusterApp remoteApp)
		{
			bool isCloseIP = true;
			IPEndPoint remoteIPPort = remoteApp.InnerIPPort;
			// Peers in the same idc are reached on the inner endpoint, and peers in other idcs on
			// the external endpoint.
			if (thisApp.idc != remoteApp.idc)
			{
				remoteIPPort = remoteApp.ExternalIPPort;
				isCloseIP = false;
			}

			TraceLog.Trace("ClusterChannel.StartConnect remote {0}, isSameIDC {1}", remoteIPPort, isCloseIP);

			IsStartConnecting = true;

			// Settings and session are kept across calls, so the event handlers are attached only
			// once. CloseConnect nulls both, so the next StartConnect builds new ones with the
			// current endpoint.
			if (m_clientSessionSettings == null)
				m_clientSessionSettings = new ClientSessionSettings(remoteApp.BufferSize, remoteIPPort, ProtocolType.Tcp);

			if (m_clientSession == null)
			{
				m_clientSession = new TcpClientSession(m_clientSessionSettings, NetSelectMode);
				m_clientSession.Connected += new NetEventHandler(socket_OnConnected);
				m_clientSession.ConnectFail += new NetEventHandler(socket_OnConnectFail);
				m_clientSession.Disconnected += new NetEventHandler(socket_OnDisconnected);
				m_clientSession.DataReceived += new NetEventHandler(OnRecvDataFromSocket);
			}

			m_clientSession.Connect();
		}

		public void CloseConnect()
		{
			if (m_clientSession != null)
			{
				m_clientSession.Dispose();
				m_clientSessionSettings = null;
				m_clientSession = null;
				m_recvivedMessage.Clear();
			}
		}

		private void socket_OnConnected(object clientSocket, SessionEventArgs e)
		{
			TraceLog.Trace("ClusterChannel.socket_OnConnected remote {0}", m_clientSessionSettings.RemoteEndPoint);

			m_clientSession.NetSessionObj.SetSocketBufferSize(BufferSize);

			// Cluster.remoteApp_register takes the first message from an unregistered session and
			// reads only Header.ServerID to find the channel, so this empty message identifies
			// this process to the listener. DirectSendNoQueue writes it ahead of anything queued.
			MessageData message = new MessageData();
			message.Header.Length = 0;
			message.Header.Type = 32750;
			message.Header.ObjectID = 0;
			message.Header.ServerID = LocalAppID;
			m_clientSession.DirectSendNoQueue(message);
			// Set only after the identity is written: Send on another thread uses the same send buffer.
			ConnectedSession = m_clientSession.NetSessionObj;
			ConnectedSession.WriteSendRecvLog = true;

			// 必须先告诉对面我的身份，否则可能导致对面没有被注册
			if (NetSelectMode == SessionNetSelectMode.Asynchronous)
			{
				// The async receive and send loops start only after the identity has gone out.
				ConnectedSession.StartRecvAsync();
				ConnectedSession.StartSendAsync();
			}
			if (OnIToItConnectOrDisConnect != null)
				OnIToItConnectOrDisConnect(RemoteAppID, true);
		}

		private void socket_OnConnectFail(object clientSocket, SessionEventArgs e)
		{
			// Update retries once at least 2000 ms have passed since this timestamp.
			m_bNeedReconnect = true;
			m_disConnectTime = AppTime.GetNowSysMs();
			TraceLog.Trace("ClusterChannel.socket_OnConnectFail at MsTime {0}", m_disConnectTime);
			if (OnIToItConnectOrDisConnect != null)
				OnIToItConnectOrDisConnect(RemoteAppID, false);
		}

		private void socket_OnDisconnected(object clientSocket, SessionEventArgs e)
		{
			// Clearing ConnectedSession makes Send drop messages until the next connect.
			ConnectedSession = null;
			m_bNeedReconnect = true;
			m_disConnectTime = AppTime.GetNowSysMs();
			TraceLog.Trace("ClusterChannel.socket_OnDisconnected at MsTime {0}", m_disConnectTime);
			if (OnIToItConnectOrDisConnect != null)
				OnIToItConnectOrDisConnect(RemoteAppID, false);
		}

		public void OnRecvDataFromSocket(object clientSocket, SessionEventArgs e)
		{
			// In Asynchronous mode the enqueue takes m_recvlocker, the same lock RecvOneFromQueue
			// dequeues under.
			if (NetSelectMode == SessionNetSelectMode.Synchronous)
				m_recvivedMessage.Enqueue(e.Message);
			else
			{
				lock (m_recvlocker)
				{
					m_recvivedMessage.Enqueue(e.Message);
				}
			}
		}

		/// <summary>
		/// Binding on the listening side closes a still-open earlier session first, so the channel
		/// keeps only the newest one. Cluster's disconnect handler compares session IDs, so closing
		/// the old session does not unbind the new one.
		/// </summary>
		public void BindSocket(NetSession socket)
		{
			if (ConnectedSession != null && !ConnectedSession.IsSocketClosed)
			{
				TraceLog.Trace("ClusterChannel.BindSocket close exist session {0}", ConnectedSession.SessionID);
				ConnectedSession.Close();
			}

			TraceLog.Trace("ClusterChannel.BindSocket new session {0}", socket.SessionID);
			ConnectedSession = socket;
		}

		public void UnBindSocket()
		{
			ConnectedSession = null;
		}

		public void Update(long nowMs)
		{
			if (m_clientSession != null)
			{
				m_clientSession.Update(nowMs);

				if (m_bNeedReconnect)
				{
					// A disconnect at 10000 ms leaves an Update at 11500 waiting and one at 12000
					// reconnecting. Elapsed time is read from AppTime.GetNowSysMs, not from nowMs.
					// The flag is cleared before Reconnect, so one failure leads to one retry.
					if (AppTime.GetNowSysMs() - m_disConnectTime >= 2000)
					{
						TraceLog.Debug("ClusterChannel.Update NowMsTime {0} disConnectTime {1}",
							nowMs, m_disConnectTime);

						m_bNeedReconnect = false;
						m_clientSession.Reconnect();
					}
				}
			}
        }

        /// <summary>
        /// Messages are dropped with only a debug log while no session is connected.
        /// </summary>
        public void Send(MessageData message)
		{
			if (ConnectedSession == null)
			{
				TraceLog.Debug("ClusterChannel.Send no ConnectedSession type {0}", message.Header.Type);
				return;
			}

			if (NetSelectMode == SessionNetSelectMode.Synchronous)
			{
				// With MultiThreadSendSafe, sends go to the async queue under m_sendlocker so
				// several threads can call Send. Otherwise the plain queue is used without a lock.
				if (MultiThreadSendSafe)
				{
					lock (m_sendlocker)
					{
						ConnectedSession.SendMessageToAsyncQueue(message);
						++m_iSendMessageCount;
					}
				}
				else
				{
					ConnectedSession.SendMessageToQueue(message);
					++m_iSendMessageCount;
				}

				if (m_testReconnect && m_clientSession != null && IsClient)
				{
					if (m_iSendMessageCount % 1000 == 0)
					{
						TraceLog.Debug("ClusterChannel.Send m_iSendMessageCount {0} close socket", m_iSendMessageCount);

						m_clientSession.Close();
						ConnectedSession = null;
						m_bNeedReconnect = true;
						m_disConnectTime = AppTime.GetNowSysMs();
					}
				}
			}
			else if (NetSelectMode == SessionNetSelectMode.Asynchronous)
			{
				ConnectedSession.StartSendAsyncMessage(message);
				++m_iSendMessageCount;
			}
		}

		public MessageData RecvOneFromQueue()
		{
			// Count is read before taking the lock. An empty queue yields null, which ends
			// Cluster's drain loop for this channel.
			if (m_recvivedMessage.Count <= 0)
				return null;

			if (NetSelectMode == SessionNetSelectMode.Synchronous)
				return m_recvivedMessage.Dequeue();
			else
			{
				lock (m_recvlocker)
				{
					return m_recvivedMessage.Dequeue();
				}
			}
		}
	}
}
