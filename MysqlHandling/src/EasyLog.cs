/*
 * Appends timestamped lines, tagged by level, to a single shared log file. CreatLogFile must run
 * first, because it sets the static FileInfo that every Write method opens, and writing before it
 * would fail on a null m_fileInfo. Each write holds one static lock, so lines from concurrent test
 * tasks do not interleave. The class also converts a DateTime to milliseconds since the epoch,
 * expressed in local time.
 */
using System;
using System.IO;
namespace MysqlHandling
{
    class EasyLog
    {
        /// <summary>
        /// This lock is shared by all write methods. WriteDebug builds its text before taking it,
        /// which is harmless because only the file append needs exclusion.
        /// </summary>
        static public object locker = new object();
        static DateTime m_dateTime1970_utc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        /// <summary>
        /// The epoch is shifted to local time, so subtracting it from a local DateTime gives epoch
        /// milliseconds.
        /// </summary>
        static DateTime m_dateTime1970     = m_dateTime1970_utc.ToLocalTime();
        public static FileInfo m_fileInfo;
        public static void WriteInfo(string logStr)
        {
            lock(locker){
                // The timestamp has millisecond precision, and every entry ends in CRLF on any
                // platform.
                logStr = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " INFO : " + logStr + "\r\n";
                File.AppendAllText(m_fileInfo.FullName, logStr);
            }
        }

        public static void WriteErr(string logStr)
        {
            lock (locker)
            {
                logStr = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " ERROR : " + logStr + "\r\n";
                // The writer is flushed before the using block disposes the stream, so its
                // buffered text is written to the file.
                using(var fileStream = m_fileInfo.Open(FileMode.Append, FileAccess.Write)){
                    StreamWriter sw = new StreamWriter(fileStream);
                    sw.Write(logStr);
                    sw.Flush();
                }
            }
        }

        public static void WriteWarinig(string logStr)
        {
            lock (locker)
            {
                logStr = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " WARNING: " + logStr + "\r\n";
                using(var fileStream = m_fileInfo.Open(FileMode.Append, FileAccess.Write)){
                    StreamWriter sw = new StreamWriter(fileStream);
                    sw.Write(logStr);
                    sw.Flush();
                }
            }
        }

        public static void WriteDebug(string logStr)
        {
            logStr = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " DEBUG : " + logStr + "\r\n";
            lock (locker)
            {
                using(var fileStream = m_fileInfo.Open(FileMode.Append, FileAccess.Write)){
                    StreamWriter sw = new StreamWriter(fileStream);
                    sw.Write(logStr);
                    sw.Flush();
                }
            }
        }

        public static long ConvertDateTimeToUnixTime(DateTime datatime){
            // For example, a local time one second after the local epoch gives 1000.
            return (long)((datatime - m_dateTime1970).TotalMilliseconds);
        }
        static public void CreatLogFile(string path, string fileName)
        {
            string filePath = path + "/" + fileName;
            m_fileInfo = new FileInfo(filePath);
            // An existing file is kept, and later writes append to it.
            if (m_fileInfo.Exists)
            {
                return;
            }

            using (FileStream fs = m_fileInfo.Create())
            {
                Console.WriteLine("Create Sucessed");
            }
        }
    }
}
