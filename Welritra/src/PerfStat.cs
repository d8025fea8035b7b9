/*
 * Keeps per-id timing totals from one shared Stopwatch in 50 fixed slots. Start must run first,
 * because ClearAll, StartPerf and EndPerf read the stopwatch. Register names an id, StartPerf and
 * EndPerf bracket a region and allow nesting, and LogAll prints each slot against slot 0, whose
 * total is taken as the overall time.
 */
using System.Diagnostics;

namespace Welritra
{
    public class PerfStat
    {
        /// <summary>
        /// Ids index the arrays directly, so valid ids are 0 to 49.
        /// </summary>
        const int IDMaxValue = 50;

        string[] idNames = new string[IDMaxValue];
        recordOne[] records = new recordOne[IDMaxValue];

        public PerfStat()
        {
        }

        class recordOne
        {
            public int id;
            public string name;

            public long oneCallMaxTicks = 0;
            public long oneCallMinTicks = 0;
            public int callCount = 0;

            public long totalTicks = 0;//总时间
            public long startTick = 0;
            /// <summary>
            /// Nesting depth: only the outermost StartPerf/EndPerf pair is timed, while callCount
            /// counts every StartPerf.
            /// </summary>
            public int recursion = 0;

            public void Clear()
            {
                oneCallMaxTicks = 0;
                // MaxValue, so the first completed call always becomes the minimum.
                oneCallMinTicks = long.MaxValue;
                callCount = 0;
                totalTicks = 0;
                startTick = 0;
            }
        }

        private Stopwatch _stopwatch;

        public void Start()
        {
            _stopwatch = new Stopwatch();
            _stopwatch.Start();
        }

        //注册id和名称的对应
        public void Register(int id, string name)
        {
            // The first name wins. A record copies the name only when StartPerf creates it, so
            // Register must come before the first StartPerf for that id.
            if (idNames[id] != null)
                return;
            idNames[id] = name;
        }

        //清除所有性能计数
        public void ClearAll()
        {
            for (int i = 0; i < records.Length; i++)
            {
                recordOne record = records[i];
                if (record != null)
                {
                    record.Clear();
                }
            }
            _stopwatch.Restart();
        }

        public void StartPerf(int id)
        {
            recordOne record = records[id];
            if (record == null)
            {
                record = new recordOne { id = id, name = idNames[id], callCount = 0, startTick = 0, oneCallMaxTicks = 0, oneCallMinTicks = long.MaxValue };
                records[id] = record;
            }

            record.callCount++;
            record.recursion++;
            if (record.recursion == 1)
            {
                record.startTick = _stopwatch.ElapsedTicks;
            }
        }

        public void EndPerf(int id)
        {
            // Read first so that the bookkeeping below is not included in the measured time.
            long currentTick = _stopwatch.ElapsedTicks;
            recordOne record = records[id];
            if (record == null)
                return;

            // An EndPerf without a matching StartPerf is ignored, which keeps the depth from going
            // negative.
            if (record.recursion == 0)
                return;

            record.recursion--;
            if (record.recursion == 0)
            {
                // Example: start at 1000 ticks and end at 1600 adds 600 to totalTicks.
                long ticks = currentTick - record.startTick;
                record.totalTicks += ticks;
                if (ticks > record.oneCallMaxTicks)
                {
                    record.oneCallMaxTicks = ticks;
                }
                if (ticks < record.oneCallMinTicks)
                {
                    record.oneCallMinTicks = ticks;
                }
            }
        }

        public void LogAll(int logicMs)
        {
            long totalWatchTicks = 0;
            for (int i = 0; i < records.Length; i++)
            {
                recordOne record = records[i];
                if (record != null)
                {
                    // The loop starts at index 0, so slot 0's total is set before any other slot
                    // computes its share.
                    if (record.id == 0)
                    {
                        totalWatchTicks = record.totalTicks;
                    }
                    // percent is per mille: 250 of 1000 total ticks prints 250. min prints
                    // long.MaxValue when no call has completed.
                    TraceLog.Debug("PerfStat.LogAll name {0,24} count {1,7} total {2,9} avg {3,10} max {4,10} min {5,10} percent {6,3}",
                        record.name, record.callCount, record.totalTicks, (record.callCount == 0 ? 0 : record.totalTicks / record.callCount),
                        record.oneCallMaxTicks, record.oneCallMinTicks, (totalWatchTicks == 0 ? 0 : record.totalTicks * 1000 / totalWatchTicks));
                }
            }

            // Both figures are in seconds: ticks divided by Frequency, and logicMs divided by
            // 1000.
            double cpuTimeMs = (double)totalWatchTicks / Stopwatch.Frequency;
            double logicTimeMs = logicMs / 1000.0;
            TraceLog.Debug("PerfStat.LogAll logicTime {0:N3} cpuTime {1:N3} cpuFreq {2} LogLevel {3}", logicTimeMs, cpuTimeMs, Stopwatch.Frequency, TraceLog.GetLogLevel());
        }
    }

}
