/*
 * Tests cluster-config parsing and the TCP and UDP links between servers on the loopback address.
 * ClusterJson builds a small cluster file from a netmode and two ports.
 * ClusterApp.ParseWithMyAppId turns that file into the apps one server deals with. GameToDb writes
 * the file to a temp path, readies gamedb's Cluster from it and returns game's ClusterChannel. The
 * channel tests pump the client's and the server's Update in one loop with 1 ms sleeps, bounded by
 * a pass count. Each test closes both ends and deletes the file in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Welritra;
using Xunit;

namespace GameServer.Tests
{
    /// <summary>Cluster configuration and inter-server TCP channels on 127.0.0.1.</summary>
    public class NetworkTests
    {
        /// <summary>
        /// These ids match the id=1.203.1 style strings used below, and they are the keys expected
        /// for world1's game and gamedb after parsing.
        /// </summary>
        static readonly uint GameID = ServerIDUtils.MakeServerID(1, (int)ServerType.Game, 1);
        static readonly uint DbID = ServerIDUtils.MakeServerID(1, (int)ServerType.GameDb, 1);

        static int FreePort()
        {
            // Port 0 makes the OS choose a free port; stopping the listener hands that number back
            // for the caller to bind.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        // game and gamedb of world 1 on this host with a channel between them, chat without one,
        // and a gamedb of world 2 on another host.
        static string ClusterJson(string netmode, int gamePort, int dbPort)
        {
            // The netmode is spliced into the business param alongside zone=a. Gamedb's process
            // param zone=b is the value the parse test expects to win.
            return @"{ ""cluster_layer_apps"": [],
  ""world_layer_apps"": [ {""name"":""game"",""apptype"":200}, {""name"":""gamedb"",""apptype"":203}, {""name"":""chat"",""apptype"":207} ],
  ""bussiness"": [ { ""businessname"":""local"", ""param"":""netmode=" + netmode + @",zone=a"", ""hosts"": [
    { ""hostname"":""localhost"", ""innerip"":""127.0.0.1"", ""externalip"":"""", ""idc"":""local"", ""cfgpath"":""../cfg"", ""param"":"""", ""worldid"":1, ""groups"":[{""groupname"":""world1""}] },
    { ""hostname"":""far"", ""innerip"":""10.0.0.2"", ""externalip"":"""", ""idc"":""far"", ""cfgpath"":""../cfg"", ""param"":"""", ""worldid"":2, ""groups"":[{""groupname"":""world2""}] } ] } ],
  ""groupdeploy"": [
    { ""groupname"":""world1"", ""procs"":[
      {""app"":""gamedb"",""instid"":1,""cfg"":""server.json"",""param"":""zone=b"",""clusterport"":" + dbPort + @"},
      {""app"":""game"",""instid"":1,""cfg"":""server.json"",""param"":"""",""clusterport"":" + gamePort + @"},
      {""app"":""chat"",""instid"":1,""cfg"":""server.json"",""param"":"""",""clusterport"":1} ] },
    { ""groupname"":""world2"", ""procs"":[ {""app"":""gamedb"",""instid"":1,""cfg"":""server.json"",""param"":"""",""clusterport"":2} ] } ],
  ""channels"": [ {""app1"":""game"",""app2"":""gamedb""} ] }";
        }

        [Fact]
        public void ClusterAppParsesAppsAndChannels()
        {
            // An empty netmode and fixed port numbers are enough here, since nothing binds these
            // ports in this test.
            var config = JsonConfig.parse<Welritra.ClusterCfg.ClusterConfig>(ClusterJson("", 21001, 21031));
            var apps = new Dictionary<uint, ClusterApp>();
            // Apps are added to the dictionary passed in, keyed by server id, and seen from game's
            // side.
            ClusterApp.ParseWithMyAppId(config, apps, GameID);

            // chat has no channel to game and the world-2 gamedb is in another world.
            Assert.Equal(new[] { GameID, DbID }, new SortedSet<uint>(apps.Keys));
            ClusterApp db = apps[DbID];
            Assert.Equal("gamedb1", db.Name);
            // The endpoint joins the host's innerip with the process's clusterport, 21031.
            Assert.Equal(new IPEndPoint(IPAddress.Loopback, 21031), db.InnerIPPort);
            Assert.False(db.IsClientCluster); // game is app1 of the channel, so game connects to gamedb
            // The config path is the host's cfgpath, then the app name, then the process cfg.
            Assert.Equal("../cfg/gamedb/server.json", db.Cfgfile);
            Assert.Equal("b", db.ParamsMap["zone"]); // process param overrides the business one

            apps.Clear();
            // Seen from gamedb, game is app1 of the same channel and is therefore marked as the
            // connecting side.
            ClusterApp.ParseWithMyAppId(config, apps, DbID);
            Assert.True(apps[GameID].IsClientCluster);
        }

        [Theory]
        [InlineData("1", SessionNetSelectMode.Synchronous)]
        [InlineData("", SessionNetSelectMode.Asynchronous)]
        public void ClusterChannelMessageReachesListenerWhole(string netmode, SessionNetSelectMode mode)
        {
            // The inline data pairs netmode 1 with synchronous selection and an empty netmode with
            // asynchronous.
            ClusterChannel client = GameToDb(netmode, mode, out Cluster server, out string file, out var apps);
            server.Start();
            // Game's ClusterApp is the local end and gamedb's is the end being dialed.
            client.StartConnect(apps[GameID], apps[DbID]);

            var received = new List<(uint remote, MessageHeader header, byte[] body)>();
            // The body is copied out only up to Buffer.Length, because Buffer.Data can be longer
            // than the message.
            OnClusterMessageHandler handler = (remote, msg) =>
                received.Add((remote, msg.Header, msg.Buffer.Data.AsSpan(0, msg.Buffer.Length).ToArray()));
            bool sent = false;
            byte[] small = { 1, 2, 3, 4, 5 };
            // 200000 bytes from seed 4 make a repeatable body far larger than the small message,
            // to check that it arrives whole.
            byte[] big = new byte[200000];
            new Random(4).NextBytes(big);
            try
            {
                // At most 5000 passes of at least 1 ms each; the loop stops once both messages
                // have arrived.
                for (int i = 0; i < 5000 && received.Count < 2; i++)
                {
                    long now = AppTime.GetNowSysMs();
                    client.Update(now);
                    server.Update(handler, 100, now);
                    // Both messages are sent once, as soon as the channel reports a connected
                    // session.
                    if (!sent && client.ConnectedSession != null)
                    {
                        client.Send(Message(1234, 0x00ABCDEF, 0x1122334455667788, small));
                        MessageData bigMessage = Message(2345, 77, 0, big);
                        // The receiver must see isZip set on the header and still get the original
                        // bytes back.
                        bigMessage.Header.isZip = true;
                        client.Send(bigMessage);
                        sent = true;
                    }
                    Thread.Sleep(1);
                }
            }
            finally
            {
                client.CloseConnect();
                server.Close();
                File.Delete(file);
            }

            Assert.Equal(2, received.Count);
            Assert.Equal(GameID, received[0].remote);
            // The tuple checks type, server id, object id and length together; the object id uses
            // all 64 bits.
            Assert.Equal((1234, 0x00ABCDEFu, 0x1122334455667788L, 5), (received[0].header.Type, received[0].header.ServerID, received[0].header.ObjectID, received[0].header.Length));
            Assert.Equal(small, received[0].body);
            Assert.Equal((2345, 77u, 0L, big.Length, true), (received[1].header.Type, received[1].header.ServerID, received[1].header.ObjectID, received[1].header.Length, received[1].header.isZip));
            Assert.Equal(big, received[1].body);
        }

        [Fact]
        public void ClusterChannelReconnectsUntilListenerComesUp()
        {
            ClusterChannel client = GameToDb("1", SessionNetSelectMode.Synchronous, out Cluster server, out string file, out var apps);
            var links = new List<bool>();
            // Connect and disconnect reports are logged in order; the asserts expect false from
            // the failed attempt first, then true.
            client.OnIToItConnectOrDisConnect = (id, connected) => links.Add(connected);
            client.StartConnect(apps[GameID], apps[DbID]);

            int got = 0;
            try
            {
                // Nothing listens yet: the connect fails and the channel retries 2 s later.
                for (int i = 0; i < 8000 && got == 0; i++)
                {
                    long now = AppTime.GetNowSysMs();
                    client.Update(now);
                    // The listener starts only at pass 200, so the first connect attempt has
                    // nothing to reach.
                    if (i == 200)
                        server.Start();
                    server.Update((remote, msg) => got = msg.Header.Type, 100, now);
                    // Sends once per true report: appending false afterwards makes the last entry
                    // false, so the message is not sent again.
                    if (client.ConnectedSession != null && links.Count > 0 && links[links.Count - 1])
                    {
                        client.Send(Message(3456, 0, 0, new byte[] { 9 }));
                        links.Add(false);
                    }
                    Thread.Sleep(1);
                }
            }
            finally
            {
                client.CloseConnect();
                server.Close();
                File.Delete(file);
            }

            Assert.Equal(3456, got);
            Assert.False(links[0]);
            Assert.True(links[1]);
        }

        [Fact]
        public void ClusterChannelSeesPeerCloseAtOnce()
        {
            ClusterChannel client = GameToDb("1", SessionNetSelectMode.Synchronous, out Cluster server, out string file, out var apps);
            // A bare TcpListener on gamedb's address replaces the Cluster, so the test can close
            // the accepted socket itself.
            TcpListener peer = new TcpListener(apps[DbID].InnerIPPort);
            peer.Start();
            client.StartConnect(apps[GameID], apps[DbID]);
            try
            {
                // AcceptSocket blocks until the channel's connection is queued on the listener.
                Socket accepted = peer.AcceptSocket();
                for (int i = 0; i < 1000 && client.ConnectedSession == null; i++)
                {
                    client.Update(AppTime.GetNowSysMs());
                    Thread.Sleep(1);
                }
                Assert.NotNull(client.ConnectedSession);
                // The peer reads the channel's identity and closes: a plain close, not a reset.
                accepted.ReceiveTimeout = 3000;
                // Receiving first makes sure the channel's identity was sent before the close; the
                // 3 s timeout bounds that wait.
                accepted.Receive(new byte[4096]);
                accepted.Close();
                // Seen at the next updates, not at the keep-alive a minute later.
                for (int i = 0; i < 1000 && client.ConnectedSession != null; i++)
                {
                    client.Update(AppTime.GetNowSysMs());
                    Thread.Sleep(1);
                }
            }
            finally
            {
                client.CloseConnect();
                peer.Stop();
                File.Delete(file);
            }

            // A null session means the close was seen within at most 1000 updates after the peer
            // closed.
            Assert.Null(client.ConnectedSession);
        }

        [Fact]
        public void UdpClientMessageReachesUdpListener()
        {
            // The listener and the client meet on a port that was found free just before.
            int port = FreePort();
            new ServerApp(new AppParam(new[] { "id=1.201.1" })); // starts the clock the log lines read
            UdpListener listener = new UdpListener(new SessionSettings(10, 10, 10, 65536, new IPEndPoint(IPAddress.Loopback, port)), "udp");
            var received = new List<MessageData>();
            listener.DataReceived += (sender, e) => { lock (received) received.Add(e.Message); };
            listener.StartListen();
            UdpClientSession client = new UdpClientSession(new ClientSessionSettings(65536, new IPEndPoint(IPAddress.Loopback, port), ProtocolType.Udp));
            int connects = 0;
            client.Connected += (sender, e) => connects++;
            // The handler counts Connected events; the loop expects 1 after Connect and 2 after
            // Reconnect.
            client.Connect();

            byte[] body = new byte[5000];
            new Random(5).NextBytes(body);
            bool reconnected = false, sent = false;
            // At most 3000 passes; the loop ends as soon as one message has arrived.
            for (int i = 0; i < 3000 && received.Count == 0; i++)
            {
                long now = AppTime.GetNowSysMs();
                listener.Update(now);
                client.Update(now);
                // A session that connected once connects again after Reconnect.
                if (connects == 1 && !reconnected)
                {
                    client.Reconnect();
                    reconnected = true;
                }
                // The message is queued only after the second connect, so it travels over the
                // session opened by Reconnect.
                if (connects == 2 && !sent)
                {
                    // 5000 repeatable random bytes from seed 5, with ServerID 3 and ObjectID 8,
                    // all checked on arrival.
                    client.NetSessionObj.SendMessageToQueue(Message(4567, 3, 8, body));
                    sent = true;
                }
                Thread.Sleep(1);
            }
            client.Close();
            listener.Close();

            // Single checks that the message arrived exactly once across the two connects.
            Assert.Single(received);
            Assert.Equal((4567, 3u, 8L), (received[0].Header.Type, received[0].Header.ServerID, received[0].Header.ObjectID));
            Assert.Equal(body, received[0].Buffer.Data.AsSpan(0, received[0].Buffer.Length).ToArray());
        }

        // gamedb's server with its Cluster set up from a cluster file (not started), and game's
        // end of the channel to it as a bare ClusterChannel.
        static ClusterChannel GameToDb(string netmode, SessionNetSelectMode mode, out Cluster server, out string file, out Dictionary<uint, ClusterApp> apps)
        {
            // Each call writes the cluster file to a unique temp path, which the calling test
            // deletes in finally.
            file = Path.GetTempFileName();
            // Two fresh ports are drawn, one for game and one for gamedb.
            File.WriteAllText(file, ClusterJson(netmode, FreePort(), FreePort()));
            apps = new Dictionary<uint, ClusterApp>();
            ClusterApp.ParseWithMyAppId(JsonConfig.parseFile<Welritra.ClusterCfg.ClusterConfig>(file), apps, GameID);
            // ServerApp with id 1.203.1 gives the Cluster gamedb's identity, the same id as DbID.
            server = new ServerApp(new AppParam(new[] { "id=1.203.1" })).GetCluster();
            server.InitAppByConfig(file);
            server.InitAllChannel();
            // The channel runs from GameID to DbID, the direction in which the parsed config marks
            // game as connecting.
            return new ClusterChannel(GameID, DbID, true, mode);
        }

        static MessageData Message(int type, uint serverID, long objectID, byte[] body)
        {
            MessageData m = new MessageData();
            m.Header.Type = type;
            m.Header.ServerID = serverID;
            m.Header.ObjectID = objectID;
            // Length is the body size, and the receiving side reports it back in the header.
            m.Header.Length = body.Length;
            // MallocData sizes the buffer before the copy, and the body fills its first Length
            // bytes.
            m.MallocData(body.Length);
            Buffer.BlockCopy(body, 0, m.Buffer.Data, 0, body.Length);
            return m;
        }
    }
}
