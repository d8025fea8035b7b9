/*
 * Wraps one TCP socket with a fixed 64 KiB receive buffer and a 64 KiB send buffer, and serves
 * both polled use and SocketAsyncEventArgs-based use. In polled use the owner calls
 * RecvReadableSocket, CheckSocketAndSendKeepAlive and WriteWriteableSocket after Poll. In
 * asynchronous use StartRecvAsync and StartSendAsync each start a chain whose completion posts the
 * next operation. Both paths share the same counters: m_alreadyRecvLength marks how much of the
 * receive buffer is filled, and m_sendDataPos/m_sendDataLeft mark the part of the send buffer
 * still to go. CopySendBuffer refills the send buffer only once it is empty. CloseSocket shuts
 * down and closes the socket and sets m_socket to null, after which the send, receive and
 * keep-alive entry points return early.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace Welritra
{
    /// <summary>
    /// Tcp Session, use for tcp client sesson and Tcp server accept client connection.
    /// </summary>
    public class TcpSession : NetSession {
        /// <summary>
        /// Size of each of the two buffers. Reads only write into the free tail, so a partly
        /// received message plus newly read bytes must fit within it.
        /// </summary>
        private const int TCP_BUFFER_SIZE = 65536;

        /// <summary>
        /// Each flag is true while its chain of async operations is in flight. It is read and
        /// written only under the matching locker, and it stops StartRecvAsync or StartSendAsync
        /// from starting a second chain on the same SocketAsyncEventArgs.
        /// </summary>
        private bool m_recvAsyncPending;
        private bool m_sendAsyncPending;

        private System.Object m_recvAsyncLocker;
        private System.Object m_sendAsyncLocker;
        private SocketAsyncEventArgs m_recvAsyncEventArgs;
        private SocketAsyncEventArgs m_sendAsyncEventArgs;

        /// <summary>
        /// Set when the socket was already connected at construction or bound through OnBindSocket;
        /// CloseSocket then calls Shutdown before Close, and skips it for a socket that never
        /// connected.
        /// </summary>
        private bool needShutdown = false;

        public TcpSession (Socket socket) : base (socket) {
            m_recvBuffer = new byte[TCP_BUFFER_SIZE];
            m_sendBuffer = new byte[TCP_BUFFER_SIZE];

            InitRecvSendAsyncObject();

            m_remoteEndPoint = (IPEndPoint)m_socket.RemoteEndPoint;

            if (m_socket.Connected) {
                needShutdown = true;
            }
        }

        /// <summary>
        /// Server accept bind socket.
        /// </summary>
        protected override void OnBindSocket(){
            // Server-accepted sockets are bound after construction, so the async objects and
            // remote endpoint are set again for the new socket and it is marked for Shutdown.
            InitRecvSendAsyncObject();

            m_remoteEndPoint = (IPEndPoint)m_socket.RemoteEndPoint;

            needShutdown = true;
        }

        /// <summary>
        /// Creates new lockers and SocketAsyncEventArgs each time, wiring Completed to the
        /// callbacks that continue the receive and send chains.
        /// </summary>
        private void InitRecvSendAsyncObject(){
            m_recvAsyncLocker = new System.Object();
            m_sendAsyncLocker = new System.Object();

            m_recvAsyncEventArgs = new SocketAsyncEventArgs();
            m_recvAsyncEventArgs.Completed += OnRecvAsyncCallback;

            m_sendAsyncEventArgs = new SocketAsyncEventArgs ();
            m_sendAsyncEventArgs.Completed += OnSendAsyncCallback;
        }

        protected override void CloseSocket () {
            try {
                TraceLog.Trace("TcpSession.CloseSocket remote {0}", m_remoteEndPoint);
                if (m_socket != null && needShutdown) {
                    // Cleared before Shutdown so a repeated close does not attempt it again, even
                    // if Shutdown throws.
                    needShutdown = false;
                    m_socket.Shutdown (SocketShutdown.Both);
                }
            } catch (SocketException ex) {
                TraceLog.Trace("TcpSession.CloseSocket SocketException errcode {0} msg {1}",
                    ex.ErrorCode, ex.Message);
            } catch (Exception ex) {
                TraceLog.Exception(ex);
            }
            finally {
                // Runs whether or not Shutdown failed; with m_socket null the other methods stop
                // using the socket.
                if (m_socket != null) {
                    m_socket.Close ();
                    m_socket = null;
                }
            }
        }

        public override void CheckSocketAndSendKeepAlive(){
            if (m_socket == null) {
                return;
            }

            //send message to detect connection is ok
            if (AppTime.GetNowSysSecond() - LastSendDataTimeSecond >= 60) {
                // The timestamp moves on every check, writable or not, and any real send also
                // moves it. So the keep-alive only goes out after 60 idle seconds, and checks come
                // at most about once a minute.
                LastSendDataTimeSecond = AppTime.GetNowSysSecond();

                try {
                    if (m_socket.Poll(0, SelectMode.SelectWrite)) {
                        m_noWriteableCheckCount = 0;

                        // Sends the keep-alive only when nothing is left in the send buffer, so it
                        // never lands between the bytes of a partly sent message.
                        if (m_sendDataLeft == 0) {
                            m_socket.Send(m_zeroLengthBytes, 0, m_zeroLengthBytes.Length, SocketFlags.None);
                        }
                    }else {
                        CheckNoWriteableSocket();
                    }
                }
                catch (SocketException ex){
                    TraceLog.Error("TcpSession.CheckSocketAndSendKeepAlive remote {0} SocketException err {1}",m_remoteEndPoint, ex.SocketErrorCode);

                    //for nonblocking, some exception can ignore, normal issue socket disconnect
                    if (ex.SocketErrorCode != SocketError.WouldBlock) {
                        Close();
                    }
                }
                catch (Exception ex) {
                    TraceLog.Error("TcpSession.CheckSocketAndSendKeepAlive remote {0} SocketException message {1}",
                        m_remoteEndPoint, ex.Message);
                    Close();
                }
            }
        }

        private void CheckNoWriteableSocket(){
            if (m_socket == null) {
                return;
            }

            // Counts unwritable checks in a row; a writable poll, WriteWriteableSocket or a
            // successful async send resets it to 0, and the fifth in a row closes the session.
            m_noWriteableCheckCount++;
            TraceLog.Trace("TcpSession.CheckNoWriteableSocket socket no writeable, remote {0}, noWriteableCheckCount {1}",
                m_remoteEndPoint, m_noWriteableCheckCount);
            LastSendDataTimeSecond = AppTime.GetNowSysSecond();

            if (m_noWriteableCheckCount >= 5) {
                TraceLog.Error("TcpSession.CheckNoWriteableSocket socket no writeable, need close it remote {0}, noWriteableCheckCount {1} to much",
                    m_remoteEndPoint, m_noWriteableCheckCount);
                Close();
            }
        }

        public override void RecvReadableSocket () {
            if (m_socket == null) {
                return;
            }

            try {
                // Reads only into the free tail after m_alreadyRecvLength, so bytes of an
                // incomplete message already buffered stay in place.
                int freeLength = m_recvBuffer.Length - m_alreadyRecvLength;
                int readLength = m_socket.Receive(m_recvBuffer, m_alreadyRecvLength, freeLength, SocketFlags.None);

                // When the buffer is already full, freeLength is 0 and Receive returns 0. Neither
                // branch then runs, so a full buffer is not taken for a closed peer.
                if (readLength > 0) {
                    TotalRecvLength+=readLength;
                    LastRecvDataTimeSecond = AppTime.GetNowSysSecond();

                    m_alreadyRecvLength += readLength;
                    freeLength -= readLength;

                    if (WriteSendRecvLog) {
                        TraceLog.Trace("TcpSession.RecvReadableSocket sessionid {0} try recv remote {1}, really recv length {2} free buffer length {3}",
                            SessionID, m_remoteEndPoint, readLength, freeLength);
                    }

                    TryReadMessageFromBuffer(false, false);
                } else if (freeLength > 0) {
                    // Zero bytes read into free space means the peer closed the connection.
                    Close ();
                }
            } catch (SocketException ex) {
                TraceLog.Debug("TcpSession.RecvReadableSocket socket sessionid {0} receive error HResult {1} message {2}",
                    SessionID, ex.HResult, ex.Message);
                Close ();
            } catch (Exception ex) {
                TraceLog.Error("TcpSession.RecvReadableSocket socket sessionid {0} receive unkonw error, message {1}",
                    SessionID, ex.Message);
                Close ();
            }
        }

        public override void WriteWriteableSocket () {
            if (m_socket == null) {
                return;
            }

            // A call here counts as progress, so the unwritable counter restarts.
            m_noWriteableCheckCount = 0;

            try {
                // CopySendBuffer refills the buffer only after the previous chunk has gone out
                // completely, so the refill never overwrites unsent bytes.
                if (m_sendDataLeft == 0) {
                    CopySendBuffer ();
                }

                if (m_sendDataLeft > 0) {
                    int trySendLength = m_sendDataLeft;
                    // Send may take fewer bytes than asked. For example, with 1000 left at
                    // position 0, sending 600 leaves 400 at position 600 for the next call, and
                    // the position returns to 0 once nothing is left.
                    int sendLength = m_socket.Send(m_sendBuffer, m_sendDataPos, trySendLength, SocketFlags.None);
                    if(sendLength > 0){
                        TotalSendLength+=sendLength;
                        LastSendDataTimeSecond = AppTime.GetNowSysSecond();

                        m_sendDataLeft -= sendLength;
                        m_sendDataPos += sendLength;
                        if (m_sendDataLeft == 0) {
                            m_sendDataPos = 0;
                        } 
                    }

                    if (WriteSendRecvLog) {
                        TraceLog.Trace("TcpSession.WriteWriteableSocket session {5} try send remote {0} length {1}, really send length {2} left length {3} dataLengthInSendQueue {4}",
                            m_remoteEndPoint, trySendLength, sendLength, m_sendDataLeft, m_dataLengthInSendQueue, SessionID);
                    }
                }
             }catch (SocketException ex) {
                // WouldBlock leaves the counters unchanged, so the same bytes are retried on the
                // next writable poll.
                if (ex.SocketErrorCode == SocketError.WouldBlock) {
                    TraceLog.Trace("TcpSession.WriteWriteableSocket session {0} send erro, errorcode WouldBlock",SessionID);
                }else {
                    TraceLog.Error("TcpSession.WriteWriteableSocket session {0} send erro, errorcode {1} message {2}",
                        SessionID, ex.SocketErrorCode, ex.Message);
                    TraceLog.Exception(ex);
                    Close ();
                }
            } catch(Exception ex) {
                TraceLog.Error("TcpSession.WriteWriteableSocket socket session {0} send erro, message {1}",
                    SessionID, ex.Message);
                TraceLog.Exception(ex);
                Close ();
            }
        }

        /// <summary>
        /// Starts the send async.
        /// </summary>
        public override void StartSendAsync () {
            if (m_socket == null) {
                return;
            }

            // The test and set happen under one lock, so only one caller starts a chain; later
            // callers return until the chain clears the flag.
            lock (m_sendAsyncLocker) {
                if (m_sendAsyncPending) {
                    return;
                }

                m_sendAsyncPending = true;
            }

            TraceLog.Trace("TcpSession.StartSendAsync socket session {0}", SessionID);
            DoSendAsync();
        }

        /// <summary>
        /// Each pass sends the rest of the send buffer, or a keep-alive after 60 idle seconds, or
        /// ends the chain by clearing m_sendAsyncPending when there is nothing to do. A pending
        /// operation finishes in OnSendAsyncCallback, which calls this method again. A synchronous
        /// completion is handled in the loop, which repeats only if it moved at least one byte
        /// without error.
        /// </summary>
        private void DoSendAsync () {
            bool completedSync;
            do {
            completedSync = false;
            try{
                if (m_sendDataLeft == 0) {
                    CopySendBuffer ();
                }

                if (m_sendDataLeft > 0) {
                    int trySendLength = m_sendDataLeft;

                    TraceLog.Trace("TcpSession.DoSendAsync session {0} remote {1} requestSendLength {2}",
                        SessionID, m_remoteEndPoint, trySendLength);

                    m_sendAsyncEventArgs.SetBuffer(m_sendBuffer, m_sendDataPos, trySendLength);
                    // A synchronous completion calls the callback directly and the loop sends the
                    // next chunk, so many such completions in a row do not grow the stack.
                    if (!m_socket.SendAsync (m_sendAsyncEventArgs)) {
                        OnSendAsyncCallback (null, m_sendAsyncEventArgs);
                        completedSync = m_sendAsyncEventArgs.SocketError == SocketError.Success
                            && m_sendAsyncEventArgs.BytesTransferred > 0;
                    }
                }else if (AppTime.GetNowSysSecond() - LastSendDataTimeSecond >= 60) {
                    TraceLog.Trace("TcpSession.DoSendAsync socket session {0} keep alive, send empty message", SessionID);

                    LastSendDataTimeSecond = AppTime.GetNowSysSecond();
                    // The keep-alive uses a separate buffer, so OnSendAsyncCallback leaves the
                    // send-buffer counters untouched for it.
                    m_sendAsyncEventArgs.SetBuffer(m_zeroLengthBytes, 0, m_zeroLengthBytes.Length);

                    if (!m_socket.SendAsync (m_sendAsyncEventArgs)) {
                        OnSendAsyncCallback (null, m_sendAsyncEventArgs);
                        completedSync = m_sendAsyncEventArgs.SocketError == SocketError.Success
                            && m_sendAsyncEventArgs.BytesTransferred > 0;
                    }
                }else {
                    // Apart from errors, this is where the chain stops; later data waits until
                    // StartSendAsync is called again.
                    lock (m_sendAsyncLocker) {
                        m_sendAsyncPending = false;
                    }
                }
        
            }catch (SocketException ex) {
                TraceLog.Error("TcpSession.DoSendAsync socket session {0} send erro, errorcode {1} message {2}",
                    SessionID,  ex.SocketErrorCode, ex.Message);
                Close ();

                // The flag is cleared on each error path, so the chain is not left marked pending
                // with no operation in flight.
                lock (m_sendAsyncLocker) {
                    m_sendAsyncPending = false;
                }
            }catch(Exception ex) {
                TraceLog.Error("TcpSession.DoSendAsync socket session {0} send erro, message {1}",
                    SessionID, ex.Message);
                Close ();

                lock (m_sendAsyncLocker) {
                    m_sendAsyncPending = false;
                }
            }
            } while (completedSync);
        }

        private void OnSendAsyncCallback (object sender, SocketAsyncEventArgs args) {
            int trySendLength = args.BytesTransferred;

            // A zero-byte completion closes the session; the keep-alive is an empty message's
            // 8-byte header, so it completes with 8 bytes.
            if (args.SocketError != SocketError.Success || args.BytesTransferred <= 0
                || IsSocketClosed) {

                TraceLog.Debug("TcpSession.OnSendAsyncCallback session {0} SocketError {1} IsSocketClosed {2}",
                    SessionID, args.SocketError, IsSocketClosed);
                Close ();

                lock (m_sendAsyncLocker) {
                    m_sendAsyncPending = false;
                }
                return;
            }

            m_noWriteableCheckCount = 0;
            LastSendDataTimeSecond = AppTime.GetNowSysSecond();

            // Only bytes sent from m_sendBuffer advance m_sendDataPos and m_sendDataLeft; a
            // keep-alive completion only refreshes the counter and timestamp above.
            if (args.Buffer == m_sendBuffer) {
                TotalSendLength+=trySendLength;

                m_sendDataLeft -= trySendLength;
                m_sendDataPos += trySendLength;
                if (m_sendDataLeft == 0) {
                    m_sendDataPos = 0;
                }
            }

            if (WriteSendRecvLog) {
                TraceLog.Trace("TcpSession.OnSendAsyncCallback session {0} remote {1} send length {2} left length {3} dataLengthInSendQueue {4}",
                    SessionID, this.m_remoteEndPoint, trySendLength, m_sendDataLeft, m_dataLengthInSendQueue);
            }
               
            // A synchronous completion (null sender) is continued by the loop in DoSendAsync.
            if (sender != null) {
                DoSendAsync();
            }
        }

        /// <summary>
        /// Starts the recv async.
        /// </summary>
        public override void StartRecvAsync(){
            if (m_socket == null) {
                return;
            }

            // Same single-chain guard as StartSendAsync, using the receive flag and locker.
            lock (m_recvAsyncLocker) {
                if (m_recvAsyncPending) {
                    return;
                }

                m_recvAsyncPending = true;
            }

            TraceLog.Trace("TcpSession.StartRecvAsync socket session {0}", SessionID);
            DoRecvAsync();
        }

        /// <summary>
        /// Posts a receive into the free tail of m_recvBuffer. A synchronous completion runs the
        /// callback in the loop, which then posts the next receive; otherwise OnRecvAsyncCallback
        /// continues the chain. The chain stops only when a completion fails or returns zero bytes,
        /// or when a post throws.
        /// </summary>
        private void DoRecvAsync(){
            bool completedSync;
            do {
            completedSync = false;
            try
            {
                m_recvAsyncEventArgs.SetBuffer(m_recvBuffer, m_alreadyRecvLength, m_recvBuffer.Length - m_alreadyRecvLength);
                if (!m_socket.ReceiveAsync(m_recvAsyncEventArgs))
                {
                    OnRecvAsyncCallback(null, m_recvAsyncEventArgs);
                    completedSync = m_recvAsyncEventArgs.SocketError == SocketError.Success
                        && m_recvAsyncEventArgs.BytesTransferred > 0;
                }
            }catch (SocketException ex) {
                TraceLog.Error("TcpSession.DoRecvAsync socket session {0} receive error HResult {1} message {2}",
                    SessionID, ex.HResult, ex.Message);
                Close ();

                lock (m_recvAsyncLocker) {
                    m_recvAsyncPending = false;
                }
            }catch(Exception ex) {
                TraceLog.Error("TcpSession.DoRecvAsync socket session {0} receive unkonw error, message {1}",
                    SessionID,  ex.Message);
                Close ();

                lock (m_recvAsyncLocker) {
                    m_recvAsyncPending = false;
                }
            }
            } while (completedSync);
        }

        private void OnRecvAsyncCallback(object sender, SocketAsyncEventArgs args){
            int readLength = args.BytesTransferred;

            // Zero bytes transferred is treated as the peer closing; an error or an already closed
            // session also ends the chain, with the flag cleared.
            if (args.SocketError != SocketError.Success || args.BytesTransferred <= 0
                || IsSocketClosed) {
                TraceLog.Debug("TcpSession.OnRecvAsyncCallback socket session {0} SocketError {1} BytesTransferred {2} IsSocketClosed {3}",
                    SessionID, args.SocketError, args.BytesTransferred,  IsSocketClosed);

                Close ();
                lock (m_recvAsyncLocker) {
                    m_recvAsyncPending = false;
                }
                return;
            }

            TotalRecvLength+=readLength;
            LastRecvDataTimeSecond = AppTime.GetNowSysSecond();

            // New bytes are appended after those already held, so a message split across reads is
            // joined in the buffer before TryReadMessageFromBuffer runs.
            m_alreadyRecvLength += readLength;

            if (WriteSendRecvLog) {
                TraceLog.Trace("TcpSession.OnRecvAsyncCallback session {0} remote {1} recv length {2} m_alreadyRecvLength {3}",
                    SessionID, m_remoteEndPoint, readLength, m_alreadyRecvLength);
            }

            TryReadMessageFromBuffer(false, true);

            // Posts the next receive at once, so reading goes on without waiting for Update; a
            // synchronous completion (null sender) is continued by the loop in DoRecvAsync.
            if (sender != null) {
                DoRecvAsync();
            }
        }        
    }
}
