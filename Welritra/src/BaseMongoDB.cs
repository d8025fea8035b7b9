/*
 * Wraps one MongoDB database for the rest of the program. A lazily created shared instance holds
 * the database handle and a fixed "tbuser" collection handle. Other methods either address a
 * collection named by the caller or that fixed collection. Reads are typed Find calls with
 * optional sort, skip, limit and projection, and the sort comes from the Sort<T> extension. Writes
 * report success as a bool or count and log through TraceLog. Expression-based updates are first
 * turned into update definitions by MongoUpdateExpression<T>.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Data;

using MongoDB.Driver;
using MongoDB.Bson;
using MongoDB.Driver.Core.Clusters.ServerSelectors;
using MongoDB.Bson.IO;
using System.Linq;

namespace Welritra
{
    public class BaseMongoDB
    {
        /// <summary>
        /// Database handle behind every method that takes a collection name, and behind RunCommand;
        /// it is set only in the constructor.
        /// </summary>
        private IMongoDatabase IDatabase;
        /// <summary>
        /// Fixed collection that InsertBson, UpdateOneBson and DeleteOneBson always write to,
        /// whatever name they are given; their name argument only labels log lines.
        /// </summary>
        private IMongoCollection<BsonDocument> tbuser;

        /// <summary>
        /// Null until the first GetInstance call; locker guards its creation.
        /// </summary>
        private static BaseMongoDB instance = null;
        private static readonly object locker = new object();
        /// <summary>
        /// Only the first call's arguments are used; later calls return the existing instance and
        /// ignore db, ip, credentials and Change.
        /// </summary>
        public static BaseMongoDB GetInstance(string db, string ip, string user, string password, bool Change = false)
        {
            // Double-checked locking: the outer test avoids the lock once the instance exists, and
            // the inner test stops two threads that both saw null from each building one.
            if (BaseMongoDB.instance == null)
            {
                lock (BaseMongoDB.locker)
                {
                    if (BaseMongoDB.instance == null)
                    {
                        BaseMongoDB.instance = new BaseMongoDB(db, ip, user,password, Change);
                    }
                }
            }
            return BaseMongoDB.instance;
        }
        public BaseMongoDB(string db,string ip,string user, string password,bool Change=false)
        {
            if (IDatabase == null || Change)
            {
                MongoClient dbClient = new MongoClient("mongodb://" + ip);
                IDatabase = dbClient.GetDatabase(db);
                tbuser = IDatabase.GetCollection<BsonDocument>("tbuser");
            }
        }
        /// <summary>
        /// 获取实时状态
        /// </summary>
        /// <returns></returns>
        public BsonDocument RunCommand(string cmdText)
        {
            try
            {
                // The string converts implicitly to a JSON command; any failure is logged and
                // turned into a null return instead of an exception.
                var doc = IDatabase.RunCommand<BsonDocument>(cmdText);
                return doc;

            }
            catch (System.Exception ex)
            {
                TraceLog.Exception(ex);
            }
            return null;
        }

        /// <summary>
        /// Indented JSON used only to trace the entity in Insert.
        /// </summary>
        private readonly static JsonWriterSettings jsonSetting = new JsonWriterSettings { Indent = true };
        /// <summary>
        /// Shared upsert options used when isUpsert is true; otherwise null is passed, so a filter
        /// that matches nothing writes nothing.
        /// </summary>
        private static UpdateOptions upsertOpt = new UpdateOptions { IsUpsert = true };
        /// <summary>
        /// Returns false instead of throwing on any insert failure, logging both the exception and
        /// its inner exception; the duplicate-key message is picked only when the inner exception
        /// is a MongoBulkWriteException carrying the compared HResult.
        /// </summary>
        public bool InsertBson(string name, BsonDocument doc)
        {
            bool bSucc = true;
            try
            {
                tbuser.InsertOne(doc);
            }
            catch (System.Exception ex)
            {
                bSucc = false;
                var bulkWriteEx =  ex.InnerException as MongoBulkWriteException;
                if (bulkWriteEx != null && bulkWriteEx.HResult == -2146233088)
                {
                    TraceLog.Error("{0} Insert failed, dumplicate key", name);
                }
                else
                {
                    TraceLog.Error("{0} Insert failed", name);
                }
                TraceLog.Exception(ex);
                TraceLog.Exception(ex.InnerException);
            }
            return bSucc;
        }
        /// <summary>
        /// Same failure handling as InsertBson, but it writes to the collection named documentname
        /// typed as T, and traces the entity before inserting.
        /// </summary>
        public bool Insert<T>(string documentname, T entity)
        {
            bool bSucc = true;
            try
            {
                TraceLog.Trace("Insert {0}", entity.ToJson(jsonSetting));
                var docs = IDatabase.GetCollection<T>(documentname);             //插入数据
                docs.InsertOne(entity);
            }
            catch (System.Exception ex)
            {
                bSucc = false;

                var bulkWriteEx = ex.InnerException as MongoBulkWriteException;
                if (bulkWriteEx != null && bulkWriteEx.HResult == -2146233088)
                {
                    TraceLog.Error("{0} Insert failed, dumplicate key", documentname);
                }
                else
                {
                    TraceLog.Error("{0} Insert failed", documentname);
                }
                TraceLog.Exception(ex);
                TraceLog.Exception(ex.InnerException);
            }
            return bSucc;
        }
        public T Get<T>(string documentname, Expression<Func<T, bool>> filter)
        {
            // SingleOrDefault yields default(T) when nothing matches and throws when more than one
            // document matches.
            return IDatabase.GetCollection<T>(documentname).Find(filter).SingleOrDefault();
        }
        /// <summary>
        /// 加载某几个字段
        /// </summary>
        /// <param name="documentname"></param>
        /// <param name="filter"></param>
        /// <param name="projection"></param>
        /// <returns></returns>
        public List<BsonDocument> GetField(string documentname, FilterDefinition<BsonDocument> filter,ProjectionDefinition<BsonDocument> projection)
        {
            // The projection limits which fields each returned document carries; the filter still
            // runs over whole documents.
            return IDatabase.GetCollection<BsonDocument>(documentname).Find(filter).Project(projection).ToList();
        }
        /// <summary>
        /// Returns every match with no skip or limit; a call with just name and filter binds here,
        /// because C# prefers a candidate that needs no default arguments.
        /// </summary>
        public List<T> GetPaginated<T>(string documentname, Expression<Func<T, bool>> filter)
        {
            return IDatabase.GetCollection<T>(documentname).Find(filter).ToList();
        }

        public List<T> GetPaginated<T>(string documentname, Expression<Func<T, bool>> filter, int skipNumber = 0, int takeNumber = 50)
        {
            // Forwards with no sort; the default takeNumber of 50 caps the result, e.g.
            // GetPaginated(name, filter, 0) returns at most 50 documents.
            return GetPaginated(documentname, filter, null, skipNumber, takeNumber);
        }

        public List<T> GetPaginated<T>(string documentname, Expression<Func<T, bool>> filter, Func<Sort<T>, Sort<T>> sort, int skipNumber = 0, int takeNumber = 50)
        {
            // The identity selector makes the projection return whole T documents.
            return GetPaginated(documentname, filter, a => a, sort, skipNumber, takeNumber);
        }

        /// <summary>
        /// Here takeNumber defaults to 0, meaning no limit, unlike the default of 50 in the two
        /// overloads above.
        /// </summary>
        public List<TResult> GetPaginated<T, TResult>(string documentname, Expression<Func<T, bool>> filter, Expression<Func<T, TResult>> selector, Func<Sort<T>, Sort<T>> sort, int skipNumber = 0, int takeNumber = 0)
        {

            var iq = IDatabase.GetCollection<T>(documentname).Find(filter);
            // Sort, skip and limit are added only when given; skip or take values of 0 or below
            // are ignored, so skip 0 and take 0 return every match.
            if (sort != null)
            {
                iq = iq.Sort(sort.GetSortDefinition());
            }

            if (skipNumber > 0)
            {
                iq = iq.Skip(skipNumber);
            }

            if (takeNumber > 0)
            {
                iq = iq.Limit(takeNumber);
            }
            return iq.Project(selector).ToList();
        }

        /// <summary>
        /// pageIndex is 1-based: page 3 with pageSize 20 skips 40 documents and takes 20.
        /// totalCount counts every document matching the predicate, not just the page, and is cast
        /// to int.
        /// </summary>
        public PageList<TResult> PageList<T, TResult>(string documentname, Expression<Func<T, bool>> predicate, Expression<Func<T, TResult>> selector, Func<Sort<T>, Sort<T>> sort, int pageIndex, int pageSize) where TResult : class
        {
            var collections = IDatabase.GetCollection<T>(documentname);
            int totalCount = (int)collections.CountDocuments(predicate);
            var iq = collections.Find(predicate);

            if (sort != null)
            {
                iq = iq.Sort(sort.GetSortDefinition());
            }
            iq = iq.Skip((pageIndex - 1) * pageSize).Limit(pageSize);
            List<TResult> tempList = iq.Project(selector).ToList();
            return new PageList<TResult>(pageIndex, pageSize, totalCount, tempList);
        }
        public PageList<TResult> PageList<T, TResult>(string documentname, Expression<Func<T, bool>> predicate, Expression<Func<T, TResult>> selector, int pageIndex, int pageSize) where TResult : class
        {
            // A null sort leaves the order to the server.
            return PageList(documentname, predicate, selector, null, pageIndex, pageSize);
        }

        public PageList<T> PageList<T>(string documentname, Expression<Func<T, bool>> predicate, Func<Sort<T>, Sort<T>> sort, int pageIndex, int pageSize) where T : class
        {
            // The identity selector fills the page with whole T documents.
            return PageList(documentname, predicate, t => t, sort, pageIndex, pageSize);
        }

        public PageList<T> PageList<T>(string documentname, Expression<Func<T, bool>> predicate, int pageIndex, int pageSize) where T : class
        {
            return PageList(documentname, predicate, null, pageIndex, pageSize);
        }
        /// <summary>
        /// Replaces the first document matching predicate with entity, or inserts entity when none
        /// matches. Returns true only when a document was changed or inserted, so replacing a
        /// document with identical content (ModifiedCount 0) returns false.
        /// </summary>
        public bool Set<T>(string documentname, T entity, Expression<Func<T, bool>> predicate)
        {
            var updateResult = IDatabase.GetCollection<T>(documentname).ReplaceOne(predicate, entity, new ReplaceOptions { IsUpsert = true });
            if (!updateResult.IsAcknowledged)
            {
                TraceLog.Error("BaseMongoDB.Set {0} not acknowledged", documentname);
                return false;
            }
            else
            {
                TraceLog.Trace("BaseMongoDB.Set {0} match {1} mod {2} upsertId {3}", documentname, updateResult.MatchedCount, updateResult.ModifiedCount, updateResult.UpsertedId);
                return updateResult.ModifiedCount == 1 || updateResult.UpsertedId != null;
            }
        }
        /// <summary>
        /// Sets one field on the first match. Unlike Set, a match alone counts as success, so
        /// writing a value the field already holds still returns true.
        /// </summary>
        public bool UpdateOne<T, TField>(string documentname, Expression<Func<T, bool>> predicate, Expression<Func<T, TField>> field, TField value, bool isUpsert = true)
        {
            var updateResult = IDatabase.GetCollection<T>(documentname).UpdateOne(Builders<T>.Filter.Where(predicate), Builders<T>.Update.Set(field, value), isUpsert ? upsertOpt : null);
            if (!updateResult.IsAcknowledged)
            {
                TraceLog.Error("BaseMongoDB.UpdateOne {0} not acknowledged", documentname);
                return false;
            }
            else
            {
                TraceLog.Trace("BaseMongoDB.UpdateOne {0} match {1} mod {2} upsertId {3}", documentname, updateResult.MatchedCount, updateResult.ModifiedCount, updateResult.UpsertedId);
                return updateResult.ModifiedCount == 1 || updateResult.MatchedCount == 1 || updateResult.UpsertedId != null;
            }
        }
        public bool UpdateOne<T>(string documentname, Expression<Func<T, bool>> predicate, Expression<Func<T, T>> field, bool isUpsert = true)
        {
            var docs = IDatabase.GetCollection<T>(documentname);
            // MongoUpdateExpression<T> turns the field expression into a list of update
            // definitions, and Combine merges them into one update applied to the first match.
            var listUpdate = MongoUpdateExpression<T>.GetUpdateDefinition(field);
            UpdateDefinition<T> update = new UpdateDefinitionBuilder<T>().Combine(listUpdate);
            var updateResult = docs.UpdateOne(predicate, update, isUpsert ? upsertOpt : null);
            if (!updateResult.IsAcknowledged)
            {
                TraceLog.Error("BaseMongoDB.UpdateOne {0} not acknowledged", documentname);
                return false;
            }
            else
            {
                TraceLog.Trace("BaseMongoDB.UpdateOne {0} match {1} mod {2} upsertId {3}", documentname, updateResult.MatchedCount, updateResult.ModifiedCount, updateResult.UpsertedId);
                return updateResult.ModifiedCount == 1 || updateResult.MatchedCount == 1 || updateResult.UpsertedId != null;
            }
        }
        /// <summary>
        /// Writes to tbuser whatever name says; the success rule is the same as in the UpdateOne
        /// overloads.
        /// </summary>
        public bool UpdateOneBson(string name, FilterDefinition<BsonDocument> filter, UpdateDefinition<BsonDocument> update, bool isUpsert = true)
        {
            var updateResult = tbuser.UpdateOne(filter, update, isUpsert ? upsertOpt : null);
            if (!updateResult.IsAcknowledged)
            {
                TraceLog.Error("BaseMongoDB.UpdateOneBson {0} not acknowledged", name);
                return false;
            }
            else
            {
                TraceLog.Trace("BaseMongoDB.UpdateOneBson {0} match {1} mod {2} upsertId {3}"
                    , name
                    , updateResult.MatchedCount
                    , updateResult.ModifiedCount
                    , updateResult.UpsertedId);
                return updateResult.ModifiedCount == 1 || updateResult.MatchedCount == 1 || updateResult.UpsertedId != null;
            }
        }
        /// <summary>
        /// Same success rule, with the filter and update passed to the driver exactly as the caller
        /// built them.
        /// </summary>
        public bool UpdateOne<T>(string documentname, FilterDefinition<T> filter, UpdateDefinition<T> update, bool isUpsert = true)
        {
            var updateResult = IDatabase.GetCollection<T>(documentname).UpdateOne(filter, update, isUpsert ? upsertOpt : null);
            if (!updateResult.IsAcknowledged)
            {
                TraceLog.Error("BaseMongoDB.UpdateOne {0} not acknowledged", documentname);
                return false;
            }
            else
            {
                TraceLog.Trace("BaseMongoDB.UpdateOne {0} match {1} mod {2} upsertId {3}", documentname, updateResult.MatchedCount, updateResult.ModifiedCount, updateResult.UpsertedId);
                return updateResult.ModifiedCount == 1 || updateResult.MatchedCount == 1 || updateResult.UpsertedId != null;
            }
        }
        /// <summary>
        /// Updates every match without upsert and returns ModifiedCount, so matched documents that
        /// already held the new values are not counted. 0 is also returned when the write is not
        /// acknowledged.
        /// </summary>
        public long UpdateMany<T>(string documentname, Expression<Func<T, bool>> whereExpression, Expression<Func<T, T>> updateExpression)
        {
            var docs = IDatabase.GetCollection<T>(documentname);
            var listUpdate = MongoUpdateExpression<T>.GetUpdateDefinition(updateExpression);

            UpdateDefinition<T> update = new UpdateDefinitionBuilder<T>().Combine(listUpdate);

            var updateResult = docs.UpdateMany(whereExpression, update);
            if (!updateResult.IsAcknowledged)
            {
                TraceLog.Error("BaseMongoDB.UpdateMany {0} not acknowledged", documentname);
                return 0;
            }
            else
            {
                TraceLog.Trace("BaseMongoDB.UpdateMany {0} match {1} mod {2} upsertId {3}", documentname, updateResult.MatchedCount, updateResult.ModifiedCount, updateResult.UpsertedId);
                return updateResult.ModifiedCount;
            }
        }
        /// <summary>
        /// Deletes at most one tbuser document and returns true whenever the server acknowledges,
        /// even when DeletedCount is 0.
        /// </summary>
        public bool DeleteOneBson(string name, FilterDefinition<BsonDocument> filter)
        {
            var deleteResult = tbuser.DeleteOne(filter);
            if (!deleteResult.IsAcknowledged)
            {
                TraceLog.Error("BaseMongoDB.DeleteOneBson {0} not acknowledged", name);
                return false;
            }
            else
            {
                TraceLog.Trace("BaseMongoDB.DeleteOneBson {0} delete {1}", name, deleteResult.DeletedCount);
                return true;
            }
        }
        /// <summary>
        /// Like DeleteOneBson, an acknowledged delete that removed nothing still returns true, so
        /// the result does not show whether a document existed.
        /// </summary>
        public bool Delete<T>(string documentname, Expression<Func<T, bool>> predicate)
        {
            var deleteResult = IDatabase.GetCollection<T>(documentname).DeleteOne(predicate);
            if (!deleteResult.IsAcknowledged)
            {
                TraceLog.Error("BaseMongoDB.Delete {0} not acknowledged", documentname);
                return false;
            }
            else
            {
                TraceLog.Trace("BaseMongoDB.Delete {0} delete {1}", documentname, deleteResult.DeletedCount);
                return true;
            }
        }
    }
}
