// STAND-IN: the command side of the in-memory MongoDB replacement (see MongoStubServer.cs). Documents are
// kept per "database.collection"; a stored document is never changed in place (an update stores a changed
// copy), so replies can be written outside the lock.
using System;
using System.Collections.Generic;
using System.Linq;
using MongoDB.Bson;

namespace MongoStub
{
    public class MongoStore
    {
        public const int MaxMessageSize = 48000000;
        /// <summary>
        /// Batches are cut once the next document would pass 8 MiB, with the first document always
        /// taken, where MongoDB fills a reply up to its 16 MiB limit.
        /// </summary>
        const int MaxBatchBytes = 8 * 1024 * 1024;

        class StubError : Exception
        {
            public readonly int Code; public readonly string CodeName;
            public StubError(int code, string codeName, string msg) : base(msg) { Code = code; CodeName = codeName; }
        }

        class Cursor { public string Ns; public List<BsonDocument> Docs; public int Pos; }

        /// <summary>
        /// Documents by _id, plus a hash of each field a filter has asked by equality, built on first use. The
        /// hash only narrows the documents to test; every candidate is still matched against the whole filter.
        /// </summary>
        class Collection
        {
            public readonly Dictionary<BsonValue, BsonDocument> Docs = new Dictionary<BsonValue, BsonDocument>();
            readonly Dictionary<string, Dictionary<object, HashSet<BsonValue>>> m_hashes = new Dictionary<string, Dictionary<object, HashSet<BsonValue>>>();
            static readonly object Unhashed = new object();

            static object Key(BsonValue v)
            {
                if (v == null) return Unhashed;
                if (v.IsInt32 || v.IsInt64) return v.ToInt64();
                if (v.IsDouble && v.AsDouble == Math.Floor(v.AsDouble) && Math.Abs(v.AsDouble) < 9e18) return (long)v.AsDouble;
                return v.IsString ? v.AsString : Unhashed;
            }

            void Hash(string field, Dictionary<object, HashSet<BsonValue>> hash, BsonDocument doc, bool add)
            {
                var key = Key(GetPath(doc, field));
                if (!hash.TryGetValue(key, out var ids)) hash[key] = ids = new HashSet<BsonValue>();
                if (add) ids.Add(doc["_id"]); else ids.Remove(doc["_id"]);
            }

            public bool Add(BsonDocument doc)
            {
                if (!Docs.TryAdd(doc["_id"], doc)) return false;
                foreach (var h in m_hashes) Hash(h.Key, h.Value, doc, true);
                return true;
            }

            public void Remove(BsonDocument doc)
            {
                Docs.Remove(doc["_id"]);
                foreach (var h in m_hashes) Hash(h.Key, h.Value, doc, false);
            }

            public void Replace(BsonDocument old, BsonDocument doc)
            {
                Remove(old);
                Add(doc);
            }

            public IEnumerable<BsonDocument> Query(BsonDocument filter)
            {
                return Candidates(filter).Where(d => Match(d, filter));
            }

            IEnumerable<BsonDocument> Candidates(BsonDocument filter)
            {
                foreach (var e in filter)
                {
                    if (e.Name.StartsWith("$") || IsOperatorDoc(e.Value)) continue;
                    var key = Key(e.Value);
                    if (key == Unhashed) continue;
                    if (!m_hashes.TryGetValue(e.Name, out var hash))
                    {
                        m_hashes[e.Name] = hash = new Dictionary<object, HashSet<BsonValue>>();
                        foreach (var d in Docs.Values) Hash(e.Name, hash, d, true);
                    }
                    var ids = hash.TryGetValue(key, out var set) ? set : Enumerable.Empty<BsonValue>();
                    if (hash.TryGetValue(Unhashed, out var others)) ids = ids.Concat(others);
                    return ids.Select(id => Docs[id]).ToList();
                }
                return Docs.Values;
            }
        }

        readonly object m_lock = new object();
        readonly Dictionary<string, Collection> m_collections = new Dictionary<string, Collection>();
        /// <summary>
        /// Open cursors stay here until they are exhausted, continued by getMore or killed; nothing
        /// times them out, unlike MongoDB, which by default closes cursors idle for ten minutes.
        /// </summary>
        readonly Dictionary<long, Cursor> m_cursors = new Dictionary<long, Cursor>();
        long m_nextCursorId;

        public BsonDocument Execute(BsonDocument cmd, string legacyDb, int connId)
        {
            string name = cmd.GetElement(0).Name;
            string db = cmd.Contains("$db") ? cmd["$db"].AsString : legacyDb ?? "admin";
            try
            {
                lock (m_lock)
                {
                    return Run(name, db, cmd, connId).Add("ok", 1.0);
                }
            }
            catch (StubError e)
            {
                return new BsonDocument { { "ok", 0.0 }, { "errmsg", e.Message }, { "code", e.Code }, { "codeName", e.CodeName } };
            }
            catch (Exception e)
            {
                return new BsonDocument { { "ok", 0.0 }, { "errmsg", e.Message }, { "code", 1 }, { "codeName", "InternalError" } };
            }
        }

        BsonDocument Run(string name, string db, BsonDocument cmd, int connId)
        {
            switch (name)
            {
                case "hello":
                case "isMaster":
                case "ismaster":
                    return new BsonDocument {
                        { name == "hello" ? "isWritablePrimary" : "ismaster", true }, { "helloOk", true },
                        { "maxBsonObjectSize", 16 * 1024 * 1024 }, { "maxMessageSizeBytes", MaxMessageSize },
                        { "maxWriteBatchSize", 100000 }, { "localTime", DateTime.UtcNow },
                        { "logicalSessionTimeoutMinutes", 30 }, { "connectionId", connId },
                        { "minWireVersion", 0 }, { "maxWireVersion", 17 }, { "readOnly", false } };
                case "ping":
                case "endSessions":
                    return new BsonDocument();
                case "buildInfo":
                case "buildinfo":
                    return new BsonDocument { { "version", "6.0.0" }, { "versionArray", new BsonArray { 6, 0, 0, 0 } }, { "maxBsonObjectSize", 16 * 1024 * 1024 } };
                case "find":
                    return Find(db, cmd);
                case "getMore":
                    return GetMore(cmd);
                case "killCursors":
                    // Every listed id is reported under cursorsKilled, even ids that were never
                    // open, where MongoDB reports those under cursorsNotFound.
                    var ids = cmd["cursors"].AsBsonArray;
                    foreach (var id in ids) m_cursors.Remove(id.ToInt64());
                    return new BsonDocument { { "cursorsKilled", ids }, { "cursorsNotFound", new BsonArray() }, { "cursorsAlive", new BsonArray() }, { "cursorsUnknown", new BsonArray() } };
                case "insert":
                    return Insert(db, cmd);
                case "update":
                    return Update(db, cmd);
                case "delete":
                    return Delete(db, cmd);
                case "count":
                    // Only the query is applied; MongoDB's count also honours limit and skip,
                    // which are ignored here.
                    return new BsonDocument("n", Query(db + "." + cmd["count"].AsString, Doc(cmd, "query")).Count());
                case "aggregate":
                    return Aggregate(db, cmd);
                default:
                    throw new StubError(59, "CommandNotFound", "no such command: '" + name + "'");
            }
        }

        static BsonDocument Doc(BsonDocument d, string name)
        {
            return d.Contains(name) && d[name].IsBsonDocument ? d[name].AsBsonDocument : new BsonDocument();
        }

        Collection Coll(string ns, bool create)
        {
            if (!m_collections.TryGetValue(ns, out var coll))
            {
                coll = new Collection();
                if (create) m_collections[ns] = coll;
            }
            return coll;
        }

        IEnumerable<BsonDocument> Query(string ns, BsonDocument filter)
        {
            return Coll(ns, false).Query(filter);
        }

        // ---------------- reads ----------------

        BsonDocument Find(string db, BsonDocument cmd)
        {
            string ns = db + "." + cmd["find"].AsString;
            var docs = Query(ns, Doc(cmd, "filter")).ToList();
            if (cmd.Contains("sort")) docs = Sort(docs, cmd["sort"].AsBsonDocument);
            if (cmd.Contains("skip")) docs = docs.Skip(cmd["skip"].ToInt32()).ToList();
            int limit = cmd.Contains("limit") ? Math.Abs(cmd["limit"].ToInt32()) : 0;
            if (limit > 0 && docs.Count > limit) docs = docs.GetRange(0, limit);
            var proj = Doc(cmd, "projection");
            if (proj.ElementCount > 0) docs = docs.Select(d => Project(d, proj)).ToList();
            int batch = cmd.Contains("batchSize") ? cmd["batchSize"].ToInt32() : 101;
            bool single = cmd.Contains("singleBatch") && cmd["singleBatch"].ToBoolean();
            return CursorReply(new Cursor { Ns = ns, Docs = docs }, batch, single, "firstBatch");
        }

        BsonDocument GetMore(BsonDocument cmd)
        {
            long id = cmd["getMore"].ToInt64();
            if (!m_cursors.TryGetValue(id, out var cursor))
                throw new StubError(43, "CursorNotFound", "cursor id " + id + " not found");
            // The cursor is taken out and CursorReply files any remaining documents under a new
            // id, so the cursor id changes with every getMore reply; MongoDB keeps one id until
            // the cursor ends.
            m_cursors.Remove(id);
            return CursorReply(cursor, cmd.Contains("batchSize") ? cmd["batchSize"].ToInt32() : 0, false, "nextBatch");
        }

        BsonDocument CursorReply(Cursor cursor, int batchSize, bool single, string batchName)
        {
            var batch = new BsonArray();
            int bytes = 0;
            while (cursor.Pos < cursor.Docs.Count && (batchSize <= 0 || batch.Count < batchSize))
            {
                var d = cursor.Docs[cursor.Pos];
                int size = d.ToBson().Length;
                if (batch.Count > 0 && bytes + size > MaxBatchBytes) break;
                bytes += size;
                batch.Add(d);
                cursor.Pos++;
            }
            long id = 0;
            if (!single && cursor.Pos < cursor.Docs.Count)
            {
                id = ++m_nextCursorId;
                m_cursors[id] = cursor;
            }
            return new BsonDocument("cursor", new BsonDocument { { batchName, batch }, { "id", id }, { "ns", cursor.Ns } });
        }

        BsonDocument Aggregate(string db, BsonDocument cmd)
        {
            string ns = db + "." + cmd["aggregate"].AsString;
            IEnumerable<BsonDocument> docs = Coll(ns, false).Docs.Values;
            foreach (BsonDocument stage in cmd["pipeline"].AsBsonArray)
            {
                var op = stage.GetElement(0);
                switch (op.Name)
                {
                    case "$match": var f = op.Value.AsBsonDocument; docs = docs.Where(d => Match(d, f)).ToList(); break;
                    case "$sort": docs = Sort(docs.ToList(), op.Value.AsBsonDocument); break;
                    case "$skip": docs = docs.Skip(op.Value.ToInt32()).ToList(); break;
                    case "$limit": docs = docs.Take(op.Value.ToInt32()).ToList(); break;
                    case "$project": var p = op.Value.AsBsonDocument; docs = docs.Select(d => Project(d, p)).ToList(); break;
                    case "$count": int n = docs.Count(); docs = n == 0 ? new List<BsonDocument>() : new List<BsonDocument> { new BsonDocument(op.Value.AsString, n) }; break;
                    case "$group": docs = Group(docs, op.Value.AsBsonDocument); break;
                    default: throw new StubError(40324, "Location40324", "Unrecognized pipeline stage name: '" + op.Name + "'");
                }
            }
            // An aggregate without a cursor option gets a batch of 101 here, while MongoDB rejects
            // the command.
            int batch = cmd.Contains("cursor") ? Doc(cmd, "cursor").GetValue("batchSize", 101).ToInt32() : 101;
            return CursorReply(new Cursor { Ns = ns, Docs = docs.ToList() }, batch, false, "firstBatch");
        }

        static BsonValue Eval(BsonDocument d, BsonValue expr)
        {
            return expr.IsString && expr.AsString.StartsWith("$") ? GetPath(d, expr.AsString.Substring(1)) ?? BsonNull.Value : expr;
        }

        /// <summary>$group with an _id expression and $sum accumulators (what CountDocuments sends).</summary>
        static List<BsonDocument> Group(IEnumerable<BsonDocument> docs, BsonDocument spec)
        {
            var groups = new List<BsonDocument>();
            foreach (var d in docs)
            {
                var key = Eval(d, spec["_id"]);
                var g = groups.FirstOrDefault(x => Compare(x["_id"], key) == 0);
                if (g == null)
                {
                    g = new BsonDocument("_id", key);
                    foreach (var acc in spec.Skip(1)) g[acc.Name] = 0;
                    groups.Add(g);
                }
                foreach (var acc in spec.Skip(1))
                {
                    var a = acc.Value.AsBsonDocument.GetElement(0);
                    // Only $sum is accepted; accumulators MongoDB also supports, such as $avg,
                    // $min or $max, fail with this error.
                    if (a.Name != "$sum") throw new StubError(15952, "Location15952", "unknown group operator '" + a.Name + "'");
                    var v = Eval(d, a.Value);
                    if (IsNumber(v)) g[acc.Name] = Add(g[acc.Name], v);
                }
            }
            return groups;
        }

        static BsonValue Add(BsonValue a, BsonValue b)
        {
            if (a.IsDouble || b.IsDouble) return a.ToDouble() + b.ToDouble();
            long sum = a.ToInt64() + b.ToInt64();
            return a.IsInt32 && b.IsInt32 && sum >= int.MinValue && sum <= int.MaxValue ? (BsonValue)(int)sum : sum;
        }

        static List<BsonDocument> Sort(List<BsonDocument> docs, BsonDocument sort)
        {
            return docs.OrderBy(d => d, Comparer<BsonDocument>.Create((a, b) =>
            {
                foreach (var s in sort)
                {
                    int c = Compare(GetPath(a, s.Name) ?? BsonNull.Value, GetPath(b, s.Name) ?? BsonNull.Value);
                    if (c != 0) return s.Value.ToInt32() < 0 ? -c : c;
                }
                return 0;
            })).ToList();
        }

        /// <summary>
        /// Projection names are matched only against top-level fields, so a dotted name such as a.b
        /// never picks a nested field as MongoDB does; in an inclusion projection the whole
        /// top-level field is left out.
        /// </summary>
        static BsonDocument Project(BsonDocument d, BsonDocument proj)
        {
            bool include = proj.Any(p => p.Name != "_id" && p.Value.ToBoolean());
            var r = new BsonDocument();
            foreach (var e in d)
            {
                bool listed = proj.Contains(e.Name);
                bool keep = e.Name == "_id" ? !listed || proj["_id"].ToBoolean() : include ? listed && proj[e.Name].ToBoolean() : !listed;
                if (keep) r.Add(e);
            }
            return r;
        }

        // ---------------- writes ----------------

        static BsonArray Statements(BsonDocument cmd, string name)
        {
            return cmd.Contains(name) ? cmd[name].AsBsonArray : new BsonArray();
        }

        static BsonDocument WriteReply(int n, BsonArray writeErrors)
        {
            var r = new BsonDocument("n", n);
            if (writeErrors.Count > 0) r["writeErrors"] = writeErrors;
            return r;
        }

        static BsonDocument DuplicateKey(int index, string ns, BsonValue id)
        {
            return new BsonDocument { { "index", index }, { "code", 11000 }, { "errmsg", "E11000 duplicate key error collection: " + ns + " index: _id_ dup key: { _id: " + id + " }" } };
        }

        BsonDocument Insert(string db, BsonDocument cmd)
        {
            string ns = db + "." + cmd["insert"].AsString;
            var coll = Coll(ns, true);
            bool ordered = cmd.GetValue("ordered", true).ToBoolean();
            var errors = new BsonArray();
            int n = 0, i = 0;
            foreach (BsonDocument doc in Statements(cmd, "documents"))
            {
                if (!doc.Contains("_id")) doc.InsertAt(0, new BsonElement("_id", ObjectId.GenerateNewId()));
                if (!coll.Add(doc))
                {
                    errors.Add(DuplicateKey(i, ns, doc["_id"]));
                    if (ordered) break;
                }
                else n++;
                i++;
            }
            return WriteReply(n, errors);
        }

        BsonDocument Update(string db, BsonDocument cmd)
        {
            string ns = db + "." + cmd["update"].AsString;
            var coll = Coll(ns, true);
            var errors = new BsonArray();
            var upserted = new BsonArray();
            int n = 0, modified = 0, i = 0;
            foreach (BsonDocument st in Statements(cmd, "updates"))
            {
                var q = Doc(st, "q");
                var u = st["u"].AsBsonDocument;
                bool multi = st.GetValue("multi", false).ToBoolean();
                var matches = coll.Query(q).Take(multi ? int.MaxValue : 1).ToList();
                if (matches.Count == 0 && st.GetValue("upsert", false).ToBoolean())
                {
                    var doc = new BsonDocument();
                    AddEqualities(doc, q);
                    Apply(doc, u, true);
                    if (!doc.Contains("_id")) doc.InsertAt(0, new BsonElement("_id", ObjectId.GenerateNewId()));
                    // The ordered flag is not read for updates: a duplicate _id on upsert always
                    // stops the remaining statements, whereas MongoDB with ordered false runs
                    // them.
                    if (!coll.Add(doc)) { errors.Add(DuplicateKey(i, ns, doc["_id"])); break; }
                    upserted.Add(new BsonDocument { { "index", i }, { "_id", doc["_id"] } });
                    n++;
                }
                foreach (var old in matches)
                {
                    var doc = old.DeepClone().AsBsonDocument;
                    Apply(doc, u, false);
                    n++;
                    if (!doc.Equals(old))
                    {
                        coll.Replace(old, doc);
                        modified++;
                    }
                }
                i++;
            }
            var r = WriteReply(n, errors).Add("nModified", modified);
            if (upserted.Count > 0) r["upserted"] = upserted;
            return r;
        }

        BsonDocument Delete(string db, BsonDocument cmd)
        {
            var coll = Coll(db + "." + cmd["delete"].AsString, false);
            int n = 0;
            foreach (BsonDocument st in Statements(cmd, "deletes"))
            {
                var q = Doc(st, "q");
                int limit = st.GetValue("limit", 0).ToInt32();
                var matches = coll.Query(q).Take(limit == 1 ? 1 : int.MaxValue).ToList();
                foreach (var d in matches) coll.Remove(d);
                n += matches.Count;
            }
            return WriteReply(n, new BsonArray());
        }

        /// <summary>An upsert starts from the filter's equality fields.</summary>
        static void AddEqualities(BsonDocument doc, BsonDocument q)
        {
            foreach (var e in q)
            {
                if (e.Name == "$and")
                    foreach (BsonDocument sub in e.Value.AsBsonArray) AddEqualities(doc, sub);
                else if (e.Name.StartsWith("$")) continue;
                else if (IsOperatorDoc(e.Value))
                {
                    if (e.Value.AsBsonDocument.Contains("$eq")) SetPath(doc, e.Name, e.Value["$eq"]);
                }
                else SetPath(doc, e.Name, e.Value);
            }
        }

        static void Apply(BsonDocument doc, BsonDocument u, bool inserting)
        {
            if (u.ElementCount == 0 || !u.GetElement(0).Name.StartsWith("$"))
            {
                // a replacement document keeps the _id
                var id = doc.GetValue("_id", null);
                doc.Clear();
                if (id != null) doc.Add("_id", id);
                // A replacement whose _id differs from the stored one keeps the old _id and
                // silently drops the new one, where MongoDB fails the write for altering _id.
                foreach (var e in u) if (e.Name != "_id" || id == null) doc.Add(e);
                return;
            }
            foreach (var op in u)
            {
                foreach (var f in op.Value.AsBsonDocument)
                {
                    switch (op.Name)
                    {
                        case "$set": SetPath(doc, f.Name, f.Value); break;
                        case "$setOnInsert": if (inserting) SetPath(doc, f.Name, f.Value); break;
                        // Only a top-level field of exactly that name is removed; for a dotted
                        // path nothing is removed, while MongoDB unsets the nested field.
                        case "$unset": doc.Remove(f.Name); break;
                        case "$inc": var cur = GetPath(doc, f.Name); SetPath(doc, f.Name, cur == null ? f.Value : Add(cur, f.Value)); break;
                        default: throw new StubError(9, "FailedToParse", "Unknown modifier: " + op.Name);
                    }
                }
            }
        }

        // ---------------- filters ----------------

        static bool IsOperatorDoc(BsonValue v)
        {
            return v.IsBsonDocument && v.AsBsonDocument.ElementCount > 0 && v.AsBsonDocument.GetElement(0).Name.StartsWith("$");
        }

        static BsonValue GetPath(BsonDocument d, string path)
        {
            if (path.IndexOf('.') < 0) return d.TryGetValue(path, out var value) ? value : null;
            BsonValue cur = d;
            foreach (var part in path.Split('.'))
            {
                if (cur.IsBsonDocument && cur.AsBsonDocument.TryGetValue(part, out var next)) cur = next;
                else if (cur.IsBsonArray && int.TryParse(part, out int idx) && idx < cur.AsBsonArray.Count) cur = cur[idx];
                else return null;
            }
            return cur;
        }

        static void SetPath(BsonDocument d, string path, BsonValue value)
        {
            var parts = path.Split('.');
            for (int i = 0; i < parts.Length - 1; i++)
            {
                // A missing, scalar or array step is overwritten with an empty document, where
                // MongoDB fails the write for a scalar step and treats a numeric step into an
                // array as an element index.
                if (!d.TryGetValue(parts[i], out var next) || !next.IsBsonDocument) d[parts[i]] = next = new BsonDocument();
                d = next.AsBsonDocument;
            }
            d[parts[parts.Length - 1]] = value;
        }

        public static bool Match(BsonDocument doc, BsonDocument filter)
        {
            foreach (var e in filter)
            {
                switch (e.Name)
                {
                    case "$and": if (!e.Value.AsBsonArray.All(f => Match(doc, f.AsBsonDocument))) return false; break;
                    case "$or": if (!e.Value.AsBsonArray.Any(f => Match(doc, f.AsBsonDocument))) return false; break;
                    case "$nor": if (e.Value.AsBsonArray.Any(f => Match(doc, f.AsBsonDocument))) return false; break;
                    default:
                        // Top-level operators other than $and, $or and $nor, such as $expr, fail
                        // with BadValue here, though MongoDB accepts them.
                        if (e.Name.StartsWith("$")) throw new StubError(2, "BadValue", "unknown top level operator: " + e.Name);
                        var v = GetPath(doc, e.Name);
                        if (IsOperatorDoc(e.Value))
                        {
                            foreach (var op in e.Value.AsBsonDocument)
                                if (!MatchOp(v, op.Name, op.Value)) return false;
                        }
                        else if (!Equal(v, e.Value)) return false;
                        break;
                }
            }
            return true;
        }

        static bool MatchOp(BsonValue v, string op, BsonValue arg)
        {
            switch (op)
            {
                case "$eq": return Equal(v, arg);
                case "$ne": return !Equal(v, arg);
                case "$gt": return Ordered(v, arg, c => c > 0);
                case "$gte": return Ordered(v, arg, c => c >= 0);
                case "$lt": return Ordered(v, arg, c => c < 0);
                case "$lte": return Ordered(v, arg, c => c <= 0);
                case "$in": return arg.AsBsonArray.Any(x => Equal(v, x));
                case "$nin": return !arg.AsBsonArray.Any(x => Equal(v, x));
                case "$exists": return (v != null) == arg.ToBoolean();
                case "$not": return !arg.AsBsonDocument.All(o => MatchOp(v, o.Name, o.Value));
                // Operators outside this list, such as $regex, $size, $all or $elemMatch, fail
                // with BadValue, unlike MongoDB, which supports them.
                default: throw new StubError(2, "BadValue", "unknown operator: " + op);
            }
        }

        static bool IsNumber(BsonValue v)
        {
            return v != null && (v.IsInt32 || v.IsInt64 || v.IsDouble || v.IsDecimal128);
        }

        /// <summary>Comparison only within one kind of value (numbers of any width, strings, ...); null otherwise.</summary>
        static int? TryCompare(BsonValue a, BsonValue b)
        {
            if (IsNumber(a) && IsNumber(b))
            {
                if ((a.IsInt32 || a.IsInt64) && (b.IsInt32 || b.IsInt64)) return a.ToInt64().CompareTo(b.ToInt64());
                return a.ToDecimal().CompareTo(b.ToDecimal());
            }
            if (a.BsonType != b.BsonType) return null;
            if (a.IsString) return string.CompareOrdinal(a.AsString, b.AsString);
            return a.CompareTo(b);
        }

        static int Compare(BsonValue a, BsonValue b)
        {
            return TryCompare(a, b) ?? a.CompareTo(b);
        }

        static bool Ordered(BsonValue v, BsonValue arg, Func<int, bool> test)
        {
            if (v == null) return false;
            if (v.IsBsonArray && !arg.IsBsonArray) return v.AsBsonArray.Any(x => Ordered(x, arg, test));
            var c = TryCompare(v, arg);
            return c.HasValue && test(c.Value);
        }

        static bool Equal(BsonValue v, BsonValue arg)
        {
            if (arg.IsBsonNull) return v == null || v.IsBsonNull;
            if (v == null) return false;
            if (v.IsBsonArray && !arg.IsBsonArray && v.AsBsonArray.Any(x => Equal(x, arg))) return true;
            return TryCompare(v, arg) == 0;
        }
    }
}
