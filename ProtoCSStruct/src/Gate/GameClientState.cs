/*
 * Three client states; an unassigned field of this type defaults to WaitServerAck, the zero value.
 */
using Welritra;
using System.Net.Sockets;
using ProtoCSClass;

namespace Gate
{
    public enum GameClientState
    {
        WaitServerAck,
        Noraml,
        Closed
    }
}
