/*
 * Receives server-to-server messages for the game DB service, unpacks them and hands each to the
 * MessageTaskDistributor with a task slot number. HandlerMessage picks the slot: five save
 * messages share a fixed slot, the time-sync message is applied inline, mail messages are logged
 * and dropped, and every other message goes by uid modulo 10. GetUidFromPacket supplies that uid,
 * reading it from the message body for some friend, role and arena requests and using the packet
 * ObjectID for the other listed IDs. Any unlisted ID logs an error there and yields 0.
 */
using System;
using Welritra;
using ProtoCSStruct;

namespace GameDB {
    public class GameDBMsgHandler : BaseReloadableService {
        public override int GetServiceType() { return (int)ESignitureTaskDispatcherType.ETDT_GameDBServer; }
        public override void Dispose()
        {
        }
        // 服务收到消息
        public void HandlerMessage(uint remoteAppID, MessageData message)
        {
            StructPacket packet;
            // A message that fails to unpack is logged with its header type and dropped.
            if (!GameDBServerUtils.GetProtoPacker().UnpackMessage(message, out packet))
            {
                TraceLog.Error("GameDBMsgHandler.HandlerMessage ,unpack msg failed {0}, remoteAppID {1}", message.Header.Type, remoteAppID);
                return;
            }
            // From here on the clone, not the unpacked packet, is logged, routed and passed to the
            // distributor.
            packet = packet.Clone();
            // The detailed dump formats the whole packet with ToString. It runs only at
            // TraceDetail level or finer, and only when the ID is not on the skip list.
            if (TraceLog.GetLogLevel() <= Welritra.Log.LogLevel.TraceDetail && !TraceLog.IsSkipLogMsgID(packet.MsgID))
            {
            TraceLog.TraceDetail("GameDBMsgHandler recv message from server {0}, message type {1} length {2} : {3}->{4}",
                Welritra.ServerIDUtils.IDToString(remoteAppID), message.Header.Type, message.Header.Length, packet.MessageName(), packet.ToString());
            }

            // The uid is computed for every message before routing. An ID missing from
            // GetUidFromPacket logs an error there and gets 0.
            long uid = GetUidFromPacket(packet);
            var taskSeq = 0;
            switch (packet.MsgID)
            {
                case NetMsgID.SS_SAVE_ROLE_TIME:
                case NetMsgID.SS_SAVE_ROLE_SHOP_INFO:
                case NetMsgID.SS_SAVE_ROLE_SHOP_INFO_FOR_GM:
                case NetMsgID.SS_ARENA_SAVE_DEFENCE:
                case NetMsgID.SS_SAVE_ARENA_SEASON_INFO:
                {
                    // 1 % 10 is 1, so these saves share slot 1 whatever their uid; only if
                    // ETDTT_MAX is 1 or less does the check move them to slot 0.
                    taskSeq = 1 % 10;
                    if (taskSeq >= (int)ESignitureTaskDispatcherTaskID.ETDTT_MAX)
                    {
                        taskSeq = 0;
                    }
                    break;
                }
                case NetMsgID.SS_ADD_SERVER_TIME_SYNC:
                {
                    // The time sync is applied at once within this call and never distributed.
                    this.OnAddServerTimeSync(remoteAppID, packet);
                    return;
                }
                case NetMsgID.SS_ADD_MAIL_REQ:
                case NetMsgID.SS_ADD_MAIL_BROADCAST:
                    // Mail messages are not served by this service: they are logged as errors and
                    // dropped.
                    TraceLog.Error("GameDBMsgHandler.HandlerMessage error mail MsgID {0}", packet.MsgID);
                    return;
                default:
                    TraceLog.Debug("GameDBMsgHandler.HandlerMessage GetUidFromPacket MsgID {0} uid {1}",
                        packet.MsgID, uid);
                    // For non-negative uids this spreads messages over slots 0 to 9. For example,
                    // uid 1234567 goes to slot 7, and every default-routed message for that uid
                    // lands in the same slot.
                    taskSeq = (int)(uid % 10);
                    break;
            }
            Singleton<Welritra.Service.MessageTaskDistributor>.Instance.Distribute(remoteAppID, packet, taskSeq);
        }

        /// <summary>
        /// Body fields are read for the friend queries and save, the role query, the arena defence
        /// query and the role save (via RoleBase.Uid). The other listed IDs use the packet's
        /// ObjectID.
        /// </summary>
        private long GetUidFromPacket(StructPacket packet)
        {
            switch (packet.MsgID)
            {
                case NetMsgID.SS_QUERY_ROLE_DB_REQ:
                    {
                        ref SSQueryRoleDbReq req = ref packet.GetMessage<SSQueryRoleDbReq>();
                        return req.Uid;
                    }
                case NetMsgID.SS_SAVE_ROLE_REQ:
                    {
                        ref SSSaveRoleReq req = ref packet.GetMessage<SSSaveRoleReq>();
                        return req.RoleBase.Uid;
                    }

                case NetMsgID.CS_FREEZE_USER_REQ:
                case NetMsgID.SS_FREEZE_USER_TIME_RES:
                    {
                        return packet.ObjectID;
                    }

                case NetMsgID.SS_QUERY_ROLE_INFO_REQ:
                case NetMsgID.SS_NOT_ADD_RANK_QUERY_ROLE_INFO_REQ:
                    {
                        return packet.ObjectID;
                    }
                case NetMsgID.SS_QUERY_OFFLINE_ROLE_DB_REQ:
                {
                    return packet.ObjectID;
                }

                case NetMsgID.SS_QUERY_FRIEND_LIST_REQ:
                    {
                        ref SSQueryFriendListReq req = ref packet.GetMessage<SSQueryFriendListReq>();
                        return req.Uid;
                    }
                case NetMsgID.SS_QUERY_FRIEND_INFO_CACHE_REQ:
                    {
                        ref SSQueryFriendInfoCacheReq req = ref packet.GetMessage<SSQueryFriendInfoCacheReq>();
                        return req.Uid;
                    }
                case NetMsgID.SS_SAVE_FRIEND_LIST_REQ:
                    {
                        ref SSSaveFriendListReq req = ref packet.GetMessage<SSSaveFriendListReq>();
                        return req.Uid;
                    }
                case NetMsgID.SS_ARENA_QUERY_DEFENCE_REQ:
                    {
                        ref SSArenaQueryDefenceReq req = ref packet.GetMessage<SSArenaQueryDefenceReq>();
                        return req.Uid;
                    }
                // For the five save IDs that HandlerMessage sends to a fixed slot, this value is
                // computed but not used for routing.
                case NetMsgID.SS_SAVE_ROLE_TIME:
                case NetMsgID.SS_SAVE_ROLE_SHOP_INFO:
                case NetMsgID.SS_SAVE_ROLE_SHOP_INFO_FOR_GM:
                case NetMsgID.SS_ARENA_SAVE_DEFENCE:
                case NetMsgID.SS_QUERY_ROLE_SHOP_INFO:
                case NetMsgID.SS_QUERY_ROLE_SHOP_INFO_FOR_GM:
                case NetMsgID.SS_ARENA_QUERY_RANK_DBINFO_REQ:
                case NetMsgID.SS_QUERY_ARENA_RANK_REQ:
	            case NetMsgID.SS_QUERY_GAME_RANK_REQ:
	            case NetMsgID.SS_SAVE_GAME_RANK:
		        case NetMsgID.SS_SAVE_ARENA_RANK:
                case NetMsgID.SS_SAVE_ARENA_SEASON_INFO:
                case NetMsgID.SS_QUERY_ARENA_SEASON_INFO_REQ:
                case NetMsgID.SR_QUERY_BATTLE_RECORD_DB_REQ:
                case NetMsgID.SS_SAVE_BATTLE_RECORD_DB:
                case NetMsgID.SS_QUERY_BATTLE_REPLAY_DB_REQ:
                case NetMsgID.SS_SAVE_BATTLE_REPLAY_DB_REQ:
                case NetMsgID.SS_ARENA_QUERY_VIDEO_REQ:
                case NetMsgID.SS_ARENA_SAVE_DEL_VIDEO_REQ:
                // This ID is listed although HandlerMessage handles time sync inline, so computing
                // its uid does not log an unknown-ID error.
                case NetMsgID.SS_ADD_SERVER_TIME_SYNC:
                case NetMsgID.SS_QUERY_UNION_INFO_DB_REQ:
                case NetMsgID.SS_SAVE_UNION_INFO_DB_REQ:
                case NetMsgID.SS_PLAYER_SEARCH_ROLE_DB_BY_NAME_REQ:
                    {
                        return packet.ObjectID;
                    }

                default:
                    {
                        // A returned 0 routes the message to slot 0 in HandlerMessage's default
                        // branch.
                        TraceLog.Error("GameDBMsgHandler.GetUidFromPacket unknow MsgID {0}", packet.MsgID);
                        return 0;
                    }
            }
        }

        /// <summary>
        /// One server's message changes the clock of the whole app. The offset is stored first and
        /// the time refreshed after it, and the second log runs only if both calls return.
        /// </summary>
        public void OnAddServerTimeSync(uint remoteAppID, StructPacket packet)
        {
            ref SSAddServerTimeSync sync = ref packet.GetMessage<SSAddServerTimeSync>();
            TraceLog.Debug("GameDBMsgHandler.OnAddServerTimeSync serverid {0} offset {1}", 
                    ServerIDUtils.IDToString(remoteAppID), sync.Offset);
            GameDBServerUtils.GetApp().Time.SetOffset(sync.Offset);
            GameDBServerUtils.GetApp().Time.UpdateTime();
            TraceLog.Debug("GameDBMsgHandler.OnAddServerTimeSync serverid {0} offset {1} set time success",
                    ServerIDUtils.IDToString(remoteAppID), sync.Offset);
        }
    }
}
