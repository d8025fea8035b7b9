/*
 * Two pollers for sessions accepted by a listener, each driven by Update from the main loop. Other
 * threads only touch lock-guarded lists: force-close requests, and in async mode newly accepted
 * sessions. Update first drains those lists under the lock, then walks the live sessions. Closed
 * sessions are collected during the walk and removed and reported only after it, because removing
 * from a List inside its foreach would throw.
 */
using System.Collections.Generic;
using System.Net.Sockets;

namespace Welritra
{
    /// <summary>
    /// Synchronous mode: the sessions a SessionListener accepted, polled from the main loop.
    /// Each Update reads, hands received messages to the listener, keeps alive, writes, and
    /// reports closed sessions to the listener once.
    /// </summary>
    public class AcceptedSessionUpdate
    {
        private SessionListener m_listener;
        /// <summary>
        /// Add and Update change this list without a lock, so Add must run on the thread that calls
        /// Update.
        /// </summary>
        private List<NetSession> m_sessions = new List<NetSession>();
        /// <summary>
        /// A scratch list that is reused by every Update and cleared at the end of it.
        /// </summary>
        private List<NetSession> m_closed = new List<NetSession>();
        private List<NetSession> m_forceClose = new List<NetSession>();
        private object m_forceCloseLocker = new object();

        public AcceptedSessionUpdate(SessionListener listener)
        {
            m_listener = listener;
        }

        public void Add(NetSession session)
        {
            m_sessions.Add(session);
        }

        public int GetSessionCount()
        {
            return m_sessions.Count;
        }

        /// <summary>
        /// Can be called from any thread. The session is closed at the start of the next Update,
        /// not here.
        /// </summary>
        public void ForceAsyncCloseSession(NetSession session)
        {
            lock (m_forceCloseLocker)
            {
                m_forceClose.Add(session);
            }
        }

        public void Update(long nowMs)
        {
            lock (m_forceCloseLocker)
            {
                foreach (NetSession session in m_forceClose)
                {
                    session.Close();
                }
                m_forceClose.Clear();
            }

            foreach (NetSession session in m_sessions)
            {
                UpdateSession(session);
                if (session.IsSocketClosed)
                {
                    m_closed.Add(session);
                }
            }

            if (m_closed.Count > 0)
            {
                foreach (NetSession session in m_closed)
                {
                    // The session is removed before OnDisconnected is called, so a later Update
                    // cannot report it a second time.
                    m_sessions.Remove(session);
                    SessionEventArgs e = new SessionEventArgs();
                    e.Session = session;
                    m_listener.OnDisconnected(e);
                }
                m_closed.Clear();
            }
        }

        private void UpdateSession(NetSession session)
        {
            if (session.IsSocketClosed)
            {
                return;
            }

            Socket socket = session.WorkSocket;
            // Poll with a zero timeout does not block, so the main loop never waits on a single
            // socket.
            if (socket.Poll(0, SelectMode.SelectError))
            {
                session.Close();
                return;
            }

            if (socket.Poll(0, SelectMode.SelectRead))
            {
                // Readable with nothing to read is the peer's shutdown.
                if (socket.Available == 0)
                {
                    session.Close();
                    return;
                }
                // Received frames are queued on the session, then handed to the listener one at a
                // time in arrival order.
                session.RecvReadableSocket();

                Queue<MessageData> queue = session.GetReceivedDataQueue();
                while (queue.Count > 0)
                {
                    SessionEventArgs e = new SessionEventArgs();
                    e.Session = session;
                    e.Message = queue.Dequeue();
                    m_listener.OnDataReceived(m_listener, e);
                }
                // A handler may have closed the session, so keep-alive and writing are skipped for
                // it.
                if (session.IsSocketClosed)
                {
                    return;
                }
            }

            session.CheckSocketAndSendKeepAlive();
            if (session.IsSocketClosed)
            {
                return;
            }

            // Writing happens only when data is pending and the socket reports writable, so the
            // write does not stall the loop.
            if (session.IsHaveDataNeedSend() && session.WorkSocket.Poll(0, SelectMode.SelectWrite))
            {
                session.WriteWriteableSocket();
            }
        }
    }

    /// <summary>
    /// Asynchronous mode: sessions are added from the accept callback (an I/O thread) and receive
    /// and send on their own; Update, on the main thread, restarts idle send loops (flush and
    /// keep-alive), closes the sessions asked for, and reports closed ones to the listener.
    /// </summary>
    public class AcceptedSessionUpdateAsyncMode
    {
        private const long SEND_CHECK_INTERVAL_MS = 1000;

        private SessionListener m_listener;
        private List<NetSession> m_sessions = new List<NetSession>();
        private List<NetSession> m_added = new List<NetSession>();
        private List<NetSession> m_forceClose = new List<NetSession>();
        private List<NetSession> m_closed = new List<NetSession>();
        /// <summary>
        /// One lock guards the added and force-close lists and every change to m_sessions. The walk
        /// over m_sessions runs without it, since only Update changes that list.
        /// </summary>
        private object m_locker = new object();
        private long m_lastSendCheckMs;

        public AcceptedSessionUpdateAsyncMode(SessionListener listener)
        {
            m_listener = listener;
        }

        public void AddAsync(NetSession session)
        {
            lock (m_locker)
            {
                m_added.Add(session);
            }
        }

        public int GetSessionCount()
        {
            lock (m_locker)
            {
                // Sessions accepted but not yet merged by Update are counted too.
                return m_sessions.Count + m_added.Count;
            }
        }

        public void ForceAsyncCloseSession(NetSession session)
        {
            lock (m_locker)
            {
                m_forceClose.Add(session);
            }
        }

        public void Update(long nowMs)
        {
            lock (m_locker)
            {
                // Newly accepted sessions join the live list only here, on the Update thread.
                m_sessions.AddRange(m_added);
                m_added.Clear();
                foreach (NetSession session in m_forceClose)
                {
                    session.Close();
                }
                m_forceClose.Clear();
            }

            // m_lastSendCheckMs starts at 0. With Updates at 1000, 1500 and 2000 ms, the check
            // fires at 1000 and at 2000 ms.
            bool checkSend = nowMs - m_lastSendCheckMs >= SEND_CHECK_INTERVAL_MS;
            if (checkSend)
            {
                m_lastSendCheckMs = nowMs;
            }

            foreach (NetSession session in m_sessions)
            {
                if (session.IsSocketClosed)
                {
                    m_closed.Add(session);
                }
                else if (checkSend)
                {
                    // This restarts the session's send loop, so queued data and keep-alives go out
                    // at most about once per second per idle session.
                    session.StartSendAsync();
                }
            }

            if (m_closed.Count > 0)
            {
                // Removal is done under the lock because GetSessionCount reads m_sessions from
                // other threads.
                lock (m_locker)
                {
                    foreach (NetSession session in m_closed)
                    {
                        m_sessions.Remove(session);
                    }
                }
                // Listener callbacks run outside the lock, so threads calling AddAsync or
                // GetSessionCount are not held while listener code runs.
                foreach (NetSession session in m_closed)
                {
                    SessionEventArgs e = new SessionEventArgs();
                    e.Session = session;
                    m_listener.OnDisconnected(e);
                }
                m_closed.Clear();
            }
        }
    }
}
