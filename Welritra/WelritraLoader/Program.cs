/*
 * Runs a server process built from the command line, or sends one control command to a server
 * already running with the same id. A server run sets up logging, packet registration, cluster
 * channels and a script DLL, in that order. It then creates a shared command file and starts the
 * app loop. On every tick the loop runs the script, then polls that file for commands such as
 * stop, hotfix and config reloads. The script's message and stop handlers are bound to the app,
 * and they are bound again whenever a hotfix swaps in a new script.
 */
using System;
using Welritra;
using Welritra.IO;
using Welritra.Log;

namespace WelritraLoader
{
    /// <summary>
    /// Starts a server script: WelritraLoader id=W.T.I config=xxx.json cluster=xxx.json [run|stop|hotfix|reloadconfig|gmcmd ...]
    /// </summary>
    public class Program
    {
        public static int Main(string[] args)
        {
            AppParam param = new AppParam(args);
            // Only Run and Start host the server in this process; every other mode only passes its
            // command text along.
            if (param.RunMode == AppRunMode.Run || param.RunMode == AppRunMode.Start)
            {
                new Program(param).Run();
                return 0;
            }

            // any other mode is a command for the running server with the same id
            ShareFileCommand command = new ShareFileCommand(param.ServerID);
            // A false result is reported as the server not running here, and the process exits
            // with code 1.
            if (!command.WriteCommand(param.CommandAllText))
            {
                Console.WriteLine("server {0} is not running here, command {1} not sent", ServerIDUtils.IDToString(param.ServerID), param.CommandAllText);
                return 1;
            }
            Console.WriteLine("command {0} sent to server {1}", param.CommandAllText, ServerIDUtils.IDToString(param.ServerID));
            return 0;
        }

        public ServerApp App { get; private set; }
        IScript m_script;
        ShareFileCommand m_command;

        public Program(AppParam param)
        {
            App = new ServerApp(param);

            WelritraServerConfig cfg = param.ServerConfig;
            // Logging is set up before anything else so that the later steps can log.
            TraceLog.SetLogPathName(cfg.logpath, cfg.logname);
            TraceLog.SetLogLevel(LogLevel.ParseFromString(cfg.loglevel));
            TraceLog.SetSkipLogMsgID(cfg.skipLogMsgID);
            // The shift size and shift count are overridden only when the config gives positive
            // values; otherwise the defaults in LogDefaultParam stay.
            if (cfg.logshiftfilesize > 0)
                LogDefaultParam.ShiftFileSize = cfg.logshiftfilesize;
            if (cfg.logshiftfilecount > 0)
                LogDefaultParam.ShiftFileCount = cfg.logshiftfilecount;
            AppTime.InitTimeZone();

            // Packet types are registered before the cluster channels are set up.
            ProtoRegister.Instance.RegisterAllPacket();
            SMProtoRegister.Instance.RegisterPacket();

            App.GetCluster().SetNetMode(cfg.netMode);
            App.GetCluster().InitAllChannel();

            m_script = ScriptLoader.LoadServerLogicDll(cfg.scriptfile, cfg.scriptTypeName);
            // A script that fails to load stops construction with an exception, so the app never
            // runs without one.
            if (m_script == null)
                throw new Exception("load script " + cfg.scriptfile + " failed");

            // The command file is created before the script's OnCreate, and the tick loop polls it
            // later.
            m_command = new ShareFileCommand(App.ServerID);
            m_command.Create();

            m_script.OnCreate(App);
            App.OnTick = OnTick;
            BindScript();
            TraceLog.Debug("WelritraLoader server {0} created, script {1}", App.StrServerID, cfg.scriptTypeName);
        }

        void BindScript()
        {
            // The delegates capture the current m_script, so they have to be bound again after a
            // hotfix replaces it.
            App.OnClusterMessage = m_script.OnMessage;
            App.OnStop = m_script.OnStop;
        }

        public void Run()
        {
            App.Run();
            // The command file is removed and the log closed once App.Run returns.
            m_command.DeleteFile();
            TraceLog.Debug("WelritraLoader server {0} exit", App.StrServerID);
            TraceLog.ForceCloseLogFile();
        }

        void OnTick(long nowMs)
        {
            // The script ticks first; a command read on this tick takes effect after that.
            m_script.OnTick(nowMs);

            string text = m_command.ReadCommand();
            if (string.IsNullOrEmpty(text))
                return;

            TraceLog.Debug("WelritraLoader server {0} recv command {1}", App.StrServerID, text);
            string[] words = text.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            // Only the first word selects the action, and words that match no case are ignored.
            switch (words[0])
            {
                case "stop":
                    App.StopServer();
                    break;
                case "hotfix":
                    // The new script is loaded before the old one is disposed, so a failed load
                    // leaves the old script running.
                    IScript script = ScriptLoader.LoadServerLogicDll(App.AppParam.ServerConfig.scriptfile, App.AppParam.ServerConfig.scriptTypeName);
                    if (script == null)
                        break;
                    (m_script as IDisposable)?.Dispose();
                    // All services are disposed before OnHotfix, so the new script starts without
                    // the old script's services.
                    Singleton<ServiceMgr>.Instance.DisposeAllService();
                    m_script = script;
                    m_script.OnHotfix(App);
                    BindScript();
                    break;
                case "reloadconfig":
                    App.AppParam.Reload();
                    // The second word, if there is one, is passed to the script as the reload
                    // argument; otherwise the script gets null.
                    m_script.OnReloadConfig(words.Length > 1 ? words[1] : null);
                    break;
                case "reloadcluster":
                    App.GetCluster().ReloadClusterAppByConfig(App.AppParam.ClusterFileName);
                    break;
                case "gmcmd":
                    GmCommandMgr.Instance.HandlerGmCommandBySplit(words);
                    break;
            }
        }
    }
}
