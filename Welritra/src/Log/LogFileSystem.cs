/*
 * Buffers log text in memory and writes it to files on one background thread. Logger builds a line
 * (level letter, time or frame stamp, trailing newline) and hands it, with its file path, to the
 * LogWriteThread singleton, which queues it under a lock. The worker thread drains the queue and
 * keeps one open StreamWriter per path. It rotates a file into numbered backups once it grows past
 * the size limit, and closes files that have gone unwritten for a while. Start must be called for
 * the worker to run; ForceClose drains what is left and closes every file.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace Welritra.Log
{
    /// <summary>
    /// 日志级别
    /// </summary>
    public static class LogLevel
    {
        /// <summary>
        /// 任意级别
        /// </summary>
        public const int Any = 0;

        /// <summary>
        /// 战斗场景耗时详细日志
        /// </summary>
        public const int TraceDetail = 1;

        /// <summary>
        /// 战斗场景耗时日志
        /// </summary>
        public const int Trace = 2;

        /// <summary>
        /// 服务端Debug
        /// </summary>
        public const int Debug = 3;

        /// <summary>
        /// 服务端Error
        /// </summary>
        public const int Error = 4;

        /// <summary>
        /// 战斗Fatal
        /// </summary>
        public const int Fatal = 5;

        /// <summary>
        /// Highest value: a logger set to None drops every level defined here, since all are lower;
        /// ParseFromString maps "none" to it.
        /// </summary>
        public const int None = 10;

        /// <summary>
        /// 日志级别转字符串
        /// </summary>
        public static string LevelToString(int logLevel)
        {
            // Any, None and unknown values give an empty string, so the line goes straight from
            // the stamp to the "|" separator.
            switch (logLevel)
            {
                case LogLevel.TraceDetail:
                    return "L";
                case LogLevel.Trace:
                    return "T";
                case LogLevel.Debug:
                    return "D";
                case LogLevel.Error:
                    return "E";
                case LogLevel.Fatal:
                    return "F";
            }
            return "";
        }

        /// <summary>
        /// 字符串生成日志级别
        /// </summary>
        public static int ParseFromString(string strLevel)
        {
            if (string.IsNullOrEmpty(strLevel))
            {
                return LogLevel.Debug;
            }

            // Matching ignores case, so "Error" and "ERROR" both give Error (4); null, empty and
            // unrecognised text such as "warn" fall back to Debug.
            string tempLevel = strLevel.ToLower();

            if (tempLevel == "tracedetail")
            {
                return LogLevel.TraceDetail;
            }

            if (tempLevel == "trace")
            {
                return LogLevel.Trace;
            }

            if (tempLevel == "debug")
            {
                return LogLevel.Debug;
            }

            if (tempLevel == "error")
            {
                return LogLevel.Error;
            }

            if (tempLevel == "fatal")
            {
                return LogLevel.Fatal;
            }

            if (tempLevel == "none")
            {
                return LogLevel.None;
            }

            return LogLevel.Debug;
        }

    }
    /// <summary>
    /// 日志文件参数
    /// </summary>
    public class LogDefaultParam
    {
        /// <summary>
        /// 日志文件切换大小，默认50M
        /// </summary>
        public static int ShiftFileSize = 50 * 1024 * 1024;
        /// <summary>
        /// 日志切换文件数量，最小1个
        /// </summary>
        public static int ShiftFileCount = 5;

        /// <summary>
        /// 关闭超时的日志文件, 单位秒
        /// </summary>
        public static int CloseTimeoutLogFileTime = 300;
    }
    /// <summary>
    /// 日志
    /// </summary>
    public class Logger
    {
        /// <summary>
        /// m_filePathName is m_LogPath joined to the file name with "/", and is the key
        /// LogWriteThread uses to find the open file.
        /// </summary>
        private string m_filePathName;
        private string m_LogPath;
        private string m_LogFileName;
        /// <summary>
        /// 日志级别
        /// </summary>
        private int m_logLevel;
        /// <summary>
        /// 是否切换文件
        /// </summary>
        private bool m_shiftFile = true;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Logger(string logPath, string logFileName, int logLevel)
        {
            SetPathName(logPath, logFileName);
            m_logLevel = logLevel;
        }

        /// <summary>
        /// 设置文件名路径
        /// </summary>
        /// <param name="logPath">日志路径</param>
        /// <param name="logFileName">文件名路径</param>
        public void SetPathName(string logPath, string logFileName)
        {
            m_LogPath = logPath;
            m_LogFileName = logFileName;
            m_filePathName = m_LogPath + "/" + logFileName;

            // A failure to create the directory is ignored here; the path is still stored and used
            // for every later write.
            try
            {
                if (!Directory.Exists(logPath))
                {
                    Directory.CreateDirectory(logPath);
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// 设置文件名
        /// </summary>
        public void SetFileName(string logFileName)
        {
            // Keeps the directory and swaps only the file name, without a directory check. Later
            // lines go to the new path, while the old file stays open in the writer cache until
            // its idle timeout.
            m_LogFileName = logFileName;
            m_filePathName = m_LogPath + "/" + logFileName;
        }

        /// <summary>
        /// 获取级别
        /// </summary>
        public int GetLevel()
        {
            return m_logLevel;
        }
        /// <summary>
        /// 设置级别
        /// </summary>
        public void SetLevel(int logLevel)
        {
            m_logLevel = logLevel;
        }

        /// <summary>
        /// Turns off size-based rotation for this logger; the flag travels with each queued record,
        /// so only this logger's lines are affected.
        /// </summary>
        public void CloseShift()
        {
            m_shiftFile = false;
        }

        /// <summary>
        /// 获取文件名
        /// </summary>
        /// <returns></returns>
        public string GetFileName()
        {
            return m_LogFileName;
        }
        /// <summary>
        /// 写日志
        /// </summary>
        /// <param name="logLevel">日志级别</param>
        /// <param name="strLog">日志</param>
        internal void WriteLog(int logLevel, string strLog)
        {
            // The line is the bracketed time with milliseconds, the level letter, "|" and the
            // text; a newline is added unless the text already ends with one.
            string strTime = "[" + AppTime.ServerAppTime.GetDateTime().ToString("yyyy-MM-dd HH:mm:ss.fff") + "]";
            string finalLog = strTime + LogLevel.LevelToString(logLevel) + "|" + strLog;
            // finalLog always holds at least the stamp, so the last-character index is valid even
            // when strLog is empty.
            if (finalLog[finalLog.Length - 1] != '\n')
            {
                finalLog += "\n";
            }
            LogWriteThread.Instance.WriteLog(m_filePathName, finalLog, m_shiftFile);
        }

        /// <summary>
        /// 写日志
        /// </summary>
        internal void WriteLogNoTime(int logLevel, int frame, string strLog)
        {
            // The frame number replaces the clock time, e.g. frame 120 at Debug with text "hit"
            // gives "[120]D|hit\n".
            string finalLog = $"[{frame}]{LogLevel.LevelToString(logLevel)}|{strLog}";
            if (finalLog[finalLog.Length - 1] != '\n')
            {
                finalLog += "\n";
            }
            LogWriteThread.Instance.WriteLog(m_filePathName, finalLog, m_shiftFile);
        }

        /// <summary>
        /// Unlike WriteLog, the time comes from the caller at second precision, no level letter is
        /// written and "\n" is always appended.
        /// </summary>
        public void WriteLogWithTime(System.DateTime time, string strLog)
        {
            string logTime = time.ToString("yyyy-MM-dd HH:mm:ss");
            string finalLog = logTime + "|" + strLog + "\n";
            LogWriteThread.Instance.WriteLog(m_filePathName, finalLog, m_shiftFile);
        }

        public void WriteTALog(string strLog)
        {
            // Always ends the line with "\r\n", without checking for an existing line break.
            string finalLog = strLog + "\r\n";
            LogWriteThread.Instance.WriteLog(m_filePathName, finalLog, m_shiftFile);
        }

        /// <summary>
        /// 按照日志级别写日志
        /// </summary>
        public void LogByLevel(int logLevel, string strFormat, params object[] argvList)
        {
            // Lines below this logger's level are dropped before formatting, so their arguments
            // are never formatted.
            if (logLevel >= m_logLevel)
            {
                // Off Windows, a format failure is caught and its message, source and stack trace
                // are written as three lines at the same level; on Windows the exception reaches
                // the caller.
                if (!OSUtils.IsWindows())
                {
                    try
                    {
                        //IOS下不能利用reflect调用方法 直接报错
                        string log = string.Format(strFormat, argvList);
                        WriteLog(logLevel, log);
                    }
                    catch (System.Exception e)
                    {
                        WriteLog(logLevel, e.Message);
                        WriteLog(logLevel, e.Source);
                        WriteLog(logLevel, e.StackTrace);
                    }
                }
                else
                {
                    string log = string.Format(strFormat, argvList);
                    WriteLog(logLevel, log);
                }

            }
        }

        /// <summary>
        /// 按照日志级别写日志不进行格式化
        /// </summary>
        public void LogByLevelNoFormat(int logLevel, string strMessage)
        {
            if (logLevel >= m_logLevel)
            {
                WriteLog(logLevel, strMessage);
            }
        }

        /// <summary>
        /// 战斗场景耗时细节日志
        /// </summary>
        public void LogTraceDetail(string strFormat, params object[] argvList)
        {
            LogByLevel(LogLevel.TraceDetail, strFormat, argvList);
        }

        /// <summary>
        /// 战斗场景耗时日志
        /// </summary>
        public void LogTrace(string strFormat, params object[] argvList)
        {
            LogByLevel(LogLevel.Trace, strFormat, argvList);
        }

        /// <summary>
        /// 服务端Debug输出日志
        /// </summary>
        public void LogDebug(string strFormat, params object[] argvList)
        {
            LogByLevel(LogLevel.Debug, strFormat, argvList);
        }

        /// <summary>
        /// 服务端Error输出日志
        /// </summary>
        public void LogError(string strFormat, params object[] argvList)
        {
            LogByLevel(LogLevel.Error, strFormat, argvList);
        }

        /// <summary>
        /// 服务端Fatal输出日志
        /// </summary>
        public void LogFatal(string strFormat, params object[] argvList)
        {
            LogByLevel(LogLevel.Fatal, strFormat, argvList);
        }

        /// <summary>
        /// 服务端Debug输出日志 不进行格式化
        /// </summary>
        public void LogDebugNoFormat(string strMessage)
        {
            LogByLevelNoFormat(LogLevel.Debug, strMessage);
        }
    }

    /// <summary>
    /// One queued write: the target path, the finished text, and whether rotation applies to it.
    /// </summary>
    internal class LogWriteRecord
    {
        public string FilePathName;
        public string LogMessage;
        public bool ShiftFile;
    }

    /// <summary>
    /// Per-path state kept by the writer thread. It holds the open writer, the character count
    /// written so far (seeded from the file length on open) and the last write time in seconds for
    /// the idle check. OpenFailed stops further open attempts.
    /// </summary>
    internal class LogFileCache
    {
        public bool OpenFailed;
        public string FilePathName;
        public long FileLength;
        public long LastWriteTime;
        public StreamWriter Writer;
    }

    /// <summary>
    /// 日志管理器
    /// </summary>
    internal class LogWriteThread : Singleton<LogWriteThread>, System.IDisposable
    {
        /// <summary>
        /// Only the queue is shared with caller threads, and it is guarded by locker. m_fileCache
        /// is used only by the worker thread, or by ForceClose once that thread has ended.
        /// </summary>
        Queue<LogWriteRecord> m_logQueue = new Queue<LogWriteRecord>();
        object locker = new object();
        Dictionary<string, LogFileCache> m_fileCache = new Dictionary<string, LogFileCache>();
        Thread m_writeThread;
        long m_lastCheckTimeoutTime = 0;
        bool m_isClosed = false;

        public void Dispose()
        {
            ForceClose();
        }

        /// <summary>
        /// 启动线程
        /// </summary>
        public void Start()
        {
            // Clears the closed flag and starts a worker only if none exists; as a background
            // thread it does not keep the process alive at exit.
            m_isClosed = false;
            if (m_writeThread == null)
            {
                m_writeThread = new Thread(WorkThreadFun);
                m_writeThread.IsBackground = true;
                m_writeThread.Start();
            }
        }

        public void ForceClose()
        {
            // Setting m_isClosed first makes WriteLog drop new lines and ends the worker loop.
            // Once the worker has exited, the rest of the queue is written on this thread and
            // every file is flushed and closed.
            m_isClosed = true;
            if (m_writeThread == null)
            {
                return;
            }
            while (m_writeThread.IsAlive)
            {
                Thread.Sleep(1);
            }
            m_writeThread = null;
            WriteAllLogInQueue();
            CloseAllFile();
            return;
        }

        /// <summary>
        /// 写日志 addtolog
        /// </summary>
        public void WriteLog(string filepathname, string message, bool shiftFile)
        {
            // After ForceClose, lines are dropped silently until Start is called again.
            if (m_isClosed)
            {
                return;
            }
            LogWriteRecord data = new LogWriteRecord();
            data.FilePathName = filepathname;
            data.LogMessage = message;
            data.ShiftFile = shiftFile;
            lock (locker)
            {
                m_logQueue.Enqueue(data);
            }
        }

        void WorkThreadFun()
        {
            // Exceptions from writing or closing files are swallowed so the worker keeps running;
            // a pass that writes nothing sleeps 10 ms before polling again.
            while (!m_isClosed)
            {
                try
                {
                    int writeNum = WriteAllLogInQueue();
                    if (writeNum == 0)
                    {
                        Thread.Sleep(10);
                    }
                    TickCloseTimeoutFile();
                }
                catch (System.Exception)
                {

                }
            }
        }

        int WriteAllLogInQueue()
        {
            int writeNum = 0;

            // Drains until the queue is empty and returns how many records were written; the lock
            // is held for one dequeue at a time, and the file write happens outside it.
            while (m_logQueue.Count > 0)
            {
                LogWriteRecord record;
                lock (locker)
                {
                    record = m_logQueue.Dequeue();
                }
                writeNum++;
                WriteLogRecord(record);
            }

            return writeNum;
        }

        void WriteLogRecord(LogWriteRecord record)
        {
            LogFileCache fileCache;
            // The first record for a path creates its cache entry; an entry removed by the idle
            // check is recreated the same way.
            if (!m_fileCache.TryGetValue(record.FilePathName, out fileCache))
            {
                fileCache = new LogFileCache();
                fileCache.FilePathName = record.FilePathName;
                fileCache.FileLength = 0;
                fileCache.OpenFailed = false;
                m_fileCache.Add(record.FilePathName, fileCache);
            }
            // The open happens before the rotation check, so that check sees the length read from
            // disk.
            OpenFile(fileCache);
            if (record.ShiftFile)
            {
                ShiftFile(fileCache);
            }
            if (fileCache.Writer != null)
            {
                fileCache.Writer.Write(record.LogMessage);
                // FileLength grows by the message's character count, which ShiftFile compares
                // against ShiftFileSize; each write is flushed at once.
                fileCache.FileLength += record.LogMessage.Length;
                fileCache.Writer.Flush();
                fileCache.LastWriteTime = AppTime.GetNowSysSecond();
            }
        }

        void OpenFile(LogFileCache fileCache)
        {
            // Nothing to do if the file is already open or an earlier open was marked failed.
            if (fileCache.OpenFailed || fileCache.Writer != null)
            {
                return;
            }

            if (!File.Exists(fileCache.FilePathName))
            {
                using (File.Create(fileCache.FilePathName)) { }
            }

            // Append mode keeps the existing content, and FileShare.Read lets other processes read
            // the file while it is held open.
            FileStream fileStream = new FileStream(fileCache.FilePathName, FileMode.Append, FileAccess.Write, FileShare.Read);
            fileCache.Writer = new StreamWriter(fileStream);

            FileInfo fileInfoObj = new FileInfo(fileCache.FilePathName);
            // Seeding FileLength from the file on disk means an existing file already over the
            // limit is rotated on its next write.
            fileCache.FileLength = fileInfoObj.Length;

            if (fileCache.Writer == null)
            {
                fileCache.OpenFailed = true;
            }
        }

        void ShiftFile(LogFileCache fileCache)
        {
            if (fileCache.OpenFailed || fileCache.Writer == null)
            {
                return;
            }

            // A ShiftFileSize of 0 disables rotation.
            if (LogDefaultParam.ShiftFileSize == 0)
            {
                return;
            }
            // Rotation example with ShiftFileCount 5: name.04 moves to name.05 (replacing it),
            // then .03 to .04, .02 to .03, .01 to .02, and finally the live file to name.01.
            // Counts of 10 and above use no leading zero, e.g. ".10".
            if (fileCache.FileLength > LogDefaultParam.ShiftFileSize)
            {
                // The writer is closed before the files are renamed. Any rename error is ignored,
                // and the file is reopened afterwards at the same path.
                fileCache.Writer.Dispose();
                fileCache.Writer = null;
                try
                {
                    // 保留历史文件日志
                    for (int count = LogDefaultParam.ShiftFileCount; count > 0; count--)
                    {
                        string dstFileName = fileCache.FilePathName;
                        if (count > 0 && count < 10)
                        {
                            dstFileName = dstFileName + ".0" + count.ToString();
                        }
                        else
                        {
                            dstFileName = dstFileName + "." + count.ToString();
                        }
                        string srcFileName = fileCache.FilePathName;
                        int srcCount = count - 1;
                        if (srcCount > 0 && srcCount < 10)
                        {
                            srcFileName = srcFileName + ".0" + srcCount.ToString();
                        }
                        else if (srcCount >= 10)
                        {
                            srcFileName = srcFileName + "." + srcCount.ToString();
                        }
                        if (File.Exists(srcFileName))
                        {
                            if (File.Exists(dstFileName))
                            {
                                File.Delete(dstFileName);
                            }
                            File.Move(srcFileName, dstFileName);
                        }
                    }
                }
                catch
                {

                }
                fileCache.FileLength = 0;
                // When the move succeeded, reopening creates a fresh file at the original path,
                // and FileLength is read from that file.
                OpenFile(fileCache);
            }
        }

        void TickCloseTimeoutFile()
        {
            long timenow = AppTime.GetNowSysSecond();
            // The idle scan runs at most once every 60 seconds. Files with no write for
            // CloseTimeoutLogFileTime seconds (300 by default) are flushed, closed and dropped
            // from the cache, and reopened in append mode on their next line. Entries that never
            // completed a write have LastWriteTime 0 and go at the first scan.
            if (timenow - m_lastCheckTimeoutTime < 60)
            {
                return;
            }
            m_lastCheckTimeoutTime = timenow;
            List<string> remove = new List<string>();
            // Paths are collected first and removed after the loop, because the dictionary cannot
            // be changed while it is being enumerated.
            foreach (LogFileCache value in m_fileCache.Values)
            {
                if ((timenow - value.LastWriteTime) >= LogDefaultParam.CloseTimeoutLogFileTime)
                {
                    if (value.Writer != null)
                    {
                        value.Writer.Flush();
                        value.Writer.Dispose();
                    }
                    value.Writer = null;
                    remove.Add(value.FilePathName);
                }
            }
            if (remove.Count > 0)
            {
                foreach (string item in remove)
                {
                    m_fileCache.Remove(item);
                }
            }
        }

        void CloseAllFile()
        {
            // Runs only after the worker thread has ended, so it has the cache to itself; the
            // cache is emptied so a later Start begins with no open files.
            foreach (LogFileCache value in m_fileCache.Values)
            {
                if (value.Writer != null)
                {
                    value.Writer.Flush();
                    value.Writer.Dispose();
                    value.Writer = null;
                }
            }
            m_fileCache.Clear();
        }
    }
}
