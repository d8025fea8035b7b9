/*
 * Runs this process's side of the cluster network. InitAppByConfig reads the JSON cluster config
 * and fills m_appDict with this app and its peers. InitAllChannel makes one ClusterChannel per
 * peer, keyed by remote ServerID. Start listens on this app's inner endpoint and dials every
 * channel where this side is active. An accepted session waits in m_waitRegSockets until its first
 * message names the remote ServerID, then is bound to that channel and recorded in m_regChannels.
 * Update, called repeatedly afterwards, pumps the listener and channels and hands queued messages
 * to the caller's handler.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

namespace Welritra
{
    public class Cluster
    {
        // App配置
        private ClusterCfg.ClusterConfig m_clusterSettings;
        private ClusterApp m_clusterApp;
        private Dictionary<uint, ClusterApp> m_appDict;

        // app集群link
        private Dictionary<uint, ClusterChannel> m_channelDict;

        // tcp监听对象
        private SessionListener m_sessionListener;

        // 尚未收到注册通知的sessionNetSesion
        private object m_regSessionLocker;
        /// <summary>
        /// Accepted sessions whose first message has not arrived yet, keyed by SessionID. Every
        /// listener callback touches this map and m_regChannels only under m_regSessionLocker.
        /// </summary>
        private Dictionary<long, NetSession> m_waitRegSockets;
        /// <summary>
        /// Registered sessions mapped to their channel. Later messages are routed through this map,
        /// and disconnects use it to unbind.
        /// </summary>
        private Dictionary<long, ClusterChannel> m_regChannels;

        // 启动app的ID
        private uint m_appID;
        private ServerApp m_serverApp;
        public string ClusterName
        {
            get { return m_clusterApp.Name; }
        }

        public bool NeedLogMsgStat = false;

        /// <summary>
        /// Channels and the listener take the value current when they are created, so changes must
        /// come before InitAllChannel and Start.
        /// </summary>
        private SessionNetSelectMode NetSelectMode;
        public Cluster(ServerApp app, uint appID)
        {
            m_appID = appID;
            m_appDict = new Dictionary<uint, ClusterApp>();
            m_channelDict = new Dictionary<uint, ClusterChannel>();
            m_regSessionLocker = new object();
            m_waitRegSockets = new Dictionary<long, NetSession>();
            m_regChannels = new Dictionary<long, ClusterChannel>();
            NetSelectMode = SessionNetSelectMode.Asynchronous;
            m_serverApp = app;
        }

        public string GetAppConfigPath()
        {
            return m_clusterApp.CfgPath;
        }
        /// <summary>
        /// Returns an empty string for a missing key, so callers cannot tell a missing key from an
        /// empty value.
        /// </summary>
        public string GetAppParamByKey(string key)
        {
            if (m_clusterApp.ParamsMap.ContainsKey(key))
            {
                return m_clusterApp.ParamsMap[key];
            }
            return string.Empty;
        }
        public string GetAppConfigFile()
        {
            return m_clusterApp.Cfgfile;
        }
        /// <summary>
        /// Must run first, because it fills m_appDict and m_clusterApp, which the getters and Start
        /// rely on. The param netmode equal to "1" selects Synchronous; anything else selects
        /// Asynchronous. Errors are printed to the console and rethrown.
        /// </summary>
        public int InitAppByConfig(string strSettingsFile)
        {
            try
            {
                m_clusterSettings = JsonConfig.parseFile<ClusterCfg.ClusterConfig>(strSettingsFile);
                ClusterApp.ParseWithMyAppId(m_clusterSettings, m_appDict, m_appID);
                // The indexer throws KeyNotFoundException when this app's own entry was not
                // produced, and the catch rethrows it.
                m_clusterApp = m_appDict[m_appID];
                NetSelectMode = (GetAppParamByKey("netmode") == "1" ? SessionNetSelectMode.Synchronous : SessionNetSelectMode.Asynchronous);
            }
            catch (Exception e)
            {
                Console.WriteLine("Cluster.InitAppByConfig Exception: {0}", e.Message);
                Console.WriteLine("Cluster.InitAppByConfig StackTrace: {0}", e.StackTrace);
                throw (e);
            }

            return 0;
        }

        public int InitAllChannel()
        {
            try
            {
                foreach (ClusterApp app in m_appDict.Values)
                {
                    if (app.ServerID != m_appID)
                    {
                        // Peers parsed with relation 1 have IsClientCluster false, so this side is
                        // the client and dials them. Relation 2 peers dial in instead.
                        AddClusterChannel(m_appID, app.ServerID, !app.IsClientCluster);
                    }
                }
            }
            catch (Exception e)
            {
                TraceLog.Exception(e);
                throw (e);
            }

            return 0;
        }

        public int ReInitAllChannel()
        {
            // Rebuilds every channel from m_appDict using the current NetSelectMode.
            m_channelDict.Clear();
            InitAllChannel();

            return 0;
        }

        /// <summary>
        /// 0 keeps the current mode, 1 selects Synchronous and any other value Asynchronous.
        /// </summary>
        public void SetNetMode(int netMode)
        {
            if (netMode == 0)
                return;

            NetSelectMode = (netMode == 1 ? SessionNetSelectMode.Synchronous : SessionNetSelectMode.Asynchronous);
        }

        /// <summary>
        /// Affects only channels that exist at the call, so it has to follow InitAllChannel. The
        /// flag matters only in Synchronous mode.
        /// </summary>
        public void EnableMultiThreadSendSafe()
        {
            try
            {
                foreach (ClusterChannel channel in m_channelDict.Values)
                {
                    channel.MultiThreadSendSafe = true;
                }
            }
            catch (Exception e)
            {
                TraceLog.Exception(e);
                throw (e);
            }
        }

        /// <summary>
        /// Only server IDs missing from m_appDict are added, each with a new channel. Existing
        /// entries keep their old data, entries absent from the new file remain, and m_clusterApp
        /// is not replaced. Exceptions are logged and swallowed rather than rethrown.
        /// </summary>
        public void ReloadClusterAppByConfig(string strSettingsFile)
        {
            try
            {
                ClusterCfg.ClusterConfig ClusterConfigSetting = JsonConfig.parseFile<ClusterCfg.ClusterConfig>(strSettingsFile);
                Dictionary<uint, ClusterApp> tmpAppDict = new Dictionary<uint, ClusterApp>();

                ClusterApp.ParseWithMyAppId(ClusterConfigSetting, tmpAppDict, m_appID);

                foreach (KeyValuePair<uint, ClusterApp> pair in tmpAppDict)
                {
                    if (!m_appDict.ContainsKey(pair.Key))
                    {
                        m_appDict.Add(pair.Key, pair.Value);

                        if (pair.Value.ServerID != m_appID)
                        {
                            AddClusterChannel(m_appID, pair.Value.ServerID, !pair.Value.IsClientCluster);
                        }
                    }
                }

                m_clusterSettings = ClusterConfigSetting;

                // Channels already started are skipped through IsStartConnecting, so only newly
                // added client channels dial.
                StartConnectAllClientChannel();
            }
            catch (Exception e)
            {
                TraceLog.Exception(e);
            }
        }

        private void StartConnectAllClientChannel()
        {
            foreach (var pair in m_channelDict)
            {
                ClusterChannel channel = pair.Value;

                if (channel.IsClient)
                {
                    if (channel.IsStartConnecting == false)
                    {
                        // Channel keys are remote ServerIDs that were also added to m_appDict, so
                        // this lookup finds the peer.
                        ClusterApp remoteApp = m_appDict[pair.Key];
                        channel.StartConnect(m_clusterApp, remoteApp);
                    }
                }
            }
        }

        private void AddClusterChannel(uint localAppID, uint remoteAppID, bool iamClient)
        {
            ClusterChannel clusterChannel = new ClusterChannel(localAppID, remoteAppID, iamClient, NetSelectMode);
            TraceLog.Trace("Cluster.AddClusterChannel cluster add channel local {0} remote {1} iamClient {2} NetSelectMode {3}",
                ServerIDUtils.IDToString(localAppID), ServerIDUtils.IDToString(remoteAppID), iamClient, NetSelectMode);

            // Dictionary.Add throws when a channel for the same remote ID already exists.
            m_channelDict.Add(remoteAppID, clusterChannel);
        }

        public void Start()
        {
            TraceLog.Trace("Cluster.Start appID {0}", m_appID);

            ClusterApp thisApp;
            // Without this app's entry no listener is created, so Update keeps returning 0 without
            // pumping the channels.
            m_appDict.TryGetValue(m_appID, out thisApp);

            if (thisApp != null)
            {
                SessionSettings settings = new SessionSettings(1000, 10, 10, thisApp.BufferSize, thisApp.InnerIPPort);
                m_sessionListener = new SessionListener(m_serverApp, settings, "ClusterListener", NetSelectMode);
                m_sessionListener.DataReceived += new NetEventHandler(socketListener_DataReceived);
                m_sessionListener.Connected += new NetEventHandler(socketListener_OnConnectCompleted);
                m_sessionListener.Disconnected += new NetEventHandler(socketListener_Disconnected);

                TraceLog.Trace("Cluster.Start appID {0} start listen {1}", m_appID, thisApp.InnerIPPort);

                m_sessionListener.StartListen();
            }

            StartConnectAllClientChannel();
        }

        public void Close()
        {
            if (m_sessionListener != null)
            {
                m_sessionListener.Close();
            }
        }

        private void socketListener_OnConnectCompleted(object sender, SessionEventArgs e)
        {
            try
            {
                // Same buffer size as ClusterChannel.BufferSize on the dialling side.
                e.Session.SetSocketBufferSize(655360);

                lock (m_regSessionLocker)
                {
                    // The session is not routed anywhere until registered; its first received
                    // message is treated as the registration in socketListener_DataReceived.
                    m_waitRegSockets.Add(e.Session.SessionID, e.Session);
                }

                e.Session.WriteSendRecvLog = true;

                TraceLog.Trace("Cluster.socketListener_OnConnectCompleted sessionId {0}",
                    e.Session.SessionID.ToString());
            }
            catch (Exception ex)
            {
                TraceLog.Exception(ex);
            }
        }

        private void socketListener_Disconnected(object sender, SessionEventArgs e)
        {
            try
            {
                long curSessionId = e.Session.SessionID;

                TraceLog.Trace("Cluster.socketListener_Disconnected sessionId {0}",
                   curSessionId);

                ClusterChannel channel = null;
                lock (m_regSessionLocker)
                {
                    m_waitRegSockets.Remove(curSessionId);
                    if (m_regChannels.TryGetValue(curSessionId, out channel))
                    {
                        m_regChannels.Remove(curSessionId);
                    }
                }

                if (channel != null)
                {
                    if (channel.ConnectedSession != null)
                    {
                        long channelSocueId = channel.ConnectedSession.SessionID;
                        // A newer session may already be bound through BindSocket, which closed
                        // this one. Comparing IDs keeps that newer binding from being cleared.
                        if (channelSocueId == curSessionId)
                        {
                            TraceLog.Trace("Cluster.socketListener_Disconnected channel sessionId {0} remote app {1}",
                                curSessionId, ServerIDUtils.IDToString(channel.RemoteAppID));

                            channel.UnBindSocket();
                        }
                        else
                        {
                            TraceLog.Error("Cluster.socketListener_Disconnected channel sessionId {0} not equal trigger sessionId {1}",
                                channelSocueId, curSessionId);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TraceLog.Exception(ex);
            }
        }

        private void socketListener_DataReceived(object sender, SessionEventArgs e)
        {
            try
            {
                long curSessionId = e.Session.SessionID;

                NetSession waitRegNetSession = null;
                lock (m_regSessionLocker)
                {
                    m_waitRegSockets.TryGetValue(curSessionId, out waitRegNetSession);
                }

                // The first message of a waiting session is consumed as the registration and is
                // not queued to the channel.
                if (waitRegNetSession != null)
                {
                    remoteApp_register(waitRegNetSession, e.Message);
                }
                else
                {
                    ClusterChannel hasRegisted = null;
                    lock (m_regSessionLocker)
                    {
                        m_regChannels.TryGetValue(curSessionId, out hasRegisted);
                    }

                    if (hasRegisted != null)
                    {
                        hasRegisted.OnRecvDataFromSocket(sender, e);
                    }
                    else
                    {
                        TraceLog.Error("Cluster.socketListener_DataReceived remote {0} is not registed channel, close it",
                            e.Session.RemoteEndPoint);
                        e.Session.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                TraceLog.Error("Cluster.socketListener_DataReceived exception, remote {0}",
                    e.Session.RemoteEndPoint);

                TraceLog.Exception(ex);
            }
        }

        /// <summary>
        /// The remote ServerID from the header selects the channel, and an ID with no channel
        /// closes the session. BindSocket runs before the maps are updated and closes any previous
        /// session on that channel.
        /// </summary>
        private void remoteApp_register(NetSession netSession, MessageData message)
        {
            uint remoteAppID = message.Header.ServerID;
            ClusterChannel channel;
            m_channelDict.TryGetValue(remoteAppID, out channel);

            if (channel == null)
            {
                TraceLog.Error("Cluster.remoteApp_register invalid socket hashcode {0} can not register, remoteAppID {1}",
                    netSession.SessionID.ToString(), ServerIDUtils.IDToString(remoteAppID));

                on_remoteApp_register_error(netSession);
                return;
            }

            TraceLog.Trace("Cluster.remoteApp_register session {0} register success remoteAppID {1}",
                netSession.SessionID, ServerIDUtils.IDToString(remoteAppID));

            channel.BindSocket(netSession);
            lock (m_regSessionLocker)
            {
                m_waitRegSockets.Remove(netSession.SessionID);

                // ContainsKey keeps Add from throwing if the same session registers twice.
                if (!m_regChannels.ContainsKey(netSession.SessionID))
                {
                    m_regChannels.Add(netSession.SessionID, channel);
                }
            }
        }

        private void on_remoteApp_register_error(NetSession netSession)
        {
            TraceLog.Trace("Cluster.on_remoteApp_register_error socket hashcode {0}, remove it and close session",
                netSession.SessionID.ToString());

            lock (m_regSessionLocker)
            {
                m_waitRegSockets.Remove(netSession.SessionID);
            }

            netSession.Close();
        }

        /// <summary>
        /// Each call accepts new sessions, updates accepted sessions, runs the channel reconnect
        /// timers, then drains up to maxCount messages. It returns 0 until Start has created the
        /// listener.
        /// </summary>
        public int Update(OnClusterMessageHandler handler, int maxCount, long nowMs)
        {
            if (m_sessionListener == null)
            {
                return 0;
            }

            m_sessionListener.UpdateAccept();
            m_sessionListener.UpdateAcceptedSessions(nowMs);

            foreach (var pair in m_channelDict)
            {
                pair.Value.Update(nowMs);
            }

            return TryRecvMessageFromQueue(handler, maxCount);
        }

        public void Send(uint remoteAppID, MessageData message)
        {
            // Messages of 2097152 bytes (2 MiB) or more are dropped with an error log. Smaller
            // ones go to the channel, which itself drops them while unconnected.
            if (message.Buffer.Data != null && message.Buffer.Length >= 2097152)
            {
                TraceLog.Error("Cluster.Send msg to appid {0}, msgId {1} length {2} too long! drop it",
                    ServerIDUtils.IDToString(remoteAppID), message.Header.Type, message.Buffer.Length);
                return;
            }

            ClusterChannel channel;
            m_channelDict.TryGetValue(remoteAppID, out channel);

            if (channel == null)
            {
                TraceLog.Error("Cluster.Send invalid remote appid {0} MsgType {1}",
                    ServerIDUtils.IDToString(remoteAppID), message.Header.Type);
                return;
            }

            channel.Send(message);

            if (NeedLogMsgStat)
                Singleton<Log.ServerStat>.Instance.OnNetSend(message.Header.Type, message.Buffer.Length + 16);
        }

        /// <summary>
        /// Each matching channel gets its own clone, and the original is freed at the end. The
        /// caller must not use message after this call, even when no channel matched.
        /// </summary>
        public void Broadcast(int serverType, MessageData message)
        {
            foreach (var pair in m_channelDict)
            {
                // Server type is taken from the channel key, which is the remote ServerID.
                if (ServerIDUtils.GetServerType(pair.Key) == serverType)
                {
                    pair.Value.Send(message.Clone());
                    if (NeedLogMsgStat)
                        Singleton<Log.ServerStat>.Instance.OnNetSend(message.Header.Type, message.Buffer.Length + 16);
                }
            }
            message.FreeData();
        }

        /// <summary>
        /// Channels are drained one after another in dictionary order, so a busy early channel can
        /// use the whole budget. With maxCount 5, three messages queued on the first channel and
        /// four on the second: all three are handled, then two, and 5 is returned. The other two
        /// wait for the next Update. A maxCount of 0 or less still handles one message.
        /// </summary>
        private int TryRecvMessageFromQueue(OnClusterMessageHandler handler, int maxCount)
        {
            int handleMessageCount = 0;
            MessageData message;

            foreach (var pair in m_channelDict)
            {
                message = pair.Value.RecvOneFromQueue();
                while (message != null)
                {
                    TraceLog.Trace("Cluster.TryRecvMessageFromQueue server {0} message length {1} type {2}",
                        ServerIDUtils.IDToString(pair.Key), message.Header.Length, message.Header.Type);

                    try
                    {
                        long currentMs = AppTime.GetNowSysMs();
                        handler(pair.Key, message);
                        long endMs = AppTime.GetNowSysMs();

                        if (NeedLogMsgStat)
                            Singleton<Log.ServerStat>.Instance.OnNetRecv(message.Header.Type, message.Buffer.Length + 16, endMs - currentMs);
                    }
                    finally
                    {
                        // The message is freed even when the handler throws. The exception then
                        // leaves Update, and the messages not yet dequeued stay queued.
                        message.FreeData();
                    }

                    ++handleMessageCount;
                    if (handleMessageCount >= maxCount)
                    {
                        return handleMessageCount;
                    }

                    message = pair.Value.RecvOneFromQueue();
                }
            }

            return handleMessageCount;
        }

        public void RemoteCall(uint remoteAppID)
        {

        }

        /// <summary>
        /// Lists the remote IDs of channels, connected or not, whose server type matches.
        /// </summary>
        public uint[] GetRemoteAppID(int serverType)
        {
            List<uint> result = new List<uint>(10);
            foreach (uint appid in m_channelDict.Keys)
            {
                if (ServerIDUtils.GetServerType(appid) == serverType)
                {
                    result.Add(appid);
                }
            }

            return result.ToArray();
        }

        public int GetChannelCount(int serverType)
        {
            int result = 0;
            foreach (uint appid in m_channelDict.Keys)
            {
                if (ServerIDUtils.GetServerType(appid) == serverType)
                {
                    ++result;
                }
            }

            return result;
        }

        /// <summary>
        /// Counts channels whose remote ID matches both the world ID and the server type.
        /// </summary>
        public int GetChannelCountInWorld(uint worldId, int serverType)
        {
            int result = 0;
            foreach (uint appid in m_channelDict.Keys)
            {
                if (ServerIDUtils.GetWorldID(appid) == worldId && ServerIDUtils.GetServerType(appid) == serverType)
                {
                    ++result;
                }
            }

            return result;
        }

        /// <summary>
        /// Sums byte totals over connected channel sessions only; unconnected channels add nothing.
        /// </summary>
        private void GetTotalSocketSendRecvLength(out long totalSend, out long totalRecv)
        {
            totalSend = 0;
            totalRecv = 0;
            foreach (var pair in m_channelDict)
            {
                if (pair.Value.ConnectedSession != null)
                {
                    totalSend += pair.Value.ConnectedSession.TotalSendLength;
                    totalRecv += pair.Value.ConnectedSession.TotalRecvLength;
                }
            }
        }

    }
}
