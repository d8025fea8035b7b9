using ProtoCSStruct;
using Welritra;

namespace GameDB
{
    public static class UnionOp
    {        
        /// <summary>
        /// Union query: the requester's app ID is passed to QueryUnion instead of data being
        /// returned, and no reply is built here.
        /// </summary>
        public static void OnQueryUnionDbReq(uint remoteAppID, StructPacket packet, GameDBOperator dbOperator)
        {
            ref var req = ref packet.GetMessage<SSQueryUnionDbReq>();
            TraceLog.Trace("UnionOp.OnQueryUnionDbReq RealmId:{0}", req.RealmId);
            // On failure only an error is logged, and this handler sends the requester no reply.
            if (! dbOperator.QueryUnion(req.RealmId, remoteAppID))
            {
                TraceLog.Error("UnionOp.OnQueryUnionDbReq failed, realmId:{0}", req.RealmId);
                return;
            }
            TraceLog.Trace("UnionOp.OnQueryUnionDbReq succescc, realmId:{0}", req.RealmId);
        }

        public static void DoQueryUnionDb(uint remoteAppID, ref SSQueryUnionDbRes res)
        {
            // Sends a filled union query result to the given app with object ID 0, since the
            // caller supplies no packet to take an object ID from.
            GameDBServerUtils.GetPacketSender().SendToServerByID<SSQueryUnionDbRes>(
                remoteAppID, InterServerMessageID.IST_UNION_GAMEDB_QUERYUNION_RES, ref res, 0);
        }
        
        public static void OnQueryUnionRoleDbReq(uint remoteAppID, StructPacket packet, GameDBOperator dbOperator)
        {
            ref var req = ref packet.GetMessage<SSQueryUnionRoleDbReq>();
            TraceLog.Trace("UnionOp.OnQueryUnionRoleDbReq RealmId:{0}", req.RealmId);
            // Same flow as the union query, for the realm's union member records.
            if (! dbOperator.QueryUnionRole(req.RealmId, remoteAppID))
            {
                TraceLog.Error("UnionOp.OnQueryUnionRoleDbReq failed, realmId:{0}", req.RealmId);
                return;
            }
            TraceLog.Trace("UnionOp.OnQueryUnionRoleDbReq succescc, realmId:{0}", req.RealmId);
        }

        public static void DoQueryUnionRoleDb(uint remoteAppID, ref SSQueryUnionRoleDbRes res)
        {
            // Sends a member query result the same way, with object ID 0.
            GameDBServerUtils.GetPacketSender().SendToServerByID<SSQueryUnionRoleDbRes>(
                remoteAppID, InterServerMessageID.IST_UNION_GAMEDB_QUERYUNIONROLE_RES, ref res, 0);
        }
        
        public static void OnSaveUnionDbReq(uint remoteAppID, StructPacket packet, GameDBOperator dbOperator)
        {
            ref var req = ref packet.GetMessage<SSSaveUnionDbReq>();
           
            // The request goes to UpdateUnionInfo by reference, so the struct is not copied.
            bool ret = dbOperator.UpdateUnionInfo(ref req);

            // Ret starts as None and becomes -1 only when the update fails. UnionId names the
            // union that was saved.
            SSSaveUnionDbRes res = new SSSaveUnionDbRes() { UnionId = req.Data.BaseData.UnionId, Ret = (int)CSErrCode.None };
            if(! ret)
            {
                res.Ret = -1;
                TraceLog.Error("UnionOp.OnSaveUnionDbReq failed uid {0}", req.Data.BaseData.UnionId);
            }

            GameDBServerUtils.GetPacketSender().SendToServerByID<SSSaveUnionDbRes>(
                remoteAppID, InterServerMessageID.IST_UNION_GAMEDB_UPDATEUNION_RES, ref res, packet.ObjectID);
        }

        public static void OnSaveUnionRoleDbReq(uint remoteAppID, StructPacket packet, GameDBOperator dbOperator)
        {
            ref var req = ref packet.GetMessage<SSSaveUnionRoleDbReq>();
            
            // Same pattern as the union save, with the reply keyed by the member's uid.
            bool ret = dbOperator.UpdateUnionRole(ref req);

            SSSaveUnionRoleDbRes res = new SSSaveUnionRoleDbRes() { Uid = req.BaseData.Uid, Ret = (int)CSErrCode.None };
            if (!ret)
            {
                res.Ret = -1;
                TraceLog.Error("UnionOp.OnSaveUnionRoleDbReq failed uid {0}", req.BaseData.Uid);
            }
            
            // Replies with the packet's ObjectID, as the union save does.
            GameDBServerUtils.GetPacketSender().SendToServerByID<SSSaveUnionRoleDbRes>(
                remoteAppID, InterServerMessageID.IST_UNION_GAMEDB_UPDATEUNIONROLE_RES, ref res, packet.ObjectID);
        }
    }
}
