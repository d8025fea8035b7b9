// STAND-IN: a small in-memory replacement for a MongoDB server (none can be had here). It answers the
// wire protocol that MongoDB.Driver 3.14 sends (OP_MSG, and the legacy OP_QUERY hello it may open with)
// as a standalone server, for the commands MysqlHandling/GameDB use (see MongoStore.cs). Data lives in
// memory only. Usage: MongoStub [address=127.0.0.1] [port=27017]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using MongoDB.Bson;
using MongoDB.Bson.IO;
using MongoDB.Bson.Serialization;

namespace MongoStub
{
    /// <summary>
    /// Serves the MongoDB wire protocol from memory over TCP. Each accepted connection gets a
    /// background thread that reads 16-byte headers and their bodies. An OP_MSG or a legacy
    /// OP_QUERY becomes one command document, which runs on the shared MongoStore along with the
    /// connection number. The answer goes back as an OP_MSG or OP_REPLY that carries the request
    /// id.
    /// </summary>
    public class MongoStubServer : IDisposable
    {
        const int OP_REPLY = 1, OP_QUERY = 2004, OP_MSG = 2013;
        readonly TcpListener m_listener;
        readonly MongoStore m_store = new MongoStore();
        int m_requestId, m_connectionId;
        public int Port { get; private set; }

        public MongoStubServer(string ip, int port)
        {
            m_listener = new TcpListener(IPAddress.Parse(ip), port);
            m_listener.Start();
            Port = ((IPEndPoint)m_listener.LocalEndpoint).Port;
            new Thread(AcceptLoop) { IsBackground = true, Name = "MongoStubAccept" }.Start();
        }

        public static void Main(string[] args)
        {
            string ip = args.Length > 0 ? args[0] : "127.0.0.1";
            int port = args.Length > 1 ? int.Parse(args[1]) : 27017;
            var server = new MongoStubServer(ip, port);
            Console.WriteLine("MongoStub listening on {0}:{1}", ip, server.Port);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Dispose()
        {
            m_listener.Stop();
        }

        void AcceptLoop()
        {
            while (true)
            {
                TcpClient client;
                try { client = m_listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                int connId = Interlocked.Increment(ref m_connectionId);
                new Thread(() => Serve(client, connId)) { IsBackground = true }.Start();
            }
        }

        static bool ReadFull(Stream s, byte[] buf, int count)
        {
            int got = 0;
            while (got < count)
            {
                int n = s.Read(buf, got, count - got);
                if (n <= 0) return false;
                got += n;
            }
            return true;
        }

        void Serve(TcpClient client, int connId)
        {
            try
            {
                using (client)
                {
                    client.NoDelay = true;
                    var stream = client.GetStream();
                    var header = new byte[16];
                    while (ReadFull(stream, header, 16))
                    {
                        int length = BitConverter.ToInt32(header, 0), requestId = BitConverter.ToInt32(header, 4);
                        int opCode = BitConverter.ToInt32(header, 12);
                        var body = new byte[length - 16];
                        if (!ReadFull(stream, body, body.Length)) return;
                        byte[] reply;
                        if (opCode == OP_MSG)
                        {
                            uint flags = BitConverter.ToUInt32(body, 0);
                            // Flag bit 0 marks a trailing 4-byte checksum; this stub only cuts it
                            // off, whereas a real server verifies it.
                            var cmd = ParseOpMsg(body, (flags & 1) != 0 ? body.Length - 4 : body.Length);
                            reply = BuildOpMsg(requestId, m_store.Execute(cmd, null, connId));
                            if ((flags & 2) != 0) continue; // moreToCome: the client wants no answer
                        }
                        else if (opCode == OP_QUERY)
                        {
                            int pos = 4;
                            string fullName = ReadCString(body, ref pos);
                            pos += 8; // numberToSkip, numberToReturn
                            var query = ReadDocument(body, ref pos);
                            if (query.Contains("$query")) query = query["$query"].AsBsonDocument;
                            reply = BuildOpReply(requestId, m_store.Execute(query, fullName.Substring(0, fullName.IndexOf('.')), connId));
                        }
                        else
                        {
                            Console.WriteLine("MongoStub: unsupported opCode {0}, closing connection {1}", opCode, connId);
                            return;
                        }
                        stream.Write(reply, 0, reply.Length);
                    }
                }
            }
            catch (IOException) { }
            catch (Exception ex) { Console.WriteLine("MongoStub connection {0}: {1}", connId, ex); }
        }

        static string ReadCString(byte[] buf, ref int pos)
        {
            int end = Array.IndexOf(buf, (byte)0, pos);
            string s = Encoding.UTF8.GetString(buf, pos, end - pos);
            pos = end + 1;
            return s;
        }

        static BsonDocument ReadDocument(byte[] buf, ref int pos)
        {
            int len = BitConverter.ToInt32(buf, pos);
            var doc = BsonSerializer.Deserialize<BsonDocument>(new MemoryStream(buf, pos, len, false));
            pos += len;
            return doc;
        }

        /// <summary>Kind 0 is the command body; each kind 1 sequence becomes an array field of it.</summary>
        static BsonDocument ParseOpMsg(byte[] body, int end)
        {
            BsonDocument cmd = null;
            var sequences = new List<BsonElement>();
            int pos = 4;
            while (pos < end)
            {
                byte kind = body[pos++];
                if (kind == 0)
                {
                    cmd = ReadDocument(body, ref pos);
                    continue;
                }
                int seqEnd = pos + BitConverter.ToInt32(body, pos);
                pos += 4;
                string id = ReadCString(body, ref pos);
                var docs = new BsonArray();
                while (pos < seqEnd) docs.Add(ReadDocument(body, ref pos));
                sequences.Add(new BsonElement(id, docs));
            }
            foreach (var seq in sequences) cmd[seq.Name] = seq.Value;
            return cmd;
        }

        byte[] BuildOpMsg(int responseTo, BsonDocument doc)
        {
            var bson = ToBson(doc);
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            w.Write(21 + bson.Length); w.Write(Interlocked.Increment(ref m_requestId)); w.Write(responseTo); w.Write(OP_MSG);
            w.Write(0u); w.Write((byte)0); w.Write(bson);
            return ms.ToArray();
        }

        byte[] BuildOpReply(int responseTo, BsonDocument doc)
        {
            var bson = ToBson(doc);
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            w.Write(36 + bson.Length); w.Write(Interlocked.Increment(ref m_requestId)); w.Write(responseTo); w.Write(OP_REPLY);
            // The reply always holds one document and cursor id 0, so unlike a real server it
            // never leaves a cursor open for a later fetch.
            w.Write(0); w.Write(0L); w.Write(0); w.Write(1); w.Write(bson);
            return ms.ToArray();
        }

        static byte[] ToBson(BsonDocument doc)
        {
            var ms = new MemoryStream();
            using (var writer = new BsonBinaryWriter(ms, new BsonBinaryWriterSettings { MaxDocumentSize = MongoStore.MaxMessageSize }))
                BsonSerializer.Serialize(writer, doc);
            return ms.ToArray();
        }
    }
}
