/*
 * Handles server-to-server rank and arena messages with static methods. Each handler reads the
 * request struct in place from the packet, copies its key fields into a new response, and calls
 * one GameDBOperator method. That call reads or replaces stored rank, arena group, defence, video
 * or season data. The response then goes back to the server given by remoteAppID. The handlers
 * share no state. Some set Ret to -1 on failure and still reply; the group queries and the arena,
 * defence and rank saves log the failure and return without replying.
 */
using MongoDB.Bson;
using Welritra;
using System;
using System.Linq.Expressions;
using ProtoCSStruct;

namespace GameDB
{
    public static class RankOp
    {        
        /// <summary>
        /// Answers an arena rank info query. Rank, realm and begin time are echoed into the
        /// response, then QueryArenaRankInfo fills the same response by ref. A reply is sent on
        /// both outcomes, with Ret -1 marking failure.
        /// </summary>
        public static void OnQueryArenaRankReq(uint remoteAppID, StructPacket packet, GameDBOperator dbOperator)
        {
            // Taking the message as a ref local reads the request struct in the packet without
            // copying it into a new local.
            ref SSQueryArenaRankReq qry = ref packet.GetMessage<SSQueryArenaRankReq>();

            TraceLog.Trace("RankOp.OnQueryArenaRankReq rankId {0} RealmId {1}", qry.RankId, qry.RealmId);

            SSQueryArenaRankRes ack = new SSQueryArenaRankRes();
            // The keys are set before the lookup so that the failure reply still carries them.
            ack.RankId = qry.RankId;
            ack.RealmId = qry.RealmId;
            ack.BeginTime = qry.BeginTime;

            if (!dbOperator.QueryArenaRankInfo(qry.RankId, qry.RealmId, qry.BeginTime, ref ack))
            {
                ack.Ret = -1;
                TraceLog.Error("RankOp.OnQueryArenaRankReq failed, rankId {0} realmId {1}", qry.RankId, qry.RealmId);
                // Both replies here pass 0 for the object and server arguments, while the defence
                // and season queries pass the request packet's own ObjectID and ServerID.
                GameDBServerUtils.GetPacketSender().SendToServerByID(remoteAppID, MessageCenter.SSQueryArenaRankRes, ref ack, 0L, 0u);
                return;
            }

            TraceLog.Trace("RankOp.OnQueryArenaRankReq success, rankId {0} realmId {1}", qry.RankId, qry.RealmId);
            GameDBServerUtils.GetPacketSender().SendToServerByID(remoteAppID, MessageCenter.SSQueryArenaRankRes, ref ack, 0L, 0u);
        }

        /// <summary>
        /// Loads the rank data of one arena group. QueryArenaRank writes only into ack.Data.
        /// GroupId, IsCurRank, ArenaGroupId and BeginTime are echoed unchanged from the request.
        /// </summary>
        public static void OnQueryArenaReq(uint remoteAppID, StructPacket packet, GameDBOperator dbOperator)
        {
            ref SSQueryArenaDbReq qry = ref packet.GetMessage<SSQueryArenaDbReq>();

            TraceLog.Trace("RankOp.OnQueryArenaReq rankId {0} RealmId {1} groupId {2}", qry.RankId, qry.RealmId, qry.GroupId);

            SSQueryArenaDbRes ack = new SSQueryArenaDbRes();
            ack.RankId = qry.RankId;
            ack.RealmId = qry.RealmId;
            ack.GroupId = qry.GroupId;
            ack.IsCurRank = qry.IsCurRank;
            ack.ArenaGroupId = qry.ArenaGroupId;
            ack.BeginTime = qry.BeginTime;

            // If the lookup fails the handler returns after logging, so only a successful query
            // produces an SSQueryArenaDbRes.
            if (!dbOperator.QueryArenaRank(qry.RankId, qry.RealmId, qry.ArenaGroupId, qry.GroupId, qry.BeginTime, ref ack.Data))
            {
                TraceLog.Error("RankOp.OnQueryArenaReq failed, rankId {0} realmId {1} groupId {2}", qry.RankId, qry.RealmId, qry.GroupId);
                return;
            }

            TraceLog.Trace("RankOp.OnQueryArenaReq success, rankId {0} realmId {1} groupId {2}", qry.RankId, qry.RealmId, qry.GroupId);
            GameDBServerUtils.GetPacketSender().SendToServerByID(remoteAppID, MessageCenter.SSQueryArenaDbRes, ref ack, 0L, 0u);

        }

        /// <summary>
        /// Loads a player's arena defence data, keyed by Uid and arena type. The request's context
        /// fields, including EnterType, Reason and RivalList, are copied into the response first,
        /// so the reply carries them back on either outcome.
        /// </summary>
        public static void OnArenaQueryDefenceReq(uint remoteAppID, StructPacket packet, GameDBOperator dbOperator)
        {
            ref SSArenaQueryDefenceReq qry = ref packet.GetMessage<SSArenaQueryDefenceReq>();

            SSArenaQueryDefenceRes ack = new SSArenaQueryDefenceRes();
            ack.Uid = qry.Uid;
            ack.RealmId = qry.RealmId;
            ack.ArenaGroupId = qry.ArenaGroupId;
            ack.ArenaType = qry.ArenaType;
            ack.EnterType = qry.EnterType;
            ack.Type = qry.Type;
            ack.Reason = qry.Reason;
            ack.RivalList = qry.RivalList;

            // The operator takes the arena type as an int, hence the cast of ArenaType.
            if (!dbOperator.QueryArenaDefenceData(qry.Uid, (int)qry.ArenaType, ref ack))
            {
                ack.Ret = -1;
                TraceLog.Error("RankOp.OnArenaRivalDetailInfoReq failed, Uid {0} ArenaType {1}", qry.Uid, qry.ArenaType);
                // Both replies pass the request packet's ObjectID and ServerID through rather than
                // zeros.
                GameDBServerUtils.GetPacketSender().SendToServerByID(remoteAppID, MessageCenter.SSArenaQueryDefenceRes, ref ack, packet.ObjectID, packet.ServerID);
                return;
            }

            TraceLog.Trace("RankOp.OnArenaRivalDetailInfoReq success, Uid {0} ArenaType {1}", qry.Uid, qry.ArenaType);
            GameDBServerUtils.GetPacketSender().SendToServerByID(remoteAppID, MessageCenter.SSArenaQueryDefenceRes, ref ack, packet.ObjectID, packet.ServerID);
        }

        /// <summary>
        /// Replaces the stored rank data of one arena group, keyed by rank, realm, arena group,
        /// group and begin time. The response is built after the write but sent only on success. It
        /// echoes DataSeq from the request unchanged.
        /// </summary>
        public static void OnSaveArenaReq(uint remoteAppID, StructPacket packet, GameDBOperator dbOperator)
        {
            ref SSSaveArenaDbReq req = ref packet.GetMessage<SSSaveArenaDbReq>();

            TraceLog.Trace("RankOp.OnSaveArenaReq rankId {0} realmId {1} ArenaGroupId {2} groupId {3}", req.RankId, req.RealmId, req.ArenaGroupId, req.GroupId);

            // req.Data is passed by ref out of the request struct, which itself is read in place
            // from the packet.
            var db = dbOperator.ReplaceArenaRank(req.RankId, req.RealmId, req.ArenaGroupId, req.GroupId, req.BeginTime, ref req.Data);

            var res = new SSSaveArenaDbRes
            {
                RankId = req.RankId,
                RealmId = req.RealmId,
                ArenaGroupId = req.ArenaGroupId,
                GroupId = req.GroupId,
                DataSeq = req.DataSeq,
            };
            if (!db)
            {
                TraceLog.Error("RankOp.OnSaveArenaReq failed, rankId {0} realmId {1} groupId {2}", req.RankId, req.RealmId, req.GroupId);
                return;
            }

            TraceLog.Trace("RankOp.OnSaveArenaReq succ, rankId {0} realmId {1} groupId {2}", req.RankId, req.RealmId, req.GroupId);

            GameDBServerUtils.GetPacketSender().SendToServerByID(remoteAppID, MessageCenter.SSSaveArenaDbRes, ref res, 0L, 0u);
        }

        /// <summary>
        /// Replaces a player's stored defence data. ReplaceArenaDefence takes the whole request by
        /// ref. The response echoes Uid, Type, RealmId and DataSeq.
        /// </summary>
        public static void OnSaveArenaDefenceReq(uint remoteAppID, StructPacket packet, GameDBOperator dbOperator)
        {
            ref SSArenaSaveDefenceReq req = ref packet.GetMessage<SSArenaSaveDefenceReq>();

            TraceLog.Trace("RankOp.OnSaveArenaDefenceReq arenaType {0}, uid {1}", req.Type, req.Uid);

            var db = dbOperator.ReplaceArenaDefence(ref req);

            var res = new SSArenaSaveDefenceRes
            {
                Uid = req.Uid,
                Type = req.Type,
                RealmId = req.RealmId,
                DataSeq = req.DataSeq,
            };
            if (!db)
            {
                TraceLog.Error("RankOp.OnSaveArenaDefenceReq failed, renaType {0}, uid {1}", req.Type, req.Uid);
                return;
            }

            TraceLog.Trace("RankOp.OnSaveArenaDefenceReq succ, renaType {0}, uid {1}", req.Type, req.Uid);

            // This is the only save reply that passes req.Uid as the object argument; the other
            // save handlers pass 0.
            GameDBServerUtils.GetPacketSender().SendToServerByID(remoteAppID, MessageCenter.SSArenaSaveDefenceRes, ref res, req.Uid, 0u);
        }

        /// <summary>
        /// Loads a rank group outside the arena tables. BeginTime is used only as a lookup key and
        /// is not copied into the response. No reply is sent when the lookup fails.
        /// </summary>
        public static void OnQueryRankReq(uint remoteAppID, StructPacket packet, GameDBOperator dbOperator)
        {
            ref SSQueryRankDbReq qry = ref packet.GetMessage<SSQueryRankDbReq>();

            TraceLog.Trace("RankOp.OnQueryRankReq rankId {0} RealmId {1} groupId {2}", qry.RankId, qry.RealmId, qry.GroupId);

            var ack = new SSQueryRankDbRes();
            ack.RankId = qry.RankId;
            ack.RealmId = qry.RealmId;
            ack.GroupId = qry.GroupId;
            ack.IsCurRank = qry.IsCurRank;

            // The operator's begin time parameter is an int, so BeginTime is cast here, in the
            // same way as in OnSaveRankReq.
            if (!dbOperator.QueryGameDbRank(qry.RankId, qry.RealmId, qry.GroupId, (int)qry.BeginTime, ref ack.Data))
            {
                TraceLog.Error("RankOp.OnQueryRankReq failed, rankId {0} realmId {1} groupId {2}", qry.RankId, qry.RealmId, qry.GroupId);
                return;
            }

            TraceLog.Trace("RankOp.OnQueryRankReq succ, rankId {0} realmId {1} groupId {2}", qry.RankId, qry.RealmId, qry.GroupId);
            GameDBServerUtils.GetPacketSender().SendToServerByID(remoteAppID, MessageCenter.SSQueryRankDbRes, ref ack, 0L, 0u);
        }

        /// <summary>
        /// Replaces one rank group's data. The response is built before the write and, unlike the
        /// arena save, also echoes BeginTime. It is sent only when the write succeeds.
        /// </summary>
        public static void OnSaveRankReq(uint remoteAppID, StructPacket packet, GameDBOperator dbOperator)
        {
            ref SSSaveRankDbReq req = ref packet.GetMessage<SSSaveRankDbReq>();

            TraceLog.Trace("RankOp.OnSaveRankReq rankId {0} RealmId {1} groupId {2}", req.RankId, req.RealmId, req.GroupId);

            var res = new SSSaveRankDbRes
            {
                RankId = req.RankId,
                RealmId = req.RealmId,
                GroupId = req.GroupId,
                DataSeq = req.DataSeq,
                BeginTime = req.BeginTime
            };

            // BeginTime gets the same int cast as in OnQueryRankReq.
            var db = dbOperator.ReplaceGameRank(req.RankId, req.RealmId, req.GroupId, (int)req.BeginTime, ref req.Data);

            if (!db)
            {
                TraceLog.Error("RankOp.OnSaveRankReq failed, rankId {0} realmId {1} groupId {2}", req.RankId, req.RealmId, req.GroupId);
                return;
            }

            TraceLog.Trace("RankOp.OnSaveRankReq succ, rankId {0} realmId {1} groupId {2}", req.RankId, req.RealmId, req.GroupId);
            GameDBServerUtils.GetPacketSender().SendToServerByID(remoteAppID, MessageCenter.SSSaveRankDbRes, ref res, 0L, 0u);
        }

        /// <summary>
        /// Saves up to three battle videos held in the fixed slots Video, Video2 and Video3.
        /// VideoCount says how many slots are filled. Each slot is stored under its own
        /// Data.BattleId, while the request's BattleId appears only in the logs.
        /// </summary>
        public static void OnArenaSaveVideoReq(uint remoteAppID, StructPacket packet, GameDBOperator dbOperator)
        {
            ref SSArenaSaveVideoReq qry = ref packet.GetMessage<SSArenaSaveVideoReq>();

            TraceLog.Trace("RankOp.OnArenaSaveVideoReq battleId {0} attackUid {1} defenceUid {2}", qry.BattleId, qry.AttackUid, qry.DefenceUid);

            // db starts false, so the handler can report success only if the first slot was
            // written and returned true.
            bool db = false;
            if (qry.VideoCount >= 1)
            {
                db = dbOperator.ReplaceArenaVideo(qry.Video.Data.BattleId, qry.RealmId, qry.AttackUid, qry.DefenceUid, qry.EffectiveTimes, ref qry.Video);
            }

            if (qry.VideoCount >= 2)
            {
                // The && short-circuits, so once a slot fails the later slots are not written.
                // Example: with VideoCount 3 and Video2 failing, Video is saved, Video2 is
                // attempted, Video3 is skipped, and the reply has Ret -1. A count above three
                // still writes only the three slots.
                db = db && dbOperator.ReplaceArenaVideo(qry.Video2.Data.BattleId, qry.RealmId, qry.AttackUid, qry.DefenceUid, qry.EffectiveTimes, ref qry.Video2);
            }

            if (qry.VideoCount >= 3)
            {
                db = db && dbOperator.ReplaceArenaVideo(qry.Video3.Data.BattleId, qry.RealmId, qry.AttackUid, qry.DefenceUid, qry.EffectiveTimes, ref qry.Video3);
            }

            SSArenaSaveVideoRes ack = new SSArenaSaveVideoRes();
            // The response carries only Ret, and it is sent on both paths with the packet's
            // ObjectID.
            ack.Ret = (db ? 0 : -1);
            if (!db)
            {
                TraceLog.Error("RankOp.OnArenaSaveVideoReq failed, battleId {0} attackUid {1} defenceUid {2}", qry.BattleId, qry.AttackUid, qry.DefenceUid);
                GameDBServerUtils.GetPacketSender().SendToServerByID(remoteAppID, MessageCenter.SSArenaSaveVideoRes, ref ack, packet.ObjectID, 0u);
                return;
            }

            TraceLog.Trace("RankOp.OnArenaSaveVideoReq succ, battleId {0} attackUid {1} defenceUid {2}", qry.BattleId, qry.AttackUid, qry.DefenceUid);

            GameDBServerUtils.GetPacketSender().SendToServerByID(remoteAppID, MessageCenter.SSArenaSaveVideoRes, ref ack, packet.ObjectID, 0u);
        }

        /// <summary>
        /// Loads one stored video by BattleId into the response, which is passed by ref.
        /// GameServerID is taken from the packet's ServerID rather than from the request body.
        /// </summary>
        public static void OnQueryArenaVideoReq(uint remoteAppID, StructPacket packet, GameDBOperator dbOperator)
        {
            ref SSArenaQueryVideoReq qry = ref packet.GetMessage<SSArenaQueryVideoReq>();

            TraceLog.Trace("RankOp.OnQueryArenaVideoReq battleId {0}", qry.BattleId);

            SSArenaQueryVideoRes ack = new SSArenaQueryVideoRes();
            ack.BattleId = qry.BattleId;
            ack.GameServerID = packet.ServerID;
            ack.RealmId = qry.RealmId;
            ack.ArenaType = qry.ArenaType;
            var db = dbOperator.QueryArenaVideo(qry.BattleId, ref ack);
            ack.Ret = (db ? 0 : -1);
            if (!db)
            {
                TraceLog.Error("RankOp.OnQueryArenaVideoReq failed, battleId {0} ObjectID {1}", qry.BattleId, packet.ObjectID);
            }
            else
            {
                TraceLog.Trace("RankOp.OnQueryArenaVideoReq success, battleId {0} ObjectID {1}", qry.BattleId, packet.ObjectID);
            }

            // The single send after the branch means the reply goes out on both outcomes, with Ret
            // 0 or -1.
            GameDBServerUtils.GetPacketSender().SendToServerByID(remoteAppID, MessageCenter.SSArenaQueryVideoRes, ref ack, packet.ObjectID, 0u);
        }

        /// <summary>
        /// Deletes every listed video in turn and sends one summary reply.
        /// </summary>
        public static void OnArenaDelVideoReq(uint remoteAppID, StructPacket packet, GameDBOperator dbOperator)
        {
            TraceLog.Trace("RankOp.OnArenaDelVideoReq start");

            ref SSArenaDelVideoReq qry = ref packet.GetMessage<SSArenaDelVideoReq>();

            SSArenaDelVideoRes ack = new SSArenaDelVideoRes();
            ack.RealmId = qry.RealmId;
            ack.Ret = 0;
            // A failed delete sets Ret to -1 but does not stop the loop, so the later ids are
            // still tried. Example: for ids A, B and C, if B fails then A and C are still
            // attempted and the reply reports -1. With an empty list, Ret stays 0 and the reply is
            // still sent.
            for (int i = 0; i < qry.BattleIdList.Count; i++)
            {
                var db = dbOperator.ArenaDelVideo(qry.BattleIdList[i]);
                if (!db)
                {
                    ack.Ret = -1;
                    TraceLog.Error("RankOp.OnArenaDelVideoReq failed, ObjectID {0} battleId {1}", packet.ObjectID, qry.BattleIdList[i]);
                }
                else
                {
                    TraceLog.Trace("RankOp.OnArenaDelVideoReq success, ObjectID {0} battleId {1}", packet.ObjectID, qry.BattleIdList[i]);
                }
            }

            TraceLog.Trace("RankOp.OnArenaDelVideoReq end");
            GameDBServerUtils.GetPacketSender().SendToServerByID(remoteAppID, MessageCenter.SSArenaDelVideoRes, ref ack, packet.ObjectID, 0u);
        }

        /// <summary>
        /// Replaces one arena season record from qry.Info. Seq, ArenaRealmId and ArenaType are
        /// echoed back. The reply is sent on both outcomes, with Ret -1 marking failure.
        /// </summary>
        public static void OnArenaSaveSeasonReq(uint remoteAppID, StructPacket packet, GameDBOperator dbOperator)
        {
            TraceLog.Trace("RankOp.OnArenaSaveSeasonReq start");

            ref SSArenaSaveSeasonReq qry = ref packet.GetMessage<SSArenaSaveSeasonReq>();

            SSArenaSaveSeasonRes ack = new SSArenaSaveSeasonRes();
            ack.Seq = qry.Seq;
            ack.ArenaRealmId = qry.ArenaRealmId;
            ack.ArenaType = qry.ArenaType;

            var db = dbOperator.ReplaceArenaSeason(ref qry.Info);
            if (!db)
            {
                ack.Ret = -1;
                TraceLog.Error("RankOp.OnArenaSaveSeasonReq failed, arenaType {0} arenaRealmId {1}", qry.ArenaType, qry.ArenaRealmId);
            }
            else
            {
                TraceLog.Trace("RankOp.OnArenaSaveSeasonReq success, arenaType {0} arenaRealmId {1}", qry.ArenaType, qry.ArenaRealmId);
            }

            GameDBServerUtils.GetPacketSender().SendToServerByID(remoteAppID, MessageCenter.SSArenaSaveSeasonRes, ref ack, packet.ObjectID, 0u);
        }

        /// <summary>
        /// Loads one season record into ack.Info. The lookup keys are read from ack after being
        /// copied from the request, so they equal the request values.
        /// </summary>
        public static void OnArenaQuerySeasonReq(uint remoteAppID, StructPacket packet, GameDBOperator dbOperator)
        {
            ref SSArenaQuerySeasonReq qry = ref packet.GetMessage<SSArenaQuerySeasonReq>();

            SSArenaQuerySeasonRes ack = new SSArenaQuerySeasonRes();
            ack.ArenaType = qry.ArenaType;
            ack.ArenaRealmId = qry.ArenaRealmId;
            var db = dbOperator.QueryArenaSeasonData(ack.ArenaType, ack.ArenaRealmId, ref ack.Info);
            if (!db)
            {
                ack.Ret = -1;
                TraceLog.Error("RankOp.OnArenaQuerySeasonReq failed,  ArenaType {0} arenaRealmId {1}", qry.ArenaType, qry.ArenaRealmId);
                // Both replies pass the request packet's ObjectID and ServerID. The failure reply
                // also sets Ret to -1.
                GameDBServerUtils.GetPacketSender().SendToServerByID(remoteAppID, MessageCenter.SSArenaQuerySeasonRes, ref ack, packet.ObjectID, packet.ServerID);
                return;
            }

            TraceLog.Trace("RankOp.OnArenaRivalDetailInfoReq success, ArenaType {0} arenaRealmId {1}", qry.ArenaType, qry.ArenaRealmId);
            GameDBServerUtils.GetPacketSender().SendToServerByID(remoteAppID, MessageCenter.SSArenaQuerySeasonRes, ref ack, packet.ObjectID, packet.ServerID);
        }
    }
}
