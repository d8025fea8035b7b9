/*
 * Packs protobuf messages into MessageData frames and hands them to a Cluster, either for one
 * server ID or for every server of a type. Init must run first: it stores the cluster and resolves
 * the IDs of related servers. Every send and broadcast overload ends in PackMessagePrintf, which
 * fills the header, serializes through the shared protobuf packer and logs. A frame whose buffer
 * data is null after packing is dropped instead of sent.
 */
using System;
using Google.Protobuf;
using Welritra.Service;

namespace Welritra
{
    public class PacketSender
    {
        /// <summary>
        /// This server's own ID; the world and friend targets are derived from it in Init.
        /// </summary>
        uint m_serverID;
        uint m_accountServerID;
        uint m_worldServerID;
        uint m_httpProxyServerID;
        uint m_friendServerID;
        Cluster m_cluster;


        public PacketSender()
        {

        }

        /// <summary>
        /// Until this runs m_cluster is null, so a send before it would throw a
        /// NullReferenceException.
        /// </summary>
        public void Init(uint serverID, Cluster cluster)
        {
            m_cluster = cluster;

            m_serverID = serverID;

            // Account and HTTP proxy targets are looked up by type and index only, while the world
            // and friend targets below are looked up relative to this server's ID.
            m_accountServerID = ServerIDUtils.GetLevel0ServerIDByType((int)ServerType.Account, 1);


            //只支持同类型线路发消息
            m_worldServerID = ServerIDUtils.GetLevel1ServerIDByType(m_serverID, (int)ServerType.World, 1);


            m_httpProxyServerID = ServerIDUtils.GetLevel0ServerIDByType((int)ServerType.HttpProxy, 1);


            //只支持同类型线路发消息
            m_friendServerID = ServerIDUtils.GetLevel1ServerIDByType(m_serverID, (int)ServerType.Friend, 1);
        }

        public uint GetWorldServerID()
        {
            return m_worldServerID;
        }
       
        //向同层级的server发送请求
        public void SendToServerByID(uint dstserverID, int iMsgID, IMessage message, long iObjectID)
        {
            // Without a head server ID, the header's ServerID is 0.
            RequestPacket packet = new RequestPacket(iMsgID, iObjectID, 0);
            packet.Message = message;

            SendToServerByID(dstserverID, packet, iObjectID, 0);
        }

        public void SendToServerByID(uint dstserverID, int iMsgID, IMessage message, long iObjectID,
                                    uint headserverID)
        {
            RequestPacket packet = new RequestPacket(iMsgID, iObjectID, headserverID);
            packet.Message = message;

            SendToServerByID(dstserverID, packet, iObjectID, headserverID);
        }

        public void SendToServerByID(uint dstserverID, RequestPacket packet)
        {
            // Reuses the object ID and head server ID already stored in the packet.
            SendToServerByID(dstserverID, packet, packet.ObjectID, packet.ServerID);
        }

        public void SendToServerByID(uint dstserverID, RequestPacket packet, long iObjectID, uint headserverID)
        {
            MessageData messageData = PackMessagePrintf(dstserverID, packet, iObjectID, headserverID);
            // Null data means packing failed and was already logged, so nothing is sent.
            if(messageData.Buffer.Data == null)
            {
                return;
            }

            m_cluster.Send(dstserverID, messageData);
        }

        public void Broadcast(int serverType, int iMsgID, IMessage message,  long iObjectID, uint headserverID)
        {
            RequestPacket packet = new RequestPacket(iMsgID, iObjectID, headserverID);
            packet.Message = message;

            Broadcast(serverType, packet, iObjectID, headserverID);
        }

        public void Broadcast(int serverType, RequestPacket packet, long iObjectID, uint headserverID)
        {
            // A broadcast has no single target, so serverType shifted left 8 bits serves only as
            // the destination shown in log text; for example, type 3 gives 768.
            uint dstserverID = (uint)(serverType << 8);

            MessageData messageData = PackMessagePrintf(dstserverID, packet, iObjectID, headserverID);

            if (messageData.Buffer.Data == null)
            {
                return;
            }

            // The cluster picks the recipients from serverType.
            m_cluster.Broadcast(serverType, messageData);
        }

        MessageData PackMessagePrintf(uint dstserverID, RequestPacket packet, long iObjectID, uint headserverID = 0)
        {
            MessageData messageData = new MessageData();
            messageData.Header.Type = packet.MsgID;
            messageData.Header.ObjectID = iObjectID;
            messageData.Header.ServerID = headserverID;

            // On failure the partly filled messageData is still returned; callers check its buffer
            // data for null before sending.
            if (!Singleton<ProtoPackerFactory>.Instance.GetProtoBufPacker().PackMessage(packet, ref messageData))
            {
                // IDs that pass IsGateSessionIDOrUserID go to the general error log; others go to
                // the per-object log keyed by iObjectID.
                if(GateSessionID.IsGateSessionIDOrUserID(iObjectID))
                {
                    TraceLog.Error("PackMessage error server {0} msgId {1} iID {2} message {3}", 
                        ServerIDUtils.IDToString(dstserverID), packet.MsgID, iObjectID, packet.Message.GetType().Name);
                }
                else
                {
                    TraceLog.UserError(iObjectID, "PackMessage error server {0} msgId {1} iID {2} message {3}",
                        ServerIDUtils.IDToString(dstserverID), packet.MsgID, iObjectID, packet.Message.GetType().Name);
                }

                return messageData;
            }

            // Message.ToString() is evaluated only when detail tracing is on and the message ID is
            // not in the skip list, which keeps that formatting off the normal path.
            if (TraceLog.GetLogLevel() <= Log.LogLevel.TraceDetail && !TraceLog.IsSkipLogMsgID(packet.MsgID))
            {
                if (GateSessionID.IsGateSessionIDOrUserID(iObjectID))
                {
                    TraceLog.TraceDetail("PackMessage send to server {0} msgId {1} iID {2} message {3} -> {4}",
                    ServerIDUtils.IDToString(dstserverID), packet.MsgID, iObjectID, packet.Message.GetType().Name, packet.Message.ToString());
                }
                else
                {
                    TraceLog.UserTraceDetail(iObjectID, "PackMessage send to server {0} msgId {1} iID {2} message {3} -> {4}",
                    ServerIDUtils.IDToString(dstserverID), packet.MsgID, iObjectID, packet.Message.GetType().Name, packet.Message.ToString());
                }
            }
            return messageData;
        }       
    }
}
