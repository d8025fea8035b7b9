// Generated from ProtoCSStruct/src/Welritra/ProtoRegister.cs and ProtoCSStruct/Enum.cs: one id space.
using Www.Welritra;

namespace Welritra
{
    /// <summary>Ids GameDBMsgHandler queues under, and some replies; each request id equals its eSSGameStruct registration.</summary>
    public static class NetMsgID
    {
        /// <summary>
        /// Each value is a compile-time const read from the enum, so it can serve as a switch case
        /// label. Consumers compile the number in, so another assembly picks up a renumbered
        /// eSSGameStruct only once it is rebuilt. This id equals StructMsg.OP_QUERY_ROLE_REQ, and
        /// its reply is InterServerMessageID.IST_GMPROXY_LOGIN_GAMEDB_FETCH_ROLE_ACK.
        /// </summary>
        public const int SS_QUERY_ROLE_DB_REQ = (int)eSSGameStruct.EProto_SS_QueryRoleDb_Req;
        public const int SS_SAVE_ROLE_REQ = (int)eSSGameStruct.EProto_SS_SaveRole_Req;
        /// <summary>
        /// Same value as StructMsg.GM_QUERY_ROLE_REQ; answered under
        /// InterServerMessageID.IST_GMPROXY_GM_GAMEDB_QUERYROLE_RES.
        /// </summary>
        public const int SS_QUERY_ROLE_INFO_REQ = (int)eSSGameStruct.EProto_SS_GmQueryUserRoleInfoReq;
        /// <summary>
        /// Reads the enum's GMSetFreezeTime entry, the same value as
        /// StructMsg.SET_FREEZE_TIME_DB_REQ; the enum's reply to it is read by
        /// InterServerMessageID.IST_GM_GM_GAMEDB_SETFREEZE_RES.
        /// </summary>
        public const int CS_FREEZE_USER_REQ = (int)eSSGameStruct.EProto_SS_GMSetFreezeTime;
        public const int SS_QUERY_OFFLINE_ROLE_DB_REQ = (int)eSSGameStruct.EProto_SS_Player_QueryOfflineRoleReq;
        public const int SS_PLAYER_SEARCH_ROLE_DB_BY_NAME_REQ = (int)eSSGameStruct.EProto_SS_Player_SearchRoleDBByNameReq;
        /// <summary>
        /// The replies to these friend requests are kept further down in this class, starting at
        /// SS_QUERY_FRIEND_LIST_RES, not in InterServerMessageID or MessageCenter.
        /// </summary>
        public const int SS_QUERY_FRIEND_LIST_REQ = (int)eSSGameStruct.EProto_SS_Query_Friend_List_Req;
        public const int SS_QUERY_FRIEND_INFO_CACHE_REQ = (int)eSSGameStruct.EProto_SS_Query_Friend_Info_Cache_Req;
        public const int SS_SAVE_FRIEND_LIST_REQ = (int)eSSGameStruct.EProto_SS_Save_Friend_List_Req;
        /// <summary>
        /// Rank and arena request ids; each matches a StructMsg constant and has its reply in
        /// MessageCenter. For example, this one pairs with StructMsg.OP_QUERY_RANK_REQ and
        /// MessageCenter.SSQueryRankDbRes.
        /// </summary>
        public const int SS_QUERY_GAME_RANK_REQ = (int)eSSGameStruct.EProto_SS_Query_Rank_Db_Req;
        /// <summary>
        /// Though it has no _REQ suffix, this reads the Save_Rank_Db request entry, answered by
        /// MessageCenter.SSSaveRankDbRes.
        /// </summary>
        public const int SS_SAVE_GAME_RANK = (int)eSSGameStruct.EProto_SS_Save_Rank_Db_Req;
        public const int SS_QUERY_ARENA_RANK_REQ = (int)eSSGameStruct.EProto_SS_Query_Arena_Rank_Req;
        public const int SS_ARENA_QUERY_RANK_DBINFO_REQ = (int)eSSGameStruct.EProto_SS_Query_Arena_Db_Req;
        public const int SS_SAVE_ARENA_RANK = (int)eSSGameStruct.EProto_SS_Save_Arena_Db_Req;
        public const int SS_ARENA_SAVE_DEFENCE = (int)eSSGameStruct.EProto_SS_Arena_Save_Defence_Req;
        public const int SS_ARENA_QUERY_DEFENCE_REQ = (int)eSSGameStruct.EProto_SS_Arena_Query_Defence_Req;
        public const int SS_ARENA_QUERY_VIDEO_REQ = (int)eSSGameStruct.EProto_SS_Arena_Query_Video_Req;
        /// <summary>
        /// Reads the Del_Video request entry, equal to StructMsg.Arena_DEL_VIDEO_DB_REQ, with reply
        /// MessageCenter.SSArenaDelVideoRes. The arena video save request appears only in
        /// StructMsg, as ARENA_SAVE_VIDEO_DB_REQ.
        /// </summary>
        public const int SS_ARENA_SAVE_DEL_VIDEO_REQ = (int)eSSGameStruct.EProto_SS_Arena_Del_Video_Req;
        public const int SS_SAVE_ARENA_SEASON_INFO = (int)eSSGameStruct.EProto_SS_Arena_Save_Season_Req;
        public const int SS_QUERY_ARENA_SEASON_INFO_REQ = (int)eSSGameStruct.EProto_SS_Arena_Query_Season_Req;
        /// <summary>
        /// Battle record and replay request ids. Each has a reply constant in this class, from
        /// SR_QUERY_BATTLE_RECORD_DB_RES through SS_SAVE_BATTLE_REPLAY_DB_RES, and a StructMsg twin
        /// reading the same enum member.
        /// </summary>
        public const int SR_QUERY_BATTLE_RECORD_DB_REQ = (int)eSSGameStruct.EProto_SS_Query_BattleRecord_DB_Req;
        public const int SS_SAVE_BATTLE_RECORD_DB = (int)eSSGameStruct.EProto_SS_Save_BattleRecord_DB_Req;
        public const int SS_QUERY_BATTLE_REPLAY_DB_REQ = (int)eSSGameStruct.EProto_SS_Query_Battle_Replay_DB_Req;
        public const int SS_SAVE_BATTLE_REPLAY_DB_REQ = (int)eSSGameStruct.EProto_SS_Save_Battle_Replay_DB_Req;
        /// <summary>
        /// The union replies are InterServerMessageID.IST_UNION_GAMEDB_QUERYUNION_RES and
        /// IST_UNION_GAMEDB_UPDATEUNION_RES. The union role requests appear only in StructMsg.
        /// </summary>
        public const int SS_QUERY_UNION_INFO_DB_REQ = (int)eSSGameStruct.EProto_SS_Query_Union_Db_Req;
        public const int SS_SAVE_UNION_INFO_DB_REQ = (int)eSSGameStruct.EProto_SS_Save_Union_Db_Req;
        /// <summary>
        /// Has no StructMsg counterpart and reads an enum member whose name ends in neither Req nor
        /// Res.
        /// </summary>
        public const int SS_ADD_SERVER_TIME_SYNC = (int)eSSGameStruct.EProto_SS_Add_Server_Time_Sync;
        /// <summary>
        /// Replies to the friend requests above, in the same order: list query, info cache query,
        /// list save.
        /// </summary>
        public const int SS_QUERY_FRIEND_LIST_RES = (int)eSSGameStruct.EProto_SS_Query_Friend_List_Res;
        public const int SS_QUERY_FRIEND_INFO_CACHE_RES = (int)eSSGameStruct.EProto_SS_Query_Friend_Info_Cache_Res;
        public const int SS_SAVE_FRIEND_LIST_RES = (int)eSSGameStruct.EProto_SS_Save_Friend_List_Res;
        /// <summary>
        /// Replies to the battle record and replay requests, listed in the same order as those
        /// requests.
        /// </summary>
        public const int SR_QUERY_BATTLE_RECORD_DB_RES = (int)eSSGameStruct.EProto_SS_Query_BattleRecord_DB_Res;
        public const int SS_SAVE_BATTLE_RECORD_DBRES = (int)eSSGameStruct.EProto_SS_Save_BattleRecord_DB_Res;
        public const int SS_QUERY_BATTLE_REPLAY_DB_RES = (int)eSSGameStruct.EProto_SS_Query_Battle_Replay_DB_Res;
        public const int SS_SAVE_BATTLE_REPLAY_DB_RES = (int)eSSGameStruct.EProto_SS_Save_Battle_Replay_DB_Res;
        /// <summary>
        /// From here to the end of the class the ids are fixed literals, consecutive from 31028 to
        /// 31036, rather than reads of eSSGameStruct. Renumbering the enum does not move them, and
        /// nothing in this file keeps them apart from the enum's values.
        /// </summary>
        public const int SS_SAVE_ROLE_TIME = 31028;
        public const int SS_SAVE_ROLE_SHOP_INFO = 31029;
        public const int SS_SAVE_ROLE_SHOP_INFO_FOR_GM = 31030;
        public const int SS_QUERY_ROLE_SHOP_INFO = 31031;
        public const int SS_QUERY_ROLE_SHOP_INFO_FOR_GM = 31032;
        public const int SS_NOT_ADD_RANK_QUERY_ROLE_INFO_REQ = 31033;
        /// <summary>
        /// This literal is not derived from the enum's freeze reply, which
        /// InterServerMessageID.IST_GM_GM_GAMEDB_SETFREEZE_RES reads.
        /// </summary>
        public const int SS_FREEZE_USER_TIME_RES = 31034;
        public const int SS_ADD_MAIL_REQ = 31035;
        public const int SS_ADD_MAIL_BROADCAST = 31036;
    }

    /// <summary>Ids MessageTaskHandler handles; each equals the NetMsgID and eSSGameStruct id of the same request.</summary>
    public static class StructMsg
    {
        /// <summary>
        /// Every constant here reads the enum, so its value matches a NetMsgID twin wherever both
        /// name the same member. For example, OP_QUERY_ROLE_REQ and NetMsgID.SS_QUERY_ROLE_DB_REQ
        /// both read EProto_SS_QueryRoleDb_Req.
        /// </summary>
        public const int OP_QUERY_ROLE_REQ = (int)eSSGameStruct.EProto_SS_QueryRoleDb_Req;
        public const int OP_SAVE_ROLE_REQ = (int)eSSGameStruct.EProto_SS_SaveRole_Req;
        public const int GM_QUERY_ROLE_REQ = (int)eSSGameStruct.EProto_SS_GmQueryUserRoleInfoReq;
        public const int SET_FREEZE_TIME_DB_REQ = (int)eSSGameStruct.EProto_SS_GMSetFreezeTime;
        /// <summary>
        /// Neither Firebaseid request has a NetMsgID twin. Only the query has a reply id in this
        /// file, InterServerMessageID.IST_LOGIC_GAMEDB_PUSH_GET_ACK.
        /// </summary>
        public const int Firebaseid_SAVE_DB_REQ = (int)eSSGameStruct.EProto_SS_Firebaseid_Save_Db_Req;
        public const int Firebaseid_QUERY_DB_REQ = (int)eSSGameStruct.EProto_SS_Firebaseid_Query_Db_Req;
        public const int Player_QUERY_OFFLINE_ROLE_REQ = (int)eSSGameStruct.EProto_SS_Player_QueryOfflineRoleReq;
        public const int Player_QUERY_ROLEDB_BYNAME_REQ = (int)eSSGameStruct.EProto_SS_Player_SearchRoleDBByNameReq;
        public const int STROE_OP_QUERY_FRIENDLIST_DB_REQ = (int)eSSGameStruct.EProto_SS_Query_Friend_List_Req;
        public const int STROE_OP_QUERY_FRIEND_INFO_CACHE_DB_REQ = (int)eSSGameStruct.EProto_SS_Query_Friend_Info_Cache_Req;
        public const int STROE_OP_SAVE_FRIEND_INFOLIST_REQ = (int)eSSGameStruct.EProto_SS_Save_Friend_List_Req;
        public const int OP_QUERY_RANK_REQ = (int)eSSGameStruct.EProto_SS_Query_Rank_Db_Req;
        public const int OP_SAVE_RANK_REQ = (int)eSSGameStruct.EProto_SS_Save_Rank_Db_Req;
        public const int GET_ARENARANK_DB_REQ = (int)eSSGameStruct.EProto_SS_Query_Arena_Rank_Req;
        public const int GET_ARENA_DB_REQ = (int)eSSGameStruct.EProto_SS_Query_Arena_Db_Req;
        public const int OP_SAVE_ARENA_REQ = (int)eSSGameStruct.EProto_SS_Save_Arena_Db_Req;
        public const int SAVE_ARENA_DEFENCE_REQ = (int)eSSGameStruct.EProto_SS_Arena_Save_Defence_Req;
        public const int Arena_QUERY_DEFENCE_DB_REQ = (int)eSSGameStruct.EProto_SS_Arena_Query_Defence_Req;
        /// <summary>
        /// Has no NetMsgID twin; its reply is MessageCenter.SSArenaSaveVideoRes.
        /// </summary>
        public const int ARENA_SAVE_VIDEO_DB_REQ = (int)eSSGameStruct.EProto_SS_Arena_Save_Video_Req;
        public const int ARENA_GET_VIDEO_DB_REQ = (int)eSSGameStruct.EProto_SS_Arena_Query_Video_Req;
        public const int Arena_DEL_VIDEO_DB_REQ = (int)eSSGameStruct.EProto_SS_Arena_Del_Video_Req;
        public const int Arena_SAVE_SEASON_DB_REQ = (int)eSSGameStruct.EProto_SS_Arena_Save_Season_Req;
        public const int Arena_QUERY_SEASON_DB_REQ = (int)eSSGameStruct.EProto_SS_Arena_Query_Season_Req;
        public const int STROE_OP_QUERY_BATTLERECORD_DB_REQ = (int)eSSGameStruct.EProto_SS_Query_BattleRecord_DB_Req;
        public const int STROE_OP_SAVE_BATTLERECORD_DB_REQ = (int)eSSGameStruct.EProto_SS_Save_BattleRecord_DB_Req;
        public const int STROE_OP_QUERY_BATTLEREPLAY_DB_REQ = (int)eSSGameStruct.EProto_SS_Query_Battle_Replay_DB_Req;
        public const int STROE_OP_SAVE_BATTLEREPLAY_DB_REQ = (int)eSSGameStruct.EProto_SS_Save_Battle_Replay_DB_Req;
        public const int QUERY_GUILD_DB_REQ = (int)eSSGameStruct.EProto_SS_Query_Union_Db_Req;
        /// <summary>
        /// The union role requests are answered by IST_UNION_GAMEDB_QUERYUNIONROLE_RES and
        /// IST_UNION_GAMEDB_UPDATEUNIONROLE_RES. Unlike the union requests around them, they have
        /// no NetMsgID twin.
        /// </summary>
        public const int QUERY_GUILD_ROLE_DB_REQ = (int)eSSGameStruct.EProto_SS_Query_UnionRole_Db_Req;
        public const int SAVE_GUILD_DB_REQ = (int)eSSGameStruct.EProto_SS_Save_Union_Db_Req;
        public const int SAVE_GUILD_ROLE_DB_REQ = (int)eSSGameStruct.EProto_SS_Save_UnionRole_Db_Req;
    }

    /// <summary>Reply ids of the role and union operations.</summary>
    public static class InterServerMessageID
    {
        /// <summary>
        /// One reply for each StructMsg request from OP_QUERY_ROLE_REQ through
        /// Player_QUERY_ROLEDB_BYNAME_REQ, except Firebaseid_SAVE_DB_REQ, which has none here.
        /// </summary>
        public const int IST_GMPROXY_LOGIN_GAMEDB_FETCH_ROLE_ACK = (int)eSSGameStruct.EProto_SS_QueryRoleDb_Res;
        public const int IST_GMPROXY_GAMEDB_SAVEROLE_ACK = (int)eSSGameStruct.EProto_SS_SaveRole_Res;
        /// <summary>
        /// The enum member read here is spelled GmQueryUserRoletInfoRes, not after the request's
        /// GmQueryUserRoleInfoReq, so a search on the request's name will not find this reply.
        /// </summary>
        public const int IST_GMPROXY_GM_GAMEDB_QUERYROLE_RES = (int)eSSGameStruct.EProto_SS_GmQueryUserRoletInfoRes;
        public const int IST_GM_GM_GAMEDB_SETFREEZE_RES = (int)eSSGameStruct.EProto_SS_GMSetFreezeTimeRes;
        public const int IST_LOGIC_GAMEDB_PUSH_GET_ACK = (int)eSSGameStruct.EProto_SS_Firebaseid_Query_Db_Res;
        public const int IST_PLAYER_GAMEDB_QUERY_OFFLINE_ROLE_RES = (int)eSSGameStruct.EProto_SS_Player_QueryOfflineRoleRes;
        public const int IST_PLAYER_GAMEDB_SEARCH_BYNAME_RES = (int)eSSGameStruct.EProto_SS_Player_SearchRoleDBByNameRes;
        /// <summary>
        /// Union replies, in the order query union, query union role, save union, save union role,
        /// matching StructMsg.QUERY_GUILD_DB_REQ through SAVE_GUILD_ROLE_DB_REQ.
        /// </summary>
        public const int IST_UNION_GAMEDB_QUERYUNION_RES = (int)eSSGameStruct.EProto_SS_Query_Union_Db_Res;
        public const int IST_UNION_GAMEDB_QUERYUNIONROLE_RES = (int)eSSGameStruct.EProto_SS_Query_UnionRole_Db_Res;
        public const int IST_UNION_GAMEDB_UPDATEUNION_RES = (int)eSSGameStruct.EProto_SS_Save_Union_Db_Res;
        public const int IST_UNION_GAMEDB_UPDATEUNIONROLE_RES = (int)eSSGameStruct.EProto_SS_Save_UnionRole_Db_Res;
    }

    /// <summary>Reply ids of the rank and arena operations.</summary>
    public static class MessageCenter
    {
        /// <summary>
        /// Members are listed alphabetically rather than by request, so look up each pairing by
        /// name. For example, SSQueryRankDbRes answers NetMsgID.SS_QUERY_GAME_RANK_REQ and
        /// StructMsg.OP_QUERY_RANK_REQ.
        /// </summary>
        public const int SSArenaDelVideoRes = (int)eSSGameStruct.EProto_SS_Arena_Del_Video_Res;
        public const int SSArenaQueryDefenceRes = (int)eSSGameStruct.EProto_SS_Arena_Query_Defence_Res;
        public const int SSArenaQuerySeasonRes = (int)eSSGameStruct.EProto_SS_Arena_Query_Season_Res;
        public const int SSArenaQueryVideoRes = (int)eSSGameStruct.EProto_SS_Arena_Query_Video_Res;
        public const int SSArenaSaveDefenceRes = (int)eSSGameStruct.EProto_SS_Arena_Save_Defence_Res;
        public const int SSArenaSaveSeasonRes = (int)eSSGameStruct.EProto_SS_Arena_Save_Season_Res;
        public const int SSArenaSaveVideoRes = (int)eSSGameStruct.EProto_SS_Arena_Save_Video_Res;
        /// <summary>
        /// SSQueryArenaDbRes answers the Query_Arena_Db request
        /// (NetMsgID.SS_ARENA_QUERY_RANK_DBINFO_REQ, StructMsg.GET_ARENA_DB_REQ).
        /// SSQueryArenaRankRes answers Query_Arena_Rank (SS_QUERY_ARENA_RANK_REQ,
        /// GET_ARENARANK_DB_REQ).
        /// </summary>
        public const int SSQueryArenaDbRes = (int)eSSGameStruct.EProto_SS_Query_Arena_Db_Res;
        public const int SSQueryArenaRankRes = (int)eSSGameStruct.EProto_SS_Query_Arena_Rank_Res;
        public const int SSQueryRankDbRes = (int)eSSGameStruct.EProto_SS_Query_Rank_Db_Res;
        /// <summary>
        /// Replies to the arena and rank saves, NetMsgID.SS_SAVE_ARENA_RANK and SS_SAVE_GAME_RANK
        /// respectively.
        /// </summary>
        public const int SSSaveArenaDbRes = (int)eSSGameStruct.EProto_SS_Save_Arena_Db_Res;
        public const int SSSaveRankDbRes = (int)eSSGameStruct.EProto_SS_Save_Rank_Db_Res;
    }
}
