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
