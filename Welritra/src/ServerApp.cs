/*
 * Hosts a server process. It builds timing, random and alerting helpers and a Cluster from the
 * startup parameters, then drives one loop that pumps cluster messages, raises OnTick and
 * throttles itself with short sleeps. Shutdown moves through the ServerStopStage values:
 * PrepareStop marks prepare, and StopServer enters stopping and calls OnStop. Exit or
 * SetStopSuccess clears the running flag, after which Run closes the cluster.
 */
using System;
using System.Threading;
using System.Runtime;

namespace Welritra
{
    public enum ServerStopStage
    {
        none,           // 未停服
        prepare,        // 准备停服，场景服不允许进入新的资源服务，如战斗
        stopping,       // 正在停服，账号服跳转新的服，逻辑服保存数据，资源服结算并移除战斗
    }

    public class ServerApp
    {
        public delegate void OnInitHandler();
        public delegate void OnReloadHandler();
        public delegate void OnStopHandler();
        public delegate void OnTickHandler(long nowMs);

        public long TotalTickCount { get; private set; }
        public uint ServerID { get; private set; }
        public string StrServerID { get; private set; }
        public string ClusterName { get { return m_cluster.ClusterName; } }
        public System.Random Rand { get; }
        public AppParam AppParam { get; private set; }
        public AppTime Time { get; }
        public AppAlerter Alerter { get; }
        public ServerStopStage CurrStopStage { get; private set; }

        private bool m_bRunning;
        private Cluster m_cluster;

        private int m_iTickCountForSleep;
        private int m_noTickCount;
        /// <summary>
        /// This is the upper bound on cluster messages handled in one loop iteration; a full batch
        /// is treated as backlog and delays the tick.
        /// </summary>
        private const int PROCESS_MSG_COUNT_ONCE = 100;


        /// <summary>
        /// Number of ticks between 1 ms sleeps; the constructor raises it to 10 on Windows.
        /// </summary>
        private int MaxTickCountNeedSleep = 1;
        public long ServerStartTime;

        public OnInitHandler OnInit;
        public OnStopHandler OnStop;
        public OnReloadHandler OnReload;
        public OnTickHandler OnTick;
        public OnClusterMessageHandler OnClusterMessage;

        long m_lastExceptionTime;
        int m_exceptionCount;
        public ServerApp(AppParam appParam)
        {
            this.AppParam = appParam;

            this.Time = new AppTime();
            // Time is refreshed here so it holds a current value before Run starts.
            Time.UpdateTime();

            this.Rand = new System.Random();
            this.ServerID = this.AppParam.ServerID;
            this.StrServerID = ServerIDUtils.IDToString(this.ServerID);

            this.m_bRunning = false;
            this.ServerStartTime = DateTimeOffset.Now.ToUnixTimeMilliseconds() / 1000;
            this.m_cluster = new Cluster(this, this.ServerID);
            

            this.Alerter = new AppAlerter(this);
            this.CurrStopStage = ServerStopStage.none;

            if (OSUtils.IsWindows())
            {
                MaxTickCountNeedSleep = 10;
            }

            // With a cluster file, the cluster config is loaded first, because the server config
            // file name is taken from it when none was given.
            if (this.AppParam.ClusterFileName != null)
            {
                m_cluster.InitAppByConfig(this.AppParam.ClusterFileName);

                if (this.AppParam.ConfigFileName == null)
                {
                    this.AppParam.ConfigFileName = m_cluster.GetAppConfigFile();
                    this.AppParam.LoadServerConfig();
                }
            }
        }

        public Cluster GetCluster()
        {
            return this.m_cluster;
        }

        public void Run()
        {
            this.m_bRunning = true;

            this.m_cluster.Start();

            while (this.m_bRunning)
            {
                try
                {
                    this.TotalTickCount++;

                    this.Time.UpdateTime();
                    long now = this.Time.GetTime();

                    int msg_count = m_cluster.Update(OnClusterMessage, PROCESS_MSG_COUNT_ONCE, now);
                    // Under backlog the tick is skipped for up to five full batches in a row:
                    // m_noTickCount runs 1 to 5, then wraps to 0 on the sixth. Under sustained
                    // load OnTick therefore still runs once every six iterations.
                    if (msg_count >= PROCESS_MSG_COUNT_ONCE)
                    {
                        m_noTickCount++;
                        if (m_noTickCount > 5)
                        {
                            m_noTickCount = 0;
                        }
                    }
                    else
                    {
                        m_noTickCount = 0;
                    }

                    if (m_noTickCount == 0)
                    {
                        if (OnTick != null)
                        {
                            // Only iterations that ran OnTick are counted; with no tick handler
                            // the counter never grows and the loop never sleeps.
                            m_iTickCountForSleep++;

                            Singleton<GCMonitor>.Instance.ScriptOnTick();
                            OnTick(now);
                        }

                        if (m_iTickCountForSleep >= MaxTickCountNeedSleep)
                        {
                            m_iTickCountForSleep = 0;
                            Thread.Sleep(1);
                        }
                    }
                    
                    Singleton<GCMonitor>.Instance.Tick();
                }
                catch (Exception ex)
                {
                    // The counter resets once more than 1000 ms have passed since the last reset,
                    // and only counts up to 1 are logged, so at most two exceptions per window
                    // reach the log. For example, exceptions at 5000 ms and 5200 ms both log, but
                    // a third at 5300 ms does not.
                    ++m_exceptionCount;

                    var nowMs = this.Time.GetTime();
                    if (nowMs - m_lastExceptionTime > 1000)
                    {
                        m_lastExceptionTime = nowMs;
                        m_exceptionCount = 0;
                    }

                    if (m_exceptionCount <= 1)
                    {
                        TraceLog.Exception(ex, false);
                    }

                    // On Windows the loop pauses one second and exits, which still closes the
                    // cluster below; elsewhere the alert is raised and the loop keeps running.
                    if (OSUtils.IsWindows())
                    {
                        Thread.Sleep(1000);
                        break;
                    }
                    else
                    {
                        this.Alerter.AlertException(ex);
                    }
                }
            }

            this.m_cluster.Close();
        }

        public void RunInBackground()
        {
            var thread = new Thread(this.Run);
            thread.Start();
        }

        public long GetTimeSecond()
        {
            return this.Time.GetTimeSecond();
        }

        public bool IsStopping { get { return this.CurrStopStage != ServerStopStage.none; } }

        public bool IsRunning()
        {
            return this.m_bRunning;
        }

        public void Exit()
        {
            TraceLog.Debug("ServerApp.Exit be call, exit server!");
            this.m_bRunning = false;
        }

        public void PrepareStop()
        {
            // The stage moves only from none, so this never takes it back from stopping.
            if (CurrStopStage == ServerStopStage.none)
            {
                CurrStopStage = ServerStopStage.prepare;
            }
        }

        public void StopServer()
        {
            CurrStopStage = ServerStopStage.stopping;

            if (OnStop != null)
            {
                OnStop();
            }
        }

        public void SetStopSuccess()
        {
            // The loop ends after its current iteration, and Run then closes the cluster.
            this.m_bRunning = false;
        }
    }
}
