/*
 * Static handlers that carry battle record and battle replay requests between packets and a
 * GameDBOperator. Both save handlers always reply and set Ret to -1 when the write fails. The
 * replay query always replies and reports any failed lookup as NotFindBattleReplay. The record
 * query sends nothing itself: it hands remoteAppID to the operator and only logs the outcome.
 * DoQueryBattleRecordRes sends a prepared record result to a given app.
 */
namespace GameDB
{
    using ProtoCSStruct;
    using Welritra;
    using System.Threading; public static class MainlandRecordOp
    {
        public static void OnQueryBattleRecordDbReq(uint remoteAppID, StructPacket packet, GameDBOperator dbOperator)
        {
            ref SSQueryBattleRecordDBReq req = ref packet.GetMessage<SSQueryBattleRecordDBReq>();
            // This handler sends no reply on either outcome; it only logs the result with the save
            // index.
            if (false == dbOperator.QueryBattleRecord(remoteAppID, req.IndexId))
            {
                 Welritra.TraceLog.Error("MainlandRecordOp.OnQueryBattleRecordDbReq saveIndex {0} Failed", req.IndexId);
                 return;
            }
            Welritra.TraceLog.Trace("MainlandRecordOp.OnQueryBattleRecordDbReq saveIndex {0} success", req.IndexId);
        }

        public static void OnSaveBattleRecordDbReq(uint remoteAppID, StructPacket packet, GameDBOperator dbOperator)
        {
            ref SSSaveBattleRecordDBReq req = ref packet.GetMessage<SSSaveBattleRecordDBReq>();
            // The mainland ID is read once and used both for the write and for the reply's
            // MainlandId.
            int mainlandId = req.Record.MainlandId;
            Welritra.TraceLog.Trace("MainlandRecordOp.OnSaveBattleRecordDbReq mainlandId {0}", mainlandId);
            bool success = dbOperator.ReplaceBattleRecordData(mainlandId, req.TableIndex, ref req.Record);
            SSSaveBattleRecordDBRes res = new SSSaveBattleRecordDBRes()
            {
                MainlandId = mainlandId,
            };
            // Ret is set only on failure. The reply goes out in both cases, so the requester
            // always hears back.
            if (false == success)
            {
                Welritra.TraceLog.Error("MainlandRecordOp.OnSaveBattleRecordDbReq failed, maindId {0}", mainlandId);
                res.Ret = -1;
            }
            else
            {
                Welritra.TraceLog.Trace("RankOp.OnSaveBattleRecordDbReq succ, mainlandId {0}", mainlandId);
            }
            GameDBServerUtils.GetPacketSender().SendToServerByID<SSSaveBattleRecordDBRes>(remoteAppID, 
                NetMsgID.SS_SAVE_BATTLE_RECORD_DBRES, ref res, packet.ObjectID);
            
        }

        /// <summary>
        /// Sends a prepared record result to the given app with ObjectID 0, since there is no
        /// request packet to copy it from.
        /// </summary>
        public static void DoQueryBattleRecordRes(uint remoteAppID, ref SSQueryBattleRecordDBRes res)
        {
            GameDBServerUtils.GetPacketSender().SendToServerByID<SSQueryBattleRecordDBRes>(remoteAppID, NetMsgID.SR_QUERY_BATTLE_RECORD_DB_RES, ref res, 0);
        }
        ///--------BattleReplay----
        public static void OnQueryBattleReplayDbReq(uint remoteAppID, StructPacket packet, GameDBOperator dbOperator)
        {
            ref SSQueryBattleReplayDbReq req = ref packet.GetMessage<SSQueryBattleReplayDbReq>();
            var res = new SSQueryBattleReplayDbRes();
            // These are copied before the query so the reply carries them even when the lookup
            // fails.
            res.RemoteAppID = req.RemoteAppID;
            res.BattleId = req.BattleId;
            if (false == dbOperator.QueryBattleReplay(req.BattleId, ref res))
            {
                // Any failed lookup is reported as NotFindBattleReplay, and the reply is still
                // sent.
                res.Ret = (int)EMainlandResult.EMainlandResult_NotFindBattleReplay;
            }
            GameDBServerUtils.GetPacketSender().SendToServerByID<SSQueryBattleReplayDbRes>(remoteAppID, NetMsgID.SS_QUERY_BATTLE_REPLAY_DB_RES, ref res, packet.ObjectID);
        }
        public static void OnSaveBattleReplayDbReq(uint remoteAppID, StructPacket packet, GameDBOperator dbOperator)
        {
            ref SSSaveBattleReplayDbReq req = ref packet.GetMessage<SSSaveBattleReplayDbReq>();
            bool success = dbOperator.AddBattleReplayData(req.BattleId, ref req.Replay);
            SSSaveBattleReplayDbRes res = new SSSaveBattleReplayDbRes();
            if (false == success)
            {
                // Unlike the record save, a failed replay save is not logged here; only Ret -1
                // tells the requester.
                res.Ret = -1;
            }
            GameDBServerUtils.GetPacketSender().SendToServerByID<SSSaveBattleReplayDbRes>(remoteAppID, NetMsgID.SS_SAVE_BATTLE_REPLAY_DB_RES, ref res, packet.ObjectID);
        }
    }
}
