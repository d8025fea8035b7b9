namespace Welritra.Gate
{
    /// <summary>
    /// Header a back-end server puts in front of a body it sends through the gate: what the gate
    /// does (GateMsgOpCode) and for which client session. Packed by GateMsgHeaderPacker.
    /// </summary>
    public struct GateMsgHeader
    {
        public byte OpCode;
        public long SessionID;
    }

    public enum GateMsgOpCode : byte
    {
        Send = 1,           // pass the body to the session (or to every session of the multi-session header)
        RouteServer = 2,    // bind the session to another back-end server (ServerID of the frame)
        Disconnected = 3,   // the back end closed the session
    }

    /// <summary>
    /// Frame types of framework commands between servers, kept apart from game message ids and
    /// from the cluster's own 32750 (register) and 32752/32753 (split bodies).
    /// </summary>
    public enum CmdServerType
    {
        NotifyGateServer = 32740,
    }
}
