using System;
using System.Collections.Generic;

namespace Welritra.Gate
{
    public sealed partial class GateService
    {
        /// <summary>
        /// Sends one body to many sessions of a gate: the Send header (session 0) with the
        /// multi-session header after it, then the body. The original buffer is freed.
        /// </summary>
        public static unsafe void BroadcastToGate(Cluster cluster, uint gateServerID,
            List<long> sessionIDs, MessageData message)
        {
            GateMsgHeader gateHeader = new GateMsgHeader();
            gateHeader.OpCode = (byte)GateMsgOpCode.Send;
            gateHeader.SessionID = 0;

            GateMsgMultiSessionHeader multiSession = new GateMsgMultiSessionHeader();
            multiSession.Count = sessionIDs.Count;
            // More than the 500 fixed slots: Pack throws ArgumentOutOfRangeException.
            for (int i = 0; i < sessionIDs.Count && i < 500; i++)
            {
                multiSession.SessionIDs[i] = sessionIDs[i];
            }
            byte[] gateHeaderBytes = GateMsgHeaderPacker.Pack(ref gateHeader, ref multiSession);

            MessageData gateMessage = new MessageData();
            gateMessage.Header.Type = message.Header.Type;
            gateMessage.Header.Length = message.Header.Length + gateHeaderBytes.Length;
            gateMessage.MallocData(gateMessage.Header.Length);

            Buffer.BlockCopy(gateHeaderBytes, 0, gateMessage.Buffer.Data, 0, gateHeaderBytes.Length);
            Buffer.BlockCopy(message.Buffer.Data, 0, gateMessage.Buffer.Data, gateHeaderBytes.Length, message.Buffer.Length);

            message.FreeData();
            cluster.Send(gateServerID, gateMessage);
        }
    }
}
