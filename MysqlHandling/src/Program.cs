/*
 * Entry point of the benchmark. It loads the config from the first argument or from a default
 * relative path, and sets up both logs. It then runs ten GamePlayerManager workers as parallel
 * tasks, each with realm 1 and an index from 1 to 10. After all of them finish, it averages each
 * phase's elapsed milliseconds across the workers and logs one summary line that names the
 * backend.
 */
using System;
using System.Text.Json;
using ProtoCSStruct;
namespace MysqlHandling
{
    class Program
    {
        static void Main(string[] args)
        {
            Welritra.AppTime.InitTimeZone();
            Welritra.AppTime appTime = new Welritra.AppTime();
            appTime.UpdateTime();
            string configPath = "../cfg/config.json";
            if(args.Length != 0){
                configPath = args[0];
            }
            // This must come before the managers, because their constructors read the static
            // config it fills.
            Config cfg = new Config(configPath);
            string logPath = "../log";
            string logName = "testLog";
            Welritra.TraceLog.SetLogPathName(logPath, logName);
            Welritra.TraceLog.SetLogLevel(Config.m_DBConfig.traceLogLevel);

            EasyLog.CreatLogFile(logPath,"perform.log");
            EasyLog.WriteInfo("========================= test start =========================");
            int pararmsCount = 10;
            // For example, testCount 1005 gives 100 per worker, so 1000 operations run in total.
            int testCount = Config.m_DBConfig.testCount / pararmsCount;
            GamePlayerManager[] playList = new GamePlayerManager[pararmsCount];
            System.Threading.Tasks.Task[] list = new System.Threading.Tasks.Task[pararmsCount];
            for(int i=0;i<pararmsCount;i++){
                // Indices start at 1, so the first uid range begins at 100000000 plus uidOffset.
                playList[i] = new GamePlayerManager(testCount, 1, i+1);
                list[i] = new System.Threading.Tasks.Task(playList[i].TestAll);
            }
            try{
                for(int i=0;i<pararmsCount;i++){
                    list[i].Start();
                }
                // Averages are computed only after every worker has finished.
                System.Threading.Tasks.Task.WaitAll(list);
                long insertMs = 0;
                long getMs = 0;
                long updteMs = 0;
                long deleteMs = 0;
                for(int i =0;i<pararmsCount;i++){
                    insertMs += playList[i].m_insertMs;
                    getMs    += playList[i].m_getMs;
                    updteMs  += playList[i].m_updteMs;
                    deleteMs += playList[i].m_deleteMs;
                }
                // This is a plain mean over ten workers, and a phase that did not run contributes
                // 0.
                insertMs /= pararmsCount;
                getMs    /= pararmsCount;
                updteMs  /= pararmsCount;
                deleteMs /= pararmsCount;
                string dbStr = "mysql";
                // This follows the same rule as Simulation.DBinit, where 0 means MySQL.
                if(Config.m_DBConfig.dbtype != 0){
                    dbStr = "mongo";
                }
                EasyLog.WriteInfo($"{dbStr} thread {pararmsCount} avg testCount {testCount} insert {insertMs} get {getMs} update {updteMs} delete {deleteMs}");
            }catch (Exception e){
                Console.WriteLine(e);
            }
        }
    }
}
