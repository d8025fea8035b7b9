using System;
using System.Net;
using System.Net.Sockets;

namespace Welritra
{
    public class ClientSessionSettings
    {
        public ClientSessionSettings(int bufferSize, IPEndPoint remoteEndPoint, ProtocolType protocolType)
        {
            BufferSize = bufferSize;
            RemoteEndPoint = remoteEndPoint;
            ProtocolType = protocolType;
        }

        public int BufferSize { get; private set; }
        public EndPoint RemoteEndPoint { get; private set; }
        public ProtocolType ProtocolType { get; private set; }
    }

    /// <summary>
    /// Client side of one connection (TcpClientSession, UdpClientSession): the subclass owns the
    /// socket and connects it; this base binds it to NetSessionObj on success and raises the events.
    /// </summary>
    public abstract class ClientSession : IDisposable
    {
        protected ClientSessionSettings settings;
        protected SessionNetSelectMode netSelectMode;
        protected Socket m_socketClient;
        protected bool m_isConnected;
        protected bool m_isConnecting;

        public NetSession NetSessionObj { get; protected set; }

        public event NetEventHandler Connected;
        public event NetEventHandler ConnectFail;
        public event NetEventHandler Disconnected;
        public event NetEventHandler DataReceived;

        protected ClientSession(ClientSessionSettings clientSettings, SessionNetSelectMode netMode)
        {
            settings = clientSettings;
            netSelectMode = netMode;
        }

        public abstract void Connect();
        public abstract void Reconnect();
        public abstract void Update(long nowMs);
        protected abstract void CloseSession();

        protected void ConnectSucc()
        {
            TraceLog.Trace("ClientSession.ConnectSucc remote {0}", settings.RemoteEndPoint);
            m_isConnecting = false;
            m_isConnected = true;
            NetSessionObj.Bind(m_socketClient);

            SessionEventArgs e = new SessionEventArgs();
            e.Session = NetSessionObj;
            Connected?.Invoke(this, e);
        }

        /// <summary>
        /// The connection broke while in use: close it and tell the owner, who may Reconnect.
        /// </summary>
        protected void SocketErrorOnUpdate()
        {
            TraceLog.Debug("ClientSession.SocketErrorOnUpdate remote {0} closed", settings.RemoteEndPoint);
            CloseSession();

            SessionEventArgs e = new SessionEventArgs();
            e.Session = NetSessionObj;
            Disconnected?.Invoke(this, e);
        }

        protected void OnConnectFail(SessionEventArgs e)
        {
            m_isConnecting = false;
            ConnectFail?.Invoke(this, e);
        }

        protected void OnDataReceived(object sender, SessionEventArgs e)
        {
            DataReceived?.Invoke(this, e);
        }

        /// <summary>
        /// Frames the message into the session's send buffer, ahead of anything queued, and
        /// writes it at once.
        /// </summary>
        public void DirectSendNoQueue(MessageData message)
        {
            NetSessionObj.DirectSend(message);
            NetSessionObj.WriteWriteableSocket();
        }

        public void Close()
        {
            if (m_socketClient != null)
            {
                CloseSession();
            }
        }

        public void Dispose()
        {
            Close();
        }
    }
}
