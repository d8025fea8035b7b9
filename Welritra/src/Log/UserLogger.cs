/*
 * Writes per-user log files for a configured subset of users. Init sets the level threshold, the
 * users to log and the file location, and drops cached loggers. LogByLevel filters by level and
 * user, creates one Logger per user on first use, and formats and writes the line. The wrapper
 * methods call it with fixed levels 1 through 5.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace Welritra.Log
{
    /// <summary>
    /// Data-contract shape for the user-log settings, with members serialized in the listed order;
    /// its fields correspond to Init's name, level, all-users flag and user list.
    /// </summary>
    [DataContract]
    public class UserLogConfig
    {
        [DataMember(Order = 1)]
        public String userlogname { get; set; }
        [DataMember(Order = 2)]
        public String userloglevel { get; set; }
        [DataMember(Order = 3)]
        public bool userlogAll { get; set; }
        [DataMember(Order = 4)]
        public Int64[] userlogSome { get; set; }
    }
    public class UserLogger
    {
        public void Init(string path, string filename, int logLevel, bool logAllUser, Int64[] logSomeUser)
        {
            m_logAllUser = logAllUser;
            m_logLevel = logLevel;
            m_logSomeUser = logSomeUser;
            m_logPath = path;
            m_logFileName = filename;
            // Loggers cached by an earlier Init are dropped, so loggers created afterwards use the
            // new path, name and level.
            m_allUser.Clear();
        }

        Dictionary<Int64, Logger> m_allUser = new Dictionary<long, Logger>();
        int m_logLevel;
        bool m_logAllUser;
        Int64[] m_logSomeUser;
        string m_logPath;
        string m_logFileName;

        public int GetLogLevel()
        {
            return m_logLevel;
        }

        /// <summary>
        /// The all-users flag overrides the list, a null list logs no one else, and the list is
        /// scanned linearly.
        /// </summary>
        public bool NeedLogUser(Int64 uid)
        {
            if (m_logAllUser)
                return true;

            if (m_logSomeUser == null)
                return false;

            for (int i = 0; i < m_logSomeUser.Length; ++i)
            {
                if (m_logSomeUser[i] == uid)
                    return true;
            }

            return false;
        }

        public void LogByLevel(Int64 uid, int logLevel, string strFormat, params object[] argvList)
        {
            // Messages below the configured level are dropped: with level 3, LogTrace (2) writes
            // nothing while LogError (4) does.
            if (logLevel < m_logLevel)
                return;

            if (!NeedLogUser(uid))
                return;

            Logger logger;
            if (!m_allUser.TryGetValue(uid, out logger))
            {
                // With filename "user" and uid 10001, the file is "user_10001.log" under
                // m_logPath, opened with the configured level.
                logger = new Logger(m_logPath, m_logFileName + "_" + uid.ToString() + ".log", m_logLevel);
                m_allUser.Add(uid, logger);
            }

            // Only on non-Windows is a format or write exception caught, with its message, source
            // and stack trace written instead. On Windows the exception reaches the caller.
            if (!OSUtils.IsWindows())
            {
                try
                {
                    string strMessage = string.Format(strFormat, argvList);
                    logger.WriteLog(logLevel, strMessage);
                }
                catch (Exception exp)
                {
                    logger.WriteLog(logLevel, exp.Message);
                    logger.WriteLog(logLevel, exp.Source);
                    logger.WriteLog(logLevel, exp.StackTrace);
                }
            }
            else
            {
                string strMessage = string.Format(strFormat, argvList);
                logger.WriteLog(logLevel, strMessage);
            }
        }

        public void LogTraceDetail(Int64 uid, string strFormat, params object[] argvList)
        {
            LogByLevel(uid, 1, strFormat, argvList);
        }

        public void LogTrace(Int64 uid, string strFormat, params object[] argvList)
        {
            LogByLevel(uid, 2, strFormat, argvList);
        }

        public void LogDebug(Int64 uid, string strFormat, params object[] argvList)
        {
            LogByLevel(uid, 3, strFormat, argvList);
        }

        public void LogError(Int64 uid, string strFormat, params object[] argvList)
        {
            LogByLevel(uid, 4, strFormat, argvList);
        }

        public void LogFatal(Int64 uid, string strFormat, params object[] argvList)
        {
            LogByLevel(uid, 5, strFormat, argvList);
        }
    }
}
