/*
 * Runs a KCP-over-UDP server on one bound datagram socket. UdpListener reads datagrams on a single
 * callback chain and looks at each one's first 32-bit word: a connect command, a disconnect
 * command, or otherwise a KCP conversation id. Data goes to the UdpSession that owns that id,
 * while connect and disconnect requests are only queued. Update, called from the main loop, admits
 * queued sessions, drives each session's KCP state, moves its output packets into one shared send
 * queue and closes sessions that are closed or asked to disconnect. It then keeps the single
 * receive chain and single send chain running. Each UdpSession wraps a Kcp instance whose output
 * callback queues copies of packets; a small struct pool singleton sits alongside.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Collections.Concurrent;
using Welritra.Memory;

namespace Welritra
{
    /// <summary>
    /// Shares clientSession between the receive chain and the main thread under
    /// m_clientSessionLocker. Sessions are added only on the main thread, from m_addSessionList,
    /// and removed only in CloseNeedCloseSession.
    /// </summary>
    public class UdpListener : IMessageTrans
    {
        /// <summary>
        /// One datagram waiting in sendQueue: the bytes to send and the endpoint to send them to.
        /// </summary>
        internal class UdpPacket
        {
            public byte[] data;
            public EndPoint remoteIp;
        }

        /// <summary>
        /// 10240 bytes, applied to both the OS receive and send buffers of the listening socket in
        /// StartListen.
        /// </summary>
        private const int SOCKET_BUFFER_SIZE = 1024 * 10;

        private Socket listenSocket
        {
            get; set;
        }

        /// <summary>
        /// Guards Close; once isClosed is set, a second Close returns without touching the socket.
        /// </summary>
        private object socketLocker;
        private bool isClosed;
        private string m_listenName;

        private SessionSettings settings;

        //kcpconv 到 session 的 map
        private Dictionary<UInt32, UdpSession> clientSession;
        // The receive callback reads clientSession and feeds its sessions while the main thread updates them.
        private object m_clientSessionLocker = new object();

        /// <summary>
        /// Set from AppTime.GetNowSysSecond on every successful receive completion, including
        /// datagrams that are then rejected as shorter than 4 bytes.
        /// </summary>
        internal long LastRecvDataTimeSecond;
        /// <summary>
        /// Set on every send completion that reports success and a positive byte count.
        /// </summary>
        internal long LastSendDataTimeSecond;

        /// <summary>
        /// Length of the datagram currently in m_recvBuffer. It is set in the receive callback
        /// before dispatch so OnClientDisconnect and OnDataReceive read the right byte count, and
        /// it only holds while that callback runs, because the next receive reuses the buffer.
        /// </summary>
        private int m_recvLength;

        /// <summary>
        /// Reused for every receive; this works because recving allows only one outstanding
        /// receive.
        /// </summary>
        System.Net.Sockets.SocketAsyncEventArgs recvAsyncArgs;
        System.Net.Sockets.SocketAsyncEventArgs sendAsyncArgs;

        public long TotalRecvLength;
        public long TotalSendLength;

        /// <summary>
        /// 1 while a receive chain runs, 0 otherwise. StartReceiveFromAsync claims it with
        /// CompareExchange, and it goes back to 0 whenever the chain stops on an error or a short
        /// datagram, so the next Update starts a new chain.
        /// </summary>
        private volatile int recving;
        /// <summary>
        /// Same scheme for the send chain. It is reset when sendQueue is empty, when a dequeue
        /// fails, on exceptions and on failed completions.
        /// </summary>
        private volatile int sending;

        public bool WriteSendRecvLog
        {
            get; set;
        }

        public event NetEventHandler Connected;

        /// <summary>
        /// Called from OnClientConnected on the main thread, after the Connected reply has been
        /// queued.
        /// </summary>
        private void OnConnected(SessionEventArgs e)
        {
            TraceLog.Trace("UdpListener.OnConnected {0} client connected, remote {1} sessionid {2}", m_listenName, e.Session.RemoteEndPoint, e.Session.SessionID);
            if (Connected != null)
            {
                Connected(this, e);
            }
        }

        public event NetEventHandler Disconnected;

        internal void OnDisconnected(SessionEventArgs e)
        {
            TraceLog.Trace("UdpListener.OnDisconnected {0} client disconnected, remote {1} sessionid {2}", m_listenName, e.Session.RemoteEndPoint, e.Session.SessionID);
            if (Disconnected != null)
            {
                Disconnected(this, e);
            }

            // OnDisconnected runs from CloseNeedCloseSession before the session is closed and
            // removed, so handlers still see its endpoint and id. Detaching here stops the closed
            // session from forwarding data to DataReceived through AsyncModeDataReceived.
            e.Session.AsyncModeDataReceived -= OnDataReceived;
        }

        public event NetEventHandler DataReceived;
        /// <summary>
        /// Re-raises a session's message as the listener's DataReceived, with the listener as
        /// sender. The listener's receive path calls it once for each message it drains from a
        /// session.
        /// </summary>
        internal void OnDataReceived(object sender, SessionEventArgs e)
        {
            TraceLog.TraceDetail("UdpListener.OnDataReceived {0} session recv data, remote {1} sessionid {2} length {3}", m_listenName, e.Session.RemoteEndPoint, e.Session.SessionID, e.Message.Header.Length);
            if (DataReceived != null)
            {
                DataReceived(this, e);
            }
        }

        /// <summary>
        /// Sessions created by the receive chain for connect requests, waiting for the main thread
        /// to put them into clientSession; guarded by m_addSessionListLocker.
        /// </summary>
        private List<UdpSession> m_addSessionList = new List<UdpSession>();
        private object m_addSessionListLocker = new object();

        /// <summary>
        /// Conversation ids of sessions found closed during the current tick. It is filled and
        /// cleared only on the main thread, so it has no lock.
        /// </summary>
        private List<uint> m_needCloseList = new List<uint>();
        /// <summary>
        /// Conversation ids from disconnect requests, added by the receive chain under
        /// m_asyncCloseListLocker and drained by the main thread.
        /// </summary>
        private List<uint> m_asyncCloseList = new List<uint>();

        private object m_asyncCloseListLocker = new object();

        /// <summary>
        /// 65536 bytes, enough for any UDP datagram because its length field is 16 bits. The single
        /// receive chain shares it, and each receive overwrites it.
        /// </summary>
        private byte[] m_recvBuffer = new byte[UInt16.MaxValue + 1];

        /// <summary>
        /// Holds packets from every session plus Connected replies. The send chain drains it one
        /// packet at a time, so datagrams go out in enqueue order.
        /// </summary>
        ConcurrentQueue<UdpPacket> sendQueue = new ConcurrentQueue<UdpPacket>();

        /// <summary>
        /// Only stores the settings. No socket exists until StartListen, and until then Update's
        /// receive and send starts return early because listenSocket is null.
        /// </summary>
        public UdpListener(SessionSettings settings, string listenName)
        {
            this.settings = settings;
            m_listenName = listenName;

            socketLocker = new object();
            
            clientSession = new Dictionary<uint, UdpSession>();
        }

        /// <summary>
        /// Must run before Update can move any traffic. The socket's address family follows
        /// LocalEndPoint.
        /// </summary>
        public void StartListen()
        {
            listenSocket = new System.Net.Sockets.Socket(settings.LocalEndPoint.AddressFamily, System.Net.Sockets.SocketType.Dgram, ProtocolType.Udp);

            listenSocket.SetSocketOption(System.Net.Sockets.SocketOptionLevel.Socket, System.Net.Sockets.SocketOptionName.ReceiveBuffer, SOCKET_BUFFER_SIZE);
            listenSocket.SetSocketOption(System.Net.Sockets.SocketOptionLevel.Socket, System.Net.Sockets.SocketOptionName.SendBuffer, SOCKET_BUFFER_SIZE);

            recvAsyncArgs = new System.Net.Sockets.SocketAsyncEventArgs();
            // ReceiveFromAsync requires RemoteEndPoint to be set; each completion overwrites it
            // with the datagram's sender.
            recvAsyncArgs.RemoteEndPoint = new IPEndPoint(IPAddress.Any, 0);
            recvAsyncArgs.Completed += OnReceiveFromAsyncCallback;

            sendAsyncArgs = new System.Net.Sockets.SocketAsyncEventArgs();
            sendAsyncArgs.Completed += OnSendToAsyncCallback;

            listenSocket.Bind(settings.LocalEndPoint);

            TraceLog.Debug("UdpListener.StartListen {0} listen on {1}", m_listenName, settings.LocalEndPoint);
        }

        // 主线程调用
        public void Update(long nowMs)
        {
            // The lock is held for the whole tick, so the receive chain's data and disconnect
            // lookups wait until the tick ends; CloseNeedCloseSession also runs inside it.
            lock (m_clientSessionLocker)
            {
                UpdateAcceptedSession(nowMs);
            }
            // Both starts run every tick. They restart a chain that stopped on an error or an
            // empty queue, and do nothing while a chain is still running.
            StartReceiveFromAsync();
            StartSendToAsync();
        }

        // 主线程中
        private void UpdateAcceptedSession(long nowMs)
        {
            // New sessions are admitted before the session loop, so each one sends its Connected
            // reply and gets its first kcp Update in the same tick.
            lock (m_addSessionListLocker)
            {
                foreach (var session in m_addSessionList)
                {
                    // Dictionary.Add throws ArgumentException if the conversation id is already
                    // present.
                    clientSession.Add(session.GetKcpConvId(), session);
                    OnClientConnected(session);
                }

                m_addSessionList.Clear();
            }

            // Closed sessions are only recorded here, because removing from the Dictionary while
            // enumerating its Values throws InvalidOperationException. CloseNeedCloseSession
            // removes them after the loop.
            foreach (var session in clientSession.Values)
            {
                if (session.IsSocketClosed) //在程序主循环里调用
                {
                    m_needCloseList.Add(session.GetKcpConvId());
                }
                else
                {
                    // Pending application bytes go to kcp before Update, so kcp.Update in the same
                    // tick can flush them.
                    if (session.IsHaveDataNeedSend())
                    {
                        session.WriteWriteableSocket();
                    }

                    session.Update(nowMs);

                    // Each output packet is tagged with the session's current endpoint, and the
                    // loop runs until the session's queue is empty.
                    EndPoint ep = session.RemoteEndPoint;
                    ConcurrentQueue<byte[]> queue = session.GetOutputQueue();
                    while (true)
                    {
                        byte[] data;
                        if(queue.TryDequeue(out data))
                        {
                            UdpPacket packet = new UdpPacket();
                            packet.remoteIp = ep;
                            packet.data = data;

                            sendQueue.Enqueue(packet);
                        }
                        else
                        {
                            break;
                        }
                    }
                }//else
            }//foreach

            // Runs after the loop, still under m_clientSessionLocker taken in Update, so removals
            // cannot interleave with the receive chain's lookups.
            CloseNeedCloseSession();
        }

        /// <summary>
        /// Starts at most one receive chain: only the caller that moves recving from 0 to 1 posts a
        /// receive.
        /// </summary>
        public void StartReceiveFromAsync()
        {
            if (listenSocket == null)
            {
                return;
            }

            if (System.Threading.Interlocked.CompareExchange(ref recving, 1, 0) == 0)
            {
                TraceLog.Trace("UdpListener.StartReceiveFromAsync");
                ReceiveFromAsync();
            }
        }

        /// <summary>
        /// Closes only the listening socket; clientSession and both queues are left as they are.
        /// </summary>
        public void Close()
        {
            if (isClosed) return;

            lock (socketLocker)
            {
                if (listenSocket != null)
                {
                    listenSocket.Close();
                }

                isClosed = true;
            }
        }

        /// <summary>
        /// Posts one receive into m_recvBuffer. A false return from ReceiveFromAsync means the
        /// receive finished synchronously and Completed will not fire, so the callback is invoked
        /// directly with a null sender.
        /// </summary>
        private void ReceiveFromAsync()
        {
            // A synchronous completion is handled here and the loop posts the next receive, so
            // many such completions in a row do not grow the stack.
            bool completedSync;
            do
            {
            completedSync = false;
            try
            {
                recvAsyncArgs.SetBuffer(m_recvBuffer, 0, m_recvBuffer.Length);
                if (!listenSocket.ReceiveFromAsync(recvAsyncArgs))
                {
                    OnReceiveFromAsyncCallback(null, recvAsyncArgs);
                    // The loop continues only when the callback accepted the datagram: success and
                    // at least 4 bytes. In every other case the callback has already reset
                    // recving, so the chain ends here.
                    completedSync = recvAsyncArgs.SocketError == SocketError.Success && recvAsyncArgs.BytesTransferred >= 4;
                }
            }
            catch (SocketException error)
            {
                TraceLog.Error("UdpListener.ReceiveFromAsync SocketException HResult {0} ErrCode {1} message {2}", error.HResult, error.ErrorCode, error.Message);

                // Resetting recving lets the next Update start a fresh chain after a socket error.
                System.Threading.Interlocked.Exchange(ref recving, 0);
            }
            catch (Exception error)
            {
                TraceLog.Error("UdpListener.ReceiveFromAsync SocketException HResult {0} message {1}", error.HResult, error.Message);

                System.Threading.Interlocked.Exchange(ref recving, 0);
            }
            } while (completedSync);
        }

        /// <summary>
        /// Dispatches one datagram by its first 32-bit word: the Connect command creates a session,
        /// the Disconnect command queues a close, and any other value is taken as a conversation
        /// id.
        /// </summary>
        private void OnReceiveFromAsyncCallback(object? sender, System.Net.Sockets.SocketAsyncEventArgs e)
        {
            if (e.SocketError != SocketError.Success)
            {
                TraceLog.Debug("UdpListener.OnReceiveFromAsyncCallback socket receive error {0}", e.SocketError);
                System.Threading.Interlocked.Exchange(ref recving, 0);
                return;
            }

            LastRecvDataTimeSecond = AppTime.GetNowSysSecond();
            if (WriteSendRecvLog)
            {
                TraceLog.Trace("UdpListener.OnReceiveFromAsyncCallback recv from remote {0} len {1}", e.RemoteEndPoint, e.BytesTransferred);
            }

            // At least 4 bytes are needed to read the first word. A shorter datagram stops the
            // chain until the next Update restarts it.
            if (e.BytesTransferred < 4)
            {
                TraceLog.Error("UdpListener.OnReceiveFromAsyncCallback recv from remote {0} len {1}", e.RemoteEndPoint, e.BytesTransferred);
                System.Threading.Interlocked.Exchange(ref recving, 0);
                return;
            }

            m_recvLength = e.BytesTransferred;
            UInt32 conv = 0;
            // Decodes from m_recvBuffer directly, which is the buffer handed to ReceiveFromAsync.
            Kcp.ikcp_decode32u(m_recvBuffer, 0, ref conv);
            if(conv == (uint)KcpCmd.Connect)
            {
                OnClientConnectReq(e.RemoteEndPoint);
            }
            else if(conv == (uint)KcpCmd.Disconnect)
            {
                OnClientDisconnect(e.RemoteEndPoint);
            }
            else
            {
                OnDataReceive(conv, e.RemoteEndPoint);
            }

            // A synchronous completion (null sender) is continued by the loop in ReceiveFromAsync.
            if (sender != null)
            {
                ReceiveFromAsync();
            }
        }

        /// <summary>
        /// Routes a data datagram to its session. The datagram is dropped if no admitted session
        /// has that conversation id, which includes one still waiting in m_addSessionList. It is
        /// also dropped if it comes from an endpoint other than the one that connected. Example: a
        /// session with conv 1001 created for endpoint A ignores a datagram starting with 1001 sent
        /// from endpoint B.
        /// </summary>
        private void OnDataReceive(UInt32 conv, EndPoint remoteEP)
        {
            UdpSession? session;
            lock (m_clientSessionLocker)
            {
                if(!clientSession.TryGetValue(conv, out session))
                {
                    TraceLog.Error("UdpListener.OnDataReceive kcp conv {0} not exist", conv);
                    return;
                }

                if (!remoteEP.Equals(session.RemoteEndPoint))
                {
                    TraceLog.Error("UdpListener.OnDataReceive kcp conv {0} recv from remote {1}, not its remote {2}", conv, remoteEP, session.RemoteEndPoint);
                    return;
                }

                // Input happens under the lock, so the main thread cannot close the session while
                // kcp is taking the datagram.
                session.OnDataReceive(m_recvBuffer, m_recvLength);
            }

            // The session's messages are drained after the lock is released, so DataReceived
            // handlers run without holding m_clientSessionLocker.
            Queue<MessageData> recvQueue = session.GetReceivedDataQueue();

            while (recvQueue.Count > 0)
            {
                MessageData message = recvQueue.Dequeue();
                var args = new SessionEventArgs();
                args.Message = message;
                args.Session = session;
                OnDataReceived(this, args);
            }
        }

        /// <summary>
        /// Static, so every listener in the process draws from one counter; the pre-increment makes
        /// the first id 1001.
        /// </summary>
        static UInt32 KcpConv = 1000;
        /// <summary>
        /// Every connect request creates a new session, even a repeat from the same endpoint. The
        /// session becomes reachable by conversation id only after the main thread admits it and
        /// sends the Connected reply carrying that id.
        /// </summary>
        private void OnClientConnectReq(EndPoint remoteEP)
        {
            UInt32 conv = ++KcpConv;

            UdpSession session = new UdpSession(listenSocket);
            session.SetKcpConvId(conv);
            session.SetRemoteEndPoint(remoteEP);

            lock (m_addSessionListLocker)
            {
                m_addSessionList.Add(session);
            }
        }

        
        /// <summary>
        /// Runs on the main thread under m_clientSessionLocker. The 8-byte reply holds the
        /// Connected command word, then the conversation id at offset 4, and it is queued ahead of
        /// any KCP output the session produces later in the same tick.
        /// </summary>
        public void OnClientConnected(UdpSession session)
        {
            TraceLog.Trace("UdpListener.OnClientConnected conv {0} remote {1}", session.GetKcpConvId(), session.RemoteEndPoint);

            UdpListener.UdpPacket packet = new UdpListener.UdpPacket();

            packet.remoteIp = session.RemoteEndPoint;
            packet.data = new byte[8];
            Kcp.ikcp_encode32u(packet.data, 0, (UInt32)KcpCmd.Connected);
            Kcp.ikcp_encode32u(packet.data, 4, session.GetKcpConvId());
            sendQueue.Enqueue(packet);

            SessionEventArgs args = new SessionEventArgs();
            args.Session = session;
            OnConnected(args);
        }

        /// <summary>
        /// A disconnect datagram carries the conversation id after the command word, so it needs 8
        /// bytes. The close is only queued; the session keeps working until the next tick's
        /// CloseNeedCloseSession.
        /// </summary>
        private void OnClientDisconnect(EndPoint remoteEP)
        {
            if(m_recvLength < 8)
            {
                TraceLog.Error("UdpListener.OnClientDisconnect recv from remote {0} invalid len {1}", remoteEP, m_recvLength);
                return;
            }

            UInt32 conv = 0;
            Kcp.ikcp_decode32u(m_recvBuffer, 4, ref conv);

            UdpSession? session;
            lock (m_clientSessionLocker)
            {
                if(!clientSession.TryGetValue(conv, out session))
                {
                    TraceLog.Trace("UdpListener.OnClientDisconnect recv from remote {0} conv {1} not exist", remoteEP, conv);
                    return;
                }
            }

            // Only the endpoint that owns the session can close it.
            if (!remoteEP.Equals(session.RemoteEndPoint))
            {
                TraceLog.Error("UdpListener.OnClientDisconnect recv from remote {0} conv {1}, not its remote {2}", remoteEP, conv, session.RemoteEndPoint);
                return;
            }

            TraceLog.Trace("UdpListener.OnClientDisconnect conv {0} remote {1}", session.GetKcpConvId(), session.RemoteEndPoint);

            lock (m_asyncCloseListLocker)
            {
                m_asyncCloseList.Add(conv);
            }
        }


        /// <summary>
        /// Starts at most one send chain, claimed by moving sending from 0 to 1.
        /// </summary>
        public void StartSendToAsync()
        {
            if (listenSocket == null)
                return;

            if (System.Threading.Interlocked.CompareExchange(ref sending, 1, 0) == 0)
            {
                DoSendToAsync();
            }
        }

        /// <summary>
        /// Sends one packet from sendQueue per iteration; an asynchronous completion continues
        /// through OnSendToAsyncCallback. The chain ends and sending returns to 0 once the queue is
        /// empty.
        /// </summary>
        private void DoSendToAsync()
        {
            // A synchronous completion is handled here and the loop sends the next packet.
            bool completedSync;
            do
            {
            completedSync = false;
            if (sendQueue.Count == 0)
            {
                System.Threading.Interlocked.Exchange(ref sending, 0);
                return;
            }

            try
            {
                UdpListener.UdpPacket packet;
                if(!sendQueue.TryDequeue(out packet))
                {
                    TraceLog.Error("UdpListener.DoSendToAsync sendQueue TryDequeue failed");
                    System.Threading.Interlocked.Exchange(ref sending, 0);
                    return;
                }

                UInt32 conv = 0;
                Kcp.ikcp_decode32u(packet.data, 0, ref conv);
                // Session ids start at 1001, so a first word of 1000 or more is treated as a KCP
                // segment. Its header fields are read only for logging: cmd at offset 4, sn at
                // offset 12 and data length at offset 20 of the 24-byte KCP header.
                if (conv >= 1000)
                {
                    byte cmd = 0;
                    UInt32 sn = 0;
                    UInt32 dataLen = 0;
                    Kcp.ikcp_decode8u(packet.data, 4, ref cmd);
                    Kcp.ikcp_decode32u(packet.data, 12, ref sn);
                    Kcp.ikcp_decode32u(packet.data, 20, ref dataLen);
                    if (cmd == (uint)KcpCmd.Data)
                    {
                        TraceLog.TraceDetail("UdpListener.DoSendToAsync conv {0} sn {1} data len {2}", conv, sn, dataLen);
                    }
                    else if(cmd == (uint)KcpCmd.Ack)
                    {
                        TraceLog.TraceDetail("UdpListener.DoSendToAsync conv {0} sn {1} ack", conv, sn);
                    }
                }

                // sendAsyncArgs can be reused because only one send is outstanding at a time.
                sendAsyncArgs.RemoteEndPoint = packet.remoteIp;
                sendAsyncArgs.SetBuffer(packet.data, 0, packet.data.Length);
                if (!listenSocket.SendToAsync(sendAsyncArgs))
                {
                    OnSendToAsyncCallback(null, sendAsyncArgs);
                    // The loop continues only on a successful synchronous send; after a failure
                    // the callback has already reset sending.
                    completedSync = sendAsyncArgs.SocketError == SocketError.Success && sendAsyncArgs.BytesTransferred > 0;
                }
            }
            catch(Exception error)
            {
                TraceLog.Error("UdpListener.DoSendToAsync error {0}", error.Message);
                System.Threading.Interlocked.Exchange(ref sending, 0);
            }
            } while (completedSync);
        }
   
        /// <summary>
        /// Any failure or zero-byte result ends the chain. The packet being sent has already left
        /// sendQueue and is not queued again.
        /// </summary>
        private void OnSendToAsyncCallback(object? sender, System.Net.Sockets.SocketAsyncEventArgs e)
        {
            TraceLog.Trace("UdpListener.OnSendToAsyncCallback send length {0} ret {1}", e.BytesTransferred, e.SocketError);
            if (e.SocketError != SocketError.Success || e.BytesTransferred <= 0)
            {
                System.Threading.Interlocked.Exchange(ref sending, 0);
                return;
            }

            LastSendDataTimeSecond = AppTime.GetNowSysSecond();

            if (WriteSendRecvLog)
            {
                TraceLog.Trace("UdpListener.OnSendToAsyncCallback send remote {0} length {1}", e.RemoteEndPoint, e.BytesTransferred);
            }

            // A synchronous completion (null sender) is continued by the loop in DoSendToAsync.
            if (sender != null)
            {
                DoSendToAsync();
            }
        }

        public void Send(NetSession session, MessageData message)
        {
        }

        //主线程调用
        private void CloseNeedCloseSession()
        {
            //列表不多就放在这里操作了
            lock (m_asyncCloseListLocker)
            {
                // Disconnected is raised before Close and removal, so handlers still see a live
                // entry. An id already removed, for example one listed twice, is skipped by
                // TryGetValue.
                foreach (UInt32 conv in m_asyncCloseList)
                {
                    UdpSession? session;
                    if (clientSession.TryGetValue(conv, out session))
                    {
                        SessionEventArgs args = new SessionEventArgs();
                        args.Session = session;

                        OnDisconnected(args);
                        TraceLog.Trace("UdpListener.CloseNeedCloseSession conv {0} in m_asyncCloseList", conv);
                        session.Close();
                        //listener session map 上的connection对象再清除
                        clientSession.Remove(conv);
                    }
                }
                m_asyncCloseList.Clear();
            }

            // Handled the same way as disconnect requests. A session in both lists is processed
            // once, because the first pass has already removed it.
            foreach (UInt32 conv in m_needCloseList)
            {
                //注意区别 isClosed socket close啥的
                UdpSession? session;
                if (clientSession.TryGetValue(conv, out session))
                {
                    SessionEventArgs args = new SessionEventArgs();
                    args.Session = session;
                    

                    OnDisconnected(args);
                    TraceLog.Trace("UdpListener.CloseNeedCloseSession conv {0} in m_needCloseList", conv);
                    session.Close();
                    clientSession.Remove(conv);
                }
            }
            m_needCloseList.Clear();
        }
    }

    /// <summary>
    /// One KCP conversation. Outgoing application bytes enter kcp through WriteWriteableSocket, and
    /// kcp emits packets through Output into m_outputQueue. Incoming datagrams pass through
    /// OnDataReceive into kcp and then into the base receive buffer. The session can also send and
    /// receive on its own socket through the synchronous and async paths below.
    /// </summary>
    public class UdpSession : NetSession
    {
        /// <summary>
        /// Size of m_dgramBuffer, used only by the session's own receive paths; the listener's path
        /// reads into its own 65536-byte buffer.
        /// </summary>
        private const int UDP_DGRAM_BUFFER_SIZE = 1500;

        private const int UDP_BUFFER_SIZE = UInt16.MaxValue + 1;

        /// <summary>
        /// True while a session-level receive is outstanding; read and written under
        /// m_recvAsyncLocker.
        /// </summary>
        private bool m_recvAsyncPending;
        //UdpSession的send
        private bool m_sendAsyncPending;
        
        private Object m_recvAsyncLocker;
        private Object m_sendAsyncLocker;
        private System.Net.Sockets.SocketAsyncEventArgs m_recvAsyncEventArgs;
        private System.Net.Sockets.SocketAsyncEventArgs m_sendAsyncEventArgs;

        private byte[] m_dgramBuffer;
        private int m_dgramLen;

        /// <summary>
        /// Created with conversation id 0. SetKcpConvId sets the real id before the listener admits
        /// the session.
        /// </summary>
        Kcp kcp;

        /// <summary>
        /// Concurrent because Output fills it while the listener's tick or DoSendToAsync drains it.
        /// </summary>
        ConcurrentQueue<byte[]> m_outputQueue;

        /// <summary>
        /// Uses the session's own Output, so kcp packets collect in m_outputQueue.
        /// </summary>
        public UdpSession(Socket socket)
            : base(socket)
        {
            InitSession(Output);
        }

        /// <summary>
        /// kcp packets go straight to the caller's callback, and m_outputQueue stays empty because
        /// Output is never attached.
        /// </summary>
        public UdpSession(Socket socket, Action<byte[], int> output)
            : base(socket)
        {
            InitSession(output);
        }

        /// <summary>
        /// The base receive and send buffers are 65536 bytes each. kcp.Recv appends into the
        /// receive buffer, and WriteWriteableSocket stages outgoing chunks in the send buffer.
        /// </summary>
        private void InitSession(Action<byte[], int> output)
        {
            kcp = new Kcp(0, output);

            m_recvBuffer = new byte[UDP_BUFFER_SIZE];
            m_sendBuffer = new byte[UDP_BUFFER_SIZE];

            m_dgramBuffer = new byte[UDP_DGRAM_BUFFER_SIZE];

            m_outputQueue = new ConcurrentQueue<byte[]>();

            InitRecvSendAsyncObject();
        }

        private void InitRecvSendAsyncObject()
        {
            m_recvAsyncLocker = new Object();
            m_sendAsyncLocker = new Object();

            m_recvAsyncEventArgs = new System.Net.Sockets.SocketAsyncEventArgs();
            m_recvAsyncEventArgs.Completed += OnRecvFromAsyncCallback;

            m_sendAsyncEventArgs = new System.Net.Sockets.SocketAsyncEventArgs();
            m_sendAsyncEventArgs.Completed += OnSendToAsyncCallback;
        }

        /// <summary>
        /// Recreates the lockers and async args, then takes the endpoint from the bound socket's
        /// RemoteEndPoint; the cast requires it to be an IPEndPoint.
        /// </summary>
        protected override void OnBindSocket()
        {
            InitRecvSendAsyncObject();
            m_remoteEndPoint = (IPEndPoint)m_socket.RemoteEndPoint;
        }

        /// <summary>
        /// Listener sessions get their endpoint here, from the connect request's sender; the cast
        /// throws InvalidCastException for a non-IP endpoint.
        /// </summary>
        public void SetRemoteEndPoint(EndPoint remoteEP)
        {
            m_remoteEndPoint = (IPEndPoint)remoteEP;
        }

        public void SetKcpConvId(UInt32 id)
        {
            kcp.Conv = id;
        }

        public UInt32 GetKcpConvId()
        { 
            return kcp.Conv;
        }

        public override void CheckSocketAndSendKeepAlive()
        {
        }

        //主线程中访问
        public ConcurrentQueue<byte[]> GetOutputQueue()
        {
            return m_outputQueue;
        }

        /// <summary>
        /// Only drops the reference. The Socket object, which sessions created by UdpListener share
        /// with the listener, stays open.
        /// </summary>
        protected override void CloseSocket()
        {
            TraceLog.Trace("UdpSession.CloseSocket session {0} conv {1}", SessionID, kcp.Conv);
            m_socket = null;
        }

        /// <summary>
        /// Synchronous receive on the session's own socket. ReceiveFrom overwrites m_remoteEndPoint
        /// with the sender, so later sends go to whichever endpoint sent last. Any exception closes
        /// the session.
        /// </summary>
        public override void RecvReadableSocket()
        {
            if (m_socket == null)
                return;

            try
            {
                int length = m_socket.ReceiveFrom(m_dgramBuffer, 0, m_dgramBuffer.Length, System.Net.Sockets.SocketFlags.None, ref m_remoteEndPoint);
                if (length > 0)
                {
                    if (WriteSendRecvLog)
                    {
                        TraceLog.Trace("UdpSession.RecvReadableSocket sessionid {0} recv from remote {1} length {2}", SessionID, m_remoteEndPoint, length);
                    }

                    m_dgramLen = length;
                    OnDataReceive(m_dgramBuffer, m_dgramLen);
                    TryReadMessageFromBuffer(false, false);

                }
            }
            catch (System.Net.Sockets.SocketException socketError)
            {
                TraceLog.Debug("UdpSession.RecvReadableSocket socket session {0} receive error HResult {1} message {2}", SessionID, socketError.HResult, socketError.Message);
                Close();
                m_dgramLen = 0;
            }
            catch (Exception ex)
            {
                TraceLog.Error("UdpSession.RecvReadableSocket socket session {0} receive unkonw error, message {1}", SessionID, ex.Message);
                Close();
                m_dgramLen = 0;
            }
        }

        /// <summary>
        /// Refills m_sendBuffer through CopySendBuffer only when no earlier chunk is pending, then
        /// hands the whole chunk to kcp.Send. A return of 0 clears m_sendDataLeft. Any other return
        /// leaves it set, so the next call retries the same bytes instead of copying more. Example:
        /// 300 bytes that kcp rejects stay as m_sendDataLeft = 300 until a later Send accepts them.
        /// </summary>
        public override void WriteWriteableSocket()
        {
            if (m_socket == null)
                return;

            m_noWriteableCheckCount = 0;
            if (m_sendDataLeft == 0)
            {
                CopySendBuffer();
            }

            if (m_sendDataLeft > 0)
            {
                int ret = kcp.Send(m_sendBuffer, 0, m_sendDataLeft);
                if (ret == 0)
                {
                    TotalSendLength += m_sendDataLeft;
                    LastSendDataTimeSecond = AppTime.GetNowSysSecond();
                    if (WriteSendRecvLog)
                    {
                        TraceLog.Trace("UdpSession.WriteWriteableSocket sessionid {0} send remote {1} length {2} dataLengthInSendQueue {3}", SessionID, m_remoteEndPoint, m_sendDataLeft, m_dataLengthInSendQueue);
                    }
                    m_sendDataLeft = 0;
                }
                else
                {
                    if (WriteSendRecvLog)
                    {
                        TraceLog.Trace("UdpSession.WriteWriteableSocket kcp send fail, ret {0}", ret);
                    }
                }
            }
            else
            {
                if (WriteSendRecvLog)
                {
                    TraceLog.Trace("UdpSession.WriteWriteableSocket send remote no data");
                }
            }
        }

        /// <summary>
        /// The pending flag keeps one receive outstanding. It is cleared only on errors or failed
        /// completions, not after each datagram, so the chain keeps running until the socket fails.
        /// </summary>
        public override void StartRecvAsync()
        {
            TraceLog.Trace("UdpSession.StartRecvAsync socket session {0}", SessionID);
            if (m_socket == null)
            {
                return;
            }

            lock (m_recvAsyncLocker)
            {
                if (m_recvAsyncPending)
                {
                    return;
                }
                m_recvAsyncPending = true;
            }

            DoRecvFromAsync();
        }

        private void DoRecvFromAsync()
        {
            // A synchronous completion is handled here and the loop posts the next receive.
            bool completedSync;
            do
            {
            completedSync = false;
            try
            {
                TraceLog.Trace("UdpSession.DoRecvFromAsync socket session {0} m_alreadyRecvLength {1}", SessionID, m_alreadyRecvLength);
                m_recvAsyncEventArgs.SetBuffer(m_dgramBuffer, 0, m_dgramBuffer.Length);
                if (!m_socket.ReceiveFromAsync(m_recvAsyncEventArgs))
                {
                    OnRecvFromAsyncCallback(null, m_recvAsyncEventArgs);
                    completedSync = m_recvAsyncEventArgs.SocketError == SocketError.Success && m_recvAsyncEventArgs.BytesTransferred > 0;
                }
            }
            catch (System.Net.Sockets.SocketException socketError)
            {
                TraceLog.Debug("UdpSession.DoRecvFromAsync socket session {0} receive error HResult {1} message {2}", SessionID, socketError.HResult, socketError.Message);
                Close();
                lock (m_recvAsyncLocker)
                {
                    m_recvAsyncPending = false;
                }
            }
            catch (Exception ex)
            {
                TraceLog.Error("UdpSession.DoRecvFromAsync socket session {0} receive unkonw error, message {1}", SessionID, ex.Message);
                Close();
                lock (m_recvAsyncLocker)
                {
                    m_recvAsyncPending = false;
                }
            }
            } while (completedSync);
        }

        /// <summary>
        /// A failed or zero-byte completion closes the session and ends the receive chain.
        /// </summary>
        private void OnRecvFromAsyncCallback(object sender, SocketAsyncEventArgs args)
        {
            if (args.SocketError != System.Net.Sockets.SocketError.Success || args.BytesTransferred <= 0)
            {
                TraceLog.Debug("UdpSession.OnRecvFromAsyncCallback socket session {0} receive error {1} ", SessionID, args.SocketError);
                Close();
                lock (m_recvAsyncLocker)
                {
                    m_recvAsyncPending = false;
                }
                return;
            }

            m_dgramLen = args.BytesTransferred;
            if (WriteSendRecvLog)
            {
                TraceLog.Trace("UdpSession.OnRecvFromAsyncCallback sessionid {0} recv from remote {1} length {2}", SessionID, m_remoteEndPoint, m_dgramLen);
            }
            OnDataReceive(m_dgramBuffer, m_dgramLen);

            // A synchronous completion (null sender) is continued by the loop in DoRecvFromAsync.
            if (sender != null)
            {
                DoRecvFromAsync();
            }
        }

        /// <summary>
        /// Accepts a datagram only if it holds at least one 24-byte KCP header and its conversation
        /// id matches this session; kcp.Input then consumes it.
        /// </summary>
        public void OnDataReceive(byte[] data, int length)
        {
            TraceLog.TraceDetail("UdpSession.OnDataReceive kcp conv {0} input data length {1}", kcp.Conv, length);

            if(length >= 24)
            {
                UInt32 conv = 0;
                Kcp.ikcp_decode32u(data, 0, ref conv);

                if (conv != kcp.Conv)
                {
                    TraceLog.Error("UdpSession.OnDataReceive recv conv {0} local conv {1} not equal, drop data", conv, kcp.Conv);
                    return;
                }
            }
            else
            {
                TraceLog.Error("UdpSession.OnDataReceive conv {0} invalid recv len {1}", kcp.Conv, length);
                return;
            }

            kcp.Input(data, length);

            // At most 10 Recv calls per datagram; the loop stops earlier on a negative return.
            int i = 0;
            while (true)
            {
                if(i >= 10)
                    break;

                i++;
                // The space passed is what remains of m_recvBuffer after m_alreadyRecvLength, so
                // each read lands after the bytes already held.
                int rcvLen = kcp.Recv(m_recvBuffer, m_alreadyRecvLength, m_recvBuffer.Length - m_alreadyRecvLength);
                if (rcvLen < 0)
                {
                    break;
                }
                TotalRecvLength += rcvLen;
                LastRecvDataTimeSecond = AppTime.GetNowSysSecond();

                m_alreadyRecvLength += rcvLen;

                if (WriteSendRecvLog)
                {
                    TraceLog.Trace("UdpSession.OnDataReceive session {0} try recv remote {1}, realy recv length {2} left length {3}", SessionID, m_remoteEndPoint, rcvLen, m_alreadyRecvLength);
                }

                TryReadMessageFromBuffer(false, false);
            }
        }

        /// <summary>
        /// Sends only when there is queued output, a socket and a remote endpoint. The pending
        /// flag, taken under its lock, keeps one send outstanding.
        /// </summary>
        public override void StartSendAsync()
        {
            if (m_socket == null)
                return;

            //没有数据可发送
            if (m_outputQueue.Count == 0)
            {
                return;
            }
            
            //没有远端ip
            if(m_remoteEndPoint == null)
            {
                TraceLog.Trace("UdpSession.StartSendAsync session {0} remote ip is null", SessionID);
                return;
            }

            lock (m_sendAsyncLocker)
            {
                if (m_sendAsyncPending)
                    return;

                m_sendAsyncPending = true;
            }

            DoSendToAsync();
        }

        /// <summary>
        /// Each iteration dequeues one packet, logs its KCP header fields and sends it to
        /// m_remoteEndPoint. An empty queue clears m_sendAsyncPending and ends the chain, so a
        /// packet queued after that waits for the next StartSendAsync.
        /// </summary>
        private void DoSendToAsync()
        {
            // A synchronous completion is handled here and the loop sends the next packet.
            bool completedSync;
            do
            {
            completedSync = false;
            try
            {
                byte[] outputPackage;
                if(m_outputQueue.TryDequeue(out outputPackage))
                {
                    UInt32 conv = 0;
                    byte cmd = 0;
                    UInt32 sn = 0;
                    UInt32 dataLen = 0;
                    Kcp.ikcp_decode32u(outputPackage, 0, ref conv);
                    Kcp.ikcp_decode8u(outputPackage, 4, ref cmd);
                    Kcp.ikcp_decode32u(outputPackage, 12, ref sn);
                    Kcp.ikcp_decode32u(outputPackage, 20, ref dataLen);
                    if(cmd == (uint)KcpCmd.Data)
                    {
                        TraceLog.TraceDetail("UdpSession.DoSendToAsync conv {0} sn {1} data len {2}", conv, sn, dataLen);
                    }
                    else if(cmd == (uint)KcpCmd.Ack)
                    {
                        TraceLog.TraceDetail("UdpSession.DoSendToAsync conv {0} sn {1} ack", conv, sn);
                    }

                    m_sendAsyncEventArgs.RemoteEndPoint = m_remoteEndPoint;
                    m_sendAsyncEventArgs.SetBuffer(outputPackage, 0, outputPackage.Length);
                    if (!m_socket.SendToAsync(m_sendAsyncEventArgs))
                    {
                        OnSendToAsyncCallback(null, m_sendAsyncEventArgs);
                        completedSync = m_sendAsyncEventArgs.SocketError == SocketError.Success && m_sendAsyncEventArgs.BytesTransferred > 0;
                    }
                }
                else
                {
                    lock (m_sendAsyncLocker)
                    {
                        m_sendAsyncPending = false;
                    }
                }
            }
            catch (System.Net.Sockets.SocketException sex)
            {
                TraceLog.Error("UdpSession.DoSendToAsync socket session {0} send erro, errorcode {1} message {2}", SessionID, sex.SocketErrorCode, sex.Message);
                Close();
                lock (m_sendAsyncLocker)
                {
                    m_sendAsyncPending = false;
                }
            }
            catch (System.Exception ex)
            {
                TraceLog.Error("UdpSession.DoSendToAsync socket session {0} send erro, message {1}", SessionID, ex.Message);
                Close();
                lock (m_sendAsyncLocker)
                {
                    m_sendAsyncPending = false;
                }
            }
            } while (completedSync);
        }

        /// <summary>
        /// For an asynchronous completion, success with a positive byte count continues the chain;
        /// a failure closes the session.
        /// </summary>
        private void OnSendToAsyncCallback(object sender, System.Net.Sockets.SocketAsyncEventArgs args)
        {
            int size = args.BytesTransferred;
            if (args.SocketError != SocketError.Success || args.BytesTransferred <= 0)
            {
                TraceLog.Debug("UdpSession.OnSendToAsyncCallback socket session {0} error {1}", SessionID, args.SocketError);
                Close();
                lock (m_sendAsyncLocker)
                {
                    m_sendAsyncPending = false;
                }
                return;
            }

            LastSendDataTimeSecond = AppTime.GetNowSysSecond();

            if (WriteSendRecvLog)
            {
                TraceLog.Trace("UdpSession.OnSendToAsyncCallback session {0} try send remote {1} length {2} left length {3} dataLengthInSendQueue {4}", SessionID, m_remoteEndPoint, args.BytesTransferred, m_sendDataLeft, m_dataLengthInSendQueue);
            }

            // A synchronous completion (null sender) is continued by the loop in DoSendToAsync.
            if (sender != null)
            {
                DoSendToAsync();
            }
        }

        /// <summary>
        /// kcp output callback: copies exactly len bytes into a new array, so the queued packet
        /// does not share storage with data.
        /// </summary>
        private void Output(byte[] data, int len)
        {
            byte[] temp = new byte[len];
            System.Array.Copy(data, 0, temp, 0, len);
            m_outputQueue.Enqueue(temp);
            TraceLog.TraceDetail("UdpSession.Output session {0} output queue num {1}", SessionID, m_outputQueue.Count);
        }

        /// <summary>
        /// Drives kcp only while its State is 0, and closes a session whose State is -1 if it is
        /// not already closed. The cast to UInt32 truncates the millisecond time, so kcp sees it
        /// modulo 2^32.
        /// </summary>
        public void Update(long timeMs)
        {
            if (kcp.State == 0)
            {
                kcp.Update((UInt32)timeMs);
            }

            if(kcp.State == -1 && !IsSocketClosed)
            {
                //dead link
                TraceLog.Trace("UdpSession.Update session {0} conv {1} dead link, close session", SessionID, kcp.Conv);
                Close();
            }
        }
    }

    /// <summary>
    /// 对象池,不线程安全
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class CSStructPool<T> : Singleton<CSStructPool<T>>  where T : struct, ProtoCSStruct.IStructMessage<T>
    {
        /// <summary>
        /// Holds one struct and returns it by ref, so callers edit the pooled value in place rather
        /// than a copy.
        /// </summary>
        class WrapperObj<S> where S : struct, ProtoCSStruct.IStructMessage<S>
        {

            private S _object; //实际对象.
            public ref S GetObj()
            {
                return ref _object;
            }
        }



        private int _index = 0;
        private WrapperObj<T>[] _objects;

        /// <summary>
        /// Size of the preallocated wrapper array.
        /// </summary>
        const int MaxPoolCount =2 ; //池子大小

        /// <summary>
        /// Fills every slot with a wrapper at construction; each wrapper holds a default T.
        /// </summary>
        public CSStructPool()
        {
            // 初始化指定多的对象. 免得等下取的时候检测数组长度.
            _objects = new WrapperObj<T>[MaxPoolCount];

            for (int i = 0; i < _objects.Length; i++)
            {
                _objects[i] = new WrapperObj<T>();
            }
        }
    }
}
