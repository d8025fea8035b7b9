/*
 * Frames Sproto messages with a 2-byte length header and decodes bodies through a SprotoRpc
 * dispatcher. The header carries no type or object id, so UnPackHeader sets both to 0, and the
 * message identity comes from the decoded RPC tag and session instead.
 */
using System;
using Sproto;


namespace Welritra
{
    public class SProtoPacker : IProtoPacker
    {
        private SprotoRpc service;

        public SProtoPacker()
        {
            service = new SprotoRpc(null);
        }

        public int GetHeaderLength()
        {
            return 2;
        }

        public int GetFullHeaderLength()
        {
            return 2;
        }

        public int PackHeader(MessageHeader header, byte[] headerBytes)
        {
            // Length is cast to 16 bits and, on a little-endian host, written high byte first, so
            // 300 becomes bytes 1 and 44.
            var lenBytes = BitConverter.GetBytes((ushort)header.Length);
            headerBytes[0] = lenBytes[1];
            headerBytes[1] = lenBytes[0];

            return 2;
        }

        public int UnPackHeader(byte[] data, int offset, int length, ref MessageHeader header)
        {
            // Reads the length back as big-endian, with byte 0 as the high byte, so bytes 1 and 44
            // give 300.
            int b0 = data[offset + 1];
            int b1 = data[offset + 0];

            header.Length = b1 * 256 + b0;
            header.Type = 0;
            header.ObjectID = 0;

            return 2;
        }

        public virtual bool UnpackMessage(MessageData message, out RequestPacket packet)
        {
            try
            {
                SprotoRpc.RpcInfo rpcInfo = service.Dispatch(message.Buffer.Data, 0);
                TraceLog.Trace("recv package(type {0}) tag {1} session {2} ", rpcInfo.type, rpcInfo.tag, rpcInfo.session);
                // A missing tag or session becomes 0. The session value is passed as the packet's
                // ObjectID and its ServerID is 0.
                int msgId = (rpcInfo.tag == null ? 0 : rpcInfo.tag.Value);
                uint serverId = (rpcInfo.session == null ? 0 : (uint)rpcInfo.session.Value);
                packet = new RequestPacket(msgId, serverId, 0);
                packet.Message = rpcInfo;
                return true;
            }
            catch (System.Exception exc)
            {
                TraceLog.Error("sproto decode package error, {0}", exc.Message);
                packet = null;
            }

            return false;
        }

        public virtual bool PackMessage(RequestPacket packet, ref MessageData message)
        {
            return false;
        }

        public void RegisterProtoType(int iMsgID, object obj)
        {

        }
    }
}
