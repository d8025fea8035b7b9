using Welritra.Service;

namespace GameDB
{
    public static class GameDBServiceType
    {
        /// <summary>
        /// Service type passed to MessageTaskDistributor.InitTask for the database worker tasks.
        /// </summary>
        public const int GameDBMsgHandler = 1;
    }
}

namespace GameDB
{
    /// <summary>
    /// Service type under which GameDBMsgHandler registers with ServiceMgr (1..255).
    /// </summary>
    public enum ESignitureTaskDispatcherType
    {
        ETDT_GameDBServer = GameDBServiceType.GameDBMsgHandler,
    }

    /// <summary>
    /// Number of worker tasks the message distributor runs.
    /// </summary>
    public enum ESignitureTaskDispatcherTaskID
    {
        ETDTT_MAX = MessageTaskHandler.GameDBWorkThreadCount,
    }

    /// <summary>
    /// The configured dbtype: 0 is MySQL, any other value MongoDB.
    /// </summary>
    public enum DBType
    {
        DB_TYPE_MONGODB = 1,
    }

    public enum EMainlandResult
    {
        EMainlandResult_NotFindBattleReplay = 1,
    }
}
