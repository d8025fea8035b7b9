/*
 * Stores and loads game state in MongoDB collections: player roles, battle records, arena ranks,
 * defence line-ups, replays, videos, game ranks, unions, friend data and arena seasons. Each
 * method turns one call into a lookup, query or write against a named collection through the
 * mongoDB wrapper. Every struct is stored as a blob made by StructMessageParseUtils.ToByteArray
 * and then ZipData, and read back by UnzipData and then ParseFrom, so the two orders must stay
 * mirrored. Bulk queries for battle records, unions and union roles do not return rows; they fill
 * a response struct in batches and push each batch to MainlandRecordOp or UnionOp for the remote
 * app, ending with IsEnd set to 1.
 */
using System;
using System.Linq.Expressions;
using Welritra;
using ProtoCSStruct;
using MongoDB.Driver;
using MongoDB.Bson;

namespace GameDB
{
    /// <summary>
    /// Implements the GameDBOperator overrides against MongoDB; the only state it holds is the
    /// mongoDB handle.
    /// </summary>
    public class MongoGameDBOperator : GameDBOperator
    {
        /// <summary>
        /// Database handle used by every method; it is set in the constructor from
        /// BaseMongoDB.GetInstance and not reassigned inside this class.
        /// </summary>
        public BaseMongoDB mongoDB;
        public MongoGameDBOperator(string db, string ip, string user, string password, bool Change = false)
        {
            // All five constructor arguments, including the Change flag, are passed unchanged to
            // GetInstance; nothing is checked here.
            mongoDB = BaseMongoDB.GetInstance(db, ip, user, password, Change);
        }

        public override void Dispose()
        {
        }

        /// <summary>
        /// Sends a MongoDB ping command and traces its JSON reply. Any exception is logged and
        /// swallowed, so a failed ping never reaches the caller.
        /// </summary>
        public override void KeepAlive()
        {
            try{
                var dbCommand = mongoDB.RunCommand ("{ ping: 1 }");
                TraceLog.Trace ("MongoGameDBOperator.KeepAlive {0}", dbCommand.ToJson());
            }catch(Exception e){
                TraceLog.Exception (e,false);
            }
        }

        /// <summary>
        /// Reads the freeze time from the player's tbuser record. The return value is 0 whether or
        /// not a record exists, and a missing record leaves freezeTime at 0, so callers cannot tell
        /// a missing role from a stored freeze time of 0 by the return code.
        /// </summary>
        public override int QueryFreezeTime(long uid, out long freezeTime)
        {
            // An out parameter must be assigned on every path, including the early return below.
            freezeTime = 0;
            var pData = mongoDB.Get<tbuser> ("tbuser", e => e.Uid == uid );
            if (pData == null) {
                TraceLog.Trace ("MongoGameDBOperator.QueryFreezeTime uid {0} no data", uid);
                return 0;
            }
            TraceLog.Trace ("MongoGameDBOperator.QueryFreezeTime uid {0} freeze time {1}", uid, pData.FreezeTime);
            freezeTime = pData.FreezeTime;
            return 0;
        }

        /// <summary>
        /// Loads a full role for the uid: scalar tbuser columns are copied into roleBase, and the
        /// GameData and UnimportanceData blobs are unzipped and parsed into roleData and
        /// unimportanceData. Returns false when no record exists or when any step throws; in the
        /// throwing case the ref structs may already be partly filled, since the scalar fields are
        /// assigned before the parsing runs.
        /// </summary>
        public override bool QueryRole(long uid, ref DBRoleBase roleBase, ref DBRoleData roleData, ref DBRoleUnimportanceData unimportanceData, out string firebasePushId)
        {
            // Assigned first because the out parameter must hold a value on every return path,
            // including the catch block; a missing record therefore yields an empty string, not
            // null.
            firebasePushId = "";
            try {
                var pData = mongoDB.Get<tbuser> ("tbuser", e => e.Uid == uid );
                if (pData == null) {
                    TraceLog.Trace ("MongoGameDBOperator.QueryRole uid {0} no data", uid);
                    return false;
                }
                roleBase.Uid = pData.Uid;
                roleBase.Nick.SetString (pData.Nick);
                roleBase.Gender = pData.Gender;
                roleBase.Icon.SetString (pData.Icon);
                roleBase.Exp = pData.Exp;
                roleBase.Level = pData.Level;
                roleBase.VipLevel = pData.VipLevel;
                roleBase.Chip = pData.Chip;
                roleBase.Diamond = pData.Diamond;
                roleBase.LastLoginTime = pData.LastLoginTime;
                roleBase.CreateTime = pData.CreateTime;
                roleBase.OnlineTime = pData.OnlineTime;
                firebasePushId = pData.FirebasePushId;
                roleBase.VipExp = pData.VipExp;
                roleBase.Lang.SetString (pData.Lang);
                roleBase.HeroExpPool = pData.HeroExpPool;
                roleBase.RoleCreateComplete = pData.RoleCreateComplete;
                roleBase.Power = pData.Power;
                roleBase.UnionId = pData.UnionId;
                // InsertRole and UpdateRole compress after serializing, so the blob is unzipped
                // here before ParseFrom reads it.
                byte[] gameDataByte = UnzipData(pData.GameData);
                StructMessageParseUtils.ParseFrom(ref roleData, gameDataByte);
                byte[] unimportanceDataByte = UnzipData(pData.UnimportanceData);
                StructMessageParseUtils.ParseFrom(ref unimportanceData, unimportanceDataByte);
                TraceLog.Trace("MongoGameDBOperator.QueryRole query success uid {0} level {1} LoginCount {2}", uid, roleBase.Level, roleData.LoginCount);
                return true;
            } catch (Exception e) {
                TraceLog.Exception (e,false);
                return false;
            }
        }

        /// <summary>
        /// Same lookup as QueryRole but fills only roleBase and roleData: Diamond and the firebase
        /// id are not copied and the unimportance blob is not read, so those stay as the caller
        /// passed them.
        /// </summary>
        public override bool QueryOfflineRole(long uid, ref DBRoleBase roleBase, ref DBRoleData roleData)
        {
            // The name from GameDBServerUtils appears in the trace output; the lookup itself reads
            // the tbuser collection.
            string tableName = GameDBServerUtils.GetUserTableName (uid);
            TraceLog.Trace ("MongoGameDBOperator.QueryOfflineRole uid {0} table {1}", uid, tableName);
            try {
                var pData = mongoDB.Get<tbuser> ("tbuser", e => e.Uid == uid );
                if (pData == null) {
                    TraceLog.Trace ("MongoGameDBOperator.QueryOfflineRole no record in table {0}", tableName);
                    return false;
                }
                roleBase.Uid = pData.Uid;
                roleBase.Nick.SetString (pData.Nick);
                roleBase.Gender = pData.Gender;
                roleBase.Icon.SetString (pData.Icon);
                roleBase.Exp = pData.Exp;
                roleBase.Level = pData.Level;
                roleBase.VipLevel = pData.VipLevel;
                roleBase.Chip = pData.Chip;
                roleBase.LastLoginTime = pData.LastLoginTime;
                roleBase.CreateTime = pData.CreateTime;
                roleBase.OnlineTime = pData.OnlineTime;
                roleBase.VipExp = pData.VipExp;
                roleBase.Lang.SetString (pData.Lang);
                roleBase.HeroExpPool = pData.HeroExpPool;
                roleBase.RoleCreateComplete = pData.RoleCreateComplete;
                roleBase.Power = pData.Power;
                roleBase.UnionId = pData.UnionId;
                byte[] gameDataByte = UnzipData(pData.GameData);
                StructMessageParseUtils.ParseFrom(ref roleData, gameDataByte);
                TraceLog.Trace("MongoGameDBOperator.QueryRole query success uid {0} level {1} LoginCount {2}", uid, roleBase.Level, roleData.LoginCount);
                return true;
            } catch (Exception e) {
                TraceLog.Exception (e,false);
                return false;
            }
        }

        /// <summary>
        /// Creates a new tbuser document from raw BSON rather than a typed object. realmId is
        /// stored only here, under the key realm; UpdateRole and UpdateRoleNoBson do not write it.
        /// No firebase id or freeze time is written; UpdateRoleFirebasePushId and SetFreezeTime set
        /// those separately. The result is whatever InsertBson reports, traced on success and
        /// logged as an error on failure.
        /// </summary>
        public override bool InsertRole(int realmId, ref DBRoleBase roleBase, ref DBRoleData roleData, ref DBRoleUnimportanceData unimportanceData)
        {
            // Both blobs are serialized and then compressed; QueryRole reverses this by unzipping
            // before parsing.
            byte[] gameDataByte = StructMessageParseUtils.ToByteArray(ref roleData);
            gameDataByte = ZipData(gameDataByte);
            byte[] unimportanceDataByte = StructMessageParseUtils.ToByteArray(ref unimportanceData);
            unimportanceDataByte = ZipData(unimportanceDataByte);
            var document = new BsonDocument();
            // These lower-case keys are the stored field names; UpdateRole's filter and Set calls
            // and DeleteRoleForDBTest use the same strings, so renaming a key means changing it in
            // all of them.
            document.Add("uid", roleBase.Uid);
            document.Add("realm", realmId);
            document.Add("nick", roleBase.Nick.GetString());
            document.Add("gender", roleBase.Gender);
            document.Add("icon", roleBase.Icon.GetString());
            document.Add("exp", roleBase.Exp);
            document.Add("vipExp", roleBase.VipExp);
            document.Add("level", roleBase.Level);
            document.Add("vipLevel", roleBase.VipLevel);
            document.Add("chip", roleBase.Chip);
            document.Add("diamond", roleBase.Diamond);
            document.Add("lastLoginTime", roleBase.LastLoginTime);
            document.Add("createTime", roleBase.CreateTime);
            document.Add("onlineTime", roleBase.OnlineTime);
            document.Add("lang", roleBase.Lang.GetString());
            document.Add("heroExpPool", roleBase.HeroExpPool);
            document.Add("roleCreateComplete", roleBase.RoleCreateComplete);
            document.Add("power", roleBase.Power);
            document.Add("unionId", roleBase.UnionId);
            document.Add("gameData", gameDataByte);
            document.Add("unimportanceData", unimportanceDataByte);
            var ret = mongoDB.InsertBson ("tbuser", document);
            if (ret) {
                TraceLog.Trace ("MongoGameDBOperator.InsertRole succ, uid {0}", roleBase.Uid);
            } else {
                TraceLog.Error ("MongoGameDBOperator.InsertRole fail, uid {0}", roleBase.Uid);
            }
            return ret;
        }

        /// <summary>
        /// Writes every role column and both blobs to the tbuser document whose uid field equals
        /// roleBase.Uid, using the BSON filter and update builders; the realm field is not touched.
        /// The trailing true is passed along with the update to UpdateOneBson, and its bool result
        /// is traced and returned.
        /// </summary>
        public override bool UpdateRole(ref DBRoleBase roleBase, ref DBRoleData roleData, ref DBRoleUnimportanceData unimportanceData)
        {
            byte[] gameDataByte = StructMessageParseUtils.ToByteArray(ref roleData);
            gameDataByte = ZipData(gameDataByte);
            byte[] unimportanceDataByte = StructMessageParseUtils.ToByteArray(ref unimportanceData);
            unimportanceDataByte = ZipData(unimportanceDataByte);

            // Filters on the raw field name uid, the same key InsertRole writes.
            var filter = Builders<BsonDocument>.Filter.Eq("uid", roleBase.Uid);
            var update = Builders<BsonDocument>.Update.
                Set("nick", roleBase.Nick.GetString()).
                Set("gender", roleBase.Gender).
                Set("icon", roleBase.Icon.GetString()).
                Set("exp", roleBase.Exp).
                Set("vipExp", roleBase.VipExp).
                Set("level", roleBase.Level).
                Set("vipLevel", roleBase.VipLevel).
                Set("chip", roleBase.Chip).
                Set("diamond", roleBase.Diamond).
                Set("lastLoginTime", roleBase.LastLoginTime).
                Set("createTime", roleBase.CreateTime).
                Set("onlineTime", roleBase.OnlineTime).
                Set("lang", roleBase.Lang.GetString()).
                Set("heroExpPool", roleBase.HeroExpPool).
                Set ("roleCreateComplete", roleBase.RoleCreateComplete).
                Set ("power", roleBase.Power).
                Set("unionId", roleBase.UnionId).
                Set ("gameData", gameDataByte).
                Set("unimportanceData", unimportanceDataByte);
            var ret = mongoDB.UpdateOneBson ("tbuser", filter, update, true);
            TraceLog.Trace ("MongoGameDBOperator.UpdateRole uid {0} ret {1}", roleBase.Uid, ret);
            return ret;
        }
        /// <summary>
        /// Writes the same data as UpdateRole but through typed tbuser lambdas instead of BSON
        /// builders. Every value is first copied out of roleBase into a local because a C# lambda
        /// cannot capture a ref parameter, and the expressions given to UpdateOne must refer to
        /// plain variables.
        /// </summary>
        public override bool UpdateRoleNoBson(ref DBRoleBase roleBase, ref DBRoleData roleData, ref DBRoleUnimportanceData unimportanceData)
        {
            byte[] gameDataByte = StructMessageParseUtils.ToByteArray(ref roleData);
            gameDataByte = ZipData(gameDataByte);
            byte[] unimportanceDataByte = StructMessageParseUtils.ToByteArray(ref unimportanceData);
            unimportanceDataByte = ZipData(unimportanceDataByte);

            #region slow
            var uid = roleBase.Uid;
            var gender = roleBase.Gender;
            var nick = roleBase.Nick.GetString();
            var icon = roleBase.Icon.GetString();
            var exp = roleBase.Exp;
            var vipExp = roleBase.VipExp;
            var level = roleBase.Level;
            var vipLevel = roleBase.VipLevel;
            var chip = roleBase.Chip;
            var diamond = roleBase.Diamond;
            var lastLoginTime = roleBase.LastLoginTime;
            var createTime = roleBase.CreateTime;
            var onlineTime = roleBase.OnlineTime;
            var lang = roleBase.Lang.GetString();
            var heroExpPool = roleBase.HeroExpPool;
            var roleCreateComplete = roleBase.RoleCreateComplete;
            var power = roleBase.Power;
            var unionId = roleBase.UnionId;
            // The initializer also sets Uid, equal to the filter's uid; GameData and
            // UnimportanceData receive the zipped blobs built above.
            var ret = mongoDB.UpdateOne<tbuser>("tbuser",
                e => e.Uid == uid,
                e => new tbuser()
                {
                    Uid = uid,
                    Gender = gender,
                    Nick = nick,
                    Icon = icon,
                    Exp = exp,
                    VipExp = vipExp,
                    Level = level,
                    VipLevel = vipLevel,
                    Chip = chip,
                    Diamond = diamond,
                    LastLoginTime = lastLoginTime,
                    CreateTime = createTime,
                    OnlineTime = onlineTime,
                    Lang = lang,
                    HeroExpPool = heroExpPool,
                    RoleCreateComplete = roleCreateComplete,
                    Power = power,
                    UnionId = unionId,
                    GameData = gameDataByte,
                    UnimportanceData = unimportanceDataByte
                }, true);
            #endregion
            TraceLog.Trace ("MongoGameDBOperator.UpdateRoleNoBson uid {0} ret {1}", roleBase.Uid, ret);
            return ret;
        }

        /// <summary>
        /// Deletes the tbuser document whose uid field matches. Nothing is returned, so a failed
        /// delete shows only in the trace.
        /// </summary>
        public override void DeleteRoleForDBTest(long uid)
        {
            var filter = Builders<BsonDocument>.Filter.Eq("uid", uid);
            var ret = mongoDB.DeleteOneBson ("tbuser", filter);
            TraceLog.Trace ("MongoGameDBOperator.DeleteRoleForDBTest uid {0} ret {1}", uid, ret);
        }

        /// <summary>
        /// Passes a single member selector, FirebasePushId, and its new value to UpdateOne, so only
        /// that column is named in the update; the wrapper's bool is traced and returned.
        /// </summary>
        public override bool UpdateRoleFirebasePushId(long uid, string firebasePushId)
        {
            var ret = mongoDB.UpdateOne<tbuser, string>("tbuser",
                        e => e.Uid == uid,
                        e => e.FirebasePushId,
                        firebasePushId, true);
            TraceLog.Trace ("MongoGameDBOperator.UpdateRoleFirebasePushId uid {0} firebasePushId {1} ret {2}", uid,firebasePushId, ret);
            return ret;
        }
        /// <summary>
        /// Returns null when no record exists, whereas QueryRole gives an empty string for its
        /// firebase id on that path.
        /// </summary>
        public override string QueryRoleFirebaseId (long uid)
        {
            var pData = mongoDB.Get<tbuser> ("tbuser", e => e.Uid == uid );
            if (pData == null) {
                TraceLog.Trace ("MongoGameDBOperator.QueryRoleFirebaseId uid {0} no data", uid);
                return null;
            }
            return pData.FirebasePushId;
        }

        /// <summary>
        /// Looks the record up first and returns false without writing when none exists; otherwise
        /// updates only FreezeTime through the member-selector form of UpdateOne. A missing record
        /// and a failed write both return false and differ only in the logs.
        /// </summary>
        public override bool SetFreezeTime(long uid, long freezeTime)
        {
            TraceLog.Trace ("MongoGameDBOperator.SetFreezeTime uid {0} freeze time {1}", uid, freezeTime);
            var pData = mongoDB.Get<tbuser> ("tbuser", e => e.Uid == uid );
            if (pData == null) {
                TraceLog.Trace ("MongoGameDBOperator.SetFreezeTime uid {0} no role data", uid);
                return false;
            }
            var ret = mongoDB.UpdateOne<tbuser, long> ("tbuser", e => e.Uid == uid, e => e.FreezeTime, freezeTime, true);
            if( !ret ){
                TraceLog.Error ("MongoGameDBOperator.SetFreezeTime uid {0} update db fail", uid);
                return false;
            }
            TraceLog.Trace ("MongoGameDBOperator.SetFreezeTime uid {0} to freezetime {1} success", uid, freezeTime);
            return true;
        }
        /// <summary>
        /// Sends every tbmainland_recording row with mainLandId above 0 to the remote app in
        /// batches instead of returning them. Each row's blob is parsed into a
        /// OneMainlandBattleRecord and appended to res.Recods. The method returns true on each path
        /// that completes; the caller learns the data only through DoQueryBattleRecordRes.
        /// </summary>
        public override bool QueryBattleRecord(uint remoteAppID, int saveIndex)
        {
            TraceLog.Trace("MongoGameDBOperator.QueryBattleRecord saveIndex {0}", saveIndex);
            SSQueryBattleRecordDBRes res = new SSQueryBattleRecordDBRes();
            // IndexId carries saveIndex back in every batch; the rows themselves are selected by
            // mainLandId alone.
            res.IndexId = saveIndex;

            var datas = mongoDB.GetPaginated<tbmainland_recording>("tbmainland_recording", e=>e.mainLandId > 0);
            // With no rows a single empty response with IsEnd 1 is still sent, so the receiver
            // always gets an ending message.
            if(datas.Count <= 0)
            {
                TraceLog.Trace("MongoGameDBOperator.QueryBattleRecord no record in table saveIndex {0}", saveIndex);
                res.IsEnd = 1;
                MainlandRecordOp.DoQueryBattleRecordRes(remoteAppID, ref res);
                return true;
            }
            
            foreach(var data in datas)
            {
                // The batch is flushed before adding when already full. Example with a capacity of
                // 50 and 120 rows: sends happen at rows 51 and 101 with 50 records each, and the
                // final send carries the last 20 with IsEnd 1. With exactly 100 rows the final
                // send carries 50, so it is never empty when rows exist.
                if(res.Recods.Count >= res.Recods.GetMaxCount())
                {
                    MainlandRecordOp.DoQueryBattleRecordRes(remoteAppID, ref res);
                    res.Recods.Clear();
                }
                OneMainlandBattleRecord record = new OneMainlandBattleRecord();
                // Unzipped before parsing, mirroring ReplaceBattleRecordData, which compresses
                // after serializing.
                byte[] dataByte = UnzipData(data.recording);
                StructMessageParseUtils.ParseFrom(ref record, dataByte);
                res.Recods.Add(ref record);
            }
            
            // IsEnd is set only here and in the empty branch, so batches sent inside the loop are
            // not marked as the end.
            res.IsEnd = 1;
            MainlandRecordOp.DoQueryBattleRecordRes(remoteAppID, ref res);
            return true;
        }

        /// <summary>
        /// Keys the write on the pair (mainlandId, saveIndex); the new object repeats both so the
        /// stored row keeps the same key fields, and recording holds the serialized then zipped
        /// record that QueryBattleRecord reads back.
        /// </summary>
        public override bool ReplaceBattleRecordData(int mainlandId, int saveIndex, ref OneMainlandBattleRecord record)
        {
            byte[] dataByte = StructMessageParseUtils.ToByteArray(ref record);
            dataByte = ZipData(dataByte);
            var ret = mongoDB.UpdateOne<tbmainland_recording>("tbmainland_recording",
                d => d.mainLandId == mainlandId && d.saveIndex == saveIndex,
                d => new tbmainland_recording() {
                    mainLandId = mainlandId,
                    saveIndex = saveIndex,
                    recording = dataByte,
                }, true
            );
            if (ret) {
                TraceLog.Trace("MongoGameDBOperator.ReplaceBattleRecordData succ, mainland {0} saveIndex {1}", mainlandId, saveIndex);
            } else {
                TraceLog.Error("MongoGameDBOperator.ReplaceBattleRecordData fail, mainland {0} saveIndex {1}", mainlandId, saveIndex);
            }
            return ret;
        }

        /// <summary>
        /// Fetches one tbarena row matching all five key fields and parses its zipped rankData into
        /// rank; returns false when nothing matches, leaving rank as passed.
        /// </summary>
        public override bool QueryArenaRank(int rankId,int realmId,int arenaGroupId,int groupId,long beginTime, ref DBArenaDataAll rank)
        {
            TraceLog.Trace("MongoGameDBOperator.QueryArenaRank rankId {0} realmId {1} arenaGroupId {2} groupId {3} beginTime {4}", rankId, realmId, arenaGroupId,groupId,beginTime);
            var data = mongoDB.Get<tbarena>("tbarena", d => d.rankId == rankId && d.realmId == realmId && d.arenaGroupId == arenaGroupId && d.groupId == groupId && d.beginTime == beginTime);
            if(data == null)
            {
                TraceLog.Trace("MongoGameDBOperator.QueryArenaRank no data");
                return false;
            }
            byte[] dataByte = UnzipData(data.rankData);
            StructMessageParseUtils.ParseFrom(ref rank, dataByte);
            return true;
        }

        /// <summary>
        /// Writes one tbarena row keyed by the five fields QueryArenaRank filters on; rankData
        /// holds the zipped serialization of the given struct.
        /// </summary>
        public override bool ReplaceArenaRank(int rankId, int realmId, int arenaGroupId, int groupId, long beginTime, ref DBArenaDataAll rankData)
        {
            byte[] rankByte = StructMessageParseUtils.ToByteArray(ref rankData);
            rankByte = ZipData(rankByte);
            var ret = mongoDB.UpdateOne<tbarena>("tbarena",
                d => d.rankId == rankId && d.realmId == realmId && d.arenaGroupId == arenaGroupId && d.groupId == groupId && d.beginTime == beginTime,
                d => new tbarena() {
                    rankId = rankId,
                    realmId = realmId,
                    arenaGroupId = arenaGroupId,
                    groupId = groupId,
                    beginTime = (int)beginTime,
                    rankData = rankByte,
                }, true
            );
            if (ret) {
                TraceLog.Trace("MongoGameDBOperator.ReplaceArenaRank succ, rankId {0} realmId {1} arenaGroupId {2} groupId {3} beginTime {4}", rankId, realmId, arenaGroupId,groupId,beginTime);
            } else {
                TraceLog.Error("MongoGameDBOperator.ReplaceArenaRank fail, rankId {0} realmId {1} arenaGroupId {2} groupId {3} beginTime {4}", rankId, realmId, arenaGroupId,groupId,beginTime);
            }
            return ret;
        }

        /// <summary>
        /// Lists the (arenaGroupId, groupId) pairs that have stored rank rows for one rankId,
        /// realmId and beginTime, requesting rows with paging arguments 0 and 256. Rank blobs are
        /// not decoded. A null or empty result still returns true with nothing added to res.
        /// </summary>
        public override bool QueryArenaRankInfo(int rankId, int realmId, long beginTime, ref SSQueryArenaRankRes res)
        {
            TraceLog.Trace("MongoGameDBOperator.QueryArenaRankInfo rankId {0} realmId {1} beginTime {2}", rankId, realmId,beginTime);
            var datas = mongoDB.GetPaginated<tbarena>("tbarena", e => (e.rankId == rankId && e.realmId == realmId && e.beginTime == beginTime), 0, 256);
            if(datas == null || datas.Count == 0)
            {
                TraceLog.Trace("MongoGameDBOperator.QueryArenaRankInfo no data");
                return true;
            }
            for (int i = 0; i < datas.Count; i++)
            {
                // Packs each row as Id = arenaGroupId and Value = groupId; for a row with
                // arenaGroupId 3 and groupId 7 the entry is (3, 7).
                IDValue32 value = new IDValue32() { Id = datas[i].arenaGroupId, Value = datas[i].groupId };
                res.Infos.Add(ref value);
            }
            return true;
        }

        /// <summary>
        /// Reads the defence line-up for a uid and arena type. The blob holds a
        /// DBArenaDefenceDataDB wrapper, as ReplaceArenaDefence writes it, so it is parsed into
        /// that wrapper and only its Data is copied into res. Returns false when no row exists.
        /// </summary>
        public override bool QueryArenaDefenceData(long uid, int arenaType, ref SSArenaQueryDefenceRes res)
        {
            var data = mongoDB.Get<tbarena_defence>("tbarena_defence", d => d.uid == uid && d.arenaType == arenaType);
            if (data == null)
            {
                TraceLog.Trace("MongoGameDBOperator.QueryArenaDefenceData uid {0} arenaType {1} no data", uid, arenaType);
                return false;
            }
            TraceLog.Trace("MongoGameDBOperator.QueryArenaDefenceData uid {0} arenaType {1} succ", uid, arenaType);
            var dataByte = UnzipData(data.data);
            DBArenaDefenceDataDB defenceData = new DBArenaDefenceDataDB();
            StructMessageParseUtils.ParseFrom(ref defenceData, dataByte);

            res.Data = defenceData.Data;
            return true;
        }

        /// <summary>
        /// Wraps req.Data in DBArenaDefenceDataDB before serializing and zipping, the form
        /// QueryArenaDefenceData expects. The row is keyed on uid and arenaType; realmId is stored
        /// alongside but is not part of the filter. Fields are copied to locals first because req
        /// is a ref parameter, which the lambdas cannot capture.
        /// </summary>
        public override bool ReplaceArenaDefence(ref SSArenaSaveDefenceReq req)
        {
            long uid = req.Uid;
            int arenaType = (int)req.Type;
            int realmId = req.RealmId;
            DBArenaDefenceDataDB data = new DBArenaDefenceDataDB();
            data.Data = req.Data;
            byte[] dataByte = StructMessageParseUtils.ToByteArray(ref data);
            dataByte = ZipData(dataByte);
            var ret = mongoDB.UpdateOne<tbarena_defence>("tbarena_defence",
                d => d.uid == uid && d.arenaType == arenaType,
                d => new tbarena_defence()
                {
                    uid = uid,
                    arenaType = arenaType,
                    realmId = realmId,
                    data = dataByte,
                }, true
            );
            if (ret)
            {
                TraceLog.Trace("MongoGameDBOperator.ReplaceArenaDefence succ, uid {0} arenaType {1} realmId {2}", req.Uid, req.Type, req.RealmId);
            }
            else
            {
                TraceLog.Error("MongoGameDBOperator.ReplaceArenaDefence fail, uid {0} arenaType {1} realmId {2}", req.Uid, req.Type, req.RealmId);
            }
            return ret;
        }

        /// <summary>
        /// Inserts a new tbbattle_replay row through Insert rather than a filtered UpdateOne. The
        /// ulong battleId is cast to long, so ids above long.MaxValue are stored as negative
        /// numbers (2^63 becomes long.MinValue); QueryBattleReplay applies the same cast, so
        /// lookups still match. mainlandId and battleVersion are stored as columns next to the
        /// zipped replay.
        /// </summary>
        public override bool AddBattleReplayData(ulong battleId, ref CSBattleReplay replay)
        {
            tbbattle_replay replayDB = new tbbattle_replay()
            {
                battleId = (long)battleId,
                mainlandId = replay.BattleInfoAll.MainlandId,
                battleVersion = replay.BattleVersion
            };
            byte[] dataByte = StructMessageParseUtils.ToByteArray(ref replay);
            replayDB.data = ZipData(dataByte);

            var ret = mongoDB.Insert("tbbattle_replay", replayDB);
            if (ret)
            {
                TraceLog.Trace("MongoGameDBOperator.AddBattleReplayData succ, battleId {0}", battleId);
            }
            else
            {
                TraceLog.Error("MongoGameDBOperator.AddBattleReplayData fail, battleId {0}", battleId);
            }
            return ret;
        }

        /// <summary>
        /// Finds the replay with the same long cast of battleId used when storing it and parses the
        /// unzipped blob straight into res.Replay; returns false when no row exists.
        /// </summary>
        public override bool QueryBattleReplay(ulong battleId, ref SSQueryBattleReplayDbRes res)
        {
            var replayDB = mongoDB.Get<tbbattle_replay>("tbbattle_replay", d => d.battleId == (long)battleId);
            if(replayDB == null)
            {
                TraceLog.Trace("MongoGameDBOperator.QueryBattleReplay battleId {0} no data", battleId);
                return false;
            }
            TraceLog.Trace("MongoGameDBOperator.QueryArenaDefenceData battleId {0} succ", battleId);

            var dataByte = UnzipData(replayDB.data);
            StructMessageParseUtils.ParseFrom(ref res.Replay, dataByte);
            return true;
        }

        /// <summary>
        /// Writes one tbrank row keyed by rankId, realmId, groupId and beginTime, the same four
        /// fields QueryGameDbRank filters on.
        /// </summary>
        public override bool ReplaceGameRank(int rankId, int realmId, int groupId, int beginTime, ref DBRankData rankData)
        {
            byte[] rankByte = StructMessageParseUtils.ToByteArray(ref rankData);
            rankByte = ZipData(rankByte);
            var ret = mongoDB.UpdateOne<tbrank>("tbrank",
                d => d.rankId == rankId && d.realmId == realmId && d.groupId == groupId && d.beginTime == beginTime,
                d => new tbrank() {
                    rankId = rankId,
                    realmId = realmId,
                    groupId = groupId,
                    beginTime = beginTime,
                    rankData = rankByte,
                }, true
            );
            if (ret) {
                TraceLog.Trace("MongoGameDBOperator.ReplaceGameRank succ, rankId {0} realmId {1} groupId {2}", rankId, realmId, groupId);
            } else {
                TraceLog.Error("MongoGameDBOperator.ReplaceGameRank fail, rankId {0} realmId {1} groupId {2}", rankId, realmId,groupId);
            }
            return ret;
        }

        /// <summary>
        /// Returns true whether or not a row exists; with no row, rank is left as the caller passed
        /// it, so an empty result must be judged from the struct rather than the return value.
        /// </summary>
        public override bool QueryGameDbRank(int rankId, int realmId, int groupId, int beginTime, ref DBRankData rank)
        {
            TraceLog.Trace("MongoGameDBOperator.QueryGameDbRank rankId {0} realmId {1} groupId {2} beginTime {3}", rankId, realmId, groupId, beginTime);
            var data = mongoDB.Get<tbrank>("tbrank", d => d.rankId == rankId && d.realmId == realmId && d.groupId == groupId && d.beginTime == beginTime);
            if(data == null)
            {
                TraceLog.Trace("MongoGameDBOperator.QueryGameDbRank no data");
                return true;
            } 
            TraceLog.Trace("MongoGameDBOperator.QueryGameDbRank rank {0} realm {1} succ", rankId, realmId);
            byte[] dataByte = UnzipData(data.rankData);
            StructMessageParseUtils.ParseFrom(ref rank, dataByte);
            return true;
        }

        public override bool SearchRoleByName(long fromUid, string condition, ref SSPlayerSearchRoleDBByNameRes res)
        {
            TraceLog.Error("MongoGameDBOperator.SearchRoleByName from uid {0} Not Implemented !!!", fromUid);
            return false;
        }

        /// <summary>
        /// Saves one union keyed by unionId, storing realmId, level and leaderUid as separate
        /// columns next to the zipped full data; QueryUnion selects on the realmId column. Values
        /// are read from req into locals first because req is a ref parameter and cannot be
        /// captured by the lambdas.
        /// </summary>
        public override bool UpdateUnionInfo(ref SSSaveUnionDbReq req)
        {
            long unionId = req.Data.BaseData.UnionId;
            int realmId = req.RealmId;
            int level = req.Data.BaseData.Level;
            long leaderUid = req.Data.BaseData.LeaderUid;
            byte[] dataByte = StructMessageParseUtils.ToByteArray(ref req.Data);
            dataByte = ZipData(dataByte);
            var ret = mongoDB.UpdateOne<tbunion>("tbunion",
                d => d.unionId == unionId,
                d => new tbunion()
                {
                    unionId = unionId,
                    realmId = realmId,
                    level = level,
                    leaderUid = leaderUid,
                    data = dataByte,
                }, true
            );
            if (ret)
            {
                TraceLog.Trace("MongoGameDBOperator.UpdateUnionInfo succ, union {0}", unionId);
            }
            else
            {
                TraceLog.Error("MongoGameDBOperator.UpdateUnionInfo fail, union {0}", unionId);
            }
            return ret;
        }

        /// <summary>
        /// Loads every union of a realm and pushes them to the remote app through
        /// UnionOp.DoQueryUnionDb in batches. Unlike QueryBattleRecord, it flushes right after
        /// adding, once the list reaches GetMaxCount.
        /// </summary>
        public override bool QueryUnion(int realmId, uint remoteAppID)
        {
            SSQueryUnionDbRes res = new SSQueryUnionDbRes();
            res.RealmId = realmId;
            var datas = mongoDB.GetPaginated<tbunion>("tbunion", d => d.realmId == realmId);
            if(datas == null || datas.Count == 0)
            {
                TraceLog.Trace("MongoGameDBOperator.QueryUnion realm {0} no data", realmId);
                res.IsEnd = 1;
                UnionOp.DoQueryUnionDb(remoteAppID, ref res);
                return true;
            }
            TraceLog.Trace("MongoGameDBOperator.QueryUnion realm {0} union count {1}", realmId, datas.Count);
            for (int i = 0; i < datas.Count; i++)
            {
                DBUnionAllData data = new DBUnionAllData();
                var dataByte = UnzipData(datas[i].data);
                StructMessageParseUtils.ParseFrom(ref data, dataByte);
                res.UnionList.Add(ref data);
                // Example with a capacity of 50 and 100 unions: batches go out after the 50th and
                // the 100th, the list is cleared each time, and the final send below carries an
                // empty list with IsEnd 1 and Total 100.
                if (res.UnionList.Count == res.UnionList.GetMaxCount())
                {
                    UnionOp.DoQueryUnionDb(remoteAppID, ref res);
                    res.UnionList.Clear();
                }
            }
            // Total counts all rows in the query result and is assigned only before the final
            // send; batches sent inside the loop carry whatever Total held before.
            res.Total = datas.Count;
            res.IsEnd = 1;
            UnionOp.DoQueryUnionDb(remoteAppID, ref res);
            return true;
        }

        /// <summary>
        /// Saves one player's union membership with a filter on uid alone; realmId and unionId are
        /// stored as columns so QueryUnionRole can select by realm. Locals are used because req is
        /// a ref parameter.
        /// </summary>
        public override bool UpdateUnionRole(ref SSSaveUnionRoleDbReq req)
        {
            long uid = req.BaseData.Uid;
            int realmId = req.BaseData.RealmId;
            long unionId = req.BaseData.UnionId;
            byte[] dataByte = StructMessageParseUtils.ToByteArray(ref req.BaseData);
            dataByte = ZipData(dataByte);
            var ret = mongoDB.UpdateOne<tbunionrole>("tbunionrole",
                d => d.uid == uid,
                d => new tbunionrole()
                {
                    uid = uid,
                    realmId = realmId,
                    unionId = unionId,
                    data = dataByte,
                }, true
            );
            if (ret)
            {
                TraceLog.Trace("MongoGameDBOperator.UpdateUnionRole succ, uid {0} union {1}", uid, unionId);
            }
            else
            {
                TraceLog.Error("MongoGameDBOperator.UpdateUnionRole fail, uid {0} union {1}", uid, unionId);
            }
            return ret;
        }

        /// <summary>
        /// Same batching as QueryUnion, for union roles: each row is parsed into DBUnionRoleOne,
        /// RoleList is flushed through UnionOp.DoQueryUnionRoleDb whenever it reaches its capacity,
        /// and the last send sets Total and IsEnd 1. A realm with no rows still gets one empty
        /// ending message.
        /// </summary>
        public override bool QueryUnionRole(int realmId, uint remoteAppID)
        {
            SSQueryUnionRoleDbRes res = new SSQueryUnionRoleDbRes();
            res.RealmId = realmId;
            var datas = mongoDB.GetPaginated<tbunionrole>("tbunionrole", d => d.realmId == realmId);
            if(datas == null || datas.Count == 0)
            {
                TraceLog.Trace("MongoGameDBOperator.QueryUnionRole realm {0} no data", realmId);
                res.IsEnd = 1;
                UnionOp.DoQueryUnionRoleDb(remoteAppID, ref res);
                return true;
            }
            TraceLog.Trace("MongoGameDBOperator.QueryUnionRole realm {0} role count {1}", realmId, datas.Count);
            for (int i = 0; i < datas.Count; i++)
            {
                DBUnionRoleOne data = new DBUnionRoleOne();
                var dataByte = UnzipData(datas[i].data);
                StructMessageParseUtils.ParseFrom(ref data, dataByte);
                res.RoleList.Add(ref data);
                if (res.RoleList.Count == res.RoleList.GetMaxCount())
                {
                    UnionOp.DoQueryUnionRoleDb(remoteAppID, ref res);
                    res.RoleList.Clear();
                }
            }
            res.Total = datas.Count;
            res.IsEnd = 1;
            UnionOp.DoQueryUnionRoleDb(remoteAppID, ref res);
            return true;
        }

        /// <summary>
        /// Stores an arena video keyed by battleId, cast to long as in the replay methods, together
        /// with both uids and effectiveTimes, the counter ArenaDelVideo decrements.
        /// </summary>
        public override bool ReplaceArenaVideo(ulong battleId, int realmId, long attackUid, long defenceUid, int effectiveTimes, ref DBArenaVideoData data)
        {
            byte[] dataByte = StructMessageParseUtils.ToByteArray(ref data);
            dataByte = ZipData(dataByte);

            var ret = mongoDB.UpdateOne<tb_arena_video>("tb_arena_video",
                d => d.battleId == (long)battleId,
                d => new tb_arena_video() {
                    battleId = (long)battleId,
                    realmId = realmId,
                    attackUid = attackUid,
                    defenceUid = defenceUid,
                    effectiveTimes = effectiveTimes,
                    data = dataByte,
                }, true
            );
            if (ret) {
                TraceLog.Trace("MongoGameDBOperator.ReplaceArenaVideo succ, battleId {0}", battleId);
            } else {
                TraceLog.Error("MongoGameDBOperator.ReplaceArenaVideo fail, battleId {0}", battleId);
            }
            return ret;
        }

        /// <summary>
        /// Copies the stored columns into res and parses the unzipped blob into res.Data; BattleId
        /// comes from the argument, not the row. Returns false when no row exists.
        /// </summary>
        public override bool QueryArenaVideo(ulong battleId, ref SSArenaQueryVideoRes res)
        {
            var pData = mongoDB.Get<tb_arena_video>("tb_arena_video", d => d.battleId == (long)battleId);
            if(pData == null)
            {
                TraceLog.Trace("MongoGameDBOperator.QueryArenaVideo battleId {0} no data", battleId);
                return false;
            }
            TraceLog.Trace("MongoGameDBOperator.QueryArenaVideo battleId {0} succ", battleId);
            res.BattleId = battleId;
            res.RealmId = pData.realmId;
            res.AttackUid = pData.attackUid;
            res.DefenceUid = pData.defenceUid;
            res.EffectiveTimes = pData.effectiveTimes;
            byte[] dataByte = UnzipData(pData.data);
            StructMessageParseUtils.ParseFrom(ref res.Data, dataByte);
            return true;
        }

        /// <summary>
        /// Consumes one use of a stored video instead of always deleting it. A missing row returns
        /// true, so calling again after the row is gone still reports success.
        /// </summary>
        public override bool ArenaDelVideo(ulong battleId)
        {
            var pData = mongoDB.Get<tb_arena_video>("tb_arena_video", d => d.battleId == (long)battleId);
            if(pData == null)
            {
                TraceLog.Trace("MongoGameDBOperator.ArenaDelVideo battleId {0} no data", battleId);
                return true;
            }
            // Worked cases: a stored effectiveTimes of 3 becomes 2 and is written back; a stored 1
            // becomes 0 and the row is deleted; a stored 0 or negative value also leads to
            // deletion.
            pData.effectiveTimes--;
            TraceLog.Trace("MongoGameDBOperator.ArenaDelVideo battleId {0} times {1}", battleId, pData.effectiveTimes);
            bool ret;
            string op;
            if (pData.effectiveTimes > 0)
            {
                ret = mongoDB.UpdateOne<tb_arena_video, int>("tb_arena_video", d => d.battleId == (long)battleId, d => d.effectiveTimes, pData.effectiveTimes, true);
                op = "update";
            }
            else
            {
                ret = mongoDB.Delete<tb_arena_video>("tb_arena_video", d => d.battleId == (long)battleId);
                op = "delete";
            }
            if (ret)
            {
                TraceLog.Trace("MongoGameDBOperator.ArenaDelVideo battleId {0} {1} succ", battleId, op);
            }
            else
            {
                TraceLog.Error("MongoGameDBOperator.ArenaDelVideo battleId {0} {1} fail", battleId, op);
            }
            return ret;
        }

        /// <summary>
        /// Fills the three friend structs from one tbfriend row. A missing row returns true with
        /// all three left as passed. The self blob is always parsed, while list and op are parsed
        /// only when non-null and non-empty, so an empty column leaves the caller's struct
        /// unchanged. Every path returns true.
        /// </summary>
        public override bool QueryFriendList(long uid, ref DBFriendSelf self, ref DBFriendList list, ref DBFriendOpData opData)
        {
            var pData = mongoDB.Get<tbfriend>("tbfriend", d => d.uid == uid);
            if(pData == null)
            {
                TraceLog.Trace("MongoGameDBOperator.QueryFriendList uid {0} no data", uid);
                return true;
            }
            var selfByte = UnzipData(pData.self);
            StructMessageParseUtils.ParseFrom(ref self, selfByte);
            if(pData.list != null && pData.list.Length > 0)
            {
                var listByte = UnzipData(pData.list);
                StructMessageParseUtils.ParseFrom(ref list, listByte);
            }
            if (pData.op != null && pData.op.Length > 0)
            {
                var opByte = UnzipData(pData.op);
                StructMessageParseUtils.ParseFrom(ref opData, opByte);
            }
            TraceLog.Trace("MongoGameDBOperator.QueryFriendList uid {0} succ", uid);
            return true;
        }

        /// <summary>
        /// Reads only the self blob of the tbfriend row; like QueryFriendList, it returns true even
        /// when no row exists.
        /// </summary>
        public override bool QueryFriendSelf(long uid, ref DBFriendSelf self)
        {
            var pData = mongoDB.Get<tbfriend>("tbfriend", d => d.uid == uid);
            if (pData == null)
            {
                TraceLog.Trace("MongoGameDBOperator.QueryFriendSelf uid {0} no data", uid);
                return true;
            }
            var selfByte = UnzipData(pData.self);
            StructMessageParseUtils.ParseFrom(ref self, selfByte);
            TraceLog.Trace("MongoGameDBOperator.QueryFriendSelf uid {0} succ", uid);
            return true;
        }

        /// <summary>
        /// Serializes and zips all three structs and writes them into the tbfriend row for uid in
        /// one UpdateOne, so self, list and op are always saved together.
        /// </summary>
        public override bool UpdateFriendList(long uid, ref DBFriendSelf self, ref DBFriendList list, ref DBFriendOpData op, bool binsert)
        {
            byte[] selfByte = StructMessageParseUtils.ToByteArray(ref self);
            selfByte = ZipData(selfByte);
            byte[] listByte = StructMessageParseUtils.ToByteArray(ref list);
            listByte = ZipData(listByte);
            byte[] opByte = StructMessageParseUtils.ToByteArray(ref op);
            opByte = ZipData(opByte);

            var ret = mongoDB.UpdateOne<tbfriend>("tbfriend",
                d => d.uid == uid,
                d => new tbfriend()
                {
                    uid = uid,
                    self = selfByte,
                    list = listByte,
                    op = opByte
                }, true
            );
            if (ret)
            {
                TraceLog.Trace("MongoGameDBOperator.UpdateFriendList succ, uid {0}", uid);
            }
            else
            {
                TraceLog.Error("MongoGameDBOperator.UpdateFriendList fail, uid {0}", uid);
            }
            return ret;
        }

        /// <summary>
        /// Stores season info keyed on arenaType and arenaRealmId, both taken from the struct
        /// itself; they are copied to locals because seasonInfo is a ref parameter the lambdas
        /// cannot capture.
        /// </summary>
        public override bool ReplaceArenaSeason(ref ArenaSeasonInfo seasonInfo)
        {
            byte[] dataByte = StructMessageParseUtils.ToByteArray(ref seasonInfo);
            dataByte = ZipData(dataByte);
            int arenaType = seasonInfo.ArenaType;
            int arenaRealmId = seasonInfo.ArenaRealmId;
            var ret = mongoDB.UpdateOne<tb_arena_season>("tb_arena_season",
                d => d.arenaType == arenaType && d.arenaRealmId == arenaRealmId,
                d => new tb_arena_season()
                {
                    arenaType = arenaType,
                    arenaRealmId = arenaRealmId,
                    data = dataByte,
                }, true
            );
            if (ret)
            {
                TraceLog.Trace("MongoGameDBOperator.ReplaceArenaVideo succ, arenaType {0} arenaRealmId {1}", arenaType, arenaRealmId);
            }
            else
            {
                TraceLog.Error("MongoGameDBOperator.ReplaceArenaVideo fail, arenaType {0} arenaRealmId {1}", arenaType, arenaRealmId);
            }
            return ret;
        }

        /// <summary>
        /// Returns true even when no row exists, leaving seasonInfo as passed; otherwise the
        /// unzipped blob is parsed into it.
        /// </summary>
        public override bool QueryArenaSeasonData(int arenaType, int arenaRealmId, ref ArenaSeasonInfo seasonInfo)
        {
            var pData = mongoDB.Get<tb_arena_season>("tb_arena_season", d => d.arenaType == arenaType && d.arenaRealmId == arenaRealmId);
            if (pData == null)
            {
                TraceLog.Trace("MongoGameDBOperator.QueryArenaSeasonData arenaType {0} arenaRealmId {1} no data", arenaType, arenaRealmId);
                return true;
            }
            TraceLog.Trace("MongoGameDBOperator.QueryArenaSeasonData  succ arenaType {0} arenaRealmId {1} no data", arenaType, arenaRealmId);

            byte[] dataByte = UnzipData(pData.data);
            StructMessageParseUtils.ParseFrom(ref seasonInfo, dataByte);
            return true;
        }
    }
}
