/*
 * Runs the TCP side of a server. An abstract session splits incoming bytes into messages and packs
 * outgoing messages into a send buffer. A listener accepts connections either by polling
 * (synchronous mode) or through SocketAsyncEventArgs (asynchronous mode). Received bytes gather in
 * m_recvBuffer, and TryReadMessageFromBuffer cuts complete header-plus-body frames into
 * m_recvMessageQueue, rebuilding big-data parts first, or raises AsyncModeDataReceived for each
 * message. Outgoing messages enter through SendMessageToAsyncQueue (locked) or SendMessageToQueue,
 * and CopySendBuffer packs them into m_sendBuffer, where m_sendDataLeft and m_sendDataPos track
 * the unsent bytes for the subclass write methods. Each accepted socket is wrapped in a
 * TcpSession, handed to the updater for the current mode, announced through Connected and, in
 * async mode, linked to the listener's DataReceived relay before receiving starts.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace Welritra
{
    /// <summary>
    /// Base for one connection. It owns the receive-side framing and the send-side queues, and
    /// leaves socket I/O, binding, closing and keep-alive to subclasses.
    /// </summary>
    public abstract class NetSession
    {
        public abstract void WriteWriteableSocket();
        public abstract void RecvReadableSocket();
        public abstract void StartSendAsync();

        public abstract void StartRecvAsync();

        #region 属性
        /// <summary>
        /// Set from SessionIDUtil.GenID in the constructor, so values run from 1 to 9,999,999
        /// unless ResetSessionID replaces them.
        /// </summary>
        public long SessionID { get; private set; }
        /// <summary>
        /// Set false by Bind and true at the end of Close. Close reads it both before and inside
        /// m_socketLocker, so a second Close returns early.
        /// </summary>
        public bool IsSocketClosed { get; private set; }
        public bool WriteSendRecvLog { get; set; }

        //fields    
        protected Socket m_socket;
        protected EndPoint m_remoteEndPoint;

        public Socket WorkSocket { get { return m_socket; } }
        public EndPoint RemoteEndPoint { get { return m_remoteEndPoint; } }
        #endregion

        #region 收发数据包检测
        /// <summary>
        /// Seconds from AppTime.GetNowSysSecond; DoAcceptedSocket sets it when the connection is
        /// accepted.
        /// </summary>
        internal long LastRecvDataTimeSecond;
        internal long LastSendDataTimeSecond;

        #endregion
        #region send
        protected int m_noWriteableCheckCount;
        /// <summary>
        /// Sum of Header.Length for messages waiting in m_sendMessageQueue. SendMessageToQueue adds
        /// to it and CopySendBuffer subtracts from it. Packed header bytes are not counted, and
        /// IsFull compares this sum against BUFFER_LENGTH_MAX.
        /// </summary>
        protected int m_dataLengthInSendQueue;
        protected byte[] m_sendBuffer;
        /// <summary>
        /// Bytes packed into m_sendBuffer but not yet written. CopySendBuffer appends only when it
        /// is zero, and Bind, Close and DirectSend reset it together with m_sendDataPos.
        /// </summary>
        protected int m_sendDataLeft;
        protected int m_sendDataPos;
        /// <summary>
        /// 104,857,600 bytes. It caps the queued body bytes counted in m_dataLengthInSendQueue, not
        /// the size of m_sendBuffer.
        /// </summary>
        private const int BUFFER_LENGTH_MAX = 1024 * 1024 * 100;               //send buffer 100M

        /// <summary>
        /// Held while Bind swaps the socket and while Close calls CloseSocket, so the two cannot
        /// interleave.
        /// </summary>
        protected object m_socketLocker = new object();
        /// <summary>
        /// Completed incoming messages. Under threadSafe reads it is filled inside
        /// m_recvMessageQueueLocker; in async mode TryReadMessageFromBuffer empties it by raising
        /// events.
        /// </summary>
        protected Queue<MessageData> m_recvMessageQueue = new Queue<MessageData>();
        protected object m_recvMessageQueueLocker = new object();
        /// <summary>
        /// Big-data begin and part frames wait here until BigDataMessage.TryGetFullBigDataMessage
        /// moves assembled messages into m_recvMessageQueue.
        /// </summary>
        protected Queue<MessageData> m_recvBigDataMessageQueue = new Queue<MessageData>();
        protected Queue<MessageData> m_sendMessageQueue = new Queue<MessageData>();
        /// <summary>
        /// Can be filled from any thread under m_sendMessageAsyncQueueLocker. CopySendBuffer moves
        /// it into m_sendMessageQueue through SendMessageToQueue, so the full-queue check and
        /// splitting still apply.
        /// </summary>
        protected Queue<MessageData> m_sendMessageAsyncQueue = new Queue<MessageData>();
        protected object m_sendMessageAsyncQueueLocker = new object();
        #endregion
        #region receive
        protected byte[] m_recvBuffer;                                          //receive buffer
        /// <summary>
        /// Valid bytes start at index 0 of m_recvBuffer. TryReadMessageFromBuffer shifts any
        /// leftover partial frame back to the start.
        /// </summary>
        protected int m_alreadyRecvLength;                                      //already got data length in the receive buffer but not handled
        #endregion
        #region protocal packer
        protected byte[] m_headerBytes;                                         //helper buffer for packing headers
        protected byte[] m_zeroLengthBytes;
        /// <summary>
        /// TryReadMessageFromBuffer attempts no header parse while fewer bytes than this are
        /// buffered.
        /// </summary>
        protected int m_minHeaderLength;                                        //每条信息至少会有的头的长度
        protected ProtoCSStructPacker m_protoPacker;                            //协议分包器
        #endregion

        #region stat
        public long TotalRecvLength;
        public long TotalSendLength;
        #endregion

        /// <summary>
        /// The packer comes from a shared factory. m_headerBytes is sized to the packer's full
        /// header length so any packed header fits, and the ID comes from the process-wide counter.
        /// </summary>
        public NetSession(Socket socket)
        {
            m_protoPacker = Singleton<ProtoPackerFactory>.Instance.GetProtoCSStructPacker();
            m_minHeaderLength = m_protoPacker.GetHeaderLength();
            m_headerBytes = new byte[m_protoPacker.GetFullHeaderLength()];
            m_zeroLengthBytes = new byte[8];
            SessionID = SessionIDUtil.GenID();
            m_socket = socket;
        }

        public void ResetSessionID(long id)
        {
            this.SessionID = id;
        }

        /// <summary>
        /// Applies one size to both the OS send and receive buffers; only the previous send size is
        /// logged.
        /// </summary>
        public void SetSocketBufferSize(int iNewBufferSize)
        {
            int oldSndBufSize = m_socket.SendBufferSize;

            m_socket.SendBufferSize = iNewBufferSize;
            m_socket.ReceiveBufferSize = iNewBufferSize;

            TraceLog.Debug("NetSession.SetSocketBufferSize socket set new buffersize {0}, old size {1}", iNewBufferSize, oldSndBufSize);
        }

        /// <summary>
        /// A null socket is logged and ignored. A different socket already bound is closed first
        /// through Close. Then, under the socket lock, the new socket is installed, the closed flag
        /// is cleared and OnBindSocket runs, and only after that hook are the send offsets zeroed.
        /// </summary>
        public void Bind(Socket socket)
        {
            if (socket == null)
            {
                TraceLog.Error("NetSession.Bind session {0} socket is null", SessionID);
                return;
            }

            if (m_socket != null && m_socket != socket)
            {
                TraceLog.Error("NetSession.Bind session {0} already bind socket, close first", SessionID);
                this.Close();
            }

            lock (m_socketLocker)
            {
                m_socket = socket;
                IsSocketClosed = false;
                OnBindSocket();
                m_sendDataLeft = 0;
                m_sendDataPos = 0;
            }
        }

        protected abstract void OnBindSocket();

        /// <summary>
        /// Checks the flag twice so concurrent callers run CloseSocket at most once. The receive
        /// length, send offsets and flag are reset after the lock is released.
        /// </summary>
        public void Close()
        {
            TraceLog.Trace("NetSession.Close session {0} remote {1}", SessionID, RemoteEndPoint);
            if (IsSocketClosed)
            {
                return;
            }

            lock (m_socketLocker)
            {
                if (IsSocketClosed)
                {
                    return;
                }

                CloseSocket();
            }

            m_alreadyRecvLength = 0;
            m_sendDataLeft = 0;
            m_sendDataPos = 0;
            IsSocketClosed = true;
        }

        protected abstract void CloseSocket();

        /// <summary>
        /// Parses as many whole frames as m_recvBuffer holds, then keeps the partial tail. Example
        /// with an 8-byte header and 30 buffered bytes: a frame with a 10-byte body is taken,
        /// leaving startPos 18 and 12 bytes. The next header declares a 20-byte body, and 28 &gt;
        /// 12, so the loop stops. The 12 bytes move to index 0 and m_alreadyRecvLength becomes 12.
        /// </summary>
        protected void TryReadMessageFromBuffer(bool threadSafe, bool raiseAsyncModeEvent)
        {
            if (m_alreadyRecvLength < m_minHeaderLength)
            {
                return;
            }

            int leftLength = m_alreadyRecvLength;
            int startPos = 0;

            while (leftLength >= m_minHeaderLength)
            {
                MessageHeader header = new MessageHeader();
                // A return of 0 means the remaining bytes do not yet hold a complete header. The
                // loop stops and waits for more data.
                int headerLength = m_protoPacker.UnPackHeader(m_recvBuffer, startPos, leftLength, ref header);
                if (headerLength == 0)
                {
                    TraceLog.Trace("NetSession.TryReadMessageFromBuffer no enougth head, BufferLeftLength {0} BufferStartPos {1}", leftLength, startPos);
                    break;
                }

                int length = header.Length;
                // Body lengths from 0 to 65512 inclusive are accepted. Anything else closes the
                // session, and because Close zeroes m_alreadyRecvLength, the rest of the buffer is
                // discarded.
                if (length < 0 || length > 65512)               //收到超大包，直接关了，不要再返回了，避免被攻击
                {
                    TraceLog.Error("NetSession.TryReadMessageFromBuffer recv a invalid length {0} packet, close session {1}, remote {2}", length, SessionID, RemoteEndPoint);
                    Close();
                    return;
                }

                if (length + headerLength <= leftLength)
                {
                    // Frames with a Type of 0 or below are still consumed (startPos advances) but
                    // produce no message.
                    if (length >= 0 && header.Type > 0)
                    {
                        MessageData recvMessage = new MessageData();
                        recvMessage.MallocData(length);                         //内部会new
                        Buffer.BlockCopy(m_recvBuffer, startPos + headerLength, recvMessage.Buffer.Data, 0, length);
                        recvMessage.Header = header;

                        // Big-data frames are queued apart and reassembled. In threadSafe mode
                        // only the hand-off into m_recvMessageQueue is locked, not the big-data
                        // queue itself.
                        if (header.Type == BigDataMessage.BigDataBeginType || header.Type == BigDataMessage.BigDataPartType)
                        {
                            m_recvBigDataMessageQueue.Enqueue(recvMessage);
                            if (threadSafe)
                            {
                                lock (m_recvMessageQueueLocker)
                                {
                                    BigDataMessage.TryGetFullBigDataMessage(m_recvBigDataMessageQueue, m_recvMessageQueue);
                                }
                            }
                            else
                            {
                                BigDataMessage.TryGetFullBigDataMessage(m_recvBigDataMessageQueue, m_recvMessageQueue);
                            }
                        }
                        else
                        {
                            if (threadSafe)
                            {
                                lock (m_recvMessageQueueLocker)
                                {
                                    m_recvMessageQueue.Enqueue(recvMessage);
                                }
                            }
                            else
                            {
                                m_recvMessageQueue.Enqueue(recvMessage);
                            }
                            if (this.WriteSendRecvLog)
                            {
                                TraceLog.Trace("NetSession.TryReadMessageFromBuffer remote {0} session {1} recv type {2} length {3}", RemoteEndPoint, SessionID, header.Type, header.Length);
                            }
                        }
                    }
                    startPos = startPos + length + headerLength;
                    leftLength = leftLength - (length + headerLength);
                }
                else
                {
                    //包长大于实际收到的长度，等下一波
                    TraceLog.Trace("NetSession.TryReadMessageFromBuffer no full message, BufferLeftLength {0} BufferStartPos {1}", leftLength, startPos);
                    break;
                }
            }

            // Shifts the unparsed tail to the front only when something was consumed. A tail
            // already at index 0 needs no copy.
            if (leftLength > 0 && startPos > 0)
            {
                Buffer.BlockCopy(m_recvBuffer, startPos, m_recvBuffer, 0, leftLength);
            }

            m_alreadyRecvLength = leftLength;

            // Async mode drains the whole queue here, raising one AsyncModeDataReceived per
            // message in arrival order, with no lock taken.
            if (raiseAsyncModeEvent && m_recvMessageQueue.Count > 0)
            {
                while (m_recvMessageQueue.Count > 0)
                {
                    MessageData recvMessage = m_recvMessageQueue.Dequeue();
                    SessionEventArgs e = new SessionEventArgs();
                    e.Message = recvMessage;
                    e.Session = this;
                    OnAsyncModeDataReceived(e);
                }
            }
        }

        /// <summary>
        /// Returns the live queue, not a copy. Dequeuing from it removes messages from the session.
        /// </summary>
        public Queue<MessageData> GetReceivedDataQueue()
        {
            return m_recvMessageQueue;
        }
        /// <summary>
        /// Refills m_sendBuffer only after the previous contents are fully sent (m_sendDataLeft is
        /// 0). It first moves the async queue in under its lock, then packs header plus body for
        /// each message and frees the body. It stops early when the next body plus a 100-byte
        /// margin would reach the buffer length. Example: with a 65536-byte buffer, 60000 bytes
        /// filled and a 5500-byte next body, 60000 + 5500 + 100 = 65600 &gt;= 65536, so packing
        /// stops.
        /// </summary>
        protected void CopySendBuffer()
        {
            if (m_sendDataLeft > 0)
            {
                //还有数据在发送buffer中等着发走，本次不拷贝数据
                return;
            }

            if (m_sendMessageAsyncQueue.Count > 0)
            {
                lock (m_sendMessageAsyncQueueLocker)
                {
                    while (m_sendMessageAsyncQueue.Count > 0)
                    {
                        MessageData message = m_sendMessageAsyncQueue.Dequeue();
                        this.SendMessageToQueue(message);
                    }
                }
            }

            while (m_sendMessageQueue.Count > 0)
            {
                MessageData message = m_sendMessageQueue.Dequeue();

                // Removes this message's body length from the queued total that IsFull reads.
                m_dataLengthInSendQueue = m_dataLengthInSendQueue - message.Header.Length;
                int headerLength = m_protoPacker.PackHeader(message.Header, m_headerBytes);
                Buffer.BlockCopy(m_headerBytes, 0, m_sendBuffer, m_sendDataLeft, headerLength);
                m_sendDataLeft += headerLength;
                Buffer.BlockCopy(message.Buffer.Data, 0, m_sendBuffer, m_sendDataLeft, message.Buffer.Length);
                m_sendDataLeft += message.Buffer.Length;
                message.FreeData();

                // The margin check applies only to the message after the one just packed; the
                // first message dequeued on each call is packed without it.
                if (m_sendMessageQueue.Count > 0)
                {
                    message = m_sendMessageQueue.Peek();
                    //还有数据，但是发送buffer即将放不下了，退出，待下次发送
                    if ((m_sendDataLeft + message.Buffer.Length + 100) >= m_sendBuffer.Length)
                    {
                        break;
                    }
                }
            }
        }

        public bool IsFull()
        {
            return m_dataLengthInSendQueue >= BUFFER_LENGTH_MAX;
        }

        /// <summary>
        /// Returns false whenever no socket is set, even if messages are still queued; otherwise it
        /// reports queued messages or unsent packed bytes.
        /// </summary>
        public bool IsHaveDataNeedSend()
        {
            if (m_socket == null)
            {
                return false;
            }

            if (m_sendMessageQueue.Count > 0 || m_sendMessageAsyncQueue.Count > 0)
            {
                return true;
            }

            if (m_sendDataLeft > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// The only entry that locks the send side. CopySendBuffer later moves these messages into
        /// the main queue.
        /// </summary>
        public void SendMessageToAsyncQueue(MessageData message)
        {
            lock (m_sendMessageAsyncQueueLocker)
            {
                m_sendMessageAsyncQueue.Enqueue(message);
            }
        }

        /// <summary>
        /// When the queued total has reached the cap, the message is logged and dropped without
        /// FreeData. Bodies over 65436 bytes are split by BigDataMessage.SplitMessage, each part is
        /// queued and counted, and the original body is freed.
        /// </summary>
        public void SendMessageToQueue(MessageData message)
        {
            if (this.IsFull())
            {
                TraceLog.Error("send buff full drop msg type {0}, length {1} remote {2}", message.Header.Type, message.Header.Length, m_remoteEndPoint.ToString());
                return;
            }

            if (message.Header.Length > 65436)
            {
                MessageData[] bigMessage = BigDataMessage.SplitMessage(message);
                foreach (var m in bigMessage)
                {
                    m_sendMessageQueue.Enqueue(m);
                    m_dataLengthInSendQueue += m.Header.Length;
                }
                message.FreeData();
                return;
            }

            m_sendMessageQueue.Enqueue(message);
            m_dataLengthInSendQueue += message.Header.Length;
        }

        /// <summary>
        /// Throws away any unsent packed bytes and fills m_sendBuffer with just this message from
        /// offset 0. A message with null Data sends only its header. Nothing is written here; the
        /// subclass write path sends m_sendDataLeft bytes.
        /// </summary>
        internal void DirectSend(MessageData message)
        {
            m_sendDataLeft = 0;
            m_sendDataPos = 0;

            int headerLength = m_protoPacker.PackHeader(message.Header, m_headerBytes);
            Buffer.BlockCopy(m_headerBytes, 0, m_sendBuffer, m_sendDataLeft, headerLength);
            m_sendDataLeft += headerLength;

            if (message.Buffer.Data != null)
            {
                Buffer.BlockCopy(message.Buffer.Data, 0, m_sendBuffer, m_sendDataLeft, message.Buffer.Length);
                m_sendDataLeft += message.Buffer.Length;
            }
        }

        /// <summary>
        /// Queues under the async lock first, so the subclass StartSendAsync can find the message
        /// when it packs the buffer.
        /// </summary>
        public void StartSendAsyncMessage(MessageData message)
        {
            SendMessageToAsyncQueue(message);
            StartSendAsync();
        }

        public abstract void CheckSocketAndSendKeepAlive();


        public event NetEventHandler AsyncModeDataReceived;
        /// <summary>
        /// Raises the event with a null sender; the session itself is carried in e.Session.
        /// </summary>
        private void OnAsyncModeDataReceived(SessionEventArgs e)
        {
            TraceLog.Trace("NetSession.OnAsyncModeDataReceived remote {0} session {1} length {2}", e.Session.RemoteEndPoint, e.Session.SessionID, e.Message.Header.Length);
            if (AsyncModeDataReceived != null)
            {
                AsyncModeDataReceived(null, e);
            }
        }
    }

    public static class NetUtils
    {
        /// <summary>
        /// Resolves this host's name through DNS and blocks on the result. It returns the first
        /// non-loopback IPv4 address as text, or null when none is listed.
        /// </summary>
        public static string GetHostIp()
        {
            IPHostEntry IpEntry = System.Net.Dns.GetHostEntryAsync(Dns.GetHostName()).Result;
            foreach (IPAddress hostIP in IpEntry.AddressList)
            {
                if (!IPAddress.IsLoopback(hostIP) && hostIP.AddressFamily == AddressFamily.InterNetwork)
                {
                    return hostIP.ToString();
                }
            }

            return null;
        }

        /// <summary>
        /// Checks in order: the literal loopback strings, the host name, the DNS IPv4 addresses,
        /// then the IPv4 unicast addresses of interfaces that are Up and have at least one gateway.
        /// Matching is exact string equality, and any exception is logged and yields false.
        /// </summary>
        public static bool IsThisMachineAddress( string address)
        {
            try
            {
                if (address == "127.0.0.1" || address == "localhost")
                {
                    return true;
                }

                string name = Dns.GetHostName();
                if (name == address)
                {
                    return true;
                }

                bool bIp = false;

                #region 非ISATAP隧道
                IPHostEntry IpEntry = Dns.GetHostEntryAsync(name).Result;
                foreach (IPAddress hostIP in IpEntry.AddressList)
                {
                    if (hostIP.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(hostIP))
                    {
                        if (hostIP.ToString() == address)
                        {
                            bIp = true;
                            return bIp;
                        }
                    }
                }
                #endregion

                #region 判断网卡接口
                NetworkInterface[] interfaceArr = NetworkInterface.GetAllNetworkInterfaces();
                foreach (NetworkInterface adapter in interfaceArr)
                {
                    if (adapter.OperationalStatus == OperationalStatus.Up)
                    {
                        IPInterfaceProperties ip = adapter.GetIPProperties();
                        if (ip.GatewayAddresses.Count != 0)
                        {
                            foreach (UnicastIPAddressInformation unicast in ip.UnicastAddresses)
                            {
                                if (unicast.Address.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(unicast.Address))
                                {
                                    if (unicast.Address.ToString() == address)
                                    {
                                        bIp = true;
                                        return bIp;
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion

                return bIp;
            }
            catch (Exception e)
            {
                TraceLog.Exception(e, false);
            }
            return false;
        }

        public static uint IpAddrToNum(String addr)
        {
            uint Sum = 0;
            //得到数字数组
            IPAddress myIP = IPAddress.Parse(addr);
            if (myIP == null)
            {
                return 0;
            }
            // 数组转换为数字
            byte[] byt = myIP.GetAddressBytes();
            foreach (byte b in byt)
            {
                Sum = Sum << 8;
                Sum = Sum | b;
            }

            return Sum;
        }

        public static string IpNumToAddr(uint ipNum)
        {
            //得到数字数组
            byte[] bArr = new byte[4];
            for (int i = 0; i < 4; i++)
            {
                bArr[i] = (byte)(ipNum & 0xFFFF);
                ipNum = ipNum >> 8;
            }

            return string.Format("{0}.{1}.{2}.{3}", bArr[3], bArr[2], bArr[1], bArr[0]);
        }
    }

    public class SessionEventArgs : EventArgs
    {
        /// <summary>
        /// One shared instance. Setting its properties would change it for every user.
        /// </summary>
        public static SessionEventArgs Empty = new SessionEventArgs();

        public NetSession Session { get; set; }
        public MessageData Message { get; set; }
    }

    /// <summary>
    /// Counts from 1 up to 9,999,999. When the increment reaches 10,000,000 the counter restarts at
    /// 1, so IDs repeat after that many sessions.
    /// </summary>
    public static class SessionIDUtil
    {
        static int m_iSessionID = 0;
        public static uint GenID()
        {
            m_iSessionID++;
            if (m_iSessionID >= 1000 * 10000)
            {
                m_iSessionID = 1;
            }
            return (uint)m_iSessionID;
        }
    }

    /// <summary>
    /// The select mode is fixed at construction. Only the updater for that mode is created, and
    /// every per-session call below dispatches on the mode.
    /// </summary>
    public class SessionListener : IMessageTrans
    {
        Socket m_listenSocket;
        string m_listenName;
        SessionSettings m_sessionSettings;
        SessionNetSelectMode NetSelectMode;
        AcceptedSessionUpdate m_sessionUpdate;
        AcceptedSessionUpdateAsyncMode m_sessionUpdateAsyncMode;

        SocketAsyncEventArgs m_acceptAsyncEventArgs;
        /// <summary>
        /// Set by IsOverload when accept recursion hits the limit. UpdateAccept clears it and
        /// restarts accepting from the update loop.
        /// </summary>
        bool m_isOverLoad = false;
        /// <summary>
        /// Counts accepts that completed synchronously in a row, and so recursed through
        /// OnAcceptComplete. A pending accept resets it to 0.
        /// </summary>
        int m_asyncRecursionCount;
        private bool m_bIsClosed = false;
        int m_maxAsyncRecursionCount = 10;
        object m_asynCountLock = new object();
        ServerApp m_serverApp;

        public event NetEventHandler Connected;
        private void OnConnected(SessionEventArgs e)
        {
            TraceLog.Trace("SessionListener.OnConnected {0} remote {1} sessionid {2}", m_listenName, e.Session.RemoteEndPoint, e.Session.SessionID);
            if (this.Connected != null)
            {
                this.Connected(this, e);
            }
        }

        public event NetEventHandler Disconnected;
        internal void OnDisconnected(SessionEventArgs e)
        {
            TraceLog.Trace("SessionListener.OnDisconnected {0} remote {1} sessionid {2}", m_listenName, e.Session.RemoteEndPoint, e.Session.SessionID);

            if (this.Disconnected != null)
            {
                this.Disconnected(this, e);
            }

            if (NetSelectMode == SessionNetSelectMode.Asynchronous)
            {
                // In async mode, unsubscribes the relay DoAcceptedSocket attached, so the closed
                // session stops feeding this listener.
                e.Session.AsyncModeDataReceived -= OnDataReceived;
            }
        }

        public event NetEventHandler DataReceived;
        internal void OnDataReceived(object sender, SessionEventArgs e)
        {
            TraceLog.TraceDetail("SessionListener.OnDataReceived {0} remote {1} session {2} length {3}", m_listenName, e.Session.RemoteEndPoint, e.Session.SessionID, e.Message.Header.Length);
            if (this.DataReceived != null)
            {
                this.DataReceived(this, e);
            }
        }

        /// <summary>
        /// In synchronous mode no SocketAsyncEventArgs is made. In async mode the accept args are
        /// created once and reused for every accept.
        /// </summary>
        public SessionListener(ServerApp app, SessionSettings settings, string listenName, SessionNetSelectMode netMode)
        {
            m_serverApp = app;
            m_sessionSettings = settings;
            m_listenName = listenName;
            NetSelectMode = netMode;

            if (NetSelectMode == SessionNetSelectMode.Synchronous)
            {
                m_sessionUpdate = new AcceptedSessionUpdate(this);
            }
            else if (NetSelectMode == SessionNetSelectMode.Asynchronous)
            {
                m_acceptAsyncEventArgs = new SocketAsyncEventArgs();
                m_acceptAsyncEventArgs.Completed += new EventHandler<SocketAsyncEventArgs>(OnAcceptComplete);
                m_sessionUpdateAsyncMode = new AcceptedSessionUpdateAsyncMode(this);
            }
        }

        /// <summary>
        /// Zero falls back to the default of 10; any other value is stored as given.
        /// </summary>
        public void SetMaxAsyncRecursionCount(int maxAsyncRecursionCount)
        {
            if (maxAsyncRecursionCount == 0)
            {
                maxAsyncRecursionCount = 10;
                TraceLog.Debug("SessionListener.SetMaxAsyncRecursionCount set maxAsyncRecursionCount as default: {0}", maxAsyncRecursionCount);
            }
            m_maxAsyncRecursionCount = maxAsyncRecursionCount;
        }

        /// <summary>
        /// Binds to every local address on the configured port, so only the port of LocalEndPoint
        /// is used. Synchronous mode makes the socket non-blocking for Poll, and async mode arms
        /// the first accept right after Listen.
        /// </summary>
        public void StartListen()
        {
            m_listenSocket = new Socket(m_sessionSettings.LocalEndPoint.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
            m_listenSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.IpTimeToLive, true);

            IPEndPoint ipEndPoint = new IPEndPoint(IPAddress.Any, m_sessionSettings.LocalEndPoint.Port);
            m_listenSocket.Bind(ipEndPoint);

            if(NetSelectMode == SessionNetSelectMode.Synchronous)
            {
                m_listenSocket.Blocking = false;
            }
            
            TraceLog.Debug("SessionListener.StartListen {0} listen on {1} mode {2}", m_listenName, ipEndPoint, NetSelectMode);
            m_listenSocket.Listen(m_sessionSettings.Backlog);

            if (NetSelectMode == SessionNetSelectMode.Asynchronous)
            {
                StartAsyncAccept();
            }
        }

        /// <summary>
        /// Closes only the listening socket; sessions already accepted stay with their updater.
        /// </summary>
        public void Close()
        {
            if (!m_bIsClosed)
            {
                m_listenSocket.Close();
                m_bIsClosed = true;
            }
        }

        /// <summary>
        /// Synchronous mode accepts at most one pending connection per call. Async mode only
        /// re-arms accepting after an overload stop.
        /// </summary>
        public void UpdateAccept()
        {
            if (m_bIsClosed)
            {
                return;
            }

            if (NetSelectMode == SessionNetSelectMode.Synchronous)
            {
                // Check if the listen socket has incoming connections.
                if (m_listenSocket.Poll(0, SelectMode.SelectRead))
                {
                    // Accept the incoming socket.
                    Socket acceptSocket = m_listenSocket.Accept();
                    DoAcceptedSocket(acceptSocket);
                }
            }

            if (NetSelectMode == SessionNetSelectMode.Asynchronous)
            {
                if (m_isOverLoad)
                {
                    m_isOverLoad = false;
                    StartAsyncAccept();
                }
            }
        }

        public void UpdateAcceptedSessions(long nowMs)
        {
            if (NetSelectMode == SessionNetSelectMode.Synchronous)
            {
                m_sessionUpdate.Update(nowMs);
            }
            else if (NetSelectMode == SessionNetSelectMode.Asynchronous)
            {
                m_sessionUpdateAsyncMode.Update(nowMs);
            }
        }

        /// <summary>
        /// Example with a limit of 10: the first ten calls count 0 up to 10 and return false. The
        /// eleventh sees 10 &gt;= 10, resets the count to 0, sets m_isOverLoad and returns true.
        /// </summary>
        bool IsOverload()
        {
            bool isOverload = false;
            lock (m_asynCountLock)
            {
                if (m_asyncRecursionCount >= m_maxAsyncRecursionCount)
                {
                    m_asyncRecursionCount = 0;
                    m_isOverLoad = true;
                    isOverload = true;
                }
                else
                {
                    m_asyncRecursionCount++;
                }
            }
            return isOverload;
        }

        /// <summary>
        /// AcceptSocket must be cleared before the args are reused. A synchronous completion is
        /// handled inline, which recurses back here through OnAcceptComplete; a pending one resets
        /// the recursion count.
        /// </summary>
        void StartAsyncAccept()
        {
            TraceLog.Trace("SessionListener.StartAsyncAccept m_listenName {0}", m_listenName);

            m_acceptAsyncEventArgs.AcceptSocket = null;
            bool pending = m_listenSocket.AcceptAsync(m_acceptAsyncEventArgs);
            if (!pending)
            {
                OnAcceptComplete(this, m_acceptAsyncEventArgs);
            }
            else
            {
                lock (m_asynCountLock)
                {
                    //正常的异步操作，清零数量
                    m_asyncRecursionCount = 0;
                }
            }
        }

        /// <summary>
        /// A failed accept is logged and accepting continues, except on OperationAborted, which
        /// ends the chain. Before re-arming, IsOverload may stop the recursion and leave the
        /// restart to UpdateAccept.
        /// </summary>
        void OnAcceptComplete(object sender, SocketAsyncEventArgs e)
        {
            if (e.SocketError != SocketError.Success || e.AcceptSocket == null)
            {
                TraceLog.Error("SessionListener.OnAcceptComplete {0} SocketError {1} AcceptSocket {2}", m_listenName, e.SocketError, e.AcceptSocket);
                if (e.SocketError == SocketError.OperationAborted)
                {
                    TraceLog.Error("SessionListener.OnAcceptComplete OperationAborted m_serverApp IsStopping {0}", m_serverApp.IsStopping);
                    return;
                }
            }
            else
            {
                DoAcceptedSocket(e.AcceptSocket);
            }

            if(IsOverload())
            {
                TraceLog.Error("SessionListener.StartAsyncAccept m_listenName {0}, StartAsyncAccept  m_asyncRecursionCount >= m_maxAsyncRecursionCount({1})", m_listenName, m_maxAsyncRecursionCount);
                return;
            }

            StartAsyncAccept();
        }

        /// <summary>
        /// Wraps the socket in a TcpSession stamped with the current second and registers it with
        /// the mode's updater. It then raises Connected, and in async mode subscribes the data
        /// relay before calling StartRecvAsync.
        /// </summary>
        void DoAcceptedSocket(Socket acceptSocket)
        {
            if (NetSelectMode == SessionNetSelectMode.Synchronous)
            {
                acceptSocket.Blocking = false;
            }
            acceptSocket.LingerState.Enabled = false;
            acceptSocket.LingerState.LingerTime = 0;

            NetSession session = new TcpSession(acceptSocket);
            session.LastRecvDataTimeSecond = AppTime.GetNowSysSecond();
            DispatchSocketToAcceptedSessionUpdate(session);

            SessionEventArgs e = new SessionEventArgs();
            e.Session = session;
            OnConnected(e);

            if (NetSelectMode == SessionNetSelectMode.Asynchronous)
            {
                session.AsyncModeDataReceived += OnDataReceived;
                session.StartRecvAsync();
            }
        }

        void DispatchSocketToAcceptedSessionUpdate(NetSession session)
        {
            if (NetSelectMode == SessionNetSelectMode.Synchronous)
            {
                m_sessionUpdate.Add(session);
            }
            else if (NetSelectMode == SessionNetSelectMode.Asynchronous)
            {
                m_sessionUpdateAsyncMode.AddAsync(session);
            }
        }

        /// <summary>
        /// Reports the session count held by the updater for the current mode.
        /// </summary>
        public int GetClientSocketCount()
        {
            if (NetSelectMode == SessionNetSelectMode.Synchronous)
            {
                return m_sessionUpdate.GetSessionCount();
            }
            if (NetSelectMode == SessionNetSelectMode.Asynchronous)
            {
                return m_sessionUpdateAsyncMode.GetSessionCount();
            }
            return 0;
        }

        public void ForceCloseNetSession(NetSession session)
        {
            if (NetSelectMode == SessionNetSelectMode.Synchronous)
            {
                m_sessionUpdate.ForceAsyncCloseSession(session);
            }
            else if (NetSelectMode == SessionNetSelectMode.Asynchronous)
            {
                m_sessionUpdateAsyncMode.ForceAsyncCloseSession(session);
            }
        }

        /// <summary>
        /// Synchronous mode only queues the message for the updater to flush. Async mode queues it
        /// and starts an async send at once.
        /// </summary>
        public void Send(NetSession session, MessageData message)
        {
            if (NetSelectMode == SessionNetSelectMode.Synchronous)
            {
                session.SendMessageToQueue(message);
            }
            else if (NetSelectMode == SessionNetSelectMode.Asynchronous)
            {
                session.StartSendAsyncMessage(message);
            }
        }
    }

    /// <summary>
    /// NumOfSaeaForRecSend is derived as two per connection, for example 1000 connections give
    /// 2000. The port-only constructor listens on every local address.
    /// </summary>
    public class SessionSettings
    {
        public SessionSettings(int maxConnections, int backlog, int maxAcceptOps, int bufferSize, int port)
            : this(maxConnections, backlog, maxAcceptOps, bufferSize, new IPEndPoint(IPAddress.Any, port))
        {
        }
        public SessionSettings(int maxConnections, int backlog, int maxAcceptOps, int bufferSize, IPEndPoint localEndPoint)
        {
            MaxConnections = maxConnections;
            NumOfSaeaForRecSend = maxConnections * 2;
            Backlog = backlog;
            MaxAcceptOps = maxAcceptOps;
            BufferSize = bufferSize;
            LocalEndPoint = localEndPoint;
        }

        public int MaxConnections { get; private set; }
        public int NumOfSaeaForRecSend { get; private set; }
        public int Backlog { get; private set; }
        public int MaxAcceptOps { get; private set; }
        public int BufferSize { get; private set; }
        public IPEndPoint LocalEndPoint { get; private set; }
    }
}
