/*
 * Runs a UDP client session from a polled Update, with a small handshake first. Connect sets the
 * socket's default peer and sends a 4-byte connect message. UpdateConnect then waits up to
 * CONNECT_TIMEOUT_MS for an 8-byte reply holding the response type and a conversation id, and
 * stores the id in the UdpSession before ConnectSucc. Once connected, UpdateReadWrite polls the
 * socket to read, keep alive and write through the session, then calls udpSession.Update.
 * CloseSession sends an 8-byte bye message with the conversation id, if one was assigned, before
 * closing.
 */
using System;
using System.Net.Sockets;

namespace Welritra
{
    public class UdpClientSession : ClientSession{
        /// <summary>
        /// Same object as NetSessionObj, kept with its concrete type for the conversation id calls
        /// and Update; Reconnect replaces both together.
        /// </summary>
        protected UdpSession udpSession;

        private const int SOCKET_BUFFER_SIZE = 1024*1024;
        private const int TMP_RECV_BUFFER_SIZE = 1500;

        private const long CONNECT_TIMEOUT_MS = 1500;
        private const int PROTO_HEAD_SIZE = 4;
        /// <summary>
        /// Handshake reply and bye layout: a 4-byte type (PROTO_HEAD_SIZE) followed by a 4-byte
        /// conversation id.
        /// </summary>
        private const int CONNECT_PACK_SIZE = 8;
        private const uint PROTO_CONNECT = 1;
        private const uint PROTO_CONNECT_RESPONSE = 2;
        private const uint PROTO_BYE = 3;

        /// <summary>
        /// Time in ms of the latest connect attempt; UpdateConnect ends the attempt
        /// CONNECT_TIMEOUT_MS after it.
        /// </summary>
        private long lastUdpConnectTime; 
        private int udpConnectNum = 0;

        private byte[] m_tmpRecvBuffer;
        private byte[] m_tmpSendBuffer;

        public UdpClientSession (ClientSessionSettings settings) : base (settings, SessionNetSelectMode.Synchronous) {
            AllockSocket();

            udpSession = new UdpSession(m_socketClient);
            NetSessionObj = udpSession;
        }

        private void AllockSocket(){
            m_socketClient = new Socket(settings.RemoteEndPoint.AddressFamily,
                SocketType.Dgram, ProtocolType.Udp);

            m_socketClient.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReceiveBuffer, SOCKET_BUFFER_SIZE);
            m_socketClient.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.SendBuffer, SOCKET_BUFFER_SIZE);
            m_socketClient.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.IpTimeToLive, 1);
        }

        /// <summary>
        /// Connect the specified remote.
        /// </summary>
        public override void Connect () {
            TraceLog.Trace("UdpClientSession.Connect remote {0}",settings.RemoteEndPoint);

            m_isConnected = false;
            m_isConnecting = true;

            try {
                udpConnectNum++;
                lastUdpConnectTime = AppTime.GetNowSysMs();

                //send connect msg to server
                m_socketClient.Connect(settings.RemoteEndPoint as System.Net.IPEndPoint);

                // The connect message is only the 4-byte type, so a 4-byte buffer is enough here;
                // SendDisconnectMsg grows it to 8 bytes when needed.
                if (m_tmpSendBuffer == null) {
                    m_tmpSendBuffer = new byte[4];
                }

                Kcp.ikcp_encode32u(m_tmpSendBuffer, 0, PROTO_CONNECT);

                m_socketClient.Send(m_tmpSendBuffer, 4, SocketFlags.None);
            } catch (SocketException e) {
                // Exceptions are only logged and m_isConnecting stays true, so the timeout in
                // UpdateConnect still ends the attempt.
                TraceLog.Error("UdpClientSession.Connect {0}, SocketErrorCode {1} message {2}", 
                    settings.RemoteEndPoint, e.SocketErrorCode, e.Message);
            } catch (Exception e) {
                TraceLog.Error("UdpClientSession.Connect {0} fail, exception {1}", settings.RemoteEndPoint, e);
            }
        }

        public override void Reconnect () {
            TraceLog.Trace("UdpClientSession.Reconnect remote {0}",settings.RemoteEndPoint);

            if (m_socketClient!=null) {
                TraceLog.Error("UdpClientSession.Reconnect close old socket");
                CloseSession();
            }

            AllockSocket();

            udpSession = new UdpSession(m_socketClient);
            NetSessionObj = udpSession;

            Connect();
        }

        private void UpdateConnect(long nowMs){
            if (!m_isConnecting) {
                return;
            }

            //check connect timeout
            if (lastUdpConnectTime > 0 && nowMs >= (lastUdpConnectTime + CONNECT_TIMEOUT_MS)) {

                // For example, an attempt made at 10000 ms fails at the first Update with nowMs at
                // or after 11500; the socket is not closed here.
                SessionEventArgs args = new SessionEventArgs();
                args.Session = this.NetSessionObj;
                OnConnectFail(args);
                return;
            }

            //recv connect response. Interesting, server may cant recv first connect msg and send it a second msg 
            //but remote endpoint is  not the same port as connect first one.
            try {
                if (m_socketClient.Poll(0, SelectMode.SelectRead)) {
                    if (m_tmpRecvBuffer == null) {
                        m_tmpRecvBuffer = new byte[TMP_RECV_BUFFER_SIZE];
                    }

                    // Only a reply of exactly CONNECT_PACK_SIZE bytes is accepted; any other
                    // length is logged and dropped.
                    int len = m_socketClient.Receive(m_tmpRecvBuffer);
                    if (len == CONNECT_PACK_SIZE) {
                        // A nonzero conversation id means one was already assigned, so a further
                        // reply is ignored.
                        if (udpSession.GetKcpConvId() != 0) {
                            TraceLog.Error("UdpConnect socket recv from {0} len {1} invalid session",
                                m_socketClient.RemoteEndPoint, len);
                            return;
                        }

                        uint protoType = 0, conv = 0;
                        Kcp.ikcp_decode32u(m_tmpRecvBuffer, 0, ref protoType);
                        Kcp.ikcp_decode32u(m_tmpRecvBuffer, PROTO_HEAD_SIZE, ref conv);

                        if (protoType != PROTO_CONNECT_RESPONSE) {
                            TraceLog.Error("UdpConnect socket recv from {0} len {1} invalid proto {2}",
                                m_socketClient.RemoteEndPoint, len, protoType);
                            return;
                        }

                        // The id is stored before OnUdpConnectSucc, so the session has it when the
                        // connection is reported.
                        udpSession.SetKcpConvId(conv);

                        OnUdpConnectSucc();
                    } else {
                        TraceLog.Error("UdpConnect socket recv from {0} invalid connect msg len {1}",
                            m_socketClient.RemoteEndPoint, len);
                    }
                }
            }catch (Exception ex) {
                TraceLog.Exception(ex);
            }
        }

        protected void UpdateReadWrite(long nowMs) {
            // Skips everything until the handshake succeeds and once the session has closed.
            if (!m_isConnected || NetSessionObj.IsSocketClosed) {
                return;
            }

            UpdateSynchronousMode();

            udpSession.Update(nowMs);
        }

        protected virtual void UpdateSynchronousMode(){
            if (NetSessionObj.IsSocketClosed) {
                SocketErrorOnUpdate();
                return;
            }

            if (m_socketClient.Poll(0, SelectMode.SelectError)) {
                SocketErrorOnUpdate();
                return;
            }

            if (m_socketClient.Poll(0, SelectMode.SelectRead)) {
                NetSessionObj.RecvReadableSocket();
            }

            NetSessionObj.CheckSocketAndSendKeepAlive();

            if (NetSessionObj.IsSocketClosed) {
                SocketErrorOnUpdate();
                return;
            }

            // Unlike the TCP loop, the write is attempted without first polling for writability,
            // and StartSendAsync is also called on every pass.
            if (NetSessionObj.IsHaveDataNeedSend()) {
                NetSessionObj.WriteWriteableSocket();
            }

            NetSessionObj.StartSendAsync();

            if (NetSessionObj.IsSocketClosed) {
                SocketErrorOnUpdate();
            }
        }

        public override void Update(long nowMs){
            UpdateConnect(nowMs);
            UpdateReadWrite(nowMs);
        }

        void OnUdpConnectSucc(){
            // The handshake buffers are dropped once connected; SendDisconnectMsg allocates a new
            // one if a bye is sent later.
            m_tmpSendBuffer = null;
            m_tmpRecvBuffer = null;

            ConnectSucc();
        }

        /// <summary>
        /// Close the session.
        /// </summary>
        protected override void CloseSession () {
            TraceLog.Trace("UdpClientSession.CloseSession conv {0}", udpSession.GetKcpConvId());

            // Must run before Close, while m_socketClient still exists. It sends nothing if no id
            // was assigned or the socket is not writable right away.
            SendDisconnectMsg();

            m_isConnected = false;
            m_isConnecting = false;

            NetSessionObj.Close();
            m_socketClient = null;
        }

        private void SendDisconnectMsg(){
            uint conv = udpSession.GetKcpConvId();
            if (conv > 0 && m_socketClient != null && m_socketClient.Poll(0, SelectMode.SelectWrite)) {
                // The 4-byte connect buffer may still be held, so any buffer shorter than the
                // 8-byte bye message is replaced.
                if(m_tmpSendBuffer == null || m_tmpSendBuffer.Length < CONNECT_PACK_SIZE){
                    m_tmpSendBuffer = new byte[CONNECT_PACK_SIZE];
                }

                Kcp.ikcp_encode32u(m_tmpSendBuffer, 0, PROTO_BYE);
                Kcp.ikcp_encode32u(m_tmpSendBuffer, PROTO_HEAD_SIZE, conv);

                m_socketClient.Send(m_tmpSendBuffer, CONNECT_PACK_SIZE, SocketFlags.None);
            }
        }
    }
}
