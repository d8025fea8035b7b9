namespace Welritra
{
    /// <summary>
    /// Frame header of one message: body length, message type, the server id it carries (bit 31
    /// on the wire is the zip flag) and the object id (sent only when nonzero).
    /// </summary>
    public struct MessageHeader
    {
        public int Length;
        public int Type;
        public uint ServerID;
        public long ObjectID;
        public bool isZip;
    }

    /// <summary>
    /// Body bytes of a message; Data may be longer than Length when it comes from ByteArrayCacheMgr
    /// (UseCache), and is then given back to it by MessageData.FreeData.
    /// </summary>
    public struct MessageCachedBuffer
    {
        public byte[] Data;
        public int Length;
        public int Pos;
        public bool UseCache;
    }
}
