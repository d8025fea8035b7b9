/*
 * Serves friend data requests from other servers by passing them to a GameDBOperator and replying
 * to the sender. Each handler reads its request by ref from the packet, calls QueryFriendList or
 * UpdateFriendList, and on success sends a response addressed to remoteAppID and tagged with the
 * request packet's ObjectID. On failure each handler logs the uid and returns, so no response at
 * all is sent.
 */
namespace GameDB
{
    using ProtoCSStruct;
    using Welritra;
    using System.Threading; public static class FriendDBOp
    {
        public static void OnQueryFriendListReq(uint remoteAppID, StructPacket packet, GameDBOperator dbOperator)
        {
            ref SSQueryFriendListReq req = ref packet.GetMessage<SSQueryFriendListReq>();
            var res = new SSQueryFriendListRes();
            // These refs alias the response's own fields, so QueryFriendList writes the self, list
            // and op data straight into the reply that is later sent.
            ref DBFriendSelf self = ref res.Self;
            ref DBFriendList list = ref res.List;
            ref DBFriendOpData op = ref res.OpData;
            if (false == dbOperator.QueryFriendList(req.Uid, ref self, ref list, ref op))
            {
                 Welritra.TraceLog.Error("FriendOp.OnQueryFriendListReq failed uid {0}", req.Uid);
                 return;
            }
            res.Uid = req.Uid;
            GameDBServerUtils.GetPacketSender().SendToServerByID<SSQueryFriendListRes>(remoteAppID, 
                NetMsgID.SS_QUERY_FRIEND_LIST_RES, ref res, packet.ObjectID);
        }
        public static void OnQueryFriendInfoCacheReq(uint remoteAppID, StructPacket packet, GameDBOperator dbOperator)
        {
            ref SSQueryFriendInfoCacheReq req = ref packet.GetMessage<SSQueryFriendInfoCacheReq>();
            var res = new SSQueryFriendInfoCacheRes();
            ref DBFriendSelf self = ref res.Self;
            ref DBFriendList list = ref res.List;
            ref DBFriendOpData op = ref res.OpData;
            // Same read as the friend list query; only the fields copied into the reply afterwards
            // differ.
            if (false == dbOperator.QueryFriendList(req.Uid, ref self, ref list, ref op))
            {
                 Welritra.TraceLog.Error("FriendOp.OnQueryFriendInfoCacheReq failed uid {0}", req.Uid);
                 return;
            }
            res.Uid = req.Uid;
            // The caller's context is copied unchanged into the reply; none of it is passed to the
            // operator, so it only makes a round trip.
            res.FromUid = req.FromUid;
            res.Reason = req.Reason;
            res.OpCallback = req.OpCallback;
            res.ChatRes = req.ChatRes;
            res.ChatSeq = req.ChatSeq;
            GameDBServerUtils.GetPacketSender().SendToServerByID<SSQueryFriendInfoCacheRes>(remoteAppID, 
                NetMsgID.SS_QUERY_FRIEND_INFO_CACHE_RES, ref res, packet.ObjectID);
        }
        public static void OnSaveFriendListReq(uint remoteAppID, StructPacket packet, GameDBOperator dbOperator)
        {
            ref SSSaveFriendListReq req = ref packet.GetMessage<SSSaveFriendListReq>();
            // Self, List and OpData go to the operator by ref straight from the request in the
            // packet, and NewInsert is passed as its binsert argument.
            if (false == dbOperator.UpdateFriendList(req.Uid, ref req.Self, ref req.List, ref req.OpData, req.NewInsert))
            {
                 Welritra.TraceLog.Error("FriendOp.OnSaveFriendListReq failed uid {0}", req.Uid);
                
                 return;
            }
            // The save reply carries no stored data, only the uid, NewInsert and DataSeq copied
            // from the request.
            var res = new SSSaveFriendListRes();
            res.Uid = req.Uid;
            res.NewInsert = req.NewInsert;
            res.DataSeq = req.DataSeq;
            GameDBServerUtils.GetPacketSender().SendToServerByID<SSSaveFriendListRes>(remoteAppID, 
                NetMsgID.SS_SAVE_FRIEND_LIST_RES, ref res, packet.ObjectID);
        }
    }
}
