/*
 * Drives the WelritraLoader command line against the GameDB that the shared fixture keeps running.
 * One test checks that reloadconfig replaces the config object. The other checks that hotfix
 * replaces the registered service and that GameDB still answers a request. Both tests poll for the
 * change instead of expecting it when Main returns.
 */
using System.Threading;
using Welritra;
using Xunit;

namespace GameServer.Tests
{
    /// <summary>WelritraLoader: a second call with the same id reaches the running GameDB (its stop runs in the fixture's Dispose).</summary>
    [Collection("GameDB server")]
    public class LoaderTests
    {
        readonly GameDBServerFixture db;
        public LoaderTests(GameDBServerFixture fixture) { db = fixture; }

        [Fact]
        public void ReloadConfigCommandMakesGameDBReadItsConfigAgain()
        {
            Assert.True(db.DB.IsRunning());
            // The config object is captured by reference, so a reload shows up as a new instance
            // rather than as changed fields.
            object before = Singleton<ServerConfigMgr>.Instance.m_serverConfig;
            Assert.Equal(0, WelritraLoader.Program.Main(new[] { "id=1.203.1", "reloadconfig" }));
            // Polls at most 50 times at 100 ms, about 5 s, because the loader returns before
            // GameDB has acted on the command.
            for (int i = 0; i < 50 && Singleton<ServerConfigMgr>.Instance.m_serverConfig == before; i++)
                Thread.Sleep(100);
            Assert.NotSame(before, Singleton<ServerConfigMgr>.Instance.m_serverConfig);
            // The test expects exit code 1 for an id other than the running 1.203.1, whereas the
            // commands above return 0.
            Assert.Equal(1, WelritraLoader.Program.Main(new[] { "id=1.203.99", "stop" }));
        }

        [Fact]
        public void HotfixLoadsGameDBAgainAndItStillAnswers()
        {
            IReloadableService before = ServiceMgr.GetService<IReloadableService>(1);
            Assert.Equal(0, WelritraLoader.Program.Main(new[] { "id=1.203.1", "hotfix" }));
            // A null lookup while the service is being swapped counts as unchanged, so a gap does
            // not end the wait early.
            for (int i = 0; i < 50 && (ServiceMgr.GetService<IReloadableService>(1) ?? before) == before; i++)
                Thread.Sleep(100);
            Assert.NotNull(ServiceMgr.GetService<IReloadableService>(1));
            Assert.NotSame(before, ServiceMgr.GetService<IReloadableService>(1));
            var ping = new GameDBServerFixture.Box<ProtoCSStruct.SSFirebaseidQueryDbReq>();
            Assert.NotNull(db.Request(StructMsg.Firebaseid_QUERY_DB_REQ, ping, 1, InterServerMessageID.IST_LOGIC_GAMEDB_PUSH_GET_ACK));
        }
    }
}
