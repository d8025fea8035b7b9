namespace Welritra
{
    public delegate void NetEventHandler(object sender, SessionEventArgs e);

    public delegate void OnClusterMessageHandler(uint remoteAppID, MessageData message);

    public delegate void OnRequestPacketHandler(uint remoteApp, StructPacket packet);

    public delegate void OnIdleTick(long idleSecond);

    /// <summary>
    /// Synchronous: sockets are non-blocking and polled from the main loop's Update.
    /// Asynchronous: SocketAsyncEventArgs callbacks on I/O threads.
    /// </summary>
    public enum SessionNetSelectMode
    {
        Synchronous,
        Asynchronous,
    }

    /// <summary>
    /// What a listener offers to the server (SessionListener for TCP, UdpListener for KCP).
    /// </summary>
    public interface IMessageTrans
    {
        event NetEventHandler Connected;
        event NetEventHandler Disconnected;
        event NetEventHandler DataReceived;

        void StartListen();
        void Close();
        void Send(NetSession session, MessageData message);
    }
}
