/*
 * Holds the version server's state: a packet sender bound to this app, a list of system notices
 * with display fields, and client connection info keyed by long. VersionDataObjType is defined
 * here with a single id, 1, which GetDataType returns for registration.
 */
using Welritra;
using System;
using System.Collections.Generic;

namespace Version
{
    public class VersionDataObjType
    {
        public const int VersionServerData = 1;
    }

    public class ClientConnectInfo
    {
        public long iConnectSessionID;
        public long iConnectTime;
        public uint uGateServerID;
        public string ip;
    }
    /// <summary>
    /// 公告数据
    /// </summary>
    public class SysNoticeData
    {
        /// <summary>
        /// 唯一标识
        /// </summary>
        public int id { set; get; }
        /// <summary>
        /// 标题
        /// </summary>
        public string title { set; get; }
        /// <summary>
        /// 内容
        /// </summary>
        public string content { set; get; }
        /// <summary>
        /// 生效时间
        /// </summary>
        public long m_startTime { set; get; }
        /// <summary>
        /// 生效结束时间
        /// </summary>
        public long m_endTime { set; get; }
        public int sort { set; get; }
        public string pic { set; get; }
        public bool aotupop { set; get; }
    }

    public class VersionServerData : IServerDataObj
    {
        public ServerApp m_app;
        public StructPacketSender m_packetSender;
        public List<SysNoticeData> m_NoticeData;
        public Dictionary<long, ClientConnectInfo> m_ClientConnectDict;

        public VersionServerData(ServerApp app)
        {
            m_app = app;
            m_packetSender = new StructPacketSender();
            m_packetSender.Init(app.ServerID, app.GetCluster());
            m_NoticeData = new List<SysNoticeData>();
            // Both collections start empty, so they can be added to without null checks.
            m_ClientConnectDict = new Dictionary<long, ClientConnectInfo>();
        }

        public virtual int GetDataType()
        {
            return VersionDataObjType.VersionServerData;
        }

    }
}
