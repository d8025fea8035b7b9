/*
 * Runs GameDB as a live server against a MariaDB and drives it over the cluster channel from a
 * second app in the same process. The shared fixture copies GameDB's cfg into a temp folder,
 * rewriting paths and ports, then starts the loader and a game app on their own threads. Requests
 * are queued and sent from the game app's tick; replies come back through OnClusterMessage and are
 * matched by message id. Each test saves rows under keys unique to the run, reads them back for
 * two ids, and checks the empty or error reply for a key that was never saved.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ProtoCSStruct;
using Welritra;
using Welritra.IO;
using Xunit;

namespace GameServer.Tests
{
    /// <summary>
    /// Every test class in this collection shares one fixture instance, so GameDB and the game app
    /// start once. The tests in it run one at a time.
    /// </summary>
    [CollectionDefinition("GameDB server", DisableParallelization = true)]
    public class GameDBServerCollection : ICollectionFixture<GameDBServerFixture> { }

    /// <summary>GameDB started through WelritraLoader's own code from the shipped GameDB/cfg (free ports, logs in a
    /// temp folder) on the CI's MariaDB, and a game app in the same cluster that sends requests and collects replies.</summary>
    public class GameDBServerFixture : IDisposable
    {
        /// <summary>
        /// Reference holder for a struct message. Send captures the box rather than a copy, so the
        /// queued action reads V only when the game tick runs it.
        /// </summary>
        public sealed class Box<T> { public T V; }

        readonly WelritraLoader.Program m_loader;
        readonly Thread m_dbThread, m_gameThread;
        readonly ServerApp m_game;
        readonly StructPacketSender m_sender = new StructPacketSender();
        readonly uint m_dbID;
        /// <summary>
        /// Filled by test threads and drained only on the game thread's tick, so the sender is used
        /// only from the game app's own loop.
        /// </summary>
        readonly ConcurrentQueue<Action> m_toSend = new ConcurrentQueue<Action>();
        /// <summary>
        /// Replies unpacked on the game thread wait here until Request takes them on the test
        /// thread.
        /// </summary>
        readonly BlockingCollection<StructPacket> m_replies = new BlockingCollection<StructPacket>();
        public ServerApp DB => m_loader.App;

        public GameDBServerFixture()
        {
            // A fresh folder per fixture, so config and log files never mix between runs.
            string dir = Path.Combine(Path.GetTempPath(), "gamedbtests-" + Guid.NewGuid().ToString("N"));
            string cfg = Path.Combine(dir, "cfg");
            foreach (string f in Directory.GetFiles(Path.Combine(MysqlHandlingTests.RepoRoot(), "GameDB", "cfg"), "*", SearchOption.AllDirectories))
            {
                string to = Path.Combine(cfg, Path.GetRelativePath(Path.Combine(MysqlHandlingTests.RepoRoot(), "GameDB", "cfg"), f));
                Directory.CreateDirectory(Path.GetDirectoryName(to));
                // Quoted relative paths in the copied config become absolute ones: the cfg copy, a
                // log folder beside it, and the GameDB binary next to the test assembly. This
                // keeps things working even though the working directory is not GameDB's.
                string text = File.ReadAllText(f).Replace("\"../cfg\"", "\"" + cfg + "\"").Replace("\"../log\"", "\"" + Path.Combine(dir, "log") + "\"")
                    .Replace("\"../bin/Debug/net10.0/GameDB\"", "\"" + Path.Combine(AppContext.BaseDirectory, "GameDB") + "\"");
                // The two port numbers in the shipped config are replaced with ports the OS has
                // just reported free, so a running server on the default ports does not clash.
                File.WriteAllText(to, text.Replace("21031", FreePort()).Replace("21001", FreePort()));
            }
            string cluster = "cluster=" + Path.Combine(cfg, "cluster.json");
            // The GameDB side runs through WelritraLoader's own Program with server id 1.203.1.
            // Its Run loop gets a thread with a 64 MB stack (64 << 20 = 67,108,864 bytes).
            m_loader = new WelritraLoader.Program(new AppParam(new[] { "id=1.203.1", cluster, "run" }));
            m_dbThread = new Thread(m_loader.Run, 64 << 20);
            m_dbThread.Start();

            // The game app uses id 1.200.1 and reads the same cluster.json, so its cluster lists
            // the GameDB app started above.
            m_game = new ServerApp(new AppParam(new[] { "id=1.200.1", cluster, "run" }));
            m_game.GetCluster().InitAllChannel();
            // Takes the first GameDb app id the cluster knows; every request in this fixture goes
            // to that one app.
            m_dbID = m_game.GetCluster().GetRemoteAppID((int)ServerType.GameDb)[0];
            m_sender.Init(m_game.ServerID, m_game.GetCluster());
            // Only packets the struct packer can unpack are kept. A copy is queued for the test
            // thread to read later.
            m_game.OnClusterMessage = (remote, data) =>
            {
                if (Singleton<ProtoPackerFactory>.Instance.GetProtoCSStructPacker().UnpackMessage(data, out StructPacket packet))
                    m_replies.Add(packet.Clone());
            };
            // Sending from the tick keeps all sender use on the game thread; test threads only
            // enqueue closures.
            m_game.OnTick = now => { while (m_toSend.TryDequeue(out Action send)) send(); };
            m_gameThread = new Thread(m_game.Run, 64 << 20);
            m_gameThread.Start();

            // the channel connects in the background: ask until GameDB answers
            var ping = new Box<SSFirebaseidQueryDbReq> { V = new SSFirebaseidQueryDbReq { PushReqSeq = 1 } };
            // The loop makes up to 30 pings, each waiting 1000 ms, so startup can take about 30 s
            // before tests begin. It stops at the first push-get reply.
            for (int i = 0; i < 30 && Request(StructMsg.Firebaseid_QUERY_DB_REQ, ping, 1, InterServerMessageID.IST_LOGIC_GAMEDB_PUSH_GET_ACK, 1000) == null; i++) { }
            // Waits briefly, then drops anything already queued, such as late answers to earlier
            // pings, so no test takes a reply it did not ask for.
            Thread.Sleep(500);
            while (m_replies.TryTake(out _)) { }
        }

        /// <summary>
        /// Binds a listener to port 0 so the OS picks a port, reads that port, and releases it for
        /// GameDB to use.
        /// </summary>
        static string FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port.ToString();
        }

        public void Send<T>(int msgID, Box<T> req, long objectID) where T : struct, IStructMessage<T>
        {
            // objectID travels with the packet, and the last argument is always 0.
            m_toSend.Enqueue(() => m_sender.SendToServerByID(m_dbID, msgID, ref req.V, objectID, 0u));
        }

        /// <summary>Sends the request and returns GameDB's reply with replyID, or null when none comes within timeoutMs.</summary>
        public StructPacket Request<T>(int msgID, Box<T> req, long objectID, int replyID, int timeoutMs = 5000) where T : struct, IStructMessage<T>
        {
            Send(msgID, req, objectID);
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            // Waits only for the time left until the deadline. Math.Max keeps the wait at zero or
            // more after the deadline passes; for example, with 5000 ms and 4990 ms already spent,
            // it waits 10 ms.
            while (m_replies.TryTake(out StructPacket packet, Math.Max(0, (int)(end - DateTime.Now).TotalMilliseconds)))
            {
                // Replies with any other message id are taken and discarded here, so they are not
                // seen by later requests.
                if (packet.MsgID == replyID)
                    return packet;
            }
            // Callers that read the result with GetMessage fail with a null reference if no reply
            // came.
            return null;
        }

        public void Dispose()
        {
            // the game app goes first, so nothing connects to GameDB's listener while it closes
            m_game.Exit();
            m_gameThread.Join(5000);
            WelritraLoader.Program.Main(new[] { "id=" + DB.StrServerID, "stop" });
            m_dbThread.Join(20000);
        }
    }

    /// <summary>One test per GameDB message group (save, then query back with two ids), plus the error paths the
    /// handlers branch on.</summary>
    [Collection("GameDB server")]
    public class GameDBTests
    {
        // unique keys per run, so rows left by earlier runs are never read back by mistake (role uids fit the GM query's uint)
        static readonly long Run = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() / 100 % 10_000_000;
        /// <summary>
        /// Run is tenths of a second modulo 10,000,000, so it lies in 0..9,999,999. Uid is
        /// therefore at most 3,000,000,000 + 999,999,900 = 3,999,999,900, and adding offsets up to
        /// 99 stays below uint.MaxValue (4,294,967,295). Each test uses its own offsets from Uid.
        /// </summary>
        static readonly long Uid = 3_000_000_000 + Run * 100;
        /// <summary>
        /// Realm lies in 100,000..1,099,999. Tests that list by realm rely on no other run having
        /// used the same value.
        /// </summary>
        static readonly int Realm = (int)(100_000 + Run % 1_000_000);

        readonly GameDBServerFixture db;
        public GameDBTests(GameDBServerFixture fixture) { db = fixture; }

        /// <summary>
        /// Returns a box with default message fields unless fill sets some of them.
        /// </summary>
        static GameDBServerFixture.Box<T> New<T>(Action<GameDBServerFixture.Box<T>> fill = null)
        {
            var box = new GameDBServerFixture.Box<T>();
            fill?.Invoke(box);
            return box;
        }

        /// <summary>
        /// Messages are compared by their serialized bytes, so the equality covers every field,
        /// including nested ones.
        /// </summary>
        static byte[] Bytes<T>(ref T msg) where T : struct, IStructMessage<T> => StructMessageParseUtils.ToByteArray(ref msg);

        /// <summary>
        /// Role queries send the uid both in the message and as the packet's objectID.
        /// </summary>
        StructPacket QueryRole(long uid, int timeoutMs = 5000) => db.Request(StructMsg.OP_QUERY_ROLE_REQ,
            New<SSQueryRoleDbReq>(b => { b.V.Uid = uid; b.V.Realm = Realm; }), uid, InterServerMessageID.IST_GMPROXY_LOGIN_GAMEDB_FETCH_ROLE_ACK, timeoutMs);

        [Fact]
        public void RoleQueryCreatesSaveAndGmQuery()
        {
            foreach (long uid in new[] { Uid + 1, Uid + 2 })
            {
                // The first query for an unused uid creates the role, so Ret is 0 and
                // IsFirstCreate is 1.
                ref SSQueryRoleDbRes created = ref QueryRole(uid).GetMessage<SSQueryRoleDbRes>();
                Assert.Equal(0, created.Ret);
                Assert.Equal(1, created.IsFirstCreate);
                Assert.Equal(uid, created.RoleBase.Uid);

                // The save starts from the created role and changes a few fields. DataSeq 3 must
                // come back unchanged in the save reply.
                var save = New<SSSaveRoleReq>(b => b.V.DataSeq = 3);
                save.V.RoleBase = created.RoleBase;
                save.V.RoleData = created.RoleData;
                save.V.RoleBase.Level = (int)(uid % 100) + 5;
                save.V.RoleBase.Power = 123456;
                save.V.RoleData.LoginCount = 9;
                ref SSSaveRoleRes saved = ref db.Request(StructMsg.OP_SAVE_ROLE_REQ, save, uid, InterServerMessageID.IST_GMPROXY_GAMEDB_SAVEROLE_ACK).GetMessage<SSSaveRoleRes>();
                Assert.Equal(0, saved.Ret);
                Assert.Equal(3u, saved.DataSeq);

                // A second query sees the saved row: IsFirstCreate is 0, and both parts match the
                // saved ones byte for byte.
                ref SSQueryRoleDbRes back = ref QueryRole(uid).GetMessage<SSQueryRoleDbRes>();
                Assert.Equal(0, back.IsFirstCreate);
                Assert.Equal(Bytes(ref save.V.RoleBase), Bytes(ref back.RoleBase));
                Assert.Equal(Bytes(ref save.V.RoleData), Bytes(ref back.RoleData));

                // The GM query takes the uid as a uint, which Uid's range allows, and echoes Id 77
                // back.
                ref SSGmQueryUserRoletInfoRes gm = ref db.Request(StructMsg.GM_QUERY_ROLE_REQ, New<SSGmQueryUserRoleInfoReq>(b => { b.V.Uid = (uint)uid; b.V.Id = 77; }),
                    uid, InterServerMessageID.IST_GMPROXY_GM_GAMEDB_QUERYROLE_RES).GetMessage<SSGmQueryUserRoletInfoRes>();
                Assert.Equal(77u, gm.Id);
                Assert.Equal(save.V.RoleBase.Level, gm.RoleBase.Level);
            }
        }

        [Fact]
        public void FreezeFirebaseOfflineAndSearch()
        {
            long uid = Uid + 3;
            ref SSQueryRoleDbRes created = ref QueryRole(uid).GetMessage<SSQueryRoleDbRes>();
            var save = New<SSSaveRoleReq>();
            save.V.RoleBase = created.RoleBase;
            // The nick carries the run number, so the name search below finds exactly one role.
            save.V.RoleBase.Nick.SetString("zq" + Run);
            db.Request(StructMsg.OP_SAVE_ROLE_REQ, save, uid, InterServerMessageID.IST_GMPROXY_GAMEDB_SAVEROLE_ACK);

            // Sent without waiting for a reply. It is queued before the query that follows, so it
            // leaves the game app first.
            db.Send(StructMsg.Firebaseid_SAVE_DB_REQ, New<SSFirebaseidSaveDbReq>(b => b.V.FirebasePushId.SetString("push-" + Run)), uid);
            ref SSFirebaseidQueryDbRes push = ref db.Request(StructMsg.Firebaseid_QUERY_DB_REQ, New<SSFirebaseidQueryDbReq>(b => b.V.PushReqSeq = 5),
                uid, InterServerMessageID.IST_LOGIC_GAMEDB_PUSH_GET_ACK).GetMessage<SSFirebaseidQueryDbRes>();
            // PushReqSeq 5 is echoed, and the push id saved just before is returned.
            Assert.Equal(5, push.PushReqSeq);
            Assert.Equal("push-" + Run, push.PushId.GetString());

            ref SSPlayerQueryOfflineRoleRes offline = ref db.Request(StructMsg.Player_QUERY_OFFLINE_ROLE_REQ, New<SSPlayerQueryOfflineRoleReq>(b => b.V.TargetUid = uid),
                uid, InterServerMessageID.IST_PLAYER_GAMEDB_QUERY_OFFLINE_ROLE_RES).GetMessage<SSPlayerQueryOfflineRoleRes>();
            Assert.Equal(CSErrCode.None, offline.Ret);
            Assert.Equal("zq" + Run, offline.RoleBase.Nick.GetString());

            // The search is issued as from uid 1, and its reply must list only this run's role.
            ref SSPlayerSearchRoleDBByNameRes found = ref db.Request(StructMsg.Player_QUERY_ROLEDB_BYNAME_REQ,
                New<SSPlayerSearchRoleDBByNameReq>(b => { b.V.FromUid = 1; b.V.FromRealm = Realm; b.V.TargetName.SetString("zq" + Run); }),
                1, InterServerMessageID.IST_PLAYER_GAMEDB_SEARCH_BYNAME_RES).GetMessage<SSPlayerSearchRoleDBByNameRes>();
            Assert.Equal(1, found.TargetUid.Count);
            Assert.Equal(uid, found.TargetUid[0]);

            // Freezes the role for one hour from now.
            long until = DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 3600;
            ref SSGMSetFreezeTimeRes frozen = ref db.Request(StructMsg.SET_FREEZE_TIME_DB_REQ, New<SSGMSetFreezeTime>(b => { b.V.Uid = uid; b.V.FreezeTime = until; b.V.OpId = 4; }),
                uid, InterServerMessageID.IST_GM_GM_GAMEDB_SETFREEZE_RES).GetMessage<SSGMSetFreezeTimeRes>();
            Assert.Equal(0, frozen.Ret);
            // Once frozen, the role query is refused with FreezePlayer and returns the freeze time
            // that was set.
            ref SSQueryRoleDbRes refused = ref QueryRole(uid).GetMessage<SSQueryRoleDbRes>();
            Assert.Equal((int)CSErrCode.FreezePlayer, refused.Ret);
            Assert.Equal(until, refused.FreezeTime);
        }

        [Fact]
        public void RoleGroupMissingUid()
        {
            // Uid + 99 is never created, so each handler takes its not-found branch.
            long uid = Uid + 99;
            ref SSGMSetFreezeTimeRes frozen = ref db.Request(StructMsg.SET_FREEZE_TIME_DB_REQ, New<SSGMSetFreezeTime>(b => { b.V.Uid = uid; b.V.FreezeTime = 1; }),
                uid, InterServerMessageID.IST_GM_GM_GAMEDB_SETFREEZE_RES).GetMessage<SSGMSetFreezeTimeRes>();
            // The freeze reports -1, the offline query TargetNotExist, and the push query an empty
            // id.
            Assert.Equal(-1, frozen.Ret);
            ref SSPlayerQueryOfflineRoleRes offline = ref db.Request(StructMsg.Player_QUERY_OFFLINE_ROLE_REQ, New<SSPlayerQueryOfflineRoleReq>(b => b.V.TargetUid = uid),
                uid, InterServerMessageID.IST_PLAYER_GAMEDB_QUERY_OFFLINE_ROLE_RES).GetMessage<SSPlayerQueryOfflineRoleRes>();
            Assert.Equal(CSErrCode.TargetNotExist, offline.Ret);
            ref SSFirebaseidQueryDbRes push = ref db.Request(StructMsg.Firebaseid_QUERY_DB_REQ, New<SSFirebaseidQueryDbReq>(b => b.V.PushReqSeq = 2),
                uid, InterServerMessageID.IST_LOGIC_GAMEDB_PUSH_GET_ACK).GetMessage<SSFirebaseidQueryDbRes>();
            Assert.Equal("", push.PushId.GetString());
        }

        [Fact]
        public void NegativeUidAndUnknownMessageGetNoReply()
        {
            // Neither a negative uid nor an unknown message id gets a reply within 1500 ms.
            Assert.Null(QueryRole(-3, 1500));
            Assert.Null(db.Request(StructMsg.OP_QUERY_ROLE_REQ + 100000, New<SSQueryRoleDbReq>(b => b.V.Uid = Uid + 4), Uid + 4,
                InterServerMessageID.IST_GMPROXY_LOGIN_GAMEDB_FETCH_ROLE_ACK, 1500));
            // A normal query afterwards still gets an answer, which shows GameDB kept serving
            // after the two ignored requests.
            Assert.NotNull(QueryRole(Uid + 4));
        }

        [Fact]
        public void FriendSaveListAndInfoCache()
        {
            foreach (long uid in new[] { Uid + 11, Uid + 12 })
            {
                // The first save is an insert (NewInsert true) with DataSeq 2. The blacklist entry
                // is added after the box is filled, so the message sent includes it.
                var save = New<SSSaveFriendListReq>(b => { b.V.Uid = uid; b.V.NewInsert = true; b.V.DataSeq = 2; b.V.Self.Uid = uid; b.V.Self.Level = (int)(uid % 50); });
                save.V.Self.BlackList.Add(uid + 1);
                ref SSSaveFriendListRes saved = ref db.Request(StructMsg.STROE_OP_SAVE_FRIEND_INFOLIST_REQ, save, uid, NetMsgID.SS_SAVE_FRIEND_LIST_RES).GetMessage<SSSaveFriendListRes>();
                Assert.Equal(uid, saved.Uid);
                // The reply echoes the uid and the insert flag.
                Assert.True(saved.NewInsert);

                // The same box is sent again as an update with level + 1. The list query must
                // return this second version.
                save.V.NewInsert = false;
                save.V.Self.Level += 1;
                db.Request(StructMsg.STROE_OP_SAVE_FRIEND_INFOLIST_REQ, save, uid, NetMsgID.SS_SAVE_FRIEND_LIST_RES);

                ref SSQueryFriendListRes list = ref db.Request(StructMsg.STROE_OP_QUERY_FRIENDLIST_DB_REQ, New<SSQueryFriendListReq>(b => b.V.Uid = uid),
                    uid, NetMsgID.SS_QUERY_FRIEND_LIST_RES).GetMessage<SSQueryFriendListRes>();
                Assert.Equal(Bytes(ref save.V.Self), Bytes(ref list.Self));

                // The info cache query echoes FromUid 42 and returns the same friend data.
                ref SSQueryFriendInfoCacheRes cache = ref db.Request(StructMsg.STROE_OP_QUERY_FRIEND_INFO_CACHE_DB_REQ,
                    New<SSQueryFriendInfoCacheReq>(b => { b.V.Uid = uid; b.V.FromUid = 42; }), uid, NetMsgID.SS_QUERY_FRIEND_INFO_CACHE_RES).GetMessage<SSQueryFriendInfoCacheRes>();
                Assert.Equal(42, cache.FromUid);
                Assert.Equal(Bytes(ref save.V.Self), Bytes(ref cache.Self));
            }
            // Uid + 19 never had a friend list saved, so the reply's Self is empty and its uid is
            // 0.
            ref SSQueryFriendListRes none = ref db.Request(StructMsg.STROE_OP_QUERY_FRIENDLIST_DB_REQ, New<SSQueryFriendListReq>(b => b.V.Uid = Uid + 19),
                Uid + 19, NetMsgID.SS_QUERY_FRIEND_LIST_RES).GetMessage<SSQueryFriendListRes>();
            Assert.Equal(0, none.Self.Uid);
        }

        [Fact]
        public void GameRankSaveAndQuery()
        {
            foreach (int group in new[] { 1, 2 })
            {
                // The two saves share rank 3, the realm and BeginTime but differ in group, giving
                // two rows. AwardTime Run + group tells them apart.
                var save = New<SSSaveRankDbReq>(b => { b.V.RankId = 3; b.V.RealmId = Realm; b.V.GroupId = group; b.V.BeginTime = Run; b.V.DataSeq = 8; b.V.Data.RankId = 3; b.V.Data.AwardTime = Run + group; });
                // Rank messages carry objectID 0. DataSeq 8 is echoed in the save reply.
                ref SSSaveRankDbRes saved = ref db.Request(StructMsg.OP_SAVE_RANK_REQ, save, 0, MessageCenter.SSSaveRankDbRes).GetMessage<SSSaveRankDbRes>();
                Assert.Equal(8u, saved.DataSeq);
                ref SSQueryRankDbRes back = ref db.Request(StructMsg.OP_QUERY_RANK_REQ, New<SSQueryRankDbReq>(b => { b.V.RankId = 3; b.V.RealmId = Realm; b.V.GroupId = group; b.V.BeginTime = Run; }),
                    0, MessageCenter.SSQueryRankDbRes).GetMessage<SSQueryRankDbRes>();
                Assert.Equal(Bytes(ref save.V.Data), Bytes(ref back.Data));
            }
            // Group 9 was never saved, so the data comes back with AwardTime 0.
            ref SSQueryRankDbRes none = ref db.Request(StructMsg.OP_QUERY_RANK_REQ, New<SSQueryRankDbReq>(b => { b.V.RankId = 3; b.V.RealmId = Realm; b.V.GroupId = 9; b.V.BeginTime = Run; }),
                0, MessageCenter.SSQueryRankDbRes).GetMessage<SSQueryRankDbRes>();
            Assert.Equal(0, none.Data.AwardTime);
        }

        [Fact]
        public void ArenaRankIndexDataAndDefence()
        {
            foreach (int arenaGroup in new[] { 1, 2 })
            {
                // Two arena groups share rank 5 and group 7. TotalNum 11 and 12 tell their rows
                // apart.
                var save = New<SSSaveArenaDbReq>(b => { b.V.RankId = 5; b.V.RealmId = Realm; b.V.ArenaGroupId = arenaGroup; b.V.GroupId = 7; b.V.BeginTime = Run; b.V.Data.TotalNum = arenaGroup + 10; });
                Assert.NotNull(db.Request(StructMsg.OP_SAVE_ARENA_REQ, save, 0, MessageCenter.SSSaveArenaDbRes));
                ref SSQueryArenaDbRes back = ref db.Request(StructMsg.GET_ARENA_DB_REQ,
                    New<SSQueryArenaDbReq>(b => { b.V.RankId = 5; b.V.RealmId = Realm; b.V.ArenaGroupId = arenaGroup; b.V.GroupId = 7; b.V.BeginTime = Run; }),
                    0, MessageCenter.SSQueryArenaDbRes).GetMessage<SSQueryArenaDbRes>();
                Assert.Equal(Bytes(ref save.V.Data), Bytes(ref back.Data));
            }
            // The rank index for this rank, realm and BeginTime lists both arena groups, and the
            // second entry's value is group 7.
            ref SSQueryArenaRankRes index = ref db.Request(StructMsg.GET_ARENARANK_DB_REQ, New<SSQueryArenaRankReq>(b => { b.V.RankId = 5; b.V.RealmId = Realm; b.V.BeginTime = Run; }),
                0, MessageCenter.SSQueryArenaRankRes).GetMessage<SSQueryArenaRankRes>();
            Assert.Equal(2, index.Infos.Count);
            Assert.Equal(7, index.Infos[1].Value);

            foreach (long uid in new[] { Uid + 21, Uid + 22 })
            {
                // The defence data is saved per uid and read back for each.
                var defence = New<SSArenaSaveDefenceReq>(b => { b.V.Uid = uid; b.V.RealmId = Realm; b.V.Data.Base.Uid = uid; b.V.Data.Base.WinCount = 3; });
                Assert.NotNull(db.Request(StructMsg.SAVE_ARENA_DEFENCE_REQ, defence, uid, MessageCenter.SSArenaSaveDefenceRes));
                ref SSArenaQueryDefenceRes back = ref db.Request(StructMsg.Arena_QUERY_DEFENCE_DB_REQ, New<SSArenaQueryDefenceReq>(b => b.V.Uid = uid),
                    uid, MessageCenter.SSArenaQueryDefenceRes).GetMessage<SSArenaQueryDefenceRes>();
                Assert.Equal(0, back.Ret);
                Assert.Equal(Bytes(ref defence.V.Data), Bytes(ref back.Data));
            }
            // Uid + 29 has no defence row, so the query returns Ret -2.
            ref SSArenaQueryDefenceRes none = ref db.Request(StructMsg.Arena_QUERY_DEFENCE_DB_REQ, New<SSArenaQueryDefenceReq>(b => b.V.Uid = Uid + 29),
                Uid + 29, MessageCenter.SSArenaQueryDefenceRes).GetMessage<SSArenaQueryDefenceRes>();
            Assert.Equal(-2, none.Ret);
        }

        [Fact]
        public void ArenaVideoSaveQueryReleaseAndSeason()
        {
            ulong battle = (ulong)(Uid + 31);
            // The video is saved with EffectiveTimes 2, which means it takes two releases to
            // remove.
            var video = New<SSArenaSaveVideoReq>(b => { b.V.BattleId = battle; b.V.AttackUid = 5; b.V.DefenceUid = 6; b.V.RealmId = Realm; b.V.EffectiveTimes = 2; b.V.VideoCount = 1; b.V.Video.Data.BattleId = battle; b.V.Video.Data.MainlandId = 9; });
            Assert.Equal(0, db.Request(StructMsg.ARENA_SAVE_VIDEO_DB_REQ, video, 5, MessageCenter.SSArenaSaveVideoRes).GetMessage<SSArenaSaveVideoRes>().Ret);
            var query = New<SSArenaQueryVideoReq>(b => b.V.BattleId = battle);
            ref SSArenaQueryVideoRes back = ref db.Request(StructMsg.ARENA_GET_VIDEO_DB_REQ, query, 5, MessageCenter.SSArenaQueryVideoRes).GetMessage<SSArenaQueryVideoRes>();
            Assert.Equal(0, back.Ret);
            Assert.Equal(6, back.DefenceUid);
            Assert.Equal(Bytes(ref video.V.Video), Bytes(ref back.Data));

            var release = New<SSArenaDelVideoReq>(b => b.V.BattleIdList.Add(battle));
            // Each release lowers EffectiveTimes by one. After the first (left 1) the query still
            // succeeds with 1; after the second (left 0) it returns -1 and 0.
            for (int left = 1; left >= 0; left--)
            {
                Assert.Equal(0, db.Request(StructMsg.Arena_DEL_VIDEO_DB_REQ, release, 5, MessageCenter.SSArenaDelVideoRes).GetMessage<SSArenaDelVideoRes>().Ret);
                ref SSArenaQueryVideoRes after = ref db.Request(StructMsg.ARENA_GET_VIDEO_DB_REQ, query, 5, MessageCenter.SSArenaQueryVideoRes).GetMessage<SSArenaQueryVideoRes>();
                Assert.Equal(left > 0 ? 0 : -1, after.Ret);
                Assert.Equal(left, after.EffectiveTimes);
            }

            foreach (int arenaType in new[] { 1, 2 })
            {
                // One season row per arena type in the realm. CurSeasonNum 21 and 22 tell them
                // apart.
                var season = New<SSArenaSaveSeasonReq>(b => { b.V.Seq = 6; b.V.ArenaRealmId = Realm; b.V.Info.ArenaType = arenaType; b.V.Info.ArenaRealmId = Realm; b.V.Info.CurSeasonNum = arenaType + 20; });
                Assert.Equal(0, db.Request(StructMsg.Arena_SAVE_SEASON_DB_REQ, season, 0, MessageCenter.SSArenaSaveSeasonRes).GetMessage<SSArenaSaveSeasonRes>().Ret);
                ref SSArenaQuerySeasonRes info = ref db.Request(StructMsg.Arena_QUERY_SEASON_DB_REQ, New<SSArenaQuerySeasonReq>(b => { b.V.ArenaType = arenaType; b.V.ArenaRealmId = Realm; }),
                    0, MessageCenter.SSArenaQuerySeasonRes).GetMessage<SSArenaQuerySeasonRes>();
                Assert.Equal(Bytes(ref season.V.Info), Bytes(ref info.Info));
            }
            // Arena type 3 was never saved, so CurSeasonNum comes back 0.
            ref SSArenaQuerySeasonRes none = ref db.Request(StructMsg.Arena_QUERY_SEASON_DB_REQ, New<SSArenaQuerySeasonReq>(b => { b.V.ArenaType = 3; b.V.ArenaRealmId = Realm; }),
                0, MessageCenter.SSArenaQuerySeasonRes).GetMessage<SSArenaQuerySeasonRes>();
            Assert.Equal(0, none.Info.CurSeasonNum);
        }

        [Fact]
        public void MainlandRecordAndBattleReplay()
        {
            foreach (int mainland in new[] { 11, 12 })
            {
                // Both records are saved with TableIndex 1, and each holds one brief keyed by its
                // mainland.
                var save = New<SSSaveBattleRecordDBReq>(b => { b.V.TableIndex = 1; b.V.Record.MainlandId = mainland; });
                BattleBriefStatistics brief = new BattleBriefStatistics { BattleId = (ulong)Run, MainlandId = mainland };
                save.V.Record.Recording.Add(ref brief);
                ref SSSaveBattleRecordDBRes saved = ref db.Request(StructMsg.STROE_OP_SAVE_BATTLERECORD_DB_REQ, save, 0, NetMsgID.SS_SAVE_BATTLE_RECORD_DBRES).GetMessage<SSSaveBattleRecordDBRes>();
                Assert.Equal(0, saved.Ret);
                Assert.Equal(mainland, saved.MainlandId);

                // Queries by IndexId mainland % 10, which gives 1 for mainland 11 and 2 for
                // mainland 12. IsEnd 1 means the reply holds the whole list.
                ref SSQueryBattleRecordDBRes load = ref db.Request(StructMsg.STROE_OP_QUERY_BATTLERECORD_DB_REQ, New<SSQueryBattleRecordDBReq>(b => b.V.IndexId = mainland % 10),
                    0, NetMsgID.SR_QUERY_BATTLE_RECORD_DB_RES).GetMessage<SSQueryBattleRecordDBRes>();
                Assert.Equal(1, load.IsEnd);
                int at = 0;
                // The list may hold other records, so the loop looks for the one with this
                // mainland before comparing bytes.
                while (at < load.Recods.Count && load.Recods[at].MainlandId != mainland)
                    at++;
                Assert.Equal(Bytes(ref save.V.Record), Bytes(ref load.Recods[at]));
            }

            foreach (ulong battle in new[] { (ulong)(Uid + 41), (ulong)(Uid + 42) })
            {
                var save = New<SSSaveBattleReplayDbReq>(b => { b.V.BattleId = battle; b.V.Replay.RecordTime = Run; b.V.Replay.BattleVersion = 3; b.V.Replay.BattleInfoAll.MainlandId = 11; });
                Assert.Equal(0, db.Request(StructMsg.STROE_OP_SAVE_BATTLEREPLAY_DB_REQ, save, 0, NetMsgID.SS_SAVE_BATTLE_REPLAY_DB_RES).GetMessage<SSSaveBattleReplayDbRes>().Ret);
                // RemoteAppID 9 is echoed so the reply can be routed to the asking app.
                ref SSQueryBattleReplayDbRes back = ref db.Request(StructMsg.STROE_OP_QUERY_BATTLEREPLAY_DB_REQ, New<SSQueryBattleReplayDbReq>(b => { b.V.BattleId = battle; b.V.RemoteAppID = 9; }),
                    0, NetMsgID.SS_QUERY_BATTLE_REPLAY_DB_RES).GetMessage<SSQueryBattleReplayDbRes>();
                Assert.Equal(0, back.Ret);
                Assert.Equal(9u, back.RemoteAppID);
                Assert.Equal(Bytes(ref save.V.Replay), Bytes(ref back.Replay));
            }
            // A battle id never saved returns the GameDB not-found code for battle replays.
            ref SSQueryBattleReplayDbRes none = ref db.Request(StructMsg.STROE_OP_QUERY_BATTLEREPLAY_DB_REQ, New<SSQueryBattleReplayDbReq>(b => b.V.BattleId = (ulong)(Uid + 49)),
                0, NetMsgID.SS_QUERY_BATTLE_REPLAY_DB_RES).GetMessage<SSQueryBattleReplayDbRes>();
            Assert.Equal((int)GameDB.EMainlandResult.EMainlandResult_NotFindBattleReplay, none.Ret);
        }

        [Fact]
        public void UnionAndMemberSaveAndLoad()
        {
            foreach (long unionId in new[] { Uid + 51, Uid + 52 })
            {
                // Two unions in one realm. Each union's leader is unionId + 1, and that leader is
                // saved as a member with power 77.
                var union = New<SSSaveUnionDbReq>(b => { b.V.RealmId = Realm; b.V.Data.BaseData.UnionId = unionId; b.V.Data.BaseData.Level = 4; b.V.Data.BaseData.LeaderUid = unionId + 1; });
                ref SSSaveUnionDbRes saved = ref db.Request(StructMsg.SAVE_GUILD_DB_REQ, union, 0, InterServerMessageID.IST_UNION_GAMEDB_UPDATEUNION_RES).GetMessage<SSSaveUnionDbRes>();
                Assert.Equal(0, saved.Ret);
                Assert.Equal(unionId, saved.UnionId);
                var member = New<SSSaveUnionRoleDbReq>(b => { b.V.BaseData.Uid = unionId + 1; b.V.BaseData.UnionId = unionId; b.V.BaseData.RealmId = Realm; b.V.BaseData.Power = 77; });
                Assert.Equal(0, db.Request(StructMsg.SAVE_GUILD_ROLE_DB_REQ, member, 0, InterServerMessageID.IST_UNION_GAMEDB_UPDATEUNIONROLE_RES).GetMessage<SSSaveUnionRoleDbRes>().Ret);
            }
            ref SSQueryUnionDbRes unions = ref db.Request(StructMsg.QUERY_GUILD_DB_REQ, New<SSQueryUnionDbReq>(b => b.V.RealmId = Realm),
                0, InterServerMessageID.IST_UNION_GAMEDB_QUERYUNION_RES).GetMessage<SSQueryUnionDbRes>();
            // Both unions arrive in a single reply. The list order is not fixed, so only the
            // larger id is checked.
            Assert.Equal(2, unions.Total);
            Assert.Equal(1, unions.IsEnd);
            Assert.Equal(Uid + 52, Math.Max(unions.UnionList[0].BaseData.UnionId, unions.UnionList[1].BaseData.UnionId));
            ref SSQueryUnionRoleDbRes members = ref db.Request(StructMsg.QUERY_GUILD_ROLE_DB_REQ, New<SSQueryUnionRoleDbReq>(b => b.V.RealmId = Realm),
                0, InterServerMessageID.IST_UNION_GAMEDB_QUERYUNIONROLE_RES).GetMessage<SSQueryUnionRoleDbRes>();
            Assert.Equal(2, members.Total);
            Assert.Equal(77, members.RoleList[0].Power);
            // Realm + 5,000,000 is at least 5,100,000, above any Realm value (at most 1,099,999),
            // so no union is found.
            ref SSQueryUnionDbRes none = ref db.Request(StructMsg.QUERY_GUILD_DB_REQ, New<SSQueryUnionDbReq>(b => b.V.RealmId = Realm + 5_000_000),
                0, InterServerMessageID.IST_UNION_GAMEDB_QUERYUNION_RES).GetMessage<SSQueryUnionDbRes>();
            Assert.Equal(0, none.Total);
        }

        [Fact]
        public void ServerTimeSyncShiftsGameDBClock()
        {
            // Moves GameDB's clock forward one day (86,400 s). The offset is queued before the
            // role query, so it goes out first.
            db.Send(NetMsgID.SS_ADD_SERVER_TIME_SYNC, New<SSAddServerTimeSync>(b => b.V.Offset = 86400), 0);
            ref SSQueryRoleDbRes created = ref QueryRole(Uid + 61).GetMessage<SSQueryRoleDbRes>();
            // Resets the offset right after the query, so tests that run later see the normal
            // clock.
            db.Send(NetMsgID.SS_ADD_SERVER_TIME_SYNC, New<SSAddServerTimeSync>(b => b.V.Offset = 0), 0);
            // A role created under the shifted clock has a CreateTime about one day ahead of now,
            // with 60 s of slack either way.
            Assert.InRange(created.RoleBase.CreateTime - DateTimeOffset.UtcNow.ToUnixTimeSeconds(), 86400 - 60, 86400 + 60);
        }
    }
}
