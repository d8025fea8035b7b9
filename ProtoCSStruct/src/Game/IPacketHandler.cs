/*
 * Contract for handling a packet by its source: a player session for client traffic, or a numeric
 * server ID for server traffic.
 */
using ProtoCSStruct;
using Welritra;
using ProtoCSClass;

namespace Game
{
    public interface IPacketHandler
    {
        void HandlerClientPacket(PlayerSession playerSession, StructPacket packet);

        void HandlerServerPacket(uint serverID, StructPacket packet);
    }
}
