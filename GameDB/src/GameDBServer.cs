/*
 * Hosts the game database server as a script that the ServerApp drives through its lifecycle
 * callbacks. OnCreate registers the shared server data object and loads the server and game
 * config, then registers the task handlers and the message handler. OnHotfix repeats only the
 * server config read and the service registration. OnMessage passes every message to the
 * GameDBMsgHandler built during that registration, so it depends on OnCreate or OnHotfix having
 * run first. When a config reload brings a database address that differs from the previous one,
 * the task handlers are told to switch databases.
 */
using Welritra;
using ProtoCSStruct;
using System;

namespace GameDB
{
    public class GameDBServer : IScript, System.IDisposable
    {
        /// <summary>
        /// A new value for each instance; it is logged at create and at hotfix, so log lines show
        /// which instance wrote them.
        /// </summary>
        Guid m_guid;
        ServerApp m_app;
        GameDBMsgHandler m_messageHandler;

        public GameDBServer()
        {
            m_guid = Guid.NewGuid();
        }

        /// <summary>
        /// Shared by create and hotfix. It stores the app before calling RegisterAllService, which
        /// reads m_app.
        /// </summary>
        void CommInitOnCreateReload(ServerApp app)
        {
            m_app = app;
            RegisterAllService();
        }

        public virtual void OnCreate(ServerApp app)
        {
            // These cluster options are set before any registration, so the handlers created
            // afterwards see them.
            app.GetCluster().NeedLogMsgStat = true;
            app.GetCluster().EnableMultiThreadSendSafe();
            
            // RegisterAllDataObj gives m_app to the data object and to the config loader, so m_app
            // must be set first.
            m_app = app;
            // Must run before any code calls GameDBServerUtils.GetDBServerData, because that
            // method looks up the object registered here.
            RegisterAllDataObj();
            CommInitOnCreateReload(app);
            TraceLog.Debug("GameDBServer start at {0}, guid {1}",
                DateTime.Now, m_guid);
        }

        public virtual void OnHotfix(ServerApp app)
        {
            m_app = app;
            // Re-reads the server config before the services are re-registered. If dbip has
            // changed, the task handlers switch databases.
            ReadServerConfig();
            CommInitOnCreateReload(app);
            TraceLog.Debug("GameDBServer hotfix at {0}, guid {1}",
                DateTime.Now, m_guid);
        }

        public virtual void OnReloadConfig(string excelConfigFile)
        {
            TraceLog.Debug("Server OnReloadConfig at {0}", DateTime.Now);
            // Only the server config is re-read here. A changed dbip can still switch the database
            // connection.
            ReadServerConfig();
        }

        public virtual void OnTick(long nowMs)
        {
            var serverStat = Singleton<Welritra.Log.ServerStat>.Instance;
            serverStat.Tick(nowMs);
        }

        public virtual void OnMessage(uint remoteAppID, MessageData message)
        {
            m_messageHandler.HandlerMessage(remoteAppID, message);
        }

        public virtual void OnStop()
        {
            // The stop is marked as done before the distributor's tasks are closed.
            m_app.SetStopSuccess();
            Singleton<Welritra.Service.MessageTaskDistributor>.Instance.CloseAllTask();
        }

        public void Dispose()
        {
            TraceLog.Debug("GameDBServer be disposed");
            m_app = null;
            m_messageHandler = null;
            // Clears the app and handler references, then disposes the task handlers that
            // RegisterAllService initialised.
            MessageTaskHandler.DisposeAllHandler();
        }

        void ReadServerConfig()
        {
            // The path is the cluster's app config directory, a slash, and the configured file
            // name, so "cfg" and "gamedb.xml" give "cfg/gamedb.xml".
            string configPath = m_app.GetCluster().GetAppConfigPath() + "/" + m_app.AppParam.ServerConfig.configfile;
            // Captured before the reload replaces it, so the old and new database addresses can be
            // compared.
            var oldServerConfig = Welritra.Singleton<Welritra.ServerConfigMgr>.Instance.m_serverConfig;
            var serverConfig = Singleton<ServerConfigMgr>.Instance.ReloadServerConfig<GameDBServerConfig>(m_app, configPath);
            // Only a reload that replaces an existing GameDBServerConfig can trigger a switch. A
            // null reload result, or no earlier config, skips the check.
            if(serverConfig != null &&  oldServerConfig is not null && oldServerConfig is GameDBServerConfig oldConfig)
            {
                // string.Compare returns 0 for equal strings, so any other result means the
                // address changed.
                if (string.Compare(oldConfig.dbip, serverConfig.dbip) != 0)
                {
                    TraceLog.Debug("ReadServerConfig Trans MySql {0} to {1}",
                        oldConfig.dbip, serverConfig.dbip);
                    // Reached only when the address differs, so a reload with an unchanged dbip
                    // never triggers it.
                    MessageTaskHandler.AfterReloadServerConfigChangeDB(m_app);
                }
            }
        }

        void RegisterAllDataObj()
        {
            TraceLog.Debug("GameDBServer RegisterAllDataObj");
            GameDBServerData dataObj = new GameDBServerData(m_app);
            Singleton<ServerDataObjMgr>.Instance.RegisterDataObj(dataObj);
            ReadServerConfig();
            //read config
	        Singleton<Welritra.GameConfigMgr>.Instance.ReadAllConfig();
        }

        void RegisterAllService()
        {
            TraceLog.Debug("GameDBServer RegisterAllService");
            MessageTaskHandler.InitAllTaskHandler(m_app);

            //init logic
            m_messageHandler = new GameDBMsgHandler();
            // The handler is stored in m_messageHandler for OnMessage and is also registered with
            // the service manager.
            Singleton<ServiceMgr>.Instance.RegisterService(m_messageHandler);
        }
    }
}
