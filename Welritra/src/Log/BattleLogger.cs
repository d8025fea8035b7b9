/*
 * Routes battle log lines to one file per battle or one file per user. BattleLogConfig holds the
 * settings as a data contract, and Init copies matching values into fields. Each Log* helper
 * passes its fixed level to LogByLevel. LogByLevel drops lines below the threshold or from users
 * not selected, then finds or creates a Logger for the battle or user and writes a frame-stamped
 * line through it. The Logger caches are static, so every BattleLogger instance shares them and
 * Init on any instance empties them.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Welritra.Log
{
    /// <summary>
    /// Order on each DataMember fixes the member order the data contract serializer uses; the
    /// members mirror the arguments of BattleLogger.Init.
    /// </summary>
    [DataContract]
    public class BattleLogConfig
    {
        [DataMember(Order = 1)]
        public string logname { get; set; }

        [DataMember(Order = 2)]
        public string loglevel { get; set; }

        [DataMember(Order = 3)]
        public bool userlogAll { get; set; }

        [DataMember(Order = 4)]
        public long[] userlogSome { get; set; }

        [DataMember(Order = 5)]
        public bool logByBattleId { get; set; }

        [DataMember(Order = 6)]
        public string logpath { get; set; }
    };

    public class BattleLogger
    {
        /// <summary>
        /// Minimum level written; LogByLevel returns early for any lower level, and this value is
        /// also handed to each Logger it creates.
        /// </summary>
        public int m_logLevel;

        private string m_logPath;
        private string m_logFileName;
        private bool m_logAllUser;
        private long[] m_logSomeUser;
        private bool m_logByBattleId; // 将日志按战斗id分开输出

        /// <summary>
        /// Caches keyed by user id and by battle id. The first line for a key creates its Logger,
        /// and later lines reuse it until Init clears both dictionaries.
        /// </summary>
        static Dictionary<long, Logger> m_allUser = new Dictionary<long, Logger>();
        static Dictionary<ulong, Logger> m_allBattle = new Dictionary<ulong, Logger>();

        // 初始化日志相关
        public void Init(string path, string filename, int logLevel,
            bool logAllUser, long[] logSomeUser, bool logByBattleId)
        {
            m_logLevel = logLevel;
            m_logPath = path;
            m_logFileName = filename;
            m_logAllUser = logAllUser;
            m_logSomeUser = logSomeUser;
            m_logByBattleId = logByBattleId;
            m_allUser.Clear();
            m_allBattle.Clear();
        }

        public int GetLogLevel()
        {
            return m_logLevel;
        }

        /// <summary>
        /// Returns true for every uid when all users are logged; otherwise it scans the configured
        /// list, and returns false when that list is null.
        /// </summary>
        public bool NeedLogUser(long uid)
        {
            if (m_logAllUser)
            {
                return true;
            }

            if (m_logSomeUser == null)
            {
                return false;
            }

            for (int i = 0; i < m_logSomeUser.Length; i++)
            {
                if (m_logSomeUser[i] == uid)
                {
                    return true;
                }
            }
            return false;
        }

        public void LogByLevel(long uid, ulong battleId, int frame, int logLevel, string strFormat, params object[] argvList)
        {
            // Example: with m_logLevel at Error (4), LogDebug passes 3 and returns here, while
            // LogError and LogFatal go on.
            if (logLevel < m_logLevel)
            {
                return;
            }
            //跳过不需要记录的人的战报
            if (!NeedLogUser(uid))
            {
                return;
            }
            Logger logger = null;
            if (m_logByBattleId)
            {
                // In battle mode the file name comes from the base name and the battle id, e.g.
                // base "battle" and battle 42 give "battle_bt_42.log" in m_logPath; uid is then
                // used only for filtering.
                if (!m_allBattle.TryGetValue(battleId, out logger))
                {
                    logger = new Logger(m_logPath, m_logFileName + "_bt_" + battleId.ToString() + ".log", m_logLevel);
                    m_allBattle.Add(battleId, logger);
                }
            }
            else
            {
                if (!m_allUser.TryGetValue(uid, out logger))
                {
                    logger = new Logger(m_logPath, m_logFileName + "_uid_" + uid.ToString() + ".log", m_logLevel);
                    m_allUser.Add(uid, logger);
                }
            }

            // Off Windows, a format failure is caught and its message, source and stack trace are
            // written as three lines instead; on Windows the exception reaches the caller.
            if (!OSUtils.IsWindows())
            {
                try
                {
                    //IOS下不能利用reflect调用方法 直接报错
                    string log = string.Format(strFormat, argvList);
                    // WriteLogNoTime stamps the line with the frame number instead of a clock
                    // time, e.g. "[120]D|text".
                    logger.WriteLogNoTime(logLevel, frame, log);
                }
                catch (System.Exception e)
                {
                    logger.WriteLog(logLevel, e.Message);
                    logger.WriteLog(logLevel, e.Source);
                    logger.WriteLog(logLevel, e.StackTrace);
                }
            }
            else
            {
                string log = string.Format(strFormat, argvList);
                logger.WriteLogNoTime(logLevel, frame, log);
            }
        }

        /// <summary>
        /// 战斗场景耗时细节日志
        /// </summary>
        public void LogTraceDetail(long uid, ulong battleId, int frameCount, string strFormat, params object[] argvList)
        {
            LogByLevel(uid, battleId, frameCount, LogLevel.TraceDetail, strFormat, argvList);
        }

        /// <summary>
        /// 战斗场景耗时日志
        /// </summary>
        public void LogTrace(long uid, ulong battleId, int frameCount, string strFormat, params object[] argvList)
        {
            LogByLevel(uid, battleId, frameCount, LogLevel.Trace, strFormat, argvList);
        }

        /// <summary>
        /// 战斗Debug输出日志
        /// </summary>
        public void LogDebug(long uid ,ulong battleId, int frameCount, string strFormat, params object[] argvList)
        {
            LogByLevel(uid, battleId,frameCount, LogLevel.Debug, strFormat, argvList);
        }

        public void LogError(long uid ,ulong battleId, int frameCount, string strFormat, params object[] argvList)
        {
            LogByLevel(uid, battleId,frameCount, LogLevel.Error, strFormat, argvList);
        }

        public void LogFatal(long uid, ulong battleId, int frameCount, string strFormat, params object[] argvList)
        {
            LogByLevel(uid, battleId,frameCount, LogLevel.Fatal, strFormat, argvList);
        }
    }
}
