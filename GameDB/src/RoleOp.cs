/*
 * Handles role requests from other servers against the game database. These cover the login fetch,
 * which creates the role on the first fetch, role saves, GM queries and freezes, push ID storage
 * and lookup, offline role lookup and name search. Each handler reads its request struct from the
 * packet by reference and calls GameDBOperator methods. Every handler except the push ID save then
 * replies through the shared packet sender. Replies echo request fields such as uid, sequence
 * numbers and server IDs. A role counts as frozen while the current time in seconds is at or
 * before its stored freeze time.
 */
using System;
using System.Text;
using Welritra;
using ProtoCSStruct;
using MongoDB.Bson;
using MongoDB.Driver;

namespace GameDB
{
    public static class RoleOp
    {
        /// <summary>
        /// GM lookup: each step only sets fields and processing always goes on to the role lookup,
        /// so Ret keeps the value of the last step that set it.
        /// </summary>
        public static void OnGMQueryRoleReq(uint remoteAppID, StructPacket packet, GameDBOperator dbOperator)
        {
            ref var req = ref packet.GetMessage<SSGmQueryUserRoleInfoReq>();
            TraceLog.Debug("OnQueryRoleReq uid {0}", req.Uid);
            
            SSGmQueryUserRoletInfoRes res = new SSGmQueryUserRoletInfoRes();
            res.Id = req.Id;
            // Starts at 0, which no positive clock value is at or below, so a role without a
            // freeze time is never treated as frozen.
            long freezeTime = 0;
            // A return of -1 counts as failure; any other return value goes on to the freeze
            // check.
            if (dbOperator.QueryFreezeTime(req.Uid, out freezeTime) == -1)
            {
                TraceLog.Error("OnQueryRoleReq.QueryFreezeTime exception ret = -1");
                res.Ret = -1;
            }

            long nowTime = GameDBServerUtils.GetTimeSecond();
            // The comparison is inclusive. With freezeTime 1000, a time of 1000 is still frozen
            // and a time of 1001 is not.
            if (nowTime <= freezeTime)
            {
                TraceLog.Debug("OnQueryRoleReq query role uid {0} freezed freezeTime {1} nowTime {2}",
                    req.Uid, freezeTime, nowTime);
                res.Ret = (int)CSErrCode.FreezePlayer;
                res.FreezeTime = freezeTime;
            }


            string firebasePushId = null;
            // On success Ret becomes None, whatever an earlier step set. On a miss no role is
            // created, unlike in the login fetch.
            if (dbOperator.QueryRole(req.Uid, ref res.RoleBase, ref res.RoleData, ref res.UnimportanceData, out firebasePushId))
            {
                res.Ret = (int)CSErrCode.None;
                TraceLog.Debug("OnQueryRoleReq query role success, uid {0}  level {1} exp {2}",
                    res.RoleBase.Uid, res.RoleBase.Level, res.RoleBase.Exp);
            }

            GameDBServerUtils.GetPacketSender().SendToServerByID<SSGmQueryUserRoletInfoRes>(
                remoteAppID, InterServerMessageID.IST_GMPROXY_GM_GAMEDB_QUERYROLE_RES, ref res, packet.ObjectID, packet.ServerID);
        }

        /// <summary>
        /// Login fetch: a failed freeze lookup or a frozen role returns early with no role data. An
        /// unknown uid gets a new default role inserted and returned.
        /// </summary>
        public static void OnQueryRoleReq(uint remoteAppID, StructPacket packet, GameDBOperator dbOperator)
        {
            ref var req = ref packet.GetMessage<SSQueryRoleDbReq>();
            TraceLog.Debug("OnQueryRoleReq uid {0}", req.Uid);
            
            SSQueryRoleDbRes res = new SSQueryRoleDbRes();
            // These fields are copied from the request into the reply unchanged, including the
            // rival list.
            res.Uid = req.Uid;
            res.IsGm = req.IsGm;
            res.GameServerID = req.GameServerID;
            res.ArenaEnterType = req.ArenaEnterType;
            res.AreaType = req.AreaType;
            res.Reason = req.Reason;
            res.RivalList = req.RivalList;

            long freezeTime = 0;
            // A failed freeze lookup is reported as Ret -1 before any role data is read.
            if (dbOperator.QueryFreezeTime(req.Uid, out freezeTime) == -1)
            {
                TraceLog.Error("OnQueryRoleReq.QueryFreezeTime exception ret = -1");
                res.Ret = -1;
                GameDBServerUtils.GetPacketSender().SendToServerByID<SSQueryRoleDbRes>(
                    remoteAppID, InterServerMessageID.IST_GMPROXY_LOGIN_GAMEDB_FETCH_ROLE_ACK, ref res, packet.ObjectID, packet.ServerID);
                return;
            }
            else
            {
                long nowTime = GameDBServerUtils.GetTimeSecond();
                // A frozen role gets FreezePlayer and its freeze time, but no role data. The
                // comparison is inclusive, as in the GM query.
                if (nowTime <= freezeTime)
                {
                    TraceLog.Debug("OnQueryRoleReq query role uid {0} freezed freezeTime {1} nowTime {2}",
                        req.Uid, freezeTime, nowTime);
                    res.Ret = (int)CSErrCode.FreezePlayer;
                    res.FreezeTime = freezeTime;
                    GameDBServerUtils.GetPacketSender().SendToServerByID<SSQueryRoleDbRes>(
                        remoteAppID, InterServerMessageID.IST_GMPROXY_LOGIN_GAMEDB_FETCH_ROLE_ACK, ref res, packet.ObjectID, packet.ServerID);
                    return;
                }
            }


            string firebasePushId = null;
            // QueryRole fills the three role sections in place through the refs and returns the
            // stored push ID separately.
            if (dbOperator.QueryRole(req.Uid, ref res.RoleBase, ref res.RoleData, ref res.UnimportanceData, out firebasePushId))
            {
                res.Ret = (int)CSErrCode.None;
                TraceLog.Debug("OnQueryRoleReq query role success, uid {0}  level {1} exp {2}",
                    res.RoleBase.Uid, res.RoleBase.Level, res.RoleBase.Exp);
                res.Realm = req.Realm;
                // A null push ID leaves the reply's FirebasePushId unset.
                if (firebasePushId != null)
                {
                    res.FirebasePushId.SetString(firebasePushId);
                }
            }
            else
            {
                TraceLog.Debug("OnQueryRoleReq no role record, create it ");

                // The defaults are written straight into the reply's own structs, so the same
                // values are both inserted and returned.
                ref DBRoleBase roleBase = ref res.RoleBase;
                roleBase.Clear();
                roleBase.Uid = req.Uid;
                roleBase.Gender = 0;
                roleBase.Exp = 0;
                roleBase.Level = 1;
                roleBase.VipLevel = 0;
                roleBase.VipExp = 0;
                // The language comes from the request; the other fields start at fixed values such
                // as level 1 and zero currency.
                roleBase.Lang.SetString(req.LangOnCreate.GetPtr());
                roleBase.Chip = 0;
                roleBase.Diamond = 0;
                // Creation time and last login time both take the current second.
                roleBase.CreateTime = GameDBServerUtils.GetTimeSecond();
                roleBase.LastLoginTime = GameDBServerUtils.GetTimeSecond();
                roleBase.OnlineTime = 0;

                ref DBRoleData roleData = ref res.RoleData;
                roleData.Clear();
                roleData.LoginCount = 0;

                ref DBRoleUnimportanceData unimportanceData = ref res.UnimportanceData;
                unimportanceData.Clear();
                unimportanceData.MagicNum = 123456789;

                // The role is inserted under the requested realm. On failure Ret is -1, but the
                // defaults already written into the reply are still sent.
                if (!dbOperator.InsertRole(req.Realm, ref roleBase, ref roleData, ref unimportanceData))
                {
                    res.Ret = -1;
                    TraceLog.Error("OnQueryRoleReq uid {0} insert role failed!", roleBase.Uid);
                }
                else
                {
                    TraceLog.Debug("OnQueryRoleReq uid {0} insert role success", roleBase.Uid);
                    res.Ret = (int)CSErrCode.None;
                    res.Realm = req.Realm;
                    // Set only for a newly inserted role; a role found by QueryRole keeps the
                    // default value.
                    res.IsFirstCreate = 1;
                }
            }

            GameDBServerUtils.GetPacketSender().SendToServerByID<SSQueryRoleDbRes>(
                remoteAppID, InterServerMessageID.IST_GMPROXY_LOGIN_GAMEDB_FETCH_ROLE_ACK, ref res, packet.ObjectID, packet.ServerID);
        }

        /// <summary>
        /// Save: writes the three role sections and replies with success or -1. DataSeq, Logout and
        /// the game server ID are echoed back to the sender.
        /// </summary>
        public static void OnSaveRoleReq(uint remoteAppID, StructPacket packet, GameDBOperator dbOperator)
        {
            ref var req = ref packet.GetMessage<SSSaveRoleReq>();
            TraceLog.Debug("OnSaveRoleReq uid {0} dataSeq {1}",
                req.RoleBase.Uid, req.DataSeq);

            SSSaveRoleRes res = new SSSaveRoleRes();
            res.DataSeq = req.DataSeq;
            res.Uid = req.RoleBase.Uid;
            res.Logout = req.Logout;
            res.GameServerID = req.GameServerID;
            // Starts as failure; only a successful UpdateRole changes it.
            res.Ret = -1;
            if (!dbOperator.UpdateRole(ref req.RoleBase, ref req.RoleData, ref req.UnimportanceData))
            {
                res.Ret = -1;
                TraceLog.Error("OnSaveRoleReq uid {0} dataSeq {1} save failed!", req.RoleBase.Uid, req.DataSeq);
            }
            else
            {
                res.Ret = (int)CSErrCode.None;
            }
            TraceLog.Debug("OnSaveRoleReq uid {0} dataSeq {1} ret {2}", req.RoleBase.Uid, req.DataSeq, res.Ret);

            GameDBServerUtils.GetPacketSender().SendToServerByID<SSSaveRoleRes>(
                remoteAppID, InterServerMessageID.IST_GMPROXY_GAMEDB_SAVEROLE_ACK, ref res, packet.ObjectID);
        }

        /// <summary>
        /// Stores the push ID for the role whose uid is the packet's ObjectID. No reply is sent; a
        /// failure only reaches the log.
        /// </summary>
        public static void OnFirebaseidSaveDbReq(uint remoteAppID, StructPacket packet, GameDBOperator dbOperator)
        {
            ref var req = ref packet.GetMessage<SSFirebaseidSaveDbReq>();
            TraceLog.Debug("OnFirebaseidSaveDbReq uid {0} firebaseId {1}",
                packet.ObjectID, req.FirebasePushId);

            if (!dbOperator.UpdateRoleFirebasePushId(packet.ObjectID, req.FirebasePushId.GetString()))
            {
                TraceLog.Error("OnFirebaseidSaveDbReq uid {0} firebaseId {1} save failed!", packet.ObjectID, req.FirebasePushId);
            }
            else
            {
                TraceLog.Debug("OnFirebaseidSaveDbReq uid {0} dataSeq {1} success",
                    packet.ObjectID, req.FirebasePushId);
            }
        }

        public static void OnFirebaseidQueryDbReq(uint remoteAppID, StructPacket packet, GameDBOperator dbOperator)
        {
            ref var req = ref packet.GetMessage<SSFirebaseidQueryDbReq>();
            TraceLog.Debug("OnFirebaseidQueryDbReq uid {0} seq {1}",
                packet.ObjectID, req.PushReqSeq);

            // The uid comes from the packet's ObjectID. A null result leaves PushId unset in the
            // reply.
            string firebasePushId = dbOperator.QueryRoleFirebaseId(packet.ObjectID);

            SSFirebaseidQueryDbRes res = new SSFirebaseidQueryDbRes();
            // The request's sequence number is echoed back in the reply.
            res.PushReqSeq = req.PushReqSeq;
            if (firebasePushId != null)
            {
                res.PushId.SetString(firebasePushId);
            }
            TraceLog.Debug("OnFirebaseidQueryDbReq uid {0} dataSeq {1} firebaseId {2}",
                packet.ObjectID, req.PushReqSeq, firebasePushId);

            GameDBServerUtils.GetPacketSender().SendToServerByID<SSFirebaseidQueryDbRes>(
                remoteAppID, InterServerMessageID.IST_LOGIC_GAMEDB_PUSH_GET_ACK, ref res, packet.ObjectID);
        }

        public static void OnSetFreezeTime(uint remoteAppID, StructPacket packet, GameDBOperator dbOperator)
        {
            ref var req = ref packet.GetMessage<SSGMSetFreezeTime>();
            TraceLog.Debug("OnSetFreezeTime uid {0} time {1}",
                req.Uid, req.FreezeTime);

            // The result sets Ret: None on success, -1 on failure. The uid, the time, the
            // operation ID and the originating server ID are echoed back.
            bool ret = dbOperator.SetFreezeTime(req.Uid, req.FreezeTime);

            SSGMSetFreezeTimeRes res = new SSGMSetFreezeTimeRes();
            res.FreezeTime = req.FreezeTime;
            res.FromServerID = req.FromServerID;
            res.Uid = req.Uid;
            res.OpId = req.OpId;
            res.Ret = ret == true ? (int)CSErrCode.None : -1;
            TraceLog.Debug("OnSetFreezeTime uid {0} FreezeTime {1} fromserverid {2} ret {3}",
                req.Uid, req.FreezeTime, req.FromServerID, res.Ret);

            GameDBServerUtils.GetPacketSender().SendToServerByID<SSGMSetFreezeTimeRes>(
                remoteAppID, InterServerMessageID.IST_GM_GM_GAMEDB_SETFREEZE_RES, ref res, packet.ObjectID);
        }

        /// <summary>
        /// Offline lookup: the whole request is copied into CallBackReq, so the reply carries it
        /// back to the requester.
        /// </summary>
        public static void OnPlayerQueryOfflineRoleReq(uint remoteAppID, StructPacket packet, GameDBOperator dbOperator)
        {
            ref var req = ref packet.GetMessage<SSPlayerQueryOfflineRoleReq>();
            SSPlayerQueryOfflineRoleRes res = new SSPlayerQueryOfflineRoleRes();
            res.Ret = CSErrCode.None;
            res.CallBackReq.CopyFrom(ref req);
            // Set to false on every reply from this handler.
            res.TargetIsOnline = false;

            // A failed lookup changes Ret to TargetNotExist, and the reply is still sent.
            if (!dbOperator.QueryOfflineRole(req.TargetUid, ref res.RoleBase, ref res.RoleData))
            {
                res.Ret = CSErrCode.TargetNotExist;
            }
            GameDBServerUtils.GetPacketSender().SendToServerByID<SSPlayerQueryOfflineRoleRes>(
                remoteAppID, InterServerMessageID.IST_PLAYER_GAMEDB_QUERY_OFFLINE_ROLE_RES, ref res, packet.ObjectID);
        }

        /// <summary>
        /// Name search: builds a condition string for the searcher's realm and passes it, with the
        /// reply struct, to SearchRoleByName, which fills the reply.
        /// </summary>
        public static void OnPlayerSearchRoledbBynameReq(uint remoteAppID, StructPacket packet, GameDBOperator dbOperator)
        {
            ref var req = ref packet.GetMessage<SSPlayerSearchRoleDBByNameReq>();
            SSPlayerSearchRoleDBByNameRes res = new SSPlayerSearchRoleDBByNameRes();
            res.Ret = CSErrCode.None;
            res.FromUid = req.FromUid;
            int realm = req.FromRealm;
            // The realm condition always comes first, so an empty name or one made only of spaces
            // leaves just this condition.
            StringBuilder strConditions = new StringBuilder(" realm  = " + realm);
            // One condition per non-space character, so each character must appear somewhere in
            // the nick, in any order. Realm 5 and the name "ab c" give " realm  = 5 and nick like
            // '%a%' and nick like '%b%' and nick like '%c%'".
            for (int i = 0; i < req.TargetName.Length; i++)
            {
                if (req.TargetName.GetPtr()[i] != ' ')
                {
                    // Backslashes and single quotes are doubled before the character is placed
                    // inside the quoted like pattern.
                    string part = req.TargetName.GetPtr()[i].ToString().Replace("\\", "\\\\").Replace("'", "''");
                    strConditions.Append(" and nick like '%" + part + "%'");
                }
            }

            dbOperator.SearchRoleByName(req.FromUid, strConditions.ToString(), ref res);
            GameDBServerUtils.GetPacketSender().SendToServerByID<SSPlayerSearchRoleDBByNameRes>(remoteAppID,
                InterServerMessageID.IST_PLAYER_GAMEDB_SEARCH_BYNAME_RES, ref res, packet.ObjectID);
        }
    }
}
