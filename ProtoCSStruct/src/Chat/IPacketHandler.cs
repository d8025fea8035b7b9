/*
 * Contract for handling a packet by its source: a chat player object for client traffic, or a
 * numeric server ID for server traffic.
 */
using ProtoCSStruct;
using Welritra;
using ProtoCSClass;

namespace Chat
{
    public interface IPacketHandler
    {
        void HandlerClientPacket(PlayerOnChat player, StructPacket packet);

        void HandlerServerPacket(uint serverID, StructPacket packet);
    }
}
