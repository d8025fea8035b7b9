/*
 * Runs a fixed pool of worker tasks, each with its own database operator (MySQL or MongoDB, chosen
 * from the server config), and routes incoming request packets by message ID to the role, rank,
 * guild, battle record and friend handlers along with that operator. InitAllTaskHandler must run
 * first. It sizes the distributor, builds one handler per task index, binds each task's packet and
 * idle callbacks, and then starts the tasks. A config reload swaps in a new operator per handler
 * and parks the previous one. An idle tick disposes the parked operator once 300 seconds pass with
 * no packet, reload or keep-alive.
 */
using Welritra;
using Welritra.Service;
namespace GameDB
{
    public class MessageTaskHandler
    {
        /// <summary>
        /// Sets both the distributor's task count and the handler array length, and is also the
        /// value of ETDTT_MAX.
        /// </summary>
        public const int GameDBWorkThreadCount = 10;

        /// <summary>
        /// Operator passed to every packet handler this instance dispatches to; replaced on config
        /// reload.
        /// </summary>
        private GameDBOperator m_dbOperator;

        /// <summary>
        /// Operator in use before the last reload, held here until OnIdleTick disposes it; null
        /// otherwise.
        /// </summary>
        private GameDBOperator m_oldDBOperator;

        /// <summary>
        /// Seconds time of the last packet, reload or keep-alive. It starts at 0, so the first idle
        /// tick passes the 300-second check.
        /// </summary>
        private long m_lastKeepMysqlConnTimeSecond;

        /// <summary>
        /// Handler at index i serves distributor task i; null before InitAllTaskHandler and after
        /// DisposeAllHandler.
        /// </summary>
        private static MessageTaskHandler[] m_allTaskHandler;
        public static void InitAllTaskHandler(ServerApp app)
        {
            uint messageTaskCount = GameDBWorkThreadCount;

            TraceLog.Debug("MessageTaskHandler.InitAllHandler messageTaskCount is {0}", messageTaskCount);

            // The distributor must be sized here before GetTaskByIndex is called for each index
            // below.
            Singleton<MessageTaskDistributor>.Instance.InitTask(messageTaskCount, app, GameDBServiceType.GameDBMsgHandler);

            var serverConfig = GameDBServerUtils.GetServerConfig();

            int isMongodb;
            string dbip;
            string dbname;
            // A parsed isMongodb of 0 selects MySQL and any other value selects MongoDB, both
            // using the user and password from serverConfig.
            GameDBServerUtils.ParseDBConfig(app, out isMongodb, out dbip, out dbname);

            m_allTaskHandler = new MessageTaskHandler[messageTaskCount];
            for (int i = 0; i < m_allTaskHandler.Length; i++)
            {
                m_allTaskHandler[i] = new MessageTaskHandler();

                if (isMongodb == 0)
                {
                    m_allTaskHandler[i].m_dbOperator = new MysqlGameDBOperator(dbip, dbname, serverConfig.dbuser, serverConfig.dbpassword);
                }
                else
                {
                    m_allTaskHandler[i].m_dbOperator = new MongoGameDBOperator(dbip, dbname, serverConfig.dbuser, serverConfig.dbpassword, true);
                }

                // Binding handler i to task i makes that handler's operator reachable only through
                // task i's callbacks.
                MessageTaskObj task = Singleton<MessageTaskDistributor>.Instance.GetTaskByIndex(i);
                task.Handler = new OnRequestPacketHandler(m_allTaskHandler[i].HandlerPacket);
                task.IdleTick = new OnIdleTick(m_allTaskHandler[i].OnIdleTick);
            }
            // Tasks are started only after every task has its packet handler and idle tick set.
            Singleton<MessageTaskDistributor>.Instance.StartAllTask();
        }

        /// <summary>
        /// Closes the tasks first, then disposes each handler's current operator and clears the
        /// array.
        /// </summary>
        public static void DisposeAllHandler()
        {
            Singleton<MessageTaskDistributor>.Instance.CloseAllTask();

            // Returns early when called before InitAllTaskHandler or a second time.
            if (m_allTaskHandler == null)
            {
                return;
            }

            for (int i = 0; i < m_allTaskHandler.Length; ++i )
            {
                m_allTaskHandler[i].m_dbOperator.Dispose();
                m_allTaskHandler[i].m_dbOperator = null;
            }

            m_allTaskHandler = null;
        }

        /// <summary>
        /// Re-reads the DB settings after a config reload and gives each handler a new operator,
        /// parking the current one in m_oldDBOperator. InitAllTaskHandler must have run first,
        /// since the loop reads m_allTaskHandler.
        /// </summary>
        public static void AfterReloadServerConfigChangeDB(ServerApp app)
        {
            var serverConfig = GameDBServerUtils.GetServerConfig();
            int isMongodb;
            string dbip;
            string dbname;
            GameDBServerUtils.ParseDBConfig(app, out isMongodb, out dbip, out dbname);

            for (int i = 0; i < m_allTaskHandler.Length; ++i)
            {
                m_allTaskHandler[i].m_oldDBOperator = m_allTaskHandler[i].m_dbOperator;
                // Resetting the timestamp holds the old operator open for at least 300 more
                // seconds before OnIdleTick can dispose it.
                m_allTaskHandler[i].m_lastKeepMysqlConnTimeSecond = AppTime.GetNowSysSecond();

                if (isMongodb == 0)
                {
                    m_allTaskHandler[i].m_dbOperator = new MysqlGameDBOperator(dbip, dbname, serverConfig.dbuser, serverConfig.dbpassword);
                }
                else
                {
                    m_allTaskHandler[i].m_dbOperator = new MongoGameDBOperator(dbip, dbname, serverConfig.dbuser, serverConfig.dbpassword, true);
                }
            }
        }

        /// <summary>
        /// Acts only once 300 seconds have passed since the last packet, reload or keep-alive. For
        /// example, with the last activity at 1000 a tick at 1299 returns, while a tick at 1300
        /// disposes any parked old operator, moves the timestamp to 1300 and keeps the current
        /// connection alive.
        /// </summary>
        public void OnIdleTick(long idleSecond)
        {
            if (AppTime.GetNowSysSecond() - m_lastKeepMysqlConnTimeSecond < 300)
            {
                return;
            }

            if (m_oldDBOperator != null)
            {
                m_oldDBOperator.Dispose();
                m_oldDBOperator = null;
            }
            // Updating the timestamp before KeepAlive spaces keep-alive calls at least 300 seconds
            // apart while the task stays idle.
            m_lastKeepMysqlConnTimeSecond = AppTime.GetNowSysSecond();

            m_dbOperator.KeepAlive();
        }

        public void HandlerPacket(uint remoteAppID, StructPacket packet)
        {
            // Any packet, including one with an unknown ID, counts as activity and postpones both
            // the keep-alive and the disposal of a parked operator.
            m_lastKeepMysqlConnTimeSecond = AppTime.GetNowSysSecond();

            // Each known message ID goes to exactly one static handler together with this task's
            // current operator; no reply is built here.
            switch (packet.MsgID)
            {
                case StructMsg.OP_QUERY_ROLE_REQ:
                    RoleOp.OnQueryRoleReq(remoteAppID, packet, m_dbOperator);
                    break;
                case StructMsg.OP_SAVE_ROLE_REQ:
                    RoleOp.OnSaveRoleReq(remoteAppID, packet, m_dbOperator);
                    break;
                case StructMsg.Firebaseid_SAVE_DB_REQ:
                    RoleOp.OnFirebaseidSaveDbReq(remoteAppID, packet, m_dbOperator);
                    break;
                case StructMsg.Firebaseid_QUERY_DB_REQ:
                    RoleOp.OnFirebaseidQueryDbReq(remoteAppID, packet, m_dbOperator);
                    break;
                case StructMsg.SET_FREEZE_TIME_DB_REQ:
                    RoleOp.OnSetFreezeTime(remoteAppID, packet, m_dbOperator);
                    break;
                case StructMsg.GM_QUERY_ROLE_REQ:
                    RoleOp.OnGMQueryRoleReq(remoteAppID, packet, m_dbOperator);
                    break;

                case StructMsg.OP_QUERY_RANK_REQ:
                    RankOp.OnQueryRankReq(remoteAppID, packet, m_dbOperator);
                    break;
                case StructMsg.OP_SAVE_RANK_REQ:
                    RankOp.OnSaveRankReq(remoteAppID, packet, m_dbOperator);
                    break;
                case StructMsg.GET_ARENARANK_DB_REQ:
                    RankOp.OnQueryArenaRankReq(remoteAppID, packet, m_dbOperator);
                    break;
                case StructMsg.GET_ARENA_DB_REQ:
                    RankOp.OnQueryArenaReq(remoteAppID, packet, m_dbOperator);
                    break;
                case StructMsg.OP_SAVE_ARENA_REQ:
                    RankOp.OnSaveArenaReq(remoteAppID, packet, m_dbOperator);
                    break;
                case StructMsg.SAVE_ARENA_DEFENCE_REQ:
                    RankOp.OnSaveArenaDefenceReq(remoteAppID, packet, m_dbOperator);
                    break;
                case StructMsg.ARENA_SAVE_VIDEO_DB_REQ:
                    RankOp.OnArenaSaveVideoReq(remoteAppID, packet, m_dbOperator);
                    break;
                case StructMsg.ARENA_GET_VIDEO_DB_REQ:
                    RankOp.OnQueryArenaVideoReq(remoteAppID, packet, m_dbOperator);
                    break;
                case StructMsg.Arena_DEL_VIDEO_DB_REQ:
                    RankOp.OnArenaDelVideoReq(remoteAppID, packet, m_dbOperator);
                    break;
                case StructMsg.Arena_QUERY_DEFENCE_DB_REQ:
                    RankOp.OnArenaQueryDefenceReq(remoteAppID, packet, m_dbOperator);
                    break;
                case StructMsg.Arena_SAVE_SEASON_DB_REQ:
                    RankOp.OnArenaSaveSeasonReq(remoteAppID, packet, m_dbOperator);
                    break;
                case StructMsg.Arena_QUERY_SEASON_DB_REQ:
                    RankOp.OnArenaQuerySeasonReq(remoteAppID, packet, m_dbOperator);
                    break;


                case StructMsg.Player_QUERY_OFFLINE_ROLE_REQ:
                    RoleOp.OnPlayerQueryOfflineRoleReq(remoteAppID, packet, m_dbOperator);
                    break;
                case StructMsg.Player_QUERY_ROLEDB_BYNAME_REQ:
                    RoleOp.OnPlayerSearchRoledbBynameReq(remoteAppID, packet, m_dbOperator);
                    break;

                case StructMsg.QUERY_GUILD_DB_REQ:
                    UnionOp.OnQueryUnionDbReq(remoteAppID, packet, m_dbOperator);
                    break;

                case StructMsg.QUERY_GUILD_ROLE_DB_REQ:
                    UnionOp.OnQueryUnionRoleDbReq(remoteAppID, packet, m_dbOperator);
                    break;

                case StructMsg.SAVE_GUILD_DB_REQ:
                    UnionOp.OnSaveUnionDbReq(remoteAppID, packet, m_dbOperator);
                    break;
                case StructMsg.SAVE_GUILD_ROLE_DB_REQ:
                    UnionOp.OnSaveUnionRoleDbReq(remoteAppID, packet, m_dbOperator);
                    break;



                case StructMsg.STROE_OP_QUERY_BATTLERECORD_DB_REQ:
                    MainlandRecordOp.OnQueryBattleRecordDbReq(remoteAppID, packet, m_dbOperator);
                    break;
                case StructMsg.STROE_OP_SAVE_BATTLERECORD_DB_REQ:
                    MainlandRecordOp.OnSaveBattleRecordDbReq(remoteAppID, packet, m_dbOperator);
                    break;
                case StructMsg.STROE_OP_QUERY_BATTLEREPLAY_DB_REQ:
                    MainlandRecordOp.OnQueryBattleReplayDbReq(remoteAppID, packet, m_dbOperator);
                    break;
                case StructMsg.STROE_OP_SAVE_BATTLEREPLAY_DB_REQ:
                    MainlandRecordOp.OnSaveBattleReplayDbReq(remoteAppID, packet, m_dbOperator);
                    break;



                case StructMsg.STROE_OP_QUERY_FRIENDLIST_DB_REQ:
                    FriendDBOp.OnQueryFriendListReq(remoteAppID, packet, m_dbOperator);
                    break;
                case StructMsg.STROE_OP_QUERY_FRIEND_INFO_CACHE_DB_REQ:
                    FriendDBOp.OnQueryFriendInfoCacheReq(remoteAppID, packet, m_dbOperator);
                    break;
                case StructMsg.STROE_OP_SAVE_FRIEND_INFOLIST_REQ:
                    FriendDBOp.OnSaveFriendListReq(remoteAppID, packet, m_dbOperator);
                    break;



                // Unknown message IDs are only logged, and the packet is dropped.
                default:
                    TraceLog.Error("GameDBMsgHandler unknow MsgID {0}", packet.MsgID);
                    break;
            }
        }
    }
}
