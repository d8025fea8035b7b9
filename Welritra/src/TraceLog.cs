/*
 * Gives static access to several log sinks: a main logger, an error logger kept at level 4 or
 * above, a stat logger, and optional per-user and per-battle loggers. Every message goes to the
 * main logger. Errors are also copied to the error logger, and the User and Battle variants also
 * write to their own logger once it has been set up. The main logger exists from class load with a
 * ./trace.log target, so logging works before SetLogPathName, which creates the error and stat
 * loggers, points all three at one base name and starts the write thread.
 */
using System;

using Welritra.Log;
namespace Welritra
{
    public static class TraceLog
    {
        /// <summary>
        /// Null until SetLogPathName runs. Error and UserError skip it until then.
        /// </summary>
        private static Logger s_errorLogger = null;
        private static Logger s_statLogger = null;
        private static UserLogger s_userLogger = null;
        private static BattleLogger s_battleLogger = null;

        /// <summary>
        /// Missing loggers are created with levels 2, 4 and 3, then renamed with the suffixes .log,
        /// .error and .stat. For example, strName "game" gives game.log, game.error and game.stat.
        /// A second call reuses the loggers, changes only their paths and calls Start on the write
        /// thread again.
        /// </summary>
        public static void SetLogPathName(string strPath, string strName)
        {
            if (null == s_logger)
                s_logger = new Logger(strPath, strName, 2);

            if (s_errorLogger == null)
                s_errorLogger = new Logger(strPath, strName, 4);

            if (null == s_statLogger)
                s_statLogger = new Logger(strPath, strName, 3);

            s_logger.SetPathName(strPath, strName + ".log");
            s_errorLogger.SetPathName(strPath, strName + ".error");
            s_statLogger.SetPathName(strPath, strName + ".stat");

            Singleton<LogWriteThread>.Instance.Start();  // 开启线程
        }

        /// <summary>
        /// The logger is created once. Later calls pass new settings to the same instance's Init.
        /// </summary>
        public static void InitUserLog(string path, string filename, int logLevel, bool logAllUser, long[] logSomeUser)
        {
            if (s_userLogger == null)
                s_userLogger = new UserLogger();
            s_userLogger.Init(path, filename, logLevel, logAllUser, logSomeUser);
        }

        public static void InitBattleLog(string path, string filename, int logLevel, bool logAllUser, long[] logSomeUser, bool logByBattleId)
        {
            if (s_battleLogger == null)
                s_battleLogger = new BattleLogger();
            s_battleLogger.Init(path, filename, logLevel, logAllUser, logSomeUser, logByBattleId);
        }

        /// <summary>
        /// Reports only the main logger's level.
        /// </summary>
        public static int GetLogLevel()
        {
            return s_logger.GetLevel();
        }

        /// <summary>
        /// SetLogLevel(2) sets the main logger to 2 and the error logger to 4, while SetLogLevel(5)
        /// sets both to 5. s_errorLogger is used here without a null check, so SetLogPathName must
        /// run first.
        /// </summary>
        public static void SetLogLevel(int level)
        {
            s_logger.SetLevel(level);

            // error级别不小于日志级别
            if (level >= 4)
            {
                s_errorLogger.SetLevel(level);
            }
            else
            {
                s_errorLogger.SetLevel(4);
            }
        }

        public static void ForceCloseLogFile()
        {
            Singleton<LogWriteThread>.Instance.ForceClose();
        }

        public static void Error(string strFormat, params object[] argvList)
        {
            s_logger.LogError(strFormat, argvList);
            if (s_errorLogger != null)
                s_errorLogger.LogError(strFormat, argvList);
        }

        public static void Trace(string strFormat, params object[] argvList)
        {
            s_logger.LogTrace(strFormat, argvList);
        }

        public static void TraceDetail(string strFormat, params object[] argvList)
        {
            s_logger.LogTraceDetail(strFormat, argvList);
        }

        public static void Debug(string strFormat, params object[] argvList)
        {
            s_logger.LogDebug(strFormat, argvList);
        }

        public static void DebugNoFormat(string strMessage)
        {
            s_logger.LogDebugNoFormat(strMessage);
        }

        /// <summary>
        /// Logs the formatted text as an error and then always throws it as an Exception.
        /// </summary>
        public static void Assert(string strFormat, params object[] argvList)
        {
            string strErrorMsg = string.Format(strFormat, argvList);
            Error(strErrorMsg);
            throw new Exception(strErrorMsg);
        }

        /// <summary>
        /// Message, source and stack trace are each passed as the argument of "{0}", so braces
        /// inside them are not read as format items. A failure while logging is logged once in the
        /// catch.
        /// </summary>
        public static void Exception(Exception ex, bool bWriteConsole = false)
        {
            try
            {
                Error("catch one exception");

                Error("{0}", ex.Message);
                if (bWriteConsole)
                    Console.WriteLine(ex.Message);

                Error("{0}", ex.Source);
                if (bWriteConsole)
                    Console.WriteLine(ex.Source);

                Error("{0}", ex.StackTrace);
                if (bWriteConsole)
                    Console.WriteLine(ex.StackTrace);
            }
            catch (System.Exception e)
            {
                Error("TraceLog.Exception throw a Exception {0}", e.Message);
            }
        }

        /// <summary>
        /// Stat entries are written at debug level, and they are dropped while the stat logger is
        /// null.
        /// </summary>
        public static void Stat(string strFormat, params object[] argvList)
        {
            if (s_statLogger != null)
                s_statLogger.LogDebug(strFormat, argvList);
        }

        /// <summary>
        /// Stores the array as given. Null turns skipping off.
        /// </summary>
        public static void SetSkipLogMsgID(int[] msgIDs)
        {
            s_skipLogMsgID = msgIDs;
        }
        /// <summary>
        /// Linear scan that returns false when no list is set.
        /// </summary>
        public static bool IsSkipLogMsgID(int iMsgID)
        {
            if (s_skipLogMsgID == null)
                return false;

            for (int i = 0; i < s_skipLogMsgID.Length; ++i)
            {
                if (iMsgID == s_skipLogMsgID[i])
                    return true;
            }
            return false;
        }

        // 记录到对应玩家uid的日志里
        public static void UserError(long uid, string strFormat, params object[] argvList)
        {
            // The per-user copy is written only for a positive uid after InitUserLog. The main and
            // error logs get the message either way.
            if (s_userLogger != null && uid > 0)
                s_userLogger.LogError(uid, strFormat, argvList);

            s_logger.LogError(strFormat, argvList);
            if (s_errorLogger != null)
                s_errorLogger.LogError(strFormat, argvList);
        }

        /// <summary>
        /// Same routing as UserError, without the error-log copy.
        /// </summary>
        public static void UserTraceDetail(long uid, string strFormat, params object[] argvList)
        {
            if (s_userLogger != null && uid > 0)
                s_userLogger.LogTraceDetail(uid, strFormat, argvList);

            s_logger.LogTraceDetail(strFormat, argvList);
        }

        public static void UserTrace(long uid, string strFormat, params object[] argvList)
        {
            if (s_userLogger != null && uid > 0)
                s_userLogger.LogTrace(uid, strFormat, argvList);

            s_logger.LogTrace(strFormat, argvList);
        }

        public static void UserDebug(long uid, string strFormat, params object[] argvList)
        {
            if (s_userLogger != null && uid > 0)
                s_userLogger.LogDebug(uid, strFormat, argvList);

            s_logger.LogDebug(strFormat, argvList);
        }

        /// <summary>
        /// Returns true only when the user logger's level is 1 or lower and NeedLogUser accepts the
        /// uid. s_userLogger is used without a null check, so InitUserLog must run first.
        /// </summary>
        public static bool NeedLogUserTraceLevel(long uid)
        {
            if (s_userLogger.GetLogLevel() > 1)
                return false;

            return s_userLogger.NeedLogUser(uid);
        }

        /// <summary>
        /// The main logger gets the message through LogByLevel with level 1 rather than
        /// LogTraceDetail, while the battle logger also receives uid, battleId and seq.
        /// </summary>
        public static void BattleTraceDetail(long uid, UInt64 battleId, int seq, string strFormat, params object[] argvList)
        {
            if (s_logger != null)
                s_logger.LogByLevel(1, strFormat, argvList);

            if (s_battleLogger != null)
                s_battleLogger.LogTraceDetail(uid, battleId, seq, strFormat, argvList);
        }

        public static void BattleTrace(long uid, UInt64 battleId, int seq, string strFormat, params object[] argvList)
        {
            if (s_logger != null)
                s_logger.LogTrace(strFormat, argvList);

            if (s_battleLogger != null)
                s_battleLogger.LogTrace(uid, battleId, seq, strFormat, argvList);
        }

        public static void BattleDebug(long uid, UInt64 battleId, int seq, string strFormat, params object[] argvList)
        {
            if (s_logger != null)
                s_logger.LogDebug(strFormat, argvList);

            if (s_battleLogger != null)
                s_battleLogger.LogDebug(uid, battleId, seq, strFormat, argvList);
        }

        public static void BattleError(long uid, UInt64 battleId, int seq, string strFormat, params object[] argvList)
        {
            if (s_logger != null)
                s_logger.LogError(strFormat, argvList);

            if (s_battleLogger != null)
                s_battleLogger.LogError(uid, battleId, seq, strFormat, argvList);
        }

        /// <summary>
        /// Set when the class is loaded with level 2, which lets the methods that use it without a
        /// null check work before SetLogPathName.
        /// </summary>
        private static Logger s_logger = new Logger("./", "trace.log", 2);

        // 需要打印但不输出的msgid
        private static int[] s_skipLogMsgID = null;
    }
}
