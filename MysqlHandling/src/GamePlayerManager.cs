/*
 * Runs one worker's share of the database benchmark. The constructor reads the static config, so
 * Config must be loaded first. It then opens a Simulation backend and builds ten template players
 * with random sizes. TestAll runs the enabled phases. Each phase times itself with the shared
 * Stopwatch, stores its elapsed milliseconds for Program to average, and logs its counts. Insert
 * writes consecutive uids starting at m_startUid, and get, update and delete walk the same range,
 * so they act on the rows insert created or on rows left by an earlier run.
 */
using System;
using System.Diagnostics;
namespace MysqlHandling
{
    class GamePlayerManager
    {
        public int m_realmId;
        public static int randNumOffset;
        public int m_index;
        /// <summary>
        /// Ten templates are reused in a cycle. Each operation sends one of them with its Uid
        /// overwritten, which is why the inner loops run j over 0..9.
        /// </summary>
        GamePlayer[] m_playerList = new GamePlayer[10];
        public Simulation m_simulation;
        public long m_startUid;
        public long m_currUid;
        public int m_testCount;
        /// <summary>
        /// Every phase resets this one watch, so a manager can run only one phase at a time.
        /// </summary>
        public Stopwatch m_watch = new Stopwatch();
        public long m_insertMs;
        public long m_getMs;
        /// <summary>
        /// Both update variants write this field, so it holds the value from the last update run.
        /// </summary>
        public long m_updteMs;
        public long m_deleteMs;
        public GamePlayerManager(int testCount, int realmId, int index){
            m_realmId = realmId;
            m_index = index;
            m_testCount = testCount;
            // The product is computed as int, which fits for the indices 1..10 that Program
            // passes. For example, index 3 with uidOffset 500 starts at 300000500, and ranges stay
            // disjoint while testCount is below 100000000.
            m_startUid = index * 100000000 + Config.m_DBConfig.uidOffset;
            m_currUid = m_startUid;
            string dbName   = Config.m_DBConfig.dbname;
            string ip       = Config.m_DBConfig.ip;
            string user     = Config.m_DBConfig.user;
            string password = Config.m_DBConfig.password;
            int dbType      = Config.m_DBConfig.dbtype;
            m_simulation = new Simulation();
            m_simulation.DBinit(dbName, ip, user, password, dbType, index);
            MakePlayerTemplate();
        }
        public void MakePlayerTemplate(){
            // The seed is the current millisecond (0..999), so managers built in the same
            // millisecond get identical template sizes.
            Random rand = new Random(DateTime.Now.Millisecond);
            // Template uids are index*1000+i. They only appear in the Role's Nick and Icon,
            // because Simulation overwrites Uid before each insert or update.
            long uidStart = m_index * 1000;
            for(int i =0;i<m_playerList.Length;i++){
                // The upper bound of Random.Next is exclusive, so this gives 200..511 bag items
                // and heroes and 200..1023 equipment entries.
                int bagCount = rand.Next(200, 512);
                int heroCount = rand.Next(200, 512);
                int equipmentCount = rand.Next(200, 1024);
                long uid = uidStart+i;
                m_playerList[i] = new GamePlayer(uid, m_realmId, bagCount, heroCount, equipmentCount);
            }
        }

        /// <summary>
        /// Phases run in a fixed order: insert, get, update, delete. Get, update and delete work on
        /// the uids that insert created.
        /// </summary>
        public void TestAll(){
            if(Config.m_DBConfig.testInsert == 1){
                TestInsert();
            }

            if(Config.m_DBConfig.testGet == 1){
                TestGet();
            }

            if(Config.m_DBConfig.testUpdate == 1){
                TestUpdate();
            }

            if(Config.m_DBConfig.testDelete == 1){
                TestDelete();
            }
        }
        public void TestInsert(){
            m_watch.Reset();
            m_watch.Start();
            int succCount = 0;
            int count = m_testCount;
            try{
                // The outer loop has no increment of its own. The inner loop advances i and stops
                // at count, so count 25 sends templates 0..9, 0..9, then 0..4.
                for(int i = 0;i<count;){
                    int realPlayerCount = 10;
                    for(int j = 0;j<realPlayerCount && i < count;j++,i++){
                        // m_currUid advances even when Insert returns false, so the logged currUid
                        // equals startUid plus the number of attempts.
                        if(m_simulation.Insert(m_currUid++, m_playerList[j].m_role)){
                            succCount ++;
                        }
                    }
                }
            }catch (Exception e)
            {
                // An exception stops the rest of the phase, but the elapsed time and the partial
                // success count are still recorded and logged.
                EasyLog.WriteErr(e.Message);
                EasyLog.WriteErr(e.StackTrace);
            }
            m_watch.Stop();
            m_insertMs = m_watch.ElapsedMilliseconds;
            EasyLog.WriteInfo($"{m_index} startUid {m_startUid}, currUid {m_currUid} insert count {count}, succ {succCount} time {m_watch.ElapsedMilliseconds} ms");
        }

        public void TestGet(){
            m_watch.Reset();
            m_watch.Start();
            int succCount = 0;
            int count = m_testCount;
            try{
                // This starts again at m_startUid instead of using m_currUid, so it reads back the
                // range that insert wrote.
                long currUid = m_startUid;
                for(int i = 0;i<count;){
                    int realPlayerCount = 10;
                    for(int j = 0;j<realPlayerCount && i < count ;i++, j++){
                        if(m_simulation.Get(currUid++)){
                            succCount ++;
                        }
                    }
                }
            }catch (Exception e)
            {
                EasyLog.WriteErr(e.Message);
                EasyLog.WriteErr(e.StackTrace);
            }

            m_watch.Stop();
            m_getMs = m_watch.ElapsedMilliseconds;
            EasyLog.WriteInfo($"{m_index} get count {count}, succ {succCount} time {m_watch.ElapsedMilliseconds} ms");
        }

        public void TestUpdateNoBson(){
            m_watch.Reset();
            m_watch.Start();
            int succCount = 0;
            int count = m_testCount;
            try{
                long currUid = m_startUid;
                for(int i = 0;i<count;){
                    // Templates are walked in reverse, 9 down to 0. The uid at offset i gets
                    // template 9-i%10 here, while insert gave it template i%10.
                    for(int k = 9;k >= 0 && i < count;i++, k--){
                        if(m_simulation.UpdateNoBson(currUid++, m_playerList[k].m_role)){
                            succCount ++;
                        }
                    }
                }
            }catch (Exception e)
            {
                EasyLog.WriteErr(e.Message);
                EasyLog.WriteErr(e.StackTrace);
            }
            m_watch.Stop();
            m_updteMs = m_watch.ElapsedMilliseconds;
            EasyLog.WriteInfo($"{m_index} updateNoBson count {count}, succ {succCount} time {m_watch.ElapsedMilliseconds} ms");
        }

        public void TestUpdate(){
            m_watch.Reset();
            m_watch.Start();
            int succCount = 0;
            int count = m_testCount;
            try{
                long currUid = m_startUid;
                for(int i = 0;i<count;){
                    int realPlayerCount = 10;
                    for(int j = 0;j<realPlayerCount && i < count;i++, j++){
                        // This uses the same template order as insert, so each uid is rewritten
                        // with the data it was inserted with.
                        if(m_simulation.UpdateBson(currUid++, m_playerList[j].m_role)){
                            succCount ++;
                        }
                    }
                }
            }catch (Exception e)
            {
                EasyLog.WriteErr(e.Message);
                EasyLog.WriteErr(e.StackTrace);
            }
            m_watch.Stop();
            m_updteMs = m_watch.ElapsedMilliseconds;
            EasyLog.WriteInfo($"{m_index} update count {count}, succ {succCount} time {m_watch.ElapsedMilliseconds} ms");
        }

        public void TestDelete(){
            m_watch.Reset();
            m_watch.Start();
            int succCount = 0;
            int count = m_testCount;
            try{
                long currUid = m_startUid;
                for(int i = 0;i<count;i++){
                    // The result is not checked, so succ counts the deletes that finished without
                    // an exception.
                    m_simulation.Delete(currUid++);
                    succCount ++;
                }
            }
            catch (Exception e)
            {
                EasyLog.WriteErr(e.Message);
                EasyLog.WriteErr(e.StackTrace);
            }
            m_watch.Stop();
            m_deleteMs = m_watch.ElapsedMilliseconds;
            EasyLog.WriteInfo($"{m_index} delete count {count}, succ {succCount} time {m_watch.ElapsedMilliseconds} ms");
        }
    }
}
