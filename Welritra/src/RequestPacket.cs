/*
 * Holds one decoded message with its id, object id and server id. ReceiveTime is the local time at
 * construction, and only Message can be reassigned from outside the class hierarchy.
 */
using System;
using Google.Protobuf;

namespace Welritra
{
    public class RequestPacket
    {
        public RequestPacket(int msgId, long objectId, uint serverId)
        {
            MsgID = msgId;
            ObjectID = objectId;
            ServerID = serverId;
            ReceiveTime = DateTime.Now;
        }

        public int MsgID { get; protected set; }

        public long ObjectID { get; protected set; }

        public uint ServerID { get; protected set; }

        public System.Object Message { get; set; }

        public DateTime ReceiveTime { get; protected set; }
    }

}
