/*
 * Keeps a singleton, in-process registry of client connection records keyed by player session id
 * and of per-server link state keyed by server id. Connection records are added once from an
 * SSGameConnectNotify and later looked up or removed. Server entries are created by InitLinkServer
 * or on demand by the Change and Set methods. Lookups on unknown ids return null,
 * LinkType_NotExist or 0 instead of throwing.
 */
using ProtoCSStruct;
using Welritra;
using System;
using System.Collections.Generic;

namespace Welritra
{
    //连接的服务器状态
    public class ServerLinkInfo
    {
        /// <summary>
        /// Starts at 0. ChangeServerIDLinkCount keeps it at or above 0, but SetServerIDLinkCount
        /// stores any value as given.
        /// </summary>
        public int linkCount;
        /// <summary>
        /// Defaults to LinkType_Normal, so a freshly created entry already passes ServerIsValid.
        /// </summary>
        public LinkType linkType = LinkType.LinkType_Normal;//连接状态
    }

    public class GameConnectInfo
    {
        public long playerSessionID;
        public uint gateServerID;
        public string IPAddr = string.Empty;
        public long connectTime;
        public bool canRemove = false;
        public long userID = 0;
    };

    [global::System.SerializableAttribute]
    public class PlayerLinkServerData : Singleton<PlayerLinkServerData>
    {
        /// <summary>
        /// Server id to link state. Entries are added but never removed here.
        /// </summary>
        public Dictionary<uint, ServerLinkInfo> serverLinkinfoDict;
        /// <summary>
        /// Player session id to connection record.
        /// </summary>
        public Dictionary<long, GameConnectInfo> connectInfo;

        public PlayerLinkServerData()
        {
            serverLinkinfoDict = new Dictionary<uint, ServerLinkInfo>();
            connectInfo = new Dictionary<long, GameConnectInfo>();
        }

        public void AddConnectInfo(ref SSGameConnectNotify notify, long connectTime)
        {
            // A repeated session id is ignored, so the first record and its connectTime are kept.
            if (connectInfo.ContainsKey(notify.PlayerSessionID))
                return;

            GameConnectInfo info = new GameConnectInfo();
            info.playerSessionID = notify.PlayerSessionID;
            info.gateServerID = notify.GateServerID;
            info.IPAddr = notify.IPAddr.ToString();
            info.connectTime = connectTime;
            connectInfo.Add(notify.PlayerSessionID, info);
        }

        public GameConnectInfo GetGameConnectInfo(long playerSessionID)
        {
            // Returns null for an unknown session id, so callers must check the result.
            if (connectInfo.ContainsKey(playerSessionID))
                return connectInfo[playerSessionID];

            return null;
        }

        public void RemoveGameConnectInfo(long playerSessionID)
        {
            // Removing an unknown id does nothing.
            if (connectInfo.ContainsKey(playerSessionID))
                connectInfo.Remove(playerSessionID);
        }

        #region  服务器状态
        public void InitLinkServer(uint serverID)
        {
            // Existing entries are left as they are, so calling this again does not reset count or
            // type.
            if (!serverLinkinfoDict.ContainsKey(serverID))
            {
                ServerLinkInfo info = new ServerLinkInfo();
                serverLinkinfoDict.Add(serverID, info);
            }
        }

        /// <summary>
        /// 链接是否有效
        /// </summary>
        /// <param name="serverID"></param>
        /// <returns></returns>
        public bool ServerIsValid(uint serverID)
        {
            // Id 0 is always invalid, even if an entry for it exists.
            if (serverID == 0)
            {
                return false;
            }

            // Valid only when the entry exists and its type is Normal; TimeOut, Die or any other
            // type counts as invalid.
            return serverLinkinfoDict.ContainsKey(serverID) && serverLinkinfoDict[serverID].linkType == LinkType.LinkType_Normal;
        }

        public LinkType GetServerLinkType(uint serverID)
        {
            if (serverLinkinfoDict.ContainsKey(serverID))
                return serverLinkinfoDict[serverID].linkType;

            // LinkType_NotExist lets callers tell an unregistered server apart from one in a known
            // state.
            return LinkType.LinkType_NotExist;
        }

        public int GetServerIDLinkCount(uint serverID)
        {
            if (serverLinkinfoDict.ContainsKey(serverID))
                return serverLinkinfoDict[serverID].linkCount;

            return 0;
        }

        /// <summary>
        /// Unknown ids are not created here, unlike the Change and Set methods.
        /// </summary>
        public void ResetServerIDLinkCount(uint serverID)
        {
            if (serverLinkinfoDict.ContainsKey(serverID))
                serverLinkinfoDict[serverID].linkCount = 0;
        }

        public void ChangeServerIDLinkCount(uint serverID, int Addcount = 1)
        {
            if (!serverLinkinfoDict.ContainsKey(serverID))
            {
                ServerLinkInfo info = new ServerLinkInfo();
                serverLinkinfoDict.Add(serverID, info);
            }

            // The sum is clamped at 0: a count of 1 with Addcount -3 gives -2, which is stored as
            // 0.
            serverLinkinfoDict[serverID].linkCount += Addcount;
            serverLinkinfoDict[serverID].linkCount = Math.Max(serverLinkinfoDict[serverID].linkCount, 0);

        }

        public void SetServerIDLinkCount(uint serverID, int count)
        {
            if (!serverLinkinfoDict.ContainsKey(serverID))
            {
                ServerLinkInfo info = new ServerLinkInfo();
                serverLinkinfoDict.Add(serverID, info);
            }

            // Overwrites the count directly, with no clamping.
            serverLinkinfoDict[serverID].linkCount = count;
        }

        public void ChangeServerIDLinkType(uint serverID, LinkType type)
        {
            // A missing entry is created first, so its count starts at 0 before the type is set.
            if (!serverLinkinfoDict.ContainsKey(serverID))
            {
                ServerLinkInfo info = new ServerLinkInfo();
                serverLinkinfoDict.Add(serverID, info);
            }
            serverLinkinfoDict[serverID].linkType = type;
        }

        /// <summary>
        /// Allows only the TimeOut to Die transition. An unknown id or any other current type is
        /// logged and left unchanged.
        /// </summary>
        public void ServerIdIsDieNotRunning(uint serverID)
        {
            if (!serverLinkinfoDict.ContainsKey(serverID))
            {
                // Both rejection paths log the same message, so the log does not say which check
                // failed.
                TraceLog.Error("PlayerLinkServerData.ServerIdIsDieNotRunning serverID {0} is not valid", serverID);
                return;
            }

            if (serverLinkinfoDict[serverID].linkType != LinkType.LinkType_TimeOut)
            {
                TraceLog.Error("PlayerLinkServerData.ServerIdIsDieNotRunning serverID {0} is not valid", serverID);
                return;
            }

            serverLinkinfoDict[serverID].linkType = LinkType.LinkType_Die;
        }
        #endregion
    }
}
