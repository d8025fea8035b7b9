/*
 * Fans incoming packets out to worker queues. MessageTaskDistributor owns an array of
 * MessageTaskObj created by InitTask. Distribute pushes a packet with its remote app id onto the
 * task chosen by the caller's index. Each task's threads dequeue packets and pass them to its
 * Handler, calling IdleTick while the queue is empty. Calls go InitTask, then StartAllTask, then
 * Distribute, and finally CloseAllTask, which waits for every queue to drain and every thread to
 * stop.
 */
using Welritra.Log;
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;

namespace Welritra.Service
{
    public class MessageTaskDistributor : Singleton<MessageTaskDistributor>
    {
        // 与MessagePump模型相对应
        MessageTaskObj[] m_taskArray;

        /// <summary>
        /// Each task gets its index, the app used for exception alerts (which may be null) and
        /// threadPerTask worker threads.
        /// </summary>
        public void InitTask(uint taskNum, ServerApp app = null, int threadPerTask = 1)
        {
            m_taskArray = new MessageTaskObj[taskNum];
            for (int i = 0; i < m_taskArray.Length; ++i)
                m_taskArray[i] = new MessageTaskObj(i, app, threadPerTask);
            TaskCount = taskNum;
            TraceLog.Debug("MessageTaskDistributor.InitTask taskNum {0} threadPerTask {1}", taskNum, threadPerTask);
        }

        public uint TaskCount
        {
            get;
            private set;
        }

        public void StartAllTask()
        {
            TraceLog.Debug("MessageTaskDistributor.StartAllTask begin");
            for (int i = 0; i < m_taskArray.Length; ++i)
                m_taskArray[i].Start();
            TraceLog.Debug("MessageTaskDistributor.StartAllTask success");
        }

        /// <summary>
        /// Sets the same handler on every task before starting it.
        /// </summary>
        public void StartAllTask(OnRequestPacketHandler handler)
        {
            TraceLog.Debug("MessageTaskDistributor.StartAllTask begin");
            for (int i = 0; i < m_taskArray.Length; ++i)
            {
                m_taskArray[i].Handler = handler;
                m_taskArray[i].Start();
            }
            TraceLog.Debug("MessageTaskDistributor.StartAllTask success");
        }

        public void CloseAllTask()
        {
            if (m_taskArray == null)
                return;

            TraceLog.Debug("MessageTaskDistributor.CloseAllTask begin");
            // Tasks close one at a time, each blocking until its queue is empty and its threads
            // have stopped. Afterwards the array is null, so GetTaskByIndex returns null and
            // Distribute logs and drops packets.
            for (int i = 0; i < m_taskArray.Length; ++i)
            {
                m_taskArray[i].Close();
                TraceLog.Debug("MessageTaskDistributor.CloseAllTask task {0} stop success", i);
            }
            m_taskArray = null;
            TraceLog.Debug("MessageTaskDistributor.CloseAllTask all task stop success");
        }

        public MessageTaskObj GetTaskByIndex(int iTaskIndex)
        {
            if (m_taskArray == null)
            {
                TraceLog.Error("MessageTaskDistributor.GetTaskByIndex m_taskArray is null");
                return null;
            }
            if (iTaskIndex >= m_taskArray.Length)
            {
                TraceLog.Error("MessageTaskDistributor.GetTaskByIndex invalid taskindex {0} , task count is {1}", iTaskIndex, m_taskArray.Length);
                return null;
            }
            return m_taskArray[iTaskIndex];
        }

        /// <summary>
        /// Packets sent to the same index share one queue. With one thread per task they are
        /// handled in arrival order; with several threads they are dequeued in order but may run
        /// concurrently.
        /// </summary>
        public void Distribute(uint remoteApp, StructPacket packet, int taskIndex)
        {
            MessageTaskObj task = GetTaskByIndex(taskIndex);
            if (task == null)
            {
                TraceLog.Error("MessageTaskDistributor.Distribute can not find MessageTask by index {0}", taskIndex);
                return;
            }
            TraceLog.Debug("MessageTaskDistributor.Distribute remote {0} MsgType {1} to task index {2}",
                ServerIDUtils.IDToString(remoteApp), packet.MsgID, taskIndex);
            task.AddRequestPacket(remoteApp, packet);
        }
    }

    /// <summary>
    /// Pair of remote app id and packet, kept in a task queue until a worker takes it.
    /// </summary>
    public class StructPacketData
    {
        public uint RemoteApp { get; }
        public StructPacket Packet { get; }

        public StructPacketData(uint remoteApp, StructPacket packet)
        {
            RemoteApp = remoteApp;
            Packet = packet;
        }
    }

    public class MessageTaskObj
    {
        int m_taskIndex;
        string[] m_logStatCountName;
        string[] m_logStatTotalCountName;
        long m_lastBeginIdleTime;

        /// <summary>
        /// Filled by AddRequestPacket from any thread and drained by every worker thread of this
        /// task.
        /// </summary>
        ConcurrentQueue<StructPacketData> m_threadSafePacketQueue;
        bool m_finished;
        Task m_task;
        Thread[] m_threads;
        /// <summary>
        /// When true, Start creates m_threadNum dedicated threads; when false, one Task runs the
        /// loop as thread index 0.
        /// </summary>
        bool m_bUseThread = true; // 开启多线程
        int m_threadNum;
        public OnRequestPacketHandler Handler;
        public OnIdleTick IdleTick;

        public ServerApp m_app;
        /// <summary>
        /// One counter per worker thread, indexed by the thread number passed to Start, so each
        /// slot is written by one thread.
        /// </summary>
        public long[] TotalHandlerPacketCount { get; private set; }
        public long TotalHandlerFailedPacketCount { get; private set; }

        public MessageTaskObj(int index, ServerApp app, int threadNum = 1)
        {
            m_taskIndex = index;
           
            m_app = app;
            
            m_threadSafePacketQueue = new ConcurrentQueue<StructPacketData>();

            // A thread count of 0 or less becomes 1, and so does any count when threading is off.
            m_threadNum = m_bUseThread && threadNum > 0 ? threadNum : 1;
            m_logStatCountName = new string[m_threadNum];
            m_logStatTotalCountName = new string[m_threadNum];

            TotalHandlerPacketCount = new long[m_threadNum];
            TotalHandlerFailedPacketCount = 0;
            for (int i = 0; i < m_threadNum; ++i)
            {
                // Stat names per task and thread, e.g. task 2, thread 0 gives
                // "Task[2]_0_HandlerMsg" and "Task[2]_0_TotalHandlerMsg".
                m_logStatCountName[i] = string.Format("Task[{0}]_{1}_HandlerMsg", index, i);
                m_logStatTotalCountName[i] = string.Format("Task[{0}]_{1}_TotalHandlerMsg", index, i);
            }
        }

        void DoTaskWork()
        {
            DoTaskWork(0);
        }

        /// <summary>
        /// obj is the thread number given to Thread.Start, and it selects this thread's stat slot.
        /// </summary>
        void DoTaskWork(object obj)
        {
            int index = (int)obj;
            int intervalBackup = 1;
            while (!m_finished)
            {
                if (!m_threadSafePacketQueue.IsEmpty)
                {
                    // Work resets the back-off and the idle start. A failed dequeue (another
                    // thread took the packet) or a null Handler just loops again, and with a null
                    // Handler the dequeued packet is discarded.
                    intervalBackup = 1;
                    m_lastBeginIdleTime = 0;
                    StructPacketData data;
                    if (m_threadSafePacketQueue.TryDequeue(out data) && Handler != null)
                    {
                        TotalHandlerPacketCount[index]++;
                        Singleton<ServerStat>.Instance.AddValue(m_logStatCountName[index], 1, true);
                        Singleton<ServerStat>.Instance.SetValue(m_logStatTotalCountName[index], TotalHandlerPacketCount[index], false);
                        try
                        {
                            // Handler exceptions are logged, counted in
                            // TotalHandlerFailedPacketCount and alerted through the app when it is
                            // set, and the thread goes on to the next packet.
                            Handler(data.RemoteApp, data.Packet);
                        }
                        catch (Exception e)
                        {
                            TraceLog.Error("MessageTaskObj handler packet msgid {0} throw exception!", data.Packet.MsgID);
                            TraceLog.Exception(e);
                            TotalHandlerFailedPacketCount++;

                            m_app?.Alerter.AlertException(e);
                        }
                    }
                    continue;
                }

                // Idle back-off: the sleep grows by 1 ms per empty pass (2, 3 and so on up to 10
                // ms) and drops back to short sleeps as soon as work arrives.
                if (intervalBackup < 10)
                    intervalBackup++;
                Thread.Sleep(intervalBackup);

                // The idle start is recorded on the first empty pass, so IdleTick gets the seconds
                // elapsed since the queue went empty, starting near 0.
                if (m_lastBeginIdleTime == 0)
                {
                    m_lastBeginIdleTime = AppTime.GetNowSysSecond();
                }

                if (IdleTick != null)
                {
                    try
                    {
                        IdleTick(AppTime.GetNowSysSecond() - m_lastBeginIdleTime);
                    }
                    catch (Exception e)
                    {
                        TraceLog.Error("MessageTaskObj IdleTick throw exception!");
                        TraceLog.Exception(e);

                        m_app?.Alerter.AlertException(e);
                    }
                }
            }
        }

        public void Start()
        {
            m_finished = false;
            if (m_bUseThread)
            {
                m_threads = new Thread[m_threadNum];
                for (int i = 0; i < m_threadNum; ++i)
                {
                    ParameterizedThreadStart taskWork = new ParameterizedThreadStart(DoTaskWork);
                    // Each thread gets a 10 MB stack and runs as a background thread, with its
                    // index as the start argument.
                    m_threads[i] = new Thread(taskWork, 1024 * 1024 * 10);
                    m_threads[i].IsBackground = true;
                    m_threads[i].Start(i);
                }
            }
            else
            {
                m_task = new Task(new Action(DoTaskWork));
                m_task.Start();
            }
        }

        /// <summary>
        /// Waits for the queue to empty, then sets m_finished and waits for each thread to reach
        /// Stopped; afterwards Handler, the queue and the app are cleared.
        /// </summary>
        public void Close()
        {
            //等数据都分发完了  这里可能造成阻塞 managerSever
            while (!m_threadSafePacketQueue.IsEmpty)
            {
                Thread.Sleep(1);
            }
            m_finished = true;
            if (m_bUseThread)
            {
                for (int i = 0; i < m_threadNum; ++i)
                {
                    while (m_threads[i].ThreadState != ThreadState.Stopped)
                    {
                        Thread.Sleep(1);
                    }
                    m_threads[i] = null;
                }
            }
            else
            {
                m_task.Wait();
                m_task = null;
            }
            
            Handler = null;
            m_threadSafePacketQueue = null;
            m_app = null;
        }

        public void AddRequestPacket(uint remoteApp, StructPacket packet)
        {
            m_threadSafePacketQueue.Enqueue(new StructPacketData(remoteApp, packet));
        }
    }
}
