/*
 * Stores and loads game data in MySQL through one shared MySqlDB wrapper. Each method builds a SQL
 * statement, runs it with ExecReader, treats a null reader as failure, and closes the reader
 * before it returns or issues another statement. Structured data is kept in blob columns. Writes
 * serialize a struct with StructMessageParseUtils.ToByteArray, pass it through ZipData and bind it
 * as a blob parameter. Reads copy the blob into a fixed-size scratch buffer, trim it to the length
 * GetBytes reports, run UnzipData and parse it back with StructMessageParseUtils.ParseFrom. The
 * two bulk loaders, for battle records and unions, return no data: they push results in batches
 * through MainlandRecordOp or UnionOp and finish with a message flagged IsEnd.
 */
using System;
using System.IO.Compression;
using System.Text;
using MySql.Data.MySqlClient;
using Welritra;
using ProtoCSStruct;

namespace GameDB
{
    /// <summary>
    /// The read methods report outcomes in three ways. A failed statement or an exception while
    /// parsing gives false. A missing row gives false for roles, replays, videos and the name
    /// search. For the rank, arena, season and friend queries, a missing row gives true and leaves
    /// the ref output untouched. The class holds no state besides the connection wrapper, so
    /// nothing is cached between a write and a later read.
    /// </summary>
    public class MysqlGameDBOperator : GameDBOperator
    {
        /// <summary>
        /// Every operation dereferences this wrapper. It is set once in the constructor and cleared
        /// by Dispose, so no other method may be called after Dispose.
        /// </summary>
        private MySqlDB m_mySqlDb = null;

        /// <summary>
        /// Disposes the wrapper, then drops the reference, which leaves the operator unusable.
        /// </summary>
        public override void Dispose()
        {
            m_mySqlDb.Dispose();
            m_mySqlDb = null;
        }
        /// <summary>
        /// Size of the scratch buffer that QueryRole and QueryOfflineRole use for the gameData and
        /// unimportanceData blobs. GetBytes copies at most this many bytes of the stored, zipped
        /// blob. A stored blob must therefore fit within 512000 bytes to reach UnzipData whole.
        /// </summary>
        private const int RoleDataBuffLengthMax = 512000;

        /// <summary>
        /// Builds the single MySqlDB wrapper that every method shares, from the database name,
        /// host, user and password given by the caller.
        /// </summary>
        public MysqlGameDBOperator(string db, string ip, string user, String password)
        {
            m_mySqlDb = new MySqlDB(db, ip, user, password);
        }

        /// <summary>
        /// Runs a cheap point query against tbuser_1 only to exercise the connection. The returned
        /// rows are never read; the reader is just closed. A null reader is logged but not reported
        /// to the caller, because the method returns nothing.
        /// </summary>
        public override void KeepAlive()
        {
            String sql = "select * from tbuser_1 where uid=0";
            MySqlDataReader reader = m_mySqlDb.ExecReader(sql);
            if (null == reader)
            {
                TraceLog.Trace("MysqlGameDBOperator.KeepAlive no record in account table, return reader is null!");
                return;
            }
            reader.Close();
            TraceLog.Trace("MysqlGameDBOperator.KeepAlive exec at {0}", DateTime.Now);
        }

        /// <summary>
        /// Returns -1 when the statement fails or reading the row throws, and 0 otherwise. A
        /// missing row also returns 0, with freezeTime still at its initial 0. The return value
        /// alone therefore cannot tell a missing player from one that is not frozen.
        /// </summary>
        public override int QueryFreezeTime(long uid, out long freezeTime)
        {
            // An out parameter must be set on every path, including the early -1 and 0 returns.
            freezeTime = 0;
            // The table is picked per uid by GameDBServerUtils, so the same uid must be used here
            // as in SetFreezeTime for the two to meet.
            String tableName = GameDBServerUtils.GetUserTableName(uid);
            TraceLog.Trace("MysqlGameDBOperator.QueryFreezeTime uid {0} table {1}", uid, tableName);
            String sql = String.Format("select freezeTime from {0} where uid = {1}", tableName, uid);
            TraceLog.Trace("MysqlGameDBOperator.QueryFreezeTime exec sql: {0}", sql);
            MySqlDataReader reader = m_mySqlDb.ExecReader(sql);
            if (null == reader)
            {
                TraceLog.Trace("MysqlGameDBOperator.QueryFreezeTime no record in table {0}, return reader is null!", tableName);
                return -1;
            }
            // Checking HasRows before Read lets an empty result close its reader and return at
            // once, without entering the try block.
            if (!reader.HasRows)
            {
                TraceLog.Trace("MysqlGameDBOperator.QueryFreezeTime no record in table {0}", tableName);
                reader.Close();
                return 0;
            }
            try
            {
                // Only the first row is read; any further rows for the same uid would be ignored.
                reader.Read();
                freezeTime = reader.GetInt64("freezeTime");
                return 0;
            }
            catch (Exception ex)
            {
                TraceLog.Exception(ex);
            }
            finally
            {
                // The finally block closes the reader on the success return inside the try and on
                // the exception path alike.
                reader.Close();
            }
            return -1;
        }

        /// <summary>
        /// Fills roleBase column by column, parses the gameData blob into roleData and the
        /// unimportanceData blob into unimportanceData, and returns the firebasePushId column
        /// separately. It returns true only when a row exists and both blobs parse. If an exception
        /// is thrown partway through, the fields already assigned stay set on the caller's refs
        /// even though false is returned.
        /// </summary>
        public override bool QueryRole(long uid, ref DBRoleBase roleBase, ref DBRoleData roleData, 
            ref DBRoleUnimportanceData unimportanceData, out String firebasePushId)
        {
            // Set before anything else, because an out parameter needs a value on the early false
            // returns too. A missing role therefore yields an empty string here, unlike
            // QueryRoleFirebaseId, which returns null.
            firebasePushId = "";
            String tableName = GameDBServerUtils.GetUserTableName(uid);
            TraceLog.Trace("MysqlGameDBOperator.QueryRole uid {0} table {1}", uid, tableName);
            String sql = String.Format("select * from {0} where uid={1}", tableName, uid);
            TraceLog.Trace("MysqlGameDBOperator.QueryRole exec sql: {0}", sql);
            MySqlDataReader reader = m_mySqlDb.ExecReader(sql);
            if (null == reader)
            {
                TraceLog.Trace("MysqlGameDBOperator.QueryRole no record in table {0}, return reader is null!", tableName);
                return false;
            }
            if (!reader.HasRows)
            {
                TraceLog.Trace("MysqlGameDBOperator.QueryRole no record in table {0}", tableName);
                reader.Close();
                return false;
            }
            try
            {
                // The HasRows check above guarantees that this first Read lands on a row. Only
                // that row is used.
                reader.Read();
                roleBase.Uid = reader.GetInt64("uid");
                roleBase.Nick.SetString(reader.GetString("nick"));
                roleBase.Gender = reader.GetInt32("gender");
                roleBase.Icon.SetString(reader.GetString("icon"));
                roleBase.Exp = reader.GetInt32("exp");
                roleBase.Level = reader.GetInt32("level");
                roleBase.VipLevel = reader.GetInt32("vipLevel");
                roleBase.Chip = reader.GetInt64("chip");
                roleBase.Diamond = reader.GetInt64("diamond");
                roleBase.LastLoginTime = reader.GetInt64("lastLoginTime");
                roleBase.CreateTime = reader.GetInt64("createTime");
                roleBase.OnlineTime = reader.GetInt64("onlineTime");
                // This column is not part of roleBase. InsertRole and UpdateRole never write it;
                // only UpdateRoleFirebasePushId does.
                firebasePushId = reader.GetString("firebasePushId");
                roleBase.VipExp = reader.GetInt32("vipExp");
                roleBase.Lang.SetString(reader.GetString("lang"));
                roleBase.HeroExpPool = reader.GetInt32("heroExpPool");
                roleBase.RoleCreateComplete = reader.GetInt32("roleCreateComplete");
                roleBase.Power = reader.GetInt32("power");
                roleBase.UnionId = reader.GetInt64("unionId");
                // The blob is read by column index, so its ordinal is looked up by name first.
                // This keeps the code independent of the column order that select * returns.
                int dataidx = reader.GetOrdinal("gameData");
                // One scratch buffer of RoleDataBuffLengthMax bytes serves both blobs of this row.
                byte[] arrayData = new byte[RoleDataBuffLengthMax];
                // With a data offset of 0, GetBytes copies up to arrayData.Length bytes into the
                // buffer and returns how many it copied. For example, a 3000-byte stored blob
                // returns 3000, and only those 3000 bytes are copied into deArry. UnzipData
                // therefore sees exactly the stored payload and no trailing buffer bytes.
                Int64 lRoleDataLength = reader.GetBytes(dataidx, 0, arrayData, 0, arrayData.Length);
                byte[] deArry = new byte[lRoleDataLength];
                // The (int) cast cannot overflow here, because the length is bounded by the
                // 512000-byte buffer.
                System.Buffer.BlockCopy(arrayData, 0, deArry, 0, (int)lRoleDataLength);
                // This reverses the ZipData step that InsertRole and UpdateRole apply before
                // storing gameData.
                deArry = UnzipData(deArry);
                StructMessageParseUtils.ParseFrom(ref roleData, deArry);

                // 不重要数据
                int dataUnimportanceIdx = reader.GetOrdinal("unimportanceData");
                // The same scratch buffer is reused for the second blob. GetBytes overwrites it
                // from index 0, and the new returned length bounds the copy below. Any gameData
                // bytes left past that length never reach the unimportance parse.
                Int64 lUnimportanceDataLength = reader.GetBytes(dataUnimportanceIdx, 0, arrayData, 0, arrayData.Length);
                byte[] deArryUnimportance = new byte[lUnimportanceDataLength];
                System.Buffer.BlockCopy(arrayData, 0, deArryUnimportance, 0, (int)lUnimportanceDataLength);
                deArryUnimportance = UnzipData(deArryUnimportance);
                StructMessageParseUtils.ParseFrom(ref unimportanceData, deArryUnimportance);

                TraceLog.Trace("MysqlGameDBOperator.QueryRole query success uid {0} level {1},roleData.LoginCount {2}", 
                    uid, roleBase.Level, roleData.LoginCount);

                return true;
            }
            catch (Exception ex)
            {
                TraceLog.Exception(ex);
            }
            finally
            {
                reader.Close();
            }
            return false;
        }

        /// <summary>
        /// Reads the same row as QueryRole, but fills only roleBase and roleData. The diamond,
        /// firebasePushId and unimportanceData columns are not read, so roleBase.Diamond keeps
        /// whatever value the caller passed in. Its trace lines use the QueryRole prefix. Return
        /// values match QueryRole: false for a missing row, a failed statement or an exception.
        /// </summary>
        public override bool QueryOfflineRole(long uid, ref DBRoleBase roleBase, ref DBRoleData roleData)
        {
            String tableName = GameDBServerUtils.GetUserTableName(uid);
            TraceLog.Trace("MysqlGameDBOperator.QueryRole uid {0} table {1}", uid, tableName);
            String sql = String.Format("select * from {0} where uid={1}", tableName, uid);
            TraceLog.Trace("MysqlGameDBOperator.QueryRole exec sql: {0}", sql);
            MySqlDataReader reader = m_mySqlDb.ExecReader(sql);
            if (null == reader)
            {
                TraceLog.Trace("MysqlGameDBOperator.QueryRole no record in table {0}, return reader is null!", tableName);
                return false;
            }
            if (!reader.HasRows)
            {
                TraceLog.Trace("MysqlGameDBOperator.QueryRole no record in table {0}", tableName);
                reader.Close();
                return false;
            }
            try
            {
                reader.Read();
                roleBase.Uid = reader.GetInt64("uid");
                roleBase.Nick.SetString(reader.GetString("nick"));
                roleBase.Gender = reader.GetInt32("gender");
                roleBase.Icon.SetString(reader.GetString("icon"));
                roleBase.Exp = reader.GetInt32("exp");
                roleBase.Level = reader.GetInt32("level");
                roleBase.VipLevel = reader.GetInt32("vipLevel");
                roleBase.Chip = reader.GetInt64("chip");
                roleBase.LastLoginTime = reader.GetInt64("lastLoginTime");
                roleBase.CreateTime = reader.GetInt64("createTime");
                roleBase.OnlineTime = reader.GetInt64("onlineTime");
                roleBase.VipExp = reader.GetInt32("vipExp");
                roleBase.Lang.SetString(reader.GetString("lang"));
                roleBase.HeroExpPool = reader.GetInt32("heroExpPool");
                roleBase.RoleCreateComplete = reader.GetInt32("roleCreateComplete");
                roleBase.Power = reader.GetInt32("power");
                roleBase.UnionId = reader.GetInt64("unionId");
                int dataidx = reader.GetOrdinal("gameData");
                // The scratch buffer and length handling are the same as in QueryRole, so a stored
                // gameData blob larger than RoleDataBuffLengthMax is read only up to that size.
                byte[] arrayData = new byte[RoleDataBuffLengthMax];
                Int64 lRoleDataLength = reader.GetBytes(dataidx, 0, arrayData, 0, arrayData.Length);
                byte[] deArry = new byte[lRoleDataLength];
                System.Buffer.BlockCopy(arrayData, 0, deArry, 0, (int)lRoleDataLength);
                deArry = UnzipData(deArry);
                StructMessageParseUtils.ParseFrom(ref roleData, deArry);
                TraceLog.Trace("MysqlGameDBOperator.QueryRole query success uid {0} level {1},roleData.LoginCount {2}",
                    uid, roleBase.Level, roleData.LoginCount);
                return true;
            }
            catch (Exception ex)
            {
                TraceLog.Exception(ex);
            }
            finally
            {
                reader.Close();
            }
            return false;
        }

        /// <summary>
        /// Inserts one complete role row. The reamId argument fills the realm column, which
        /// UpdateRole never changes afterwards. Success is judged only by ExecReader returning a
        /// reader; the affected-row count is not examined.
        /// </summary>
        public override bool InsertRole(int reamId, ref DBRoleBase roleBase, ref DBRoleData roleData, ref DBRoleUnimportanceData unimportanceData)
        {
            // The target table comes from roleBase.Uid, matching the lookup in QueryRole, so a
            // role inserted here is found there by the same uid.
            String tableName = GameDBServerUtils.GetUserTableName(roleBase.Uid);
            TraceLog.Trace("MysqlGameDBOperator.InsertRole uid {0} to table {1}", roleBase.Uid, tableName);
            // The column list and the values list must stay in the same order. Adding a column
            // means editing both lists, adding a parameter below, passing it to ExecReader, and
            // updating UpdateRole and QueryRole to match.
            String sql = string.Concat("insert into ", tableName, "(uid,realm,nick,gender,icon,exp,level,vipLevel,vipExp,chip,diamond,lastLoginTime," +
               "createTime,onlineTime,lang,heroExpPool,roleCreateComplete,power,unionId,gameData,unimportanceData) " +
               "values(?uid,?realm,?nick,?gender,?icon,?exp,?level,?vipLevel,?vipExp,?chip,?diamond,?lastLoginTime,?createTime,?onlineTime,?lang,?heroExpPool,?roleCreateComplete,?power,?unionId,?gameData,?unimportanceData)");
            // Parameters are matched to the ?name placeholders by name, so their order in the
            // ExecReader call does not need to follow the column order.
            MySqlParameter parameterUid = new MySqlParameter("?uid", MySqlDbType.Int64) { Value = roleBase.Uid };
            MySqlParameter parameterRealm = new MySqlParameter("?realm", MySqlDbType.Int32) { Value = reamId };
            // The VarChar sizes declared on the parameters are 64 for nick, 200 for icon and 16
            // for lang.
            MySqlParameter parameterNick = new MySqlParameter("?nick", MySqlDbType.VarChar, 64) { Value = roleBase.Nick.GetString() };
            MySqlParameter parameterGender = new MySqlParameter("?gender", MySqlDbType.Int32) { Value = roleBase.Gender };
            MySqlParameter parameterIcon = new MySqlParameter("?icon", MySqlDbType.VarChar, 200) { Value = roleBase.Icon.GetString() };
            MySqlParameter parameterExp = new MySqlParameter("?exp", MySqlDbType.Int32) { Value = roleBase.Exp };
            MySqlParameter parameterVipExp = new MySqlParameter("?vipExp", MySqlDbType.Int32) { Value = roleBase.VipExp };
            MySqlParameter parameterLevel = new MySqlParameter("?level", MySqlDbType.Int32) { Value = roleBase.Level };
            MySqlParameter parameterVipLevel = new MySqlParameter("?vipLevel", MySqlDbType.Int32) { Value = roleBase.VipLevel };
            MySqlParameter parameterChip = new MySqlParameter("?chip", MySqlDbType.Int64) { Value = roleBase.Chip };
            MySqlParameter parameterDiamond = new MySqlParameter("?diamond", MySqlDbType.Int64) { Value = roleBase.Diamond };
            MySqlParameter parameterLastLoginTime = new MySqlParameter("?lastLoginTime", MySqlDbType.Int64) { Value = roleBase.LastLoginTime };
            MySqlParameter parameterCreateTime = new MySqlParameter("?createTime", MySqlDbType.Int64) { Value = roleBase.CreateTime };
            MySqlParameter parameterOnlineTime = new MySqlParameter("?onlineTime", MySqlDbType.Int64) { Value = roleBase.OnlineTime };
            MySqlParameter parameterLang = new MySqlParameter("?lang", MySqlDbType.VarChar, 16) { Value = roleBase.Lang.GetString() };
            MySqlParameter parameterHeroExpPool = new MySqlParameter("?heroExpPool", MySqlDbType.Int32) { Value = roleBase.HeroExpPool };
            MySqlParameter parameterRoleCreateComplete = new MySqlParameter("?roleCreateComplete", MySqlDbType.Int32) { Value = roleBase.RoleCreateComplete };
            MySqlParameter parameterPower = new MySqlParameter("?power", MySqlDbType.Int32) { Value = roleBase.Power };
            MySqlParameter parameterUnionId = new MySqlParameter("?unionId", MySqlDbType.Int64) { Value = roleBase.UnionId };
            // Serialize, then zip. This is the exact reverse of the unzip-then-parse path in
            // QueryRole, and the two must stay paired.
            byte[] arrayRoleData = StructMessageParseUtils.ToByteArray(ref roleData);
            arrayRoleData = ZipData(arrayRoleData);
            // Stored as MediumBlob. The zipped bytes, not the raw struct, are what count against
            // RoleDataBuffLengthMax on the read side.
            MySqlParameter parameterData = new MySqlParameter("?gameData", MySqlDbType.MediumBlob) { Value = arrayRoleData };

            byte[] arrayRoleDataUnimportance = StructMessageParseUtils.ToByteArray(ref unimportanceData);
            arrayRoleDataUnimportance = ZipData(arrayRoleDataUnimportance);
            MySqlParameter parameterUnimportanceData = new MySqlParameter("?unimportanceData", MySqlDbType.MediumBlob) { Value = arrayRoleDataUnimportance };
            TraceLog.Trace("MysqlGameDBOperator.InsertRole exec sql: {0}", sql);
            MySqlDataReader reader = m_mySqlDb.ExecReader(sql, parameterUid, parameterRealm, parameterNick, parameterGender, parameterIcon,
                parameterExp, parameterLevel, parameterVipLevel, parameterVipExp, parameterChip, parameterDiamond, parameterLastLoginTime, parameterCreateTime, parameterOnlineTime,
                parameterLang, parameterHeroExpPool, parameterRoleCreateComplete, parameterPower, parameterUnionId, parameterData, parameterUnimportanceData);
            // A null reader is the only failure signal. Any other outcome of the insert counts as
            // success once the reader is closed.
            if (null == reader)
            {
                TraceLog.Error("MysqlGameDBOperator.InsertRole no record in table {0}, return reader is null!", tableName);
                return false;
            }
            reader.Close();
            TraceLog.Trace("MysqlGameDBOperator.InsertRole uid {0} to table {1} success", roleBase.Uid, tableName);
            return true;
        }

        /// <summary>
        /// Rewrites every role column except uid, realm and firebasePushId, for the row whose uid
        /// equals roleBase.Uid. A uid with no row still yields true, because the affected-row count
        /// is not examined. New roles therefore go through InsertRole first.
        /// </summary>
        public override bool UpdateRole(ref DBRoleBase roleBase, ref DBRoleData roleData, ref DBRoleUnimportanceData unimportanceData)
        {
            String tableName = GameDBServerUtils.GetUserTableName(roleBase.Uid);
            TraceLog.Trace("MysqlGameDBOperator.UpdateRole uid {0} to table {1}", roleBase.Uid, tableName);
            // Unlike InsertRole, the uid appears only in the WHERE clause. It is bound through the
            // ?uid parameter created further down.
            String sql = "update " + tableName + " set nick=?nick,gender=?gender,icon=?icon,exp=?exp,level=?level,vipLevel=?vipLevel" +
                ",vipExp=?vipExp" +
                ",chip=?chip,diamond=?diamond,lastLoginTime=?lastLoginTime" +
                ",createTime=?createTime,onlineTime=?onlineTime" +
                ",lang=?lang,heroExpPool=?heroExpPool" +
                ",roleCreateComplete=?roleCreateComplete" +
                ",power=?power" +
                ",unionId=?unionId" +
                ",gameData=?gameData" +
                ",unimportanceData=?unimportanceData" +
                " where uid=?uid";
            MySqlParameter parameterNick = new MySqlParameter("?nick", MySqlDbType.VarChar, 64) { Value = roleBase.Nick.GetString() };
            MySqlParameter parameterGender = new MySqlParameter("?gender", MySqlDbType.Int32) { Value = roleBase.Gender };
            MySqlParameter parameterIcon = new MySqlParameter("?icon", MySqlDbType.VarChar, 200) { Value = roleBase.Icon.GetString() };
            MySqlParameter parameterExp = new MySqlParameter("?exp", MySqlDbType.Int32) { Value = roleBase.Exp };
            MySqlParameter parameterVipExp = new MySqlParameter("?vipExp", MySqlDbType.Int32) { Value = roleBase.VipExp };
            MySqlParameter parameterLevel = new MySqlParameter("?level", MySqlDbType.Int32) { Value = roleBase.Level };
            MySqlParameter parameterVipLevel = new MySqlParameter("?vipLevel", MySqlDbType.Int32) { Value = roleBase.VipLevel };
            MySqlParameter parameterChip = new MySqlParameter("?chip", MySqlDbType.Int64) { Value = roleBase.Chip };
            MySqlParameter parameterDiamond = new MySqlParameter("?diamond", MySqlDbType.Int64) { Value = roleBase.Diamond };
            MySqlParameter parameterLastLoginTime = new MySqlParameter("?lastLoginTime", MySqlDbType.Int64) { Value = roleBase.LastLoginTime };
            MySqlParameter parameterCreateTime = new MySqlParameter("?createTime", MySqlDbType.Int64) { Value = roleBase.CreateTime };
            MySqlParameter parameterOnlineTime = new MySqlParameter("?onlineTime", MySqlDbType.Int64) { Value = roleBase.OnlineTime };
            MySqlParameter parameterLang = new MySqlParameter("?lang", MySqlDbType.VarChar, 16) { Value = roleBase.Lang.GetString() };
            MySqlParameter parameterHeroExpPool = new MySqlParameter("?heroExpPool", MySqlDbType.Int32) { Value = roleBase.HeroExpPool };
            MySqlParameter parameterRoleCreateComplete = new MySqlParameter("?roleCreateComplete", MySqlDbType.Int32) { Value = roleBase.RoleCreateComplete };
            MySqlParameter parameterPower = new MySqlParameter("?power", MySqlDbType.Int32) { Value = roleBase.Power };
            MySqlParameter parameterUnionId = new MySqlParameter("?unionId", MySqlDbType.Int64) { Value = roleBase.UnionId };
            MySqlParameter parameterUid = new MySqlParameter("?uid", MySqlDbType.Int64) { Value = roleBase.Uid };
            // The blobs are zipped exactly as in InsertRole, so QueryRole reads back rows written
            // by either method the same way.
            byte[] arrayRoleData = StructMessageParseUtils.ToByteArray(ref roleData);
            arrayRoleData = ZipData(arrayRoleData);
            MySqlParameter parameterData = new MySqlParameter("?gameData", MySqlDbType.MediumBlob) { Value = arrayRoleData };

            byte[] arrayRoleDataUnimportance = StructMessageParseUtils.ToByteArray(ref unimportanceData);
            arrayRoleDataUnimportance = ZipData(arrayRoleDataUnimportance);
            MySqlParameter parameterUnimportanceData = new MySqlParameter("?unimportanceData", MySqlDbType.MediumBlob) { Value = arrayRoleDataUnimportance };
            TraceLog.Trace("MysqlGameDBOperator.UpdateRole exec sql: {0}", sql);
            // The ?uid parameter is passed first here, but binding is by name, so the placeholder
            // order in the SQL text does not matter.
            MySqlDataReader reader = m_mySqlDb.ExecReader(sql, parameterUid, parameterNick, parameterGender, parameterIcon, parameterExp, parameterLevel, parameterVipLevel, parameterVipExp, parameterChip, parameterDiamond, parameterLastLoginTime,
                parameterCreateTime, parameterOnlineTime, parameterLang, parameterHeroExpPool, parameterRoleCreateComplete, parameterPower, parameterUnionId, parameterData,
                parameterUnimportanceData);
            if (null == reader)
            {
                TraceLog.Error("MysqlGameDBOperator.UpdateRole no record in table {0}, return reader is null!", tableName);
                return false;
            }
            reader.Close();
            TraceLog.Trace("MysqlGameDBOperator.UpdateRole uid {0} to table {1} success", roleBase.Uid, tableName);
            return true;
        }

        /// <summary>
        /// This backend does not support this update variant. Every call logs an error and returns
        /// false without touching the database; the MySQL path uses UpdateRole.
        /// </summary>
        public override bool UpdateRoleNoBson(ref DBRoleBase roleBase, ref DBRoleData roleData, ref DBRoleUnimportanceData unimportanceData)
        {
            TraceLog.Error("MysqlGameDBOperator.UpdateRoleNoBson uid {0} Should Not Call This Method !!!", roleBase.Uid);
            return false;
        }

        /// <summary>
        /// Deletes the role row for the uid in its computed table. Failure is only logged, since
        /// the method returns nothing.
        /// </summary>
        public override void DeleteRoleForDBTest(long uid)
        {
            String tableName = GameDBServerUtils.GetUserTableName(uid);
            String sql = String.Format("delete from {0} where uid={1};", tableName, uid);
            TraceLog.Trace("MysqlGameDBOperator.DeleteRoleForDBTest exec sql: {0}", sql);
            MySqlDataReader reader = m_mySqlDb.ExecReader(sql);
            if (null == reader)
            {
                TraceLog.Trace("MysqlGameDBOperator.DeleteRoleForDBTest no reader");
                return;
            }
            reader.Close();
            TraceLog.Trace("MysqlGameDBOperator.DeleteRoleForDBTest uid {0} succ", uid);
        }

        /// <summary>
        /// Writes only the firebasePushId column for one uid; this is the sole writer of that
        /// column in this class. The value is bound as VarChar 256. As in UpdateRole, a uid with no
        /// row still returns true.
        /// </summary>
        public override bool UpdateRoleFirebasePushId(long uid, string firebasePushId)
        {
            String tableName = GameDBServerUtils.GetUserTableName(uid);
            TraceLog.Trace("MysqlGameDBOperator.UpdateRoleFirebasePushId uid {0} to table {1} firebasePushId {2}", uid, tableName, firebasePushId);
            String sql = "update " + tableName + " set firebasePushId=?firebasePushId where uid=?uid";
            MySqlParameter parameterFirebasePushId = new MySqlParameter("?firebasePushId", MySqlDbType.VarChar, 256) { Value = firebasePushId };
            MySqlParameter parameterUid = new MySqlParameter("?uid", MySqlDbType.Int64) { Value = uid };
            TraceLog.Trace("MysqlGameDBOperator.UpdateRoleFirebasePushId exec sql: {0}", sql);
            MySqlDataReader reader = m_mySqlDb.ExecReader(sql, parameterUid, parameterFirebasePushId);
            if (null == reader)
            {
                TraceLog.Error("MysqlGameDBOperator.UpdateRoleFirebasePushId no record in table {0} uid {1}, return reader is null!", tableName, uid);
                return false;
            }
            reader.Close();
            TraceLog.Trace("MysqlGameDBOperator.UpdateRoleFirebasePushId uid {0} to table {1} firebasePushId {2} success", uid, tableName, firebasePushId);
            return true;
        }

        /// <summary>
        /// Returns the stored firebasePushId. It returns null for a missing row, a failed statement
        /// or an exception, so callers must handle null here, whereas QueryRole yields an empty
        /// string when no row is found.
        /// </summary>
        public override string QueryRoleFirebaseId(long uid)
        {
            String tableName = GameDBServerUtils.GetUserTableName(uid);
            TraceLog.Trace("MysqlGameDBOperator.QueryRoleFirebaseId uid {0} table {1}", uid, tableName);
            String sql = String.Format("select firebasePushId from {0} where uid={1}", tableName, uid);
            TraceLog.Trace("MysqlGameDBOperator.QueryRoleFirebaseId exec sql: {0}", sql);
            MySqlDataReader reader = m_mySqlDb.ExecReader(sql);
            if (null == reader)
            {
                TraceLog.Trace("MysqlGameDBOperator.QueryRoleFirebaseId no record in table {0}, return reader is null!", tableName);
                return null;
            }
            if (!reader.HasRows)
            {
                TraceLog.Trace("MysqlGameDBOperator.QueryRoleFirebaseId no record in table {0}", tableName);
                reader.Close();
                return null;
            }
            try
            {
                reader.Read();
                String firebasePushId = reader.GetString("firebasePushId");
                TraceLog.Trace("MysqlGameDBOperator.QueryRoleFirebaseId query success uid {0} firebasePushId {1}", uid, firebasePushId);
                return firebasePushId;
            }
            catch (Exception ex)
            {
                TraceLog.Exception(ex);
            }
            finally
            {
                reader.Close();
            }
            return null;
        }

        /// <summary>
        /// Runs two statements in order. It first checks that a row exists for the uid, then sets
        /// freezeTime. A missing player therefore gets false instead of an update that matches
        /// nothing. Both statements compute the table from the same uid.
        /// </summary>
        public override bool SetFreezeTime(long uid, long freezeTime)
        {
            String tableName = GameDBServerUtils.GetUserTableName(uid);
            TraceLog.Trace("MysqlGameDBOperator.SetFreezeTime uid {0} to table {1}", uid, tableName);
            String sql = String.Format("select * from {0} where uid={1}", tableName, uid);

            MySqlDataReader reader = m_mySqlDb.ExecReader(sql);
            if (null == reader)
            {
                TraceLog.Trace("MysqlGameDBOperator.SetFreezeTime no record in table {0}  uid {1} return reader = null", tableName, uid);
                return false;
            }
            if (!reader.HasRows)
            {
                TraceLog.Trace("MysqlGameDBOperator.SetFreezeTime no record in table {0}  uid {1} return reader no HasRows", tableName, uid);
                reader.Close();
                return false;
            }
            // The existence check is finished, so its reader is closed before the same wrapper
            // runs the update.
            reader.Close();
            // freezeTime and uid are longs and are formatted into the SQL text as plain numbers.
            sql = String.Format("update {0} set freezeTime={1} where uid={2}", tableName, freezeTime, uid);

            reader = m_mySqlDb.ExecReader(sql);
            if (null == reader)
            {
                TraceLog.Trace("MysqlGameDBOperator.SetFreezeTime no record in table {0}  uid {1} return reader = null", tableName, uid);
                return false;
            }
            reader.Close();

            TraceLog.Trace("MysqlGameDBOperator.SetFreezeTime uid {0} to freezetime {1} success", uid, freezeTime);
            return true;
        }

        /// <summary>
        /// Loads every row of the save slot's table and streams them to remoteAppID in batches of
        /// res.Recods.GetMaxCount() records through MainlandRecordOp.DoQueryBattleRecordRes. The
        /// method itself returns no data. It returns true once the final message, flagged IsEnd,
        /// has been sent.
        /// </summary>
        public override bool QueryBattleRecord(uint remoteAppID, int saveIndex)
        {
            TraceLog.Trace("MysqlGameDBOperator.QueryBattleRecord saveIndex {0}", saveIndex);
            // The table name is built from saveIndex alone, with no row filter; every record in
            // that table belongs to this response.
            String sql = String.Format("select * from tbmainland_recording_{0}", saveIndex);
            MySqlDataReader reader = m_mySqlDb.ExecReader(sql);
            if (null == reader)
            {
                TraceLog.Error("MysqlGameDBOperator.QueryBattleRecord return reader is null");
                return false;
            }
            SSQueryBattleRecordDBRes res = new SSQueryBattleRecordDBRes();
            // Each message echoes the save slot in IndexId, so the receiver can match batches to
            // its request.
            res.IndexId = saveIndex;

            if (!reader.HasRows)
            {
                TraceLog.Trace("MysqlGameDBOperator.QueryBattleRecord no record in table saveIndex {0}", saveIndex);
                reader.Close();
                // An empty table still produces exactly one message, with no records and IsEnd
                // set, so the receiver always learns that loading has finished.
                res.IsEnd = 1;
                MainlandRecordOp.DoQueryBattleRecordRes(remoteAppID, ref res);
                return true;
            }
            try
            {
                // One 100 KB buffer serves every row. Each GetBytes call writes from index 0, and
                // its returned length bounds what is copied.
                byte[] arrayData = new byte[1024 * 100];
                while (reader.Read())
                {
                    // The batch is checked for fullness before the new record is added. With a
                    // capacity of 10, rows 1 to 10 accumulate; row 11 first sends those 10 and
                    // clears the list, then becomes the first entry of the next batch. So whenever
                    // there was at least one row, the final IsEnd message carries at least one
                    // record.
                    if (res.Recods.Count >= res.Recods.GetMaxCount())
                    {
                        MainlandRecordOp.DoQueryBattleRecordRes(remoteAppID, ref res);
                        res.Recods.Clear();
                    }
                    OneMainlandBattleRecord oneRecord = new OneMainlandBattleRecord();
                    // The ordinal lookup runs for every row, although the column does not change
                    // between rows.
                    int dataidx = reader.GetOrdinal("recording");
                    Int64 lFacilityDataLength = reader.GetBytes(dataidx, 0, arrayData, 0, arrayData.Length);
                    byte[] deArry = new byte[lFacilityDataLength];
                    System.Buffer.BlockCopy(arrayData, 0, deArry, 0, (int)lFacilityDataLength);
                    deArry = UnzipData(deArry);
                    StructMessageParseUtils.ParseFrom(ref oneRecord, deArry);
                    res.Recods.Add(ref oneRecord);
                }
                // The last partial or full batch goes out with IsEnd set. Earlier batches carry
                // IsEnd at its initial value.
                res.IsEnd = 1;
                MainlandRecordOp.DoQueryBattleRecordRes(remoteAppID, ref res);
                return true;
            }
            catch (Exception ex)
            {
                // On an exception, batches already sent stay sent and no IsEnd message follows.
                // The caller sees only the false return.
                TraceLog.Exception(ex);
            }
            finally
            {
                reader.Close();
            }
            return false;
        }

        /// <summary>
        /// Loads one arena rank blob, matching all five key values. It returns true both when the
        /// row is found and parsed and when no row exists; in the second case rank is left as
        /// passed in. It returns false only for a failed statement or an exception.
        /// ReplaceArenaRank writes these rows.
        /// </summary>
        public override bool QueryArenaRank(int rankId, int realmId, int arenaGroupId, int groupId, long beginTime, ref DBArenaDataAll rank)
        {
            TraceLog.Trace("MysqlGameDBOperator.QueryArenaRank rankId {0} realmId {1} groupId {2}", rankId, realmId, groupId);
            String sql = String.Format("select * from tbarena where rankId={0} and realmid={1} and arenaGroupId={2} and groupId={3} and beginTime={4}",
                rankId, realmId, arenaGroupId, groupId, beginTime);
            MySqlDataReader reader = m_mySqlDb.ExecReader(sql);
            if (null == reader)
            {
                TraceLog.Trace("MysqlGameDBOperator.QueryArenaRank return reader is null");
                return false;
            }
            if (!reader.HasRows)
            {
                TraceLog.Trace("MysqlGameDBOperator.QueryArenaRank no record in table");
                reader.Close();
                return true;
            }
            try
            {
                reader.Read();
                int dataidx = reader.GetOrdinal("rankData");
                // The scratch buffer is 100 KB, so the stored, zipped rankData is read at most up
                // to that many bytes.
                byte[] arrayData = new byte[1024 * 100];
                Int64 lFacilityDataLength = reader.GetBytes(dataidx, 0, arrayData, 0, arrayData.Length);
                byte[] deArry = new byte[lFacilityDataLength];
                System.Buffer.BlockCopy(arrayData, 0, deArry, 0, (int)lFacilityDataLength);
                deArry = UnzipData(deArry);
                StructMessageParseUtils.ParseFrom(ref rank, deArry);
                TraceLog.Trace("MysqlGameDBOperator.QueryArenaRank succ, rankId {0} realmId {1}", rankId, realmId);
                return true;
            }
            catch (Exception ex)
            {
                TraceLog.Exception(ex);
            }
            finally
            {
                reader.Close();
            }
            return false;
        }

        /// <summary>
        /// Collects every (arenaGroupId, groupId) pair stored for a rank, realm and beginTime,
        /// appending each pair to res.Infos. Entries already in res.Infos are kept. No matching
        /// rows gives true with nothing added.
        /// </summary>
        public override bool QueryArenaRankInfo(int rankId, int realmId, long beginTime, ref SSQueryArenaRankRes res)
        {
            TraceLog.Trace("MysqlGameDBOperator.QueryArenaRankInfo rankId {0} realmId {1}", rankId, realmId);
            String sql = String.Format("select arenaGroupId,groupId from tbarena where rankId={0} and realmid={1} and beginTime={2}",
                rankId, realmId, beginTime);
            MySqlDataReader reader = m_mySqlDb.ExecReader(sql);
            if (null == reader)
            {
                TraceLog.Trace("MysqlGameDBOperator.QueryArenaRank return reader is null");
                return false;
            }
            if (!reader.HasRows)
            {
                TraceLog.Trace("MysqlGameDBOperator.QueryArenaRank no record in table");
                reader.Close();
                return true;
            }
            try
            {
                while (reader.Read())
                {
                    // Each pair is packed into IDValue32, with Id holding arenaGroupId and Value
                    // holding groupId.
                    IDValue32 info = new IDValue32() { Id = reader.GetInt32("arenaGroupId"), Value = reader.GetInt32("groupId") };
                    res.Infos.Add(ref info);
                }
                return true;
            }
            catch (Exception ex)
            {
                TraceLog.Exception(ex);
            }
            finally
            {
                reader.Close();
            }
            return false;
        }

        /// <summary>
        /// Loads a player's defence data for one arena type. When no row exists it sets res.Ret to
        /// -2 and still returns true. This way the caller can tell a missing record from a failed
        /// query (false) through res.Ret instead of the return value.
        /// </summary>
        public override bool QueryArenaDefenceData(long uid, int arenaType, ref SSArenaQueryDefenceRes res)
        {
            TraceLog.Trace("MysqlGameDBOperator.QueryArenaDefenceData uid {0} arenaType {1}", uid, arenaType);
            // The table is picked from the uid by GameDBServerUtils, matching the choice in
            // ReplaceArenaDefence.
            String tableName = GameDBServerUtils.GetArenaDefenceTableName(uid);
            String sql = String.Format("select * from {0} where uid={1} and arenaType={2};", tableName, uid, arenaType);
            MySqlDataReader reader = m_mySqlDb.ExecReader(sql);
            if (null == reader)
            {
                TraceLog.Trace("MysqlGameDBOperator.QueryArenaDefenceData return reader is null");
                return false;
            }
            if (!reader.HasRows)
            {
                TraceLog.Trace("MysqlGameDBOperator.QueryArenaDefenceData no record in table");
                reader.Close();
                res.Ret = -2;
                return true;
            }
            try
            {
                reader.Read();
                int dataidx = reader.GetOrdinal("data");
                byte[] arrayData = new byte[1024 * 100];
                Int64 lFacilityDataLength = reader.GetBytes(dataidx, 0, arrayData, 0, arrayData.Length);
                byte[] deArry = new byte[lFacilityDataLength];
                System.Buffer.BlockCopy(arrayData, 0, deArry, 0, (int)lFacilityDataLength);
                deArry = UnzipData(deArry);
                // The blob holds a DBArenaDefenceDataDB wrapper, which is what ReplaceArenaDefence
                // serializes. Only its Data field is copied into the response; res.Ret is not
                // changed on success.
                DBArenaDefenceDataDB dataDefence = new DBArenaDefenceDataDB();
                StructMessageParseUtils.ParseFrom(ref dataDefence, deArry);
                res.Data = dataDefence.Data;
                TraceLog.Trace("MysqlGameDBOperator.QueryArenaDefenceData succ,uid {0} arenaType {1}", uid, arenaType);
                return true;
            }
            catch (Exception ex)
            {
                TraceLog.Exception(ex);
            }
            finally
            {
                reader.Close();
            }
            return false;
        }

        /// <summary>
        /// Saves one battle record into the table computed from mainlandId. The tableIndex argument
        /// is stored in the saveIndex column.
        /// </summary>
        public override bool ReplaceBattleRecordData(int mainlandId, int tableIndex, ref OneMainlandBattleRecord record)
        {
            /*
             CREATE TABLE tbmainland_record (`mainlandId` int NOT NULL, `saveIndex` int NOT NULL,   `recording` mediumblob DEFAULT NULL,
             PRIMARY KEY (`mainlandId`, `saveIndex`))ENGINE=InnoDB DEFAULT CHARSET=utf8
             */
            String tableName = GameDBServerUtils.GetMainlandRecordTableName(mainlandId);
            // REPLACE overwrites any existing row with the same primary key. Saving again under
            // the same mainlandId and saveIndex therefore replaces the earlier recording instead
            // of failing.
            String sql = String.Format("replace into {0} set mainlandId=?mainlandId,saveIndex=?saveIndex,recording=?recording", tableName); 
            MySqlParameter parameterMainlandId = new MySqlParameter("?mainlandId", MySqlDbType.Int32) { Value = mainlandId };
            MySqlParameter parameterSaveIndex = new MySqlParameter("?saveIndex", MySqlDbType.Int32) { Value = tableIndex };
            // The record is serialized and zipped. QueryBattleRecord reverses this with UnzipData
            // and ParseFrom for each row.
            byte[] arrayData = StructMessageParseUtils.ToByteArray(ref record);
            arrayData = ZipData(arrayData);
            MySqlParameter parameterData = new MySqlParameter("?recording", MySqlDbType.MediumBlob) { Value = arrayData };
            MySqlDataReader reader = m_mySqlDb.ExecReader(sql, parameterMainlandId, parameterSaveIndex, parameterData);
            if (null == reader)
            {
                TraceLog.Error("MysqlGameDBOperator.ReplaceBattleRecordData no record in table, return reader is null {0}", mainlandId);
                return false;
            }
            reader.Close();
            TraceLog.Trace("MysqlGameDBOperator.ReplaceBattleRecordData succ, mainlandId {0} ", mainlandId);
            return true;
        }

        /// <summary>
        /// Stores a whole battle replay keyed by battleId. mainlandId and battleVersion are copied
        /// out of the replay into their own columns, next to the zipped full replay. Because the
        /// statement is REPLACE, writing the same battleId again overwrites the earlier replay.
        /// </summary>
        public override bool AddBattleReplayData(ulong battleId, ref CSBattleReplay replay)
        {
            /*
         CREATE TABLE tbbattle_replay_1 (
          `battleId` bigint NOT NULL,
          `mainlandId` int NOT NULL,
          `battleVersion` bigint NOT NULL,
          `data` mediumblob NOT NULL,
          PRIMARY KEY (`battleId`)
        ) ENGINE=InnoDB DEFAULT CHARSET=utf8;
             */
            String tableName = GameDBServerUtils.GetBattleReplayTableName(battleId);
            String sql = string.Concat("replace into ", tableName, " set battleId=?battleId,mainlandId=?mainlandId,battleVersion=?battleVersion,data=?data");
            // The unsigned battleId is cast to Int64 for the bigint column. QueryBattleReplay
            // applies the same cast when it builds its WHERE clause, so stored and searched keys
            // always agree.
            MySqlParameter parameterBattleId = new MySqlParameter("?battleId", MySqlDbType.Int64) { Value = (Int64)battleId };
            MySqlParameter parameterMainlandId = new MySqlParameter("?mainlandId", MySqlDbType.Int32) { Value = replay.BattleInfoAll.MainlandId };
            MySqlParameter parameterBattleVersion = new MySqlParameter("?battleVersion", MySqlDbType.Int64) { Value = replay.BattleVersion };
            byte[] arrayData = StructMessageParseUtils.ToByteArray(ref replay);
            arrayData = ZipData(arrayData);
            MySqlParameter parameterData = new MySqlParameter("?data", MySqlDbType.MediumBlob) { Value = arrayData };
            MySqlDataReader reader = m_mySqlDb.ExecReader(sql, parameterBattleId, parameterMainlandId, parameterBattleVersion, parameterData);
            if (null == reader)
            {
                TraceLog.Trace("MysqlGameDBOperator.AddBattleReplayData no record in table, return reader is null");
                return false;
            }
            reader.Close();
            TraceLog.Trace("MysqlGameDBOperator.AddBattleReplayData succ, battleId {0} ", battleId);
            return true;
        }

        /// <summary>
        /// Loads one replay by battleId. A missing row gives false, not true, unlike the arena and
        /// rank queries. On success the parsed replay is copied into res.Replay with CopyFrom.
        /// </summary>
        public override bool QueryBattleReplay(ulong battleId, ref SSQueryBattleReplayDbRes res)
        {
            String tableName = GameDBServerUtils.GetBattleReplayTableName(battleId);
            // Both the table choice and the key use battleId in the same way AddBattleReplayData
            // does, including the (Int64) cast.
            String sql = String.Format("select * from {0} where battleId={1};", tableName, (Int64)battleId);
            MySqlDataReader reader = m_mySqlDb.ExecReader(sql);
            if (null == reader)
            {
                TraceLog.Trace("MysqlGameDBOperator.QueryBattleReplay return reader is null");
                return false;
            }
            if (!reader.HasRows)
            {
                TraceLog.Trace("MysqlGameDBOperator.QueryBattleReplay no record in table {0}", battleId);
                reader.Close();
                return false;
            }
            try
            {
                reader.Read();
                int dataidx = reader.GetOrdinal("data");
                byte[] arrayData = new byte[1024 * 100];
                Int64 lFacilityDataLength = reader.GetBytes(dataidx, 0, arrayData, 0, arrayData.Length);
                byte[] deArry = new byte[lFacilityDataLength];
                System.Buffer.BlockCopy(arrayData, 0, deArry, 0, (int)lFacilityDataLength);
                deArry = UnzipData(deArry);
                // The blob is parsed into a fresh local struct first. res.Replay is only
                // overwritten through CopyFrom after parsing succeeds, so an exception in
                // ParseFrom leaves it unchanged.
                CSBattleReplay replay = new CSBattleReplay();
                ProtoCSStruct.StructMessageParseUtils.ParseFrom(ref replay, deArry);
                res.Replay.CopyFrom(ref replay);
                TraceLog.Trace("MysqlGameDBOperator.QueryBattleReplay succ,battleid {0}", battleId);
                return true;
            }
            catch(Exception ex)
            {
                TraceLog.Exception(ex);
            }
            finally
            {
                reader.Close();
            }
            return false;
        }

        /// <summary>
        /// Writes one arena rank blob into tbarena, overwriting any row with the same primary key.
        /// The key columns, including beginTime, are the ones QueryArenaRank later matches on.
        /// </summary>
        public override bool ReplaceArenaRank(int rankId, int realmId, int arenaGroupId, int groupId, long beginTime, ref DBArenaDataAll rankData)
        {
            /*
         CREATE TABLE tbarena (`rankId` int NOT NULL,`realmId` int NOT NULL,
         `arenaGroupId` int NOT NULL,`groupId` int NOT NULL,
         `beginTime` bigint NOT NULL,`rankData` mediumblob NOT NULL,PRIMARY KEY (`realmId`, `groupId`))
        */
            TraceLog.Trace("MysqlGameDBOperator.ReplaceArenaRank rankId {0} realmId {1} groupId {2}", rankId, realmId, groupId);
            String sql = "replace into tbarena set rankId=?rankId, realmId=?realmId,arenaGroupId=?arenaGroupId,groupId=?groupId,beginTime=?beginTime,rankData=?rankData";
            MySqlParameter parameterRankId = new MySqlParameter("?rankId", MySqlDbType.Int32) { Value = rankId };
            // The int key values are bound with Int64 parameter types; the values themselves are
            // unchanged.
            MySqlParameter parameterRealmId = new MySqlParameter("?realmId", MySqlDbType.Int64) { Value = realmId };
            MySqlParameter parameterArenaGroupId = new MySqlParameter("?arenaGroupId", MySqlDbType.Int64) { Value = arenaGroupId };
            MySqlParameter parameterGroupId = new MySqlParameter("?groupId", MySqlDbType.Int64) { Value = groupId };
            MySqlParameter parameterBeginTime = new MySqlParameter("?beginTime", MySqlDbType.Int64) { Value = beginTime };
            byte[] arrayData = StructMessageParseUtils.ToByteArray(ref rankData);
            arrayData = ZipData(arrayData);
            // Zipped exactly like the other blob writers, so QueryArenaRank can unzip it with the
            // same code path.
            MySqlParameter parameterData = new MySqlParameter("?rankData", MySqlDbType.Blob) { Value = arrayData };
            MySqlDataReader reader = m_mySqlDb.ExecReader(sql, parameterRankId, parameterRealmId, parameterArenaGroupId, parameterGroupId, parameterBeginTime, parameterData);
            if (null == reader)
            {
                TraceLog.Trace("MysqlGameDBOperator.ReplaceArenaRank no record in table, return reader is null");
                return false;
            }
            reader.Close();
            TraceLog.Trace("MysqlGameDBOperator.ReplaceArenaRank succ, rankId {0} realmId {1} groupId {2}", rankId, realmId, groupId);
            return true;
        }

        /// <summary>
        /// Saves a player's defence data for one arena type, in the table computed from req.Uid.
        /// </summary>
        public override bool ReplaceArenaDefence(ref SSArenaSaveDefenceReq req)
        {
            /*
       CREATE TABLE `tb_arena_defence` (
  `uid` bigint NOT NULL,
  `arenaType` int NOT NULL,
  `realmId` int NOT NULL,
  `data` mediumblob NOT NULL,
  PRIMARY KEY (`uid`,`arenaType`)
)ENGINE=InnoDB DEFAULT CHARSET=utf8;
*/

            TraceLog.Trace("MysqlGameDBOperator.ReplaceArenaDefence arenaType {0},uid {1}", req.Type, req.Uid);
            String tableName = GameDBServerUtils.GetArenaDefenceTableName(req.Uid);
            String sql = String.Concat("replace into ", tableName, " set uid=?uid, arenaType=?arenaType,realmId=?realmId, data=?data");
            MySqlParameter parameterUid = new MySqlParameter("?uid", MySqlDbType.Int64) { Value = req.Uid };
            // The arena type enum is stored as its integer value, which is the form
            // QueryArenaDefenceData formats into its WHERE clause.
            MySqlParameter parameterArenaType = new MySqlParameter("?arenaType", MySqlDbType.Int32) { Value = (Int32)req.Type };
            MySqlParameter parameterRealmId = new MySqlParameter("?realmId", MySqlDbType.Int32) { Value = req.RealmId };
            // req.Data is wrapped in DBArenaDefenceDataDB before it is serialized, because
            // QueryArenaDefenceData parses the blob as that wrapper and then takes its Data field.
            DBArenaDefenceDataDB dataDefence = new DBArenaDefenceDataDB() { Data = req.Data };
            byte[] arrayData = StructMessageParseUtils.ToByteArray(ref dataDefence);
            arrayData = ZipData(arrayData);
            MySqlParameter parameterData = new MySqlParameter("?data", MySqlDbType.MediumBlob) { Value = arrayData };

            MySqlDataReader reader = m_mySqlDb.ExecReader(sql, parameterUid, parameterArenaType, parameterRealmId, parameterData);
            if (null == reader)
            {
                TraceLog.Trace("MysqlGameDBOperator.ReplaceArenaDefence no record in table, return reader is null");
                return false;
            }
            reader.Close();
            TraceLog.Trace("MysqlGameDBOperator.ReplaceArenaDefence succ, arenaType {0},uid {1}", req.Type, req.Uid);
            return true;
        }

        /// <summary>
        /// Loads one rank blob from one of ten rank tables chosen by realmId. Return values follow
        /// QueryArenaRank: true when found or when no row exists (rank untouched), and false for a
        /// failed statement or an exception.
        /// </summary>
        public override bool QueryGameDbRank(int rankId, int realmId, int groupId, int beginTime, ref DBRankData rank)
        {
            TraceLog.Trace("MysqlGameDBOperator.QueryGameDbRank rankId {0} realmId {1} groupId {2}", rankId, realmId, groupId);
            // Maps a realm to a table suffix from 1 to 10. For example, realmId 23 gives 3 and
            // reads tbrank_3, and realmId 40 gives 0, which becomes 10 and reads tbrank_10.
            // ReplaceGameRank uses the same mapping, and the two must stay identical or reads will
            // look in a different table than writes.
            int rankMod = realmId % 10;
            if( rankMod == 0)
            {
                rankMod = 10;
            }
            String sql = String.Format("select * from tbrank_{0} where rankId={1} and realmid={2} and groupId={3} and beginTime={4}",
                rankMod, rankId, realmId, groupId, beginTime);
            MySqlDataReader reader = m_mySqlDb.ExecReader(sql);
            if (null == reader)
            {
                TraceLog.Trace("MysqlGameDBOperator.QueryGameDbRank return reader is null");
                return false;
            }
            if (!reader.HasRows)
            {
                TraceLog.Trace("MysqlGameDBOperator.QueryGameDbRank no record in table");
                reader.Close();
                return true;
            }
            try
            {
                reader.Read();
                int dataidx = reader.GetOrdinal("rankData");
                // The 100 KB scratch buffer follows the same read-trim-unzip-parse pattern as the
                // other blob readers.
                byte[] arrayData = new byte[1024 * 100];
                Int64 lFacilityDataLength = reader.GetBytes(dataidx, 0, arrayData, 0, arrayData.Length);
                byte[] deArry = new byte[lFacilityDataLength];
                System.Buffer.BlockCopy(arrayData, 0, deArry, 0, (int)lFacilityDataLength);
                deArry = UnzipData(deArry);
                StructMessageParseUtils.ParseFrom(ref rank, deArry);
                TraceLog.Trace("MysqlGameDBOperator.QueryRank succ, rankId {0} realmId {1}", rankId, realmId);
                return true;
            }
            catch (Exception ex)
            {
                TraceLog.Exception(ex);
            }
            finally
            {
                reader.Close();
            }
            return false;
        }

        /// <summary>
        /// Writes a rank blob into tbrank_1 through tbrank_10 with REPLACE, overwriting a row with
        /// the same primary key.
        /// </summary>
        public override bool ReplaceGameRank(int rankId, int realmId, int groupId, int beginTime, ref DBRankData rankData)
        {
            // This must match the mapping in QueryGameDbRank exactly. For example, realmId 15
            // writes tbrank_5 and realmId 30 writes tbrank_10.
            int rankMod = realmId % 10;
            if (rankMod == 0)
            {
                rankMod = 10;
            }
            TraceLog.Trace("MysqlGameDBOperator.ReplaceRank rankId {0} realmId {1} groupId {2}", rankId, realmId, groupId);
            String sql = "replace into tbrank_" + rankMod.ToString() +" set rankId=?rankId, realmId=?realmId,groupId=?groupId,beginTime=?beginTime,rankData=?rankData";
            MySqlParameter parameterRankId = new MySqlParameter("?rankId", MySqlDbType.Int32) { Value = rankId };
            MySqlParameter parameterRealmId = new MySqlParameter("?realmId", MySqlDbType.Int32) { Value = realmId };
            MySqlParameter parameterGroupId = new MySqlParameter("?groupId", MySqlDbType.Int32) { Value = groupId };
            // beginTime is an int in this method and its query twin, and it is bound as Int32.
            MySqlParameter parameterBeginTime = new MySqlParameter("?beginTime", MySqlDbType.Int32) { Value = beginTime };
            byte[] arrayData = StructMessageParseUtils.ToByteArray(ref rankData);
            arrayData = ZipData(arrayData);
            MySqlParameter parameterData = new MySqlParameter("?rankData", MySqlDbType.MediumBlob) { Value = arrayData };
            MySqlDataReader reader = m_mySqlDb.ExecReader(sql, parameterRankId, parameterRealmId, parameterGroupId, parameterBeginTime, parameterData);
            if (null == reader)
            {
                TraceLog.Trace("MysqlGameDBOperator.ReplaceRank no record in table, return reader is null");
                return false;
            }
            reader.Close();
            TraceLog.Trace("MysqlGameDBOperator.ReplaceRank succ, rankId {0} realmId {1} groupId {2}", rankId, realmId, groupId);
            return true;
        }

        /// <summary>
        /// Searches all hundred user tables in one statement and collects the matching uids into
        /// res.TargetUid. It returns false when nothing matches, as well as on a failed statement
        /// or an exception.
        /// </summary>
        public override bool SearchRoleByName(long fromUid, string condition, ref SSPlayerSearchRoleDBByNameRes res)
        {
            // Builds "select uid from (B1 union all B2 ... union all B100) as tbuser", where each
            // Bi is "select uid from tbuser_i where" followed by the condition text.
            StringBuilder sb = new StringBuilder("select uid from (");
            for (int i = 1; i <= 100; ++i)
            {
                // condition is inserted verbatim as raw SQL into each of the hundred branches. It
                // must therefore be a complete WHERE expression valid against every tbuser_ table.
                sb.Append("select uid from tbuser_" + i.ToString() + " where " + condition);
                // "union all" goes between branches only, so none follows the hundredth.
                if(i != 100)
                {
                    sb.Append(" union all ");
                }
            }
            // The outer query drops the searching player's own uid and caps the result at
            // TargetUid.GetMaxCount() rows, so the read loop returns at most that many uids.
            sb.Append(") as tbuser where uid != " + fromUid.ToString() +" limit " + res.TargetUid.GetMaxCount().ToString());
            TraceLog.Trace("MysqlGameDBOperator.SearchRoleByName exec sql: {0}", sb.ToString());
            MySqlDataReader reader = m_mySqlDb.ExecReader(sb.ToString());
            if (null == reader)
            {
                TraceLog.Trace("MysqlGameDBOperator.QueryRole no record in tbuser , return reader is null!");
                return false;
            }
            if (!reader.HasRows)
            {
                TraceLog.Trace("MysqlGameDBOperator.QueryRole no record in tbuser");
                reader.Close();
                return false;
            }
            try
            {
                // Rows are appended in the order MySQL returns them; the statement has no ORDER
                // BY.
                while (reader.Read())
                {
                    res.TargetUid.Add(reader.GetInt64("uid"));
                }
                return true;
            }
            catch (Exception ex)
            {
                TraceLog.Exception(ex);
            }
            finally
            {
                reader.Close();
            }
            return false;
        }

        /// <summary>
        /// Loads every union of a realm and streams the unions to remoteAppID through
        /// UnionOp.DoQueryUnionDb, in batches of res.UnionList.GetMaxCount() entries. The method
        /// itself returns no data. Total counts all rows across batches but is set only before the
        /// final send, together with IsEnd.
        /// </summary>
        public override bool QueryUnion(int realmId, uint remoteAppID)
        {
            TraceLog.Trace("MysqlGameDBOperator.QueryUnion realmId {0}", realmId);
            String tableName = GameDBServerUtils.GetUnionTableName(realmId);
            String sql = String.Format("select * from {0} where realmId={1}", tableName, realmId);
            MySqlDataReader reader = m_mySqlDb.ExecReader(sql);
            if (null == reader)
            {
                TraceLog.Trace("MysqlGameDBOperator.QueryUnion return reader is null");
                return false;
            }
            int total = 0;
            SSQueryUnionDbRes res = new SSQueryUnionDbRes();
            res.Ret = 0;
            res.RealmId = realmId;
            // An empty result still sends one message with Total 0 and IsEnd set, then returns
            // true.
            if (!reader.HasRows)
            {
                TraceLog.Trace("MysqlGameDBOperator.QueryUnion no record in table");
                reader.Close();
                res.Total = total;
                res.IsEnd = 1;
                UnionOp.DoQueryUnionDb(remoteAppID, ref res);
                return true;
            }
            try
            {
                // A 400 KB scratch buffer is reused for every row; each GetBytes call writes from
                // index 0.
                byte[] arrayData = new byte[1024 * 400];
                while (reader.Read())
                {
                    total++;
                    DBUnionAllData unionData = new DBUnionAllData();
                    int dataidx = reader.GetOrdinal("data");
                    Int64 lFacilityDataLength = reader.GetBytes(dataidx, 0, arrayData, 0, arrayData.Length);
                    byte[] deArry = new byte[lFacilityDataLength];
                    System.Buffer.BlockCopy(arrayData, 0, deArry, 0, (int)lFacilityDataLength);
                    deArry = UnzipData(deArry);
                    StructMessageParseUtils.ParseFrom(ref unionData, deArry);
                    res.UnionList.Add(ref unionData);
                    // Unlike QueryBattleRecord, the fullness check comes after the add. With a
                    // capacity of 10 and exactly 10 rows, the full batch goes out without IsEnd,
                    // and the final message then carries an empty list with Total 10 and IsEnd
                    // set.
                    if (res.UnionList.Count == res.UnionList.GetMaxCount())
                    {
                        UnionOp.DoQueryUnionDb(remoteAppID, ref res);
                        res.UnionList.Clear();
                    }
                }
                // This method has no finally block, so the reader is closed explicitly on the
                // success path here and on the exception path below.
                reader.Close();
                res.Total = total;
                res.IsEnd = 1;
                UnionOp.DoQueryUnionDb(remoteAppID, ref res);
                return true;
            }
            catch (Exception ex)
            {
                reader.Close();
                TraceLog.Exception(ex);
                // On an exception, the receiver gets a message with Ret -1, sent after any batches
                // already delivered, and the method returns false. This path does not set IsEnd or
                // Total.
                res.Ret = -1;
                UnionOp.DoQueryUnionDb(remoteAppID, ref res);
            }
            return false;
        }

        /// <summary>
        /// Mirrors QueryUnion for union members. It reads every row of the realm's union-role table
        /// and streams DBUnionRoleOne entries through UnionOp.DoQueryUnionRoleDb. It follows the
        /// same batching after each add, the same final Total and IsEnd message, and the same Ret
        /// -1 message on an exception.
        /// </summary>
        public override bool QueryUnionRole(int realmId, uint remoteAppID)
        {
            TraceLog.Trace("MysqlGameDBOperator.QueryUnionRole realmId {0}", realmId);
            String tableName = GameDBServerUtils.GetUnionRoleTableName(realmId);
            String sql = String.Format("select * from {0} where realmId={1}", tableName, realmId);
            MySqlDataReader reader = m_mySqlDb.ExecReader(sql);
            if (null == reader)
            {
                TraceLog.Trace("MysqlGameDBOperator.QueryUnionRole return reader is null");
                return false;
            }
            int total = 0;
            SSQueryUnionRoleDbRes res = new SSQueryUnionRoleDbRes();
            res.Ret = 0;
            res.RealmId = realmId;
            if (!reader.HasRows)
            {
                TraceLog.Trace("MysqlGameDBOperator.QueryUnionRole no record in table");
                reader.Close();
                res.Total = total;
                res.IsEnd = 1;
                UnionOp.DoQueryUnionRoleDb(remoteAppID, ref res);
                return true;
            }
            try
            {
                // The scratch buffer here is 50240 bytes, which bounds how much of each stored,
                // zipped member blob is read.
                byte[] arrayData = new byte[50240];
                while (reader.Read())
                {
                    total++;
                    arrayData.Initialize();
                    DBUnionRoleOne unionData = new DBUnionRoleOne();
                    int dataidx = reader.GetOrdinal("data");
                    Int64 lFacilityDataLength = reader.GetBytes(dataidx, 0, arrayData, 0, arrayData.Length);
                    byte[] deArry = new byte[lFacilityDataLength];
                    System.Buffer.BlockCopy(arrayData, 0, deArry, 0, (int)lFacilityDataLength);
                    deArry = UnzipData(deArry);
                    StructMessageParseUtils.ParseFrom(ref unionData, deArry);
                    res.RoleList.Add(ref unionData);
                    // With a capacity of N, the N-th row sends a full batch. An exact multiple of
                    // N rows therefore ends with an empty final IsEnd message.
                    if (res.RoleList.Count == res.RoleList.GetMaxCount())
                    {
                        UnionOp.DoQueryUnionRoleDb(remoteAppID, ref res);
                        res.RoleList.Clear();
                    }
                }
                reader.Close();
                res.Total = total;
                res.IsEnd = 1;
                UnionOp.DoQueryUnionRoleDb(remoteAppID, ref res);
                return true;
            }
            catch (Exception ex)
            {
                reader.Close();
                TraceLog.Exception(ex);
                res.Ret = -1;
                UnionOp.DoQueryUnionRoleDb(remoteAppID, ref res);
            }
            return false;
        }

        /// <summary>
        /// Saves a whole union with REPLACE, keyed as the table defines. unionId, level and
        /// leaderUid are copied out of req.Data.BaseData into searchable columns next to the zipped
        /// full req.Data. QueryUnion parses that full blob back as DBUnionAllData.
        /// </summary>
        public override bool UpdateUnionInfo(ref SSSaveUnionDbReq req)
        {
            // The table comes from req.RealmId. QueryUnion derives its table from the realm id in
            // the same way, so writes and reads meet.
            String tableName = GameDBServerUtils.GetUnionTableName(req.RealmId);
            TraceLog.Trace("MysqlGameDBOperator.UpdateUnionInfo unionid:{0} to realmId:{1}", req.Data.BaseData.UnionId, req.RealmId);
            String sql = string.Concat("replace into ", tableName, " set unionId=?unionId,realmId=?realmId,level=?level,leaderUid=?leaderUid,data=?data");
            MySqlParameter parameterUnionId = new MySqlParameter("?unionId", MySqlDbType.Int64) { Value = req.Data.BaseData.UnionId };
            MySqlParameter parameterRealmId = new MySqlParameter("?realmId", MySqlDbType.Int32) { Value = req.RealmId };
            MySqlParameter parameterLevel = new MySqlParameter("?level", MySqlDbType.Int32) { Value = req.Data.BaseData.Level };
            MySqlParameter parameterLeaderUid = new MySqlParameter("?leaderUid", MySqlDbType.Int64) { Value = req.Data.BaseData.LeaderUid };
            byte[] arrayData = StructMessageParseUtils.ToByteArray(ref req.Data);
            arrayData = ZipData(arrayData);
            MySqlParameter parameterData = new MySqlParameter("?data", MySqlDbType.MediumBlob) { Value = arrayData };
            MySqlDataReader reader = m_mySqlDb.ExecReader(sql, parameterUnionId, parameterRealmId, parameterLevel, parameterLeaderUid, parameterData);
            if (null == reader)
            {
                TraceLog.Error("MysqlGameDBOperator.UpdateUnionInfo failed, return reader is null!");
                return false;
            }
            reader.Close();
            TraceLog.Trace("MysqlGameDBOperator.UpdateUnionInfo unionid {0} to table success", req.Data.BaseData.UnionId);
            return true;
        }

        /// <summary>
        /// Saves one union member with REPLACE. uid, unionId and realmId are copied from
        /// req.BaseData into columns, and req.BaseData is also zipped into the data blob that
        /// QueryUnionRole parses as DBUnionRoleOne.
        /// </summary>
        public override bool UpdateUnionRole(ref SSSaveUnionRoleDbReq req)
        {
            String tableName = GameDBServerUtils.GetUnionRoleTableName(req.BaseData.RealmId);
            TraceLog.Trace("MysqlGameDBOperator.UpdateUnionRole uid {0} to realmid {1}", req.BaseData.Uid, req.BaseData.RealmId);
            String sql = string.Concat("replace into ", tableName, " set uid=?uid,unionId=?unionId,realmId=?realmId,data=?data");
            MySqlParameter parameterUid = new MySqlParameter("?uid", MySqlDbType.Int64) { Value = req.BaseData.Uid };
            MySqlParameter parameterUnionId = new MySqlParameter("?unionId", MySqlDbType.Int64) { Value = req.BaseData.UnionId };
            MySqlParameter parameterRealmId = new MySqlParameter("?realmId", MySqlDbType.Int32) { Value = req.BaseData.RealmId };
            byte[] arrayData = StructMessageParseUtils.ToByteArray(ref req.BaseData);
            arrayData = ZipData(arrayData);
            MySqlParameter parameterData = new MySqlParameter("?data", MySqlDbType.Blob) { Value = arrayData };
            MySqlDataReader reader = m_mySqlDb.ExecReader(sql, parameterUid, parameterUnionId, parameterRealmId, parameterData);
            if (null == reader)
            {
                TraceLog.Error("MysqlGameDBOperator.UpdateUnionRole failed, return reader is null!");
                return false;
            }
            reader.Close();
            TraceLog.Trace("MysqlGameDBOperator.UpdateUnionRole uid {0} to table success", req.BaseData.Uid);
            return true;
        }

        /// <summary>
        /// Stores an arena battle video with its attacker, defender and an effectiveTimes counter.
        /// ArenaDelVideo decrements that counter and deletes the row once it reaches zero. Because
        /// the statement is REPLACE, it also resets the counter for an existing battleId.
        /// </summary>
        public override bool ReplaceArenaVideo(ulong battleId, int realmId, long attackUid, long defenceUid, int effectiveTimes, ref DBArenaVideoData data)
        {
            TraceLog.Trace("MysqlGameDBOperator.ReplaceArenaVideo battleId {0} attckUid {1} defenceUid {2}", battleId, attackUid, defenceUid);
            String sql = "REPLACE INTO tb_arena_video SET battleId=?battleId, realmId=?realmId, attackUid=?attackUid, defenceUid=?defenceUid,effectiveTimes=?effectiveTimes,data=?data";
            // battleId is bound as UInt64 here. QueryArenaVideo and ArenaDelVideo format the same
            // unsigned value into their SQL text.
            MySqlParameter parameterBattleId = new MySqlParameter("?battleId", MySqlDbType.UInt64) { Value = battleId };
            MySqlParameter parameterRealmId = new MySqlParameter("?realmId", MySqlDbType.Int32) { Value = realmId };
            MySqlParameter parameterAttackUid = new MySqlParameter("?attackUid", MySqlDbType.Int64) { Value = attackUid };
            MySqlParameter parameterDefenceUid = new MySqlParameter("?defenceUid", MySqlDbType.Int64) { Value = defenceUid };
            MySqlParameter parameterEffectiveTimes = new MySqlParameter("?effectiveTimes", MySqlDbType.Int32) { Value = effectiveTimes };
            byte[] arrayData = StructMessageParseUtils.ToByteArray(ref data);
            arrayData = ZipData(arrayData);
            MySqlParameter parameterData = new MySqlParameter("?data", MySqlDbType.Blob) { Value = arrayData };
            MySqlDataReader reader = m_mySqlDb.ExecReader(sql, parameterBattleId, parameterRealmId, parameterAttackUid, parameterDefenceUid, parameterEffectiveTimes, parameterData);
            if (null == reader)
            {
                TraceLog.Trace("MysqlGameDBOperator.ReplaceArenaVideo no record in table, return reader is null");
                return false;
            }
            reader.Close();
            TraceLog.Trace("MysqlGameDBOperator.ReplaceArenaVideo succ, battleId {0} attckUid {1} defenceUid {2}", battleId, attackUid, defenceUid);
            return true;
        }

        /// <summary>
        /// Loads one arena video. It fills the attacker, defender and remaining effectiveTimes
        /// straight from columns, and parses the data blob into res.Data. A missing row gives
        /// false.
        /// </summary>
        public override bool QueryArenaVideo(ulong battleId, ref SSArenaQueryVideoRes res)
        {
            TraceLog.Trace("MysqlGameDBOperator.QueryArenaVideo battleId {0} ", battleId);
            String sql = string.Format("SELECT * FROM tb_arena_video WHERE battleId={0}", battleId);
            MySqlDataReader reader = m_mySqlDb.ExecReader(sql);
            if (null == reader)
            {
                TraceLog.Trace("MysqlGameDBOperator.QueryArenaVideo return reader is null");
                return false;
            }
            if (!reader.HasRows)
            {
                TraceLog.Trace("MysqlGameDBOperator.QueryArenaVideo no record in table");
                reader.Close();
                return false;
            }
            try
            {
                reader.Read();
                res.AttackUid = reader.GetInt64("attackUid");
                res.DefenceUid = reader.GetInt64("defenceUid");
                res.EffectiveTimes = reader.GetInt32("effectiveTimes");
                int dataidx = reader.GetOrdinal("data");
                // The 50240-byte buffer bounds how much of the stored, zipped video blob is read.
                byte[] arrayData = new byte[50240];
                Int64 lFacilityDataLength = reader.GetBytes(dataidx, 0, arrayData, 0, arrayData.Length);
                byte[] deArry = new byte[lFacilityDataLength];
                System.Buffer.BlockCopy(arrayData, 0, deArry, 0, (int)lFacilityDataLength);
                deArry = UnzipData(deArry);
                StructMessageParseUtils.ParseFrom(ref res.Data, deArry);
                TraceLog.Trace("MysqlGameDBOperator.QueryArenaVideo succ, battleId {0}", battleId);
                return true;
            }
            catch (Exception ex)
            {
                TraceLog.Exception(ex);
            }
            finally
            {
                reader.Close();
            }
            return false;
        }

        /// <summary>
        /// Consumes one use of a video. It decrements effectiveTimes, then deletes the row once the
        /// count is at or below zero. For example, a video stored with effectiveTimes 2 survives
        /// the first call at 1 and is deleted on the second. The update must run before the delete;
        /// in the other order, a row at 1 would not be removed until a third call.
        /// </summary>
        public override bool ArenaDelVideo(ulong battleId)
        {
            TraceLog.Trace("MysqlGameDBOperator.ArenaDelVideo battleId {0} ", battleId);
            String sql = String.Format("UPDATE tb_arena_video SET effectiveTimes = effectiveTimes - 1 WHERE battleId = {0};", battleId);
            MySqlDataReader reader = m_mySqlDb.ExecReader(sql);
            if (null == reader)
            {
                TraceLog.Trace("MysqlGameDBOperator.ArenaDelVideo no record in table battleId {0}", battleId);
                return false;
            }
            reader.Close();
            // The delete is conditional. A video that still has uses left matches nothing and
            // stays in place, and the call still returns true.
            sql = String.Format("DELETE FROM tb_arena_video WHERE battleId={0} AND effectiveTimes <= 0;", battleId);
            reader = m_mySqlDb.ExecReader(sql);
            if (null == reader)
            {
                TraceLog.Trace("MysqlGameDBOperator.ArenaDelVideo no record in battleId {0}  return reader = null", battleId);
                return false;
            }
            reader.Close();

            TraceLog.Trace("MysqlGameDBOperator.ArenaDelVideo success battleId {0}", battleId);
            return true;
        }

        /// <summary>
        /// Loads a player's friend data from three blob columns of one row: self, list and op. A
        /// missing row gives true and leaves all three refs as passed in.
        /// </summary>
        public override bool QueryFriendList(long uid, ref DBFriendSelf self, ref DBFriendList list, ref DBFriendOpData opData)
        {
            String tableName = GameDBServerUtils.GetFriendTableName(uid);
            TraceLog.Trace("MysqlGameDBOperator.QueryFriendList uid {0} to table {1}", uid, tableName);
            String sql = String.Format("select * from {0} where uid={1}", tableName, uid);
            MySqlDataReader reader = m_mySqlDb.ExecReader(sql);
            if (null == reader)
            {
                TraceLog.Trace("MysqlGameDBOperator.QueryFriendList no record in table {0}, return reader is null!", tableName);
                return false;
            }
            if (!reader.HasRows)
            {
                TraceLog.Trace("MysqlGameDBOperator.QueryFriendList no record in table {0}", tableName);
                reader.Close();
                return true;
            }
            try
            {
                reader.Read();
                int dataidx = reader.GetOrdinal("self");
                // One 100 KB buffer serves all three columns in turn. Each GetBytes call rewrites
                // it from index 0, and its returned length bounds the copy.
                byte[] arrayData = new byte[1024 * 100];
                Int64 lFacilityDataLength = reader.GetBytes(dataidx, 0, arrayData, 0, arrayData.Length);
                byte[] deArry = new byte[lFacilityDataLength];
                System.Buffer.BlockCopy(arrayData, 0, deArry, 0, (int)lFacilityDataLength);
                deArry = UnzipData(deArry);
                StructMessageParseUtils.ParseFrom(ref self, deArry);

                dataidx = reader.GetOrdinal("list");
                lFacilityDataLength = reader.GetBytes(dataidx, 0, arrayData, 0, arrayData.Length);
                // The list and op columns may be empty. A zero length skips unzipping and parsing,
                // so the corresponding ref keeps the value the caller passed in. The self column
                // gets no such check and is always parsed.
                if(lFacilityDataLength > 0)
                {
                    deArry = new byte[lFacilityDataLength];
                    System.Buffer.BlockCopy(arrayData, 0, deArry, 0, (int)lFacilityDataLength);
                    deArry = UnzipData(deArry);
                    StructMessageParseUtils.ParseFrom(ref list, deArry);
                }

                dataidx = reader.GetOrdinal("op");
                lFacilityDataLength = reader.GetBytes(dataidx, 0, arrayData, 0, arrayData.Length);
                if(lFacilityDataLength > 0)
                {
                    deArry = new byte[lFacilityDataLength];
                    System.Buffer.BlockCopy(arrayData, 0, deArry, 0, (int)lFacilityDataLength);
                    deArry = UnzipData(deArry);
                    StructMessageParseUtils.ParseFrom(ref opData, deArry);
                }
               
                TraceLog.Trace("MysqlGameDBOperator.QueryFriendList query success uid {0} ", uid);
                return true;
            }
            catch (Exception ex)
            {
                TraceLog.Exception(ex);
            }
            finally
            {
                reader.Close();
            }
            return false;
        }

        /// <summary>
        /// Reads only the self column of the friend row, using a 56 KB buffer. A missing row
        /// returns true with self unchanged, as in QueryFriendList.
        /// </summary>
        public override bool QueryFriendSelf(long uid, ref DBFriendSelf self)
         {
            String tableName = GameDBServerUtils.GetFriendTableName(uid);
            TraceLog.Trace("MysqlGameDBOperator.QueryFriendSelf uid {0} to table {1}", uid, tableName);
            String sql = String.Format("select self from {0} where uid={1}", tableName, uid);
            MySqlDataReader reader = m_mySqlDb.ExecReader(sql);
            if (null == reader)
            {
                TraceLog.Trace("MysqlGameDBOperator.QueryFriendSelf no record in table {0}, return reader is null!", tableName);
                return false;
            }
            if (!reader.HasRows)
            {
                TraceLog.Trace("MysqlGameDBOperator.QueryFriendSelf no record in table {0}", tableName);
                reader.Close();
                return true;
            }
            try
            {
                reader.Read();
                int dataidx = reader.GetOrdinal("self");
                byte[] arrayData = new byte[1024 * 56];
                Int64 lFacilityDataLength = reader.GetBytes(dataidx, 0, arrayData, 0, arrayData.Length);
                byte[] deArry = new byte[lFacilityDataLength];
                System.Buffer.BlockCopy(arrayData, 0, deArry, 0, (int)lFacilityDataLength);
                deArry = UnzipData(deArry);
                StructMessageParseUtils.ParseFrom(ref self, deArry);
               
                TraceLog.Trace("MysqlGameDBOperator.QueryFriendSelf query success uid {0} ", uid);
                return true;
            }
            catch (Exception ex)
            {
                TraceLog.Exception(ex);
            }
            finally
            {
                reader.Close();
            }
            return false;
        }

        /// <summary>
        /// Writes all three friend blobs for a uid. With binsert false, it runs an UPDATE, which
        /// changes nothing when no row exists yet and still returns true. With binsert true, it
        /// runs a REPLACE that creates or overwrites the row. The caller chooses through binsert
        /// which case applies.
        /// </summary>
        public override bool UpdateFriendList(long uid, ref DBFriendSelf self, ref DBFriendList list, ref DBFriendOpData op, bool binsert)
        {
            String tableName = GameDBServerUtils.GetFriendTableName(uid);
            TraceLog.Trace("MysqlGameDBOperator.UpdateFriendList uid {0} to table {1}", uid, tableName);
            // uid is a long and is written into the statement text as a number. The three blobs
            // are the only bound parameters, and both statement forms use the same three
            // placeholders.
            String sql = string.Concat("update ", tableName, " set self=?self,list=?list,op=?op where uid=", uid.ToString());
            if (binsert)
            {
                sql = String.Format("replace into {0} (uid,self,list,op) values({1},?self,?list,?op)", tableName, uid);
            }

            byte[] arrayFriendSelf = StructMessageParseUtils.ToByteArray(ref self);
            arrayFriendSelf = ZipData(arrayFriendSelf);
            // self, list and op are each zipped separately, matching the per-column unzipping in
            // QueryFriendList and QueryFriendSelf.
            MySqlParameter parameterSelf = new MySqlParameter("?self", MySqlDbType.Blob) { Value = arrayFriendSelf };

            byte[] arrayFriendList = StructMessageParseUtils.ToByteArray(ref list);
            arrayFriendList = ZipData(arrayFriendList);
            MySqlParameter parameterList = new MySqlParameter("?list", MySqlDbType.Blob) { Value = arrayFriendList };

            byte[] arrayFriendOp = StructMessageParseUtils.ToByteArray(ref op);
            arrayFriendOp = ZipData(arrayFriendOp);
            MySqlParameter parameterOp = new MySqlParameter("?op", MySqlDbType.Blob) { Value = arrayFriendOp };

            TraceLog.Trace("MysqlGameDBOperator.UpdateFriendList exec sql: {0}", sql);
            MySqlDataReader reader = m_mySqlDb.ExecReader(sql, parameterSelf, parameterList, parameterOp);
            if (null == reader)
            {
                TraceLog.Error("MysqlGameDBOperator.UpdateFriendList failed, return reader is null!");
                return false;
            }
            reader.Close();
            TraceLog.Trace("MysqlGameDBOperator.UpdateFriendList uid {0} to table success", uid);
            return true;
        }

        /// <summary>
        /// Saves one arena season with REPLACE, keyed by arena type and arena realm. The whole
        /// seasonInfo, including those two fields, is zipped into the data column.
        /// QueryArenaSeasonData parses it back as ArenaSeasonInfo.
        /// </summary>
        public override bool ReplaceArenaSeason(ref ArenaSeasonInfo seasonInfo)
        {
            TraceLog.Trace("MysqlGameDBOperator.ReplaceArenaSeason arenaType {0} arenaRealmId {1}", seasonInfo.ArenaType, seasonInfo.ArenaRealmId);
            String sql = "REPLACE INTO tb_arena_season SET arenaType=?arenaType, arenaRealmId=?arenaRealmId, data=?data";
            // ArenaType is bound with the UInt64 parameter type, and QueryArenaSeasonData matches
            // it as a plain number in its WHERE clause.
            MySqlParameter parameterArenaType = new MySqlParameter("?arenaType", MySqlDbType.UInt64) { Value = seasonInfo.ArenaType };
            MySqlParameter parameterArenaRealmId = new MySqlParameter("?arenaRealmId", MySqlDbType.Int32) { Value = seasonInfo.ArenaRealmId };
            byte[] arrayData = StructMessageParseUtils.ToByteArray(ref seasonInfo);
            arrayData = ZipData(arrayData);
            MySqlParameter parameterData = new MySqlParameter("?data", MySqlDbType.MediumBlob) { Value = arrayData };
            MySqlDataReader reader = m_mySqlDb.ExecReader(sql, parameterArenaType, parameterArenaRealmId, parameterData);
            if (null == reader)
            {
                TraceLog.Trace("MysqlGameDBOperator.ReplaceArenaSeason no record in table, return reader is null");
                return false;
            }
            reader.Close();
            TraceLog.Trace("MysqlGameDBOperator.ReplaceArenaSeason succ, arenaType {0} arenaRealmId {1}", seasonInfo.ArenaType, seasonInfo.ArenaRealmId);
            return true;
        }

        /// <summary>
        /// Loads the season record for one arena type and realm. A missing row gives true and
        /// leaves seasonInfo as passed in, so a caller cannot tell a missing season from a loaded
        /// one by the return value alone.
        /// </summary>
        public override bool QueryArenaSeasonData(int arenaType, int arenaRealmId, ref ArenaSeasonInfo seasonInfo)
        {
            TraceLog.Trace("MysqlGameDBOperator.QueryArenaSeasonData  arenaType {0} arenaRealmId {1}", arenaType, arenaRealmId);
            String sql = string.Format("select * from tb_arena_season where arenaType={0} and arenaRealmId={1};", arenaType, arenaRealmId);
            MySqlDataReader reader = m_mySqlDb.ExecReader(sql);
            if (null == reader)
            {
                TraceLog.Trace("MysqlGameDBOperator.QueryArenaSeasonData return reader is null");
                return false;
            }
            if (!reader.HasRows)
            {
                TraceLog.Trace("MysqlGameDBOperator.QueryArenaSeasonData no record in table");
                reader.Close();
                return true;
            }
            try
            {
                reader.Read();
                int dataidx = reader.GetOrdinal("data");
                // The blob is read through a 100 KB scratch buffer, like the other arena readers,
                // and the stored, zipped season data is read at most up to that size.
                byte[] arrayData = new byte[1024 * 100];
                Int64 lFacilityDataLength = reader.GetBytes(dataidx, 0, arrayData, 0, arrayData.Length);
                byte[] deArry = new byte[lFacilityDataLength];
                System.Buffer.BlockCopy(arrayData, 0, deArry, 0, (int)lFacilityDataLength);
                deArry = UnzipData(deArry);
                StructMessageParseUtils.ParseFrom(ref seasonInfo, deArry);
                TraceLog.Trace("MysqlGameDBOperator.QueryArenaSeasonData succ,arenaType {0} arenaRealmId {1}", arenaType, arenaRealmId);
                return true;
            }
            catch (Exception ex)
            {
                TraceLog.Exception(ex);
            }
            finally
            {
                reader.Close();
            }
            return false;
        }
    }
}
