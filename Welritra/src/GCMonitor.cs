/*
 * Measures the gap between successive Tick calls and watches .NET collection counts, so that
 * pauses are logged. A GCTest helper allocates memory in bulk. Tick treats a gap as a pause when
 * the gen1 or gen2 collection count changed since the previous Tick, unless CloseLog silenced that
 * generation, or when the gap exceeded 100 ms. LogStat writes the accumulated tick and pause
 * figures and the per-interval collection deltas, then clears the interval counters. ScriptOnTick
 * only feeds a counter that LogStat reports and clears. m_GCTimeMsMax is not cleared by LogStat,
 * so it spans every interval.
 */
using System;
using System.Runtime;

namespace Welritra
{
    public class GCMonitor : Singleton<GCMonitor>
    {
        /// <summary>
        /// Zero means no Tick has run yet, so the first Tick measures a 0 ms gap instead of the
        /// time since the clock's origin.
        /// </summary>
        private long m_lastTickTimeMs = 0;

        /// <summary>
        /// Pause statistics for ticks classified by Tick; LogStat clears the count, the total and
        /// the interval maximum.
        /// </summary>
        private int m_totalGCCount;
        private long m_totalGCTimeMs;
        private long m_GCTimeMsMax;
        private long m_GCTimeMsMaxInterval;
        /// <summary>
        /// Hold the collection counts seen by the latest Tick or LogStat; the m_lastGC fields hold
        /// the counts at the previous LogStat, and the difference is the count for one interval.
        /// </summary>
        private long m_totalGC0Count;
        private long m_totalGC1Count;
        private long m_totalGC2Count;
        private long m_lastGC0Count;
        private long m_lastGC1Count;
        private long m_lastGC2Count;

        private long m_maxTimeTick;
        private long m_totalTickCount;
        private long m_totalTickTime;

        private int m_scriptTickCount;

        /// <summary>
        /// Set to 1 by CloseLog so that a change in that generation's count no longer marks a tick
        /// as a pause.
        /// </summary>
        private int noTraceGC1;
        private int noTraceGC2;


        public GCMonitor()
        {
            // These are process-wide runtime settings, so the first access to Instance changes GC
            // behaviour for all threads.
            GCSettings.LatencyMode = GCLatencyMode.Interactive;

            GCSettings.LargeObjectHeapCompactionMode = GCLargeObjectHeapCompactionMode.Default;
            TraceLog.Debug("GCMonitor Init, IsServerGC {0} LatencyMode {1} LargeObjectHeapCompactionMode {2}", GCSettings.IsServerGC, GCSettings.LatencyMode, GCSettings.LargeObjectHeapCompactionMode);
        }

        public void ScriptOnTick()
        {
            m_scriptTickCount++;
        }

        /// <summary>
        /// gcLv 0 traces both generations, 1 silences gen1, 2 or more silences gen1 and gen2; a gap
        /// over 100 ms is still recorded either way.
        /// </summary>
        public void CloseLog(int gcLv)
        {
            noTraceGC1 = (gcLv >= 1 ? 1 : 0);
            noTraceGC2 = (gcLv >= 2 ? 1 : 0);
        }

        public void Tick()
        {
            long currentTimeMs = AppTime.GetNowSysMs();
            if (m_lastTickTimeMs == 0)
            {
                m_lastTickTimeMs = currentTimeMs;
            }

            // Example: previous Tick at 10000 ms and now 10130 ms gives 130, which is over 100 and
            // counts as a pause even with no collection.
            long thisTickMs = currentTimeMs - m_lastTickTimeMs;

            if (thisTickMs > m_maxTimeTick)
            {
                m_maxTimeTick = thisTickMs;
            }
            m_totalTickTime += thisTickMs;
            m_totalTickCount++;

            // Cumulative counts since process start; a higher-generation collection also raises
            // the lower generations' counts.
            int collect0 = GC.CollectionCount(0);
            int collect1 = GC.CollectionCount(1);
            int collect2 = GC.CollectionCount(2);

            // && binds tighter than ||, so each generation test is gated only by its own flag, and
            // the 100 ms test has no gate.
            if (noTraceGC2 == 0 && collect2 != m_totalGC2Count
                || noTraceGC1 == 0 && collect1 != m_totalGC1Count
                || thisTickMs > 100)
            {
                m_totalGCCount++;
                m_totalGCTimeMs += thisTickMs;
                if (m_GCTimeMsMax < thisTickMs)
                {
                    m_GCTimeMsMax = thisTickMs;
                }
                if (m_GCTimeMsMaxInterval < thisTickMs)
                {
                    m_GCTimeMsMaxInterval = thisTickMs;
                }

                TraceLog.Debug("GCMonitor.OnGCComplete use time {0} ms, Mem {1} gc1 {2} gc2 {3}", thisTickMs, GC.GetTotalMemory(forceFullCollection: false), collect1, collect2);
            }
            
            // Stored every tick so that the next Tick compares against this reading, not against
            // the last LogStat.
            m_totalGC2Count = collect2;
            m_totalGC1Count = collect1;
            m_totalGC0Count = collect0;

            m_lastTickTimeMs = currentTimeMs;
        }

        public void LogStat()
        {

            // Baselines from the previous LogStat, subtracted below to get this interval's
            // collections.
            long oldGC0Count = m_lastGC0Count;
            long oldGC1Count = m_lastGC1Count;
            long oldGC2Count = m_lastGC2Count;

            // Also refreshes the m_totalGC fields so that the deltas and the totals in the log
            // come from one reading.
            m_lastGC0Count = m_totalGC0Count = GC.CollectionCount(0);
            m_lastGC1Count = m_totalGC1Count = GC.CollectionCount(1);
            m_lastGC2Count = m_totalGC2Count = GC.CollectionCount(2);

            // Averages use integer division and report 0 when nothing was counted, which avoids
            // dividing by zero.
            TraceLog.Stat("GCMonitor TickCount {0} MaxTickTime {1} AvgTickTime {2} ScriptTickCount {3}",
                m_totalTickCount, m_maxTimeTick, (m_totalTickCount == 0 ? 0 : m_totalTickTime / m_totalTickCount), m_scriptTickCount);
            string gcContent = string.Format("GCCount gen0 {0}({1}) gen1 {2}({3}) gen2 {4}({5}), max gc time {6}({7}) avg {8}",
                (m_totalGC0Count - oldGC0Count), m_totalGC0Count,
                (m_totalGC1Count - oldGC1Count), m_totalGC1Count,
                (m_totalGC2Count - oldGC2Count), m_totalGC2Count,
                m_GCTimeMsMaxInterval, m_GCTimeMsMax,
                (m_totalGCCount == 0 ? 0 : (m_totalGCTimeMs / m_totalGCCount)));
            TraceLog.Stat("GCMonitor {0}", gcContent);
            TraceLog.Stat("{0}", Singleton<Memory.ByteArrayCacheMgr>.Instance.StatInfo());



            // Only interval figures are cleared here; m_GCTimeMsMax and the m_lastGC baselines
            // carry over.
            m_GCTimeMsMaxInterval = 0;

            m_maxTimeTick = 0;
            m_totalTickTime = 0;
            m_totalTickCount = 0;

            m_totalGCTimeMs = 0;
            m_totalGCCount = 0;

            m_scriptTickCount = 0;
        }

        public void FullGC()
        {
            // CompactOnce makes the next blocking full collection compact the large object heap,
            // and GC.Collect() with no arguments forces that collection.
            GCSettings.LargeObjectHeapCompactionMode = GCLargeObjectHeapCompactionMode.CompactOnce;
            GC.Collect();
        }
    }

    class GCTestClassNumObj
    {
        public string name;
        public byte[] buffer;
    }

    /// <summary>
    /// Each call adds 100 filled buffers to classList until it holds 20000, queues 100 small
    /// buffers, and drops 1000 of them once the queue passes one million.
    /// </summary>
    class GCTest : Singleton<GCTest>
    {
        private System.Collections.Generic.List<GCTestClassNumObj> classList = new System.Collections.Generic.List<GCTestClassNumObj>();
        private System.Collections.Generic.Queue<GCTestClassNumObj> memList = new System.Collections.Generic.Queue<GCTestClassNumObj>();
        private System.Collections.Generic.List<string> stringList = new System.Collections.Generic.List<string>();

        public void TestMemoryNew()
        {
            int objCount = 20000;

            // 5e9 bytes over 20000 objects gives 250000 bytes per buffer.
            int maxSize = (int)(5000.0 * 1000 * 1000 / objCount);

            if (classList.Count < objCount)
            {
                for (int i = 0; i < 100; i++)
                {
                    byte[] array = new byte[maxSize];
                    for (int ii = 0; ii < array.Length; ii++)
                    {
                        array[ii] = 255;
                    }
                    classList.Add(new GCTestClassNumObj() { name = classList.Count.ToString(), buffer = array });
                }
            }

            if (stringList.Count < 10 * 1000 * 1000)
            {
                for (int i = 0; i < 100; i++)
                {

                }
            }

            for (int i = 0; i < 100; i++)
            {
                {
                    System.Random random = new System.Random();
                    // Next's upper bound is exclusive, so sizes range from 100 to 999 bytes.
                    byte[] array = new byte[random.Next(100, 1000)];
                    for (int ii = 0; ii < array.Length; ii++)
                    {
                        array[ii] = (byte)(ii + i);
                    }
                    GCTestClassNumObj obj = new GCTestClassNumObj();
                    obj.buffer = array;
                    obj.name = array.Length.ToString();
                    memList.Enqueue(obj);
                }
            }

            if (memList.Count > 1 * 1000 * 1000)
            {
                for (int i = 0; i < 1000; i++)
                {
                    memList.Dequeue();
                }
            }
        }
    }
}
