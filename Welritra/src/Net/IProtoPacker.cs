namespace Welritra
{
    /// <summary>
    /// Frame header and body codec for RequestPacket messages (ProtoBufPacker, SProtoPacker).
    /// </summary>
    public interface IProtoPacker
    {
        int GetHeaderLength();
        int GetFullHeaderLength();
        int PackHeader(MessageHeader header, byte[] headerBytes);
        int UnPackHeader(byte[] data, int offset, int length, ref MessageHeader header);
        bool UnpackMessage(MessageData message, out RequestPacket packet);
        bool PackMessage(RequestPacket packet, ref MessageData message);
        void RegisterProtoType(int iMsgID, object obj);
    }
}
