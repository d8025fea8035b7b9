/*
 * Drives the client side of a TCP connection from a periodic Update call, in one of two modes. In
 * Synchronous mode the socket is non-blocking. Connect starts the attempt and only logs the
 * SocketException it expects, and UpdateConnect polls for an error or for writability to settle
 * the result. Later Updates then poll the socket and pump reads, keep-alives and writes through
 * the TcpSession. In Asynchronous mode the connect completes in OnConnectCallback, received data
 * arrives through the session's AsyncModeDataReceived event, and Update only checks every five
 * seconds whether the socket closed and restarts sending. Both modes end in CloseSession, which
 * clears the connection flags and drops the socket reference.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace Welritra
{
    /// <summary>
    /// Tcp client session.
    /// </summary>
    public class TcpClientSession : ClientSession {

        /// <summary>
        /// The constructor sets RemoteEndPoint and the Completed handler once, and Connect passes
        /// this same object to every ConnectAsync call, including those made through Reconnect.
        /// </summary>
        SocketAsyncEventArgs connArgs;

        //connect check keep alive.
        private long checkKeepAliveAsyncTime;
        /// <summary>
        /// Taken by OnConnectCallback, which can run on a thread-pool thread, and by the
        /// five-second check in UpdateAsynchronousMode, so a connect result and a close check do
        /// not run at the same time.
        /// </summary>
        private Object m_asyncLocker = new Object();

        public TcpClientSession (ClientSessionSettings clientSettings, SessionNetSelectMode netMode) : base (clientSettings, netMode) {
            AllockSocket();

            // The TcpSession is built around the socket before it connects, so m_socket.Connected
            // is false in its constructor and it does not mark the socket for Shutdown on close.
            NetSessionObj = new TcpSession(m_socketClient);

            if (netMode == SessionNetSelectMode.Asynchronous) {
                connArgs = new SocketAsyncEventArgs();
                connArgs.RemoteEndPoint = settings.RemoteEndPoint;
                connArgs.Completed += OnConnectCallback;

                // In Asynchronous mode received messages reach OnDataReceived through this event
                // instead of through the polling loop in UpdateSynchronousMode.
                NetSessionObj.AsyncModeDataReceived += OnDataReceived;
            }
        }

        private void AllockSocket(){
            m_socketClient = new Socket(settings.RemoteEndPoint.AddressFamily,
                SocketType.Stream, ProtocolType.Tcp);

            if (netSelectMode == SessionNetSelectMode.Synchronous) {
                // Non-blocking is what lets Connect and the Poll(0, ...) calls return at once in
                // Synchronous mode; Asynchronous mode keeps the default blocking socket and relies
                // on SocketAsyncEventArgs.
                m_socketClient.Blocking = false;
            }

            m_socketClient.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.IpTimeToLive, 1);
        }

        /// <summary>
        /// Connect the specified remote.
        /// </summary>
        public override void Connect () {
            TraceLog.Trace("TcpClientSession.Connect remote {0}",settings.RemoteEndPoint);

            // Both flags are reset before the attempt, so UpdateConnect starts polling on the next
            // Update and UpdateReadWrite does nothing until m_isConnected is set again.
            m_isConnected = false;
            m_isConnecting = true;

            bool bConnectErr = false;
            try {
                if (netSelectMode == SessionNetSelectMode.Asynchronous) {
                    // A false return means the connect already finished and Completed will not
                    // fire, so the callback is invoked directly with the same args.
                    if (!m_socketClient.ConnectAsync(connArgs)) {
                        TraceLog.Debug("TcpClientSession.Connect ConnectAsync return immediately, remote {0} result {1}", 
                            settings.RemoteEndPoint, connArgs.SocketError);
                        OnConnectCallback(this, connArgs);
                    }else {
                        TraceLog.Trace("TcpClientSession.Connect ConnectAsync return true, remote {0} wait OnConnectCallback callback", 
                            settings.RemoteEndPoint);
                    }
                }else {
                    m_socketClient.Connect(settings.RemoteEndPoint as IPEndPoint);
                }

            } catch (ObjectDisposedException e) {
                TraceLog.Error("TcpClientSession.Connect {0} ObjectDisposedException message {1}", settings.RemoteEndPoint,e.Message);
                bConnectErr = true;
            } catch (InvalidOperationException e) {
                TraceLog.Error("TcpClientSession.Connect {0} InvalidOperationException message {1}", settings.RemoteEndPoint, e.Message);
                bConnectErr = true;
            } catch (SocketException e) {
                // On a non-blocking socket Connect normally throws here (for example WouldBlock)
                // while the attempt goes on, so this is not treated as a failure; UpdateConnect
                // settles the result.
                if (netSelectMode == SessionNetSelectMode.Synchronous) {
                    TraceLog.Trace("TcpClientSession.Connect {0}, wait connected finish SocketErrorCode {1},", 
                        settings.RemoteEndPoint, e.SocketErrorCode);
                }else {
                    TraceLog.Debug("TcpClientSession.Connect {0} async, SocketException err code {1}", 
                        settings.RemoteEndPoint, e.SocketErrorCode);
                    bConnectErr = true;
                }
            } catch (Exception e) {
                TraceLog.Error("TcpClientSession.Connect {0} fail, exception {1}", settings.RemoteEndPoint, e);
                bConnectErr = true;
            }

            // Only hard failures set the flag; TcpConnectFail closes the session and raises
            // OnConnectFail.
            if (bConnectErr) {
                TcpConnectFail();
            }
        }

        public override void Reconnect () {
            TraceLog.Trace("TcpClientSession.Reconnect remote {0}",settings.RemoteEndPoint);

            // Releases the previous socket through the session before a new one is allocated.
            if (m_socketClient!=null) {
                TraceLog.Error("TcpClientSession.Reconnect close old socket");
                CloseSession();
            }

            AllockSocket();

            Connect();
        }

        /// <summary>
        /// Raises the connect callback event.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">Connect event args.</param>
        private void OnConnectCallback(object sender,SocketAsyncEventArgs e){
            TraceLog.Trace("TcpClientSession.OnConnectCallback remote {0} ret {1}",settings.RemoteEndPoint, e.SocketError);
            lock (m_asyncLocker) {
                if (e.SocketError == SocketError.Success) {
                    ConnectSucc();
                }else {
                    TcpConnectFail();
                }
            }
        }

        /// <summary>
        /// Reached from Connect's exception paths, from a failed async callback and from an error
        /// seen by UpdateConnect. It closes first, so m_isConnecting is already false when
        /// OnConnectFail runs.
        /// </summary>
        private void TcpConnectFail() {
            TraceLog.Trace("TcpClientSession.TcpConnectFail remote {0}",settings.RemoteEndPoint);

            CloseSession();

            SessionEventArgs args = new SessionEventArgs();
            args.Session = NetSessionObj;
            OnConnectFail(args);
        }

        public override void Update(long nowMs){
            UpdateConnect();

            UpdateReadWrite(nowMs);
        }

        public void UpdateConnect(){
            // Only Synchronous mode polls the connect; in Asynchronous mode OnConnectCallback
            // reports the result.
            if (m_isConnecting && m_socketClient != null &&
                netSelectMode == SessionNetSelectMode.Synchronous) {
                // Cousing to localhost ip, the connect event is slow, must also operete here to update connect state.
                if (m_socketClient.Poll(0, SelectMode.SelectError)) {
                    TcpConnectFail();
                }else if (m_socketClient.Poll(0, SelectMode.SelectWrite)) {
                    // A connecting socket that becomes writable has finished its handshake.
                    ConnectSucc();
                }
            }
        }

        /// <summary>
        /// Update read write event.
        /// </summary>
        /// <param name="nowMs">Now ms.</param>
        protected void UpdateReadWrite(long nowMs) {
            // CloseSession nulls m_socketClient, so after a failure or a close nothing is polled
            // until Reconnect allocates a new socket.
            if (m_socketClient == null) {
                return;
            }

            if (m_isConnected) {
                if (netSelectMode == SessionNetSelectMode.Synchronous) {
                    UpdateSynchronousMode();
                }else if (netSelectMode == SessionNetSelectMode.Asynchronous) {
                    UpdateAsynchronousMode(nowMs);
                }
            }
        }

        /// <summary>
        /// One pass runs the error check, then reads and dispatches messages, then the keep-alive,
        /// then the write. IsSocketClosed is checked again after each step because
        /// RecvReadableSocket, CheckSocketAndSendKeepAlive and WriteWriteableSocket close the
        /// session on errors instead of throwing.
        /// </summary>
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

                //get recv message
                System.Collections.Generic.Queue<MessageData> messageQueue = NetSessionObj.GetReceivedDataQueue();
                // The whole queue is drained in this pass, so each message is raised through
                // OnDataReceived on the Update thread.
                while (messageQueue.Count > 0) {
                    MessageData data = messageQueue.Dequeue();

                    SessionEventArgs eventArg = new SessionEventArgs();
                    eventArg.Message = data;
                    eventArg.Session = NetSessionObj;
                    OnDataReceived(this, eventArg);
                }
            }

            if (NetSessionObj.IsSocketClosed) {
                SocketErrorOnUpdate();
                return;
            }

            NetSessionObj.CheckSocketAndSendKeepAlive();

            if (NetSessionObj.IsSocketClosed) {
                SocketErrorOnUpdate();
                return;
            }

            // Writes only when data is queued and the socket can take it now.
            if (NetSessionObj.IsHaveDataNeedSend() && m_socketClient.Poll(0, SelectMode.SelectWrite)) {
                NetSessionObj.WriteWriteableSocket();
            }

            if (NetSessionObj.IsSocketClosed) {
                SocketErrorOnUpdate();
                return;
            }
        }

        protected virtual void UpdateAsynchronousMode(long nowMs){
            if (NetSessionObj == null) {
                return;
            }

            // The first call only starts the clock. For example, after a first call at 1000 ms,
            // the first check runs at the first Update after 6000 ms, once the difference exceeds
            // 5000.
            if (checkKeepAliveAsyncTime == 0) {
                checkKeepAliveAsyncTime = nowMs;
                return;
            }

            if (nowMs - checkKeepAliveAsyncTime > 5000) {
                checkKeepAliveAsyncTime = nowMs;

                lock (m_asyncLocker) {
                    if (m_isConnected && NetSessionObj.IsSocketClosed) {
                        SocketErrorOnUpdate();
                        return;
                    }

                    // StartSendAsync returns at once while a send chain is pending, so this call
                    // only revives a chain that has gone idle, which also lets its 60-second
                    // keep-alive go out.
                    NetSessionObj.StartSendAsync();
                }
            }
        }

        /// <summary>
        /// Close the session.
        /// </summary>
        protected override void CloseSession () {
            TraceLog.Trace("TcpClientSession.CloseSession session {0}", NetSessionObj.SessionID);

            m_isConnected = false;
            m_isConnecting = false;

            NetSessionObj.Close();
            // Nulling m_socketClient makes UpdateConnect and UpdateReadWrite skip polling until a
            // new socket is allocated.
            m_socketClient = null;
        }

    }    
}
