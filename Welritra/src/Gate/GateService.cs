/*
 * Wraps client-bound and control traffic in the gate header and sends it through the cluster to a
 * gate server. Typed packets go through SendToGate<T> or BroadcastToGate<T>, which log the packet,
 * pack the struct into a MessageData and pass it on. The private SendToGate and RouteBackEndServer
 * then build a new message whose body is the 9-byte gate header followed by the original body.
 * NotifyGateServer sends only a gate header, with no payload, as a NotifyGateServer command.
 */
using System;
using System.Collections.Generic;

namespace Welritra.Gate
{
    public sealed partial class GateService
    {
        /// <summary>
        /// Sends a message whose body is exactly the 9-byte packed gateHeader, typed as
        /// CmdServerType.NotifyGateServer.
        /// </summary>
        public static void NotifyGateServer(
            ServerApp app, uint gateServerID, ref GateMsgHeader gateHeader)
        {
            MessageData msg = new MessageData();
            msg.Header.Length = GateMsgHeaderPacker.GetLength();
            msg.Header.Type = (int)CmdServerType.NotifyGateServer;
            msg.MallocData(GateMsgHeaderPacker.GetLength());
            GateMsgHeaderPacker.Pack(ref gateHeader, msg.Buffer.Data);
            app.GetCluster().Send(gateServerID, msg);
        }

        /// <summary>
        /// Sends a Disconnected opcode for the given session ID to the gate server.
        /// </summary>
        public static void NotifyGateServerDisconnect(
            ServerApp app, uint gateServerID, long sessionID)
        {
            GateMsgHeader gateHeader = new GateMsgHeader();
            gateHeader.OpCode = (byte) GateMsgOpCode.Disconnected;
            gateHeader.SessionID = sessionID;
            NotifyGateServer(app, gateServerID, ref gateHeader);
        }

        /// <summary>
        /// Builds the forwarded message with a Send opcode and ObjectID set to the session. The new
        /// length is the original length plus 9, so a 40-byte body becomes 49 bytes with the
        /// payload starting at offset 9.
        /// </summary>
        private static void SendToGate(Cluster cluster, uint gateServerID, 
            long sessionID, MessageData message)
        {
            // pack opCode and sessionID as new header
            GateMsgHeader gateHeader = new GateMsgHeader();
            gateHeader.OpCode = (byte)GateMsgOpCode.Send;
            gateHeader.SessionID = sessionID;
            byte[] gateHeaderBytes = GateMsgHeaderPacker.Pack(ref gateHeader);

            MessageData gateMessage = new MessageData();
            gateMessage.Header.Type = message.Header.Type;
            gateMessage.Header.Length = message.Header.Length + gateHeaderBytes.Length;
            gateMessage.Header.ObjectID = sessionID;
            gateMessage.MallocData(gateMessage.Header.Length);
            
            Buffer.BlockCopy(gateHeaderBytes, 0, 
                gateMessage.Buffer.Data, 0, gateHeaderBytes.Length);

            Buffer.BlockCopy(message.Buffer.Data, 0,
                gateMessage.Buffer.Data, gateHeaderBytes.Length, message.Buffer.Length);

            // The original message's data is freed once its bytes are copied, so callers must not
            // use message afterwards.
            message.FreeData();
            cluster.Send(gateServerID, gateMessage);
        }

        /// <summary>
        /// Uses the same framing as the private SendToGate, but with the RouteServer opcode and
        /// Header.ServerID set to newLogicServerID, so the gate receives the new back-end server ID
        /// along with the payload.
        /// </summary>
        public static void RouteBackEndServer(Cluster cluster, uint gateServerID, 
            long sessionID, MessageData message, uint newLogicServerID)
        {
            // pack opCode and sessionID as new header
            GateMsgHeader gateHeader = new GateMsgHeader();
            gateHeader.OpCode = (byte)GateMsgOpCode.RouteServer;
            gateHeader.SessionID = sessionID;
            byte[] gateHeaderBytes = GateMsgHeaderPacker.Pack(ref gateHeader);

            MessageData gateMessage = new MessageData();
            gateMessage.Header.Type = message.Header.Type;
            gateMessage.Header.Length = message.Header.Length + gateHeaderBytes.Length;
            gateMessage.Header.ObjectID = sessionID;
            gateMessage.Header.ServerID = newLogicServerID;
            gateMessage.MallocData(gateMessage.Header.Length);
            
            Buffer.BlockCopy(gateHeaderBytes, 0, 
                gateMessage.Buffer.Data, 0, gateHeaderBytes.Length);

            Buffer.BlockCopy(message.Buffer.Data, 0, 
                gateMessage.Buffer.Data, gateHeaderBytes.Length, message.Buffer.Length);

            message.FreeData();
            cluster.Send(gateServerID, gateMessage);
        }

        public static void SendToGate<T>(long uid, Cluster cluster, uint gateServerID, 
            long sessionID, int iMsgID, ref T packet) where T : struct, ProtoCSStruct.IStructMessage<T>
        {
            // Logging is skipped for message IDs on the skip list. Otherwise a per-user trace is
            // used when uid is positive and marked for tracing, and a general trace at TraceDetail
            // level is used if not.
            if (!TraceLog.IsSkipLogMsgID(iMsgID))
            {
                if (uid > 0 && TraceLog.NeedLogUserTraceLevel(uid))
                {
                    TraceLog.UserTraceDetail(uid, "GateService.SendToGate uid {0} msgId {1} iID {2} message:{3}->{4}",
                    uid, iMsgID, sessionID, packet.GetName(), packet.ToString());
                }
                else if(TraceLog.GetLogLevel() <= Log.LogLevel.TraceDetail)
                {
                    TraceLog.TraceDetail("GateService.SendToGate uid {0} msgId {1} iID {2} message:{3}->{4}",
                        uid, iMsgID, sessionID, packet.GetName(), packet.ToString());
                }
            }
        
            MessageData message = new MessageData();
            message.Header.Type = iMsgID;
            message.Header.ObjectID = sessionID;
        
            // If packing fails, an error is logged and nothing is sent.
            if (!Singleton<ProtoPackerFactory>.Instance.GetProtoCSStructPacker()
                .PackMessage(ref packet, ref message))
            {
                TraceLog.Error("GateService.SendToGate PackMessage error");
                return;
            }
            
            // Packets for uids 1 to 999 are dropped with an error log, while uid 0 and negative
            // values pass through.
            if (uid < 1000 && uid > 0)
            {
                TraceLog.Error("GateService.SendToGate Do Not Send UID {0}", uid);
                return;
            }
            
            SendToGate(cluster, gateServerID, sessionID, message);
        }
        
        public static void BroadcastToGate<T>(long uid, Cluster cluster, uint gateServerID,
            List<long> sessionIDs, int iMsgID, ref T packet) where T : struct, ProtoCSStruct.IStructMessage<T>
        {
            // Only the message type is set here, with no session ID in the header; the target
            // sessions come from the sessionIDs list instead.
            MessageData message = new MessageData();
            message.Header.Type = iMsgID;
            
            // These trace lines log 0 in place of a session ID.
            if (!TraceLog.IsSkipLogMsgID(iMsgID))
            {
                if (uid > 0 && TraceLog.NeedLogUserTraceLevel(uid))
                {
                    TraceLog.UserTraceDetail(uid,
                        "GateService.SendToGate uid {0} msgId {1} iID {2} message:{3}->{4}",
                        uid, iMsgID, 0, packet.GetName(), packet.ToString());
                }
                else if (TraceLog.GetLogLevel() <= Log.LogLevel.TraceDetail)
                {
                    TraceLog.TraceDetail(
                        "GateService.SendToGate uid {0} msgId {1} iID {2} message:{3}->{4}",
                        uid, iMsgID, 0, packet.GetName(), packet.ToString());
                }
            }

            if (!Singleton<ProtoPackerFactory>.Instance.GetProtoCSStructPacker()
                .PackMessage(ref packet, ref message))
            {
                TraceLog.Error("GateService.SendToGate PackMessage error");
                return;
            }

            // Hands the packed message to the overload that takes the cluster, gate server and
            // session list.
            BroadcastToGate(cluster, gateServerID, sessionIDs, message);
        }
    }
}
