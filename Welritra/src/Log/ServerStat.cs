/*
 * Gathers server counters and logs them periodically. Named values arrive through AddValue and
 * SetValue, and per-message-ID send and receive totals through OnNetSend and OnNetRecv. These
 * methods and the content logging share m_threadLock, so other threads can report while Tick logs.
 * Tick is driven by the caller's millisecond clock and writes one report per interval: totals, a
 * per-message table, named values and GC stats. It then resets the counters, so each report covers
 * only the last interval, except for values marked NotClearAfterLog.
 */
using System;
using System.Collections.Generic;

namespace Welritra.Log
{
    //日志统计项
    public class StatIDValue
    {
        public string ID;
        public long Value;
        public bool NotClearAfterLog;//此id默认每次日志输出后清零，设置此项为true则每次输出不进行清零
    };

    //服务器统计
    public class ServerStat : Singleton<ServerStat>
    {
        public ServerStat()
        {
            m_logInterval = 60 * 1000;   //每1min输出一次记录
            m_statIDValuesMap = new SortedDictionary<string, StatIDValue>();
            m_statNetMsgMap = new SortedDictionary<int, NetMsgStat>();
        }

        private SortedDictionary<string, StatIDValue> m_statIDValuesMap;
        private SortedDictionary<int, NetMsgStat> m_statNetMsgMap;  //网络消息统计

        int TotalSendNum = 0;   //总共发送条数
        int TotalRecvNum = 0;   //总共收取条数
        long TotalSendLength = 0;    //总共发送字节数
        long TotalRecvLength = 0;    //总共接收字节数

        long m_lastLogTime;
        int m_logInterval;  //输出日志间隔

        public void Tick(long tNowMs)
        {
            // The first call only starts the clock. With the first tick at 5000, the first report
            // comes at the first tick at or after 65000. Each later report comes at least 60000 ms
            // after the previous report's tick, or later if Tick is called rarely.
            if (m_lastLogTime == 0)
            {
                m_lastLogTime = tNowMs;
            }

            if (tNowMs < m_lastLogTime + m_logInterval)
            {
                return;
            }

            // Set to the current tick rather than advanced by the interval, so a late tick does
            // not make the next report come sooner.
            m_lastLogTime = tNowMs;
            LogHead();
            LogContent();
            LogTail();
        }

        object m_threadLock = new object();

        void LogContent_imp()
        {
            LogNetMsg();
            LogIDValues();
            LogGCMonitor();
        }

        void LogContent()
        {
            // Only the content is protected by the lock; the head and tail lines are written
            // outside it.
            lock (m_threadLock)
            {
                LogContent_imp();
            }
        }

        void LogHead()
        {
            TraceLog.Stat("ServerStat begin =================================================================");
        }

        void LogTail()
        {
            TraceLog.Stat("ServerStat end.\n");
        }

        //服务器统计id及及对应值
        void LogIDValues()
        {
            if (m_statIDValuesMap.Count == 0)
            {
                return;
            }

            TraceLog.Stat("        ID                            Value");
            foreach (StatIDValue idValue in m_statIDValuesMap.Values)
            {
                TraceLog.Stat("{0,-40}{1,-20}", idValue.ID, idValue.Value);
                // A value reset to 0 stays in the map, so an ID that was not reported again still
                // prints as 0.
                if (!idValue.NotClearAfterLog)
                {
                    idValue.Value = 0;
                }
            }
        }

        /// <summary>
        /// Callers must hold m_threadLock; AddValue is the locked entry point.
        /// </summary>
        void AddValue_imp(string id, long value, bool clearAfterLog = true)
        {
            if (!m_statIDValuesMap.ContainsKey(id))
            {
                StatIDValue newValue = new StatIDValue();
                newValue.ID = id;
                newValue.Value = value;
                newValue.NotClearAfterLog = !clearAfterLog;
                m_statIDValuesMap.Add(id, newValue);
            }
            else
            {
                StatIDValue oldValue = m_statIDValuesMap[id];
                oldValue.Value = oldValue.Value + value;
                // The persistence flag is overwritten on every call, so the most recent caller's
                // choice decides whether the value is cleared after a report.
                oldValue.NotClearAfterLog = !clearAfterLog;
            }
        }

        //累加服务器统计值
        public void AddValue(string id, long value, bool clearAfterLog = true)
        {
            lock (m_threadLock)
            {
                AddValue_imp(id, value, clearAfterLog);
            }
        }

        void SetValue_imp(string id, long value, bool clearAfterLog = true)
        {
            if (!m_statIDValuesMap.ContainsKey(id))
            {
                StatIDValue newValue = new StatIDValue();
                newValue.ID = id;
                newValue.Value = value;
                newValue.NotClearAfterLog = !clearAfterLog;
                m_statIDValuesMap.Add(id, newValue);
            }
            else
            {
                StatIDValue oldValue = m_statIDValuesMap[id];
                // Unlike AddValue, this replaces the accumulated value instead of adding to it.
                oldValue.Value = value;
                oldValue.NotClearAfterLog = !clearAfterLog;
            }
        }

        //设置服务器统计值
        public void SetValue(string id, long value, bool clearAfterLog = true)
        {
            lock (m_threadLock)
            {
                SetValue_imp(id, value, clearAfterLog);
            }
        }

        /// <summary>
        /// Creates the entry on first use. Callers must hold m_threadLock because the map is
        /// shared.
        /// </summary>
        NetMsgStat GetNetMsgStatByID(int iMsgID)
        {
            if (!m_statNetMsgMap.ContainsKey(iMsgID))
            {
                NetMsgStat stat = new NetMsgStat();
                stat.MsgID = iMsgID;
                m_statNetMsgMap.Add(iMsgID, stat);
            }

            return m_statNetMsgMap[iMsgID];
        }

        //发送消息统计，包语言内部调用
        public void OnNetSend(int iMsgID, int iDataLength)
        {
            lock (m_threadLock)
            {
                NetMsgStat stat = GetNetMsgStatByID(iMsgID);
                stat.SendLength += iDataLength;
                stat.SendNum++;

                TotalSendLength += iDataLength;
                TotalSendNum++;
            }
        }

        //接受消息统计，包括处理时间
        public void OnNetRecv(int iMsgID, int iDataLength, long time)
        {

            lock (m_threadLock)
            {
                NetMsgStat stat = GetNetMsgStatByID(iMsgID);

                stat.RecvLength += iDataLength;
                stat.RecvNum++;
                stat.RecvTotalTime += time;

                stat.RecvMaxTime = stat.RecvMaxTime < time ? time : stat.RecvMaxTime;
                // When RecvNum is 1 after the increment, the minimum starts at this time instead
                // of being compared with the stored value.
                stat.RecvMinTime = stat.RecvNum > 1 ? (stat.RecvMinTime > time ? time : stat.RecvMinTime) : time;

                TotalRecvLength += iDataLength;
                TotalRecvNum++;
            }
        }

        //记录网络消息统计项
        void LogNetMsg()
        {
            TraceLog.Stat("TotalSendNum:{0,-10} TotalRecvNum:{1,-10} TotalSendLength:{2,-12} TotalRecvLength:{3,-12}",
                TotalSendNum, TotalRecvNum, TotalSendLength, TotalRecvLength);

            //清空统计项
            TotalRecvLength = 0;
            // The totals are zeroed right after printing, so each report shows only the interval
            // since the last one.
            TotalRecvNum = 0;
            TotalSendLength = 0;
            TotalSendNum = 0;

            TraceLog.Stat(
                "MsgID     SendNum   RecvNum   SendLength     RecvLength     RecvTotalTime     RecvMaxTime     RecvMinTime     RecvAvgTime");
            foreach (NetMsgStat stat in m_statNetMsgMap.Values)
            {
                // This is an integer average, so 3 receives totalling 10 give 3. It yields 0 when
                // nothing was received, avoiding a division by zero.
                long RecvAvgTime = stat.RecvNum <= 0 ? 0 : (stat.RecvTotalTime / stat.RecvNum);

                TraceLog.Stat(
                    "{0,-10}{1,-10}{2,-10}{3,-15}{4,-15}{5,-18}{6,-16}{7,-16}{8,-16}",
                    stat.MsgID, stat.SendNum, stat.RecvNum, stat.SendLength, stat.RecvLength, stat.RecvTotalTime,
                    stat.RecvMaxTime, stat.RecvMinTime, RecvAvgTime
                );

                // Each message's entry is cleared after printing but stays in the map, so it
                // appears in every later report.
                stat.Clear();
            }
        }

        //GC 统计记录
        void LogGCMonitor()
        {
            GCMonitor.Instance.LogStat();
        }
    }
}
