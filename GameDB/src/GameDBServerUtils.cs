/*
 * Static helpers shared by the GameDB handlers. They give sharded table names and access to the
 * registered server data object, with its app, packet sender and clock. They also return the
 * database settings. Each table name is a fixed prefix plus an index from TableIndexCalc.
 * ParseDBConfig lays cluster app parameters over the loaded server config to produce the
 * connection settings.
 */
using System;
using Welritra;

namespace GameDB
{
    public static class GameDBServerUtils
    {
        public static string GetUserTableName(long uid)
        {
            // The index comes from the uid: if it returns 3, the name is "tbuser_3". The mail,
            // arena defence and friend tables use the same calculation, so one uid maps to the
            // same suffix in each of them.
            int tableIndex = TableIndexCalc.CalcRoleTableIndex(uid);
            return "tbuser_" + tableIndex;
        }
        public static string GetMailTableName(long uid)
        {
            int tableIndex = TableIndexCalc.CalcRoleTableIndex(uid);
            return "tbmail_" + tableIndex;
        }


        public static string GetArenaDefenceTableName(long uid)
        {
            int tableIndex = TableIndexCalc.CalcRoleTableIndex(uid);
            return "tbarena_defence_" + tableIndex;
        }

        public static GameDBServerData GetDBServerData()
        {
            // Returns the object that RegisterAllDataObj registered at startup. The packet sender,
            // clock, app ID and app getters below all go through it.
            return ServerDataObjMgr.GetDataObj<GameDBServerData>(GameDBDataObjType.GameDBServerData);
        }

        public static ProtoCSStructPacker GetProtoPacker()
        {
            return Singleton<ProtoPackerFactory>.Instance.GetProtoCSStructPacker();
        }

        public static StructPacketSender GetPacketSender()
        {
            return GetDBServerData().m_packetSender;
        }

        public static long GetTimeSecond()
        {
            return GetDBServerData().m_app.Time.GetTimeSecond();
        }

        public static uint GetAppID()
        {
            return GetDBServerData().m_app.ServerID;
        }

        public static ServerApp GetApp()
        {
            return GetDBServerData().m_app;
        }

        public static GameDBServerConfig GetServerConfig()
        {
            // A direct cast: a config of another type throws InvalidCastException, while a null
            // config gives null.
            return (GameDBServerConfig)Singleton<ServerConfigMgr>.Instance.m_serverConfig;
        }

 
        public static string GetFriendTableName(long uid)
        {
            int tableIndex = TableIndexCalc.CalcRoleTableIndex(uid);
            return "tbfriend_" + tableIndex;
        }

        public static string GetUnionTableName(int realmId)
        {
            // Union tables are indexed by realm with their own calculation, separate from the
            // uid-based role tables.
            int tableIndex = TableIndexCalc.CalcUnionTableIndex(realmId);
            return "tbunion_" + tableIndex;
        }

        public static string GetUnionRoleTableName(int realmId)
        {
            int tableIndex = TableIndexCalc.CalcUnionRoleTableIndex(realmId);
            return "tbunionrole_" + tableIndex;
        }
        
        public static string GetBattleReplayTableName(ulong battleId)
        {
            int tableIndex = TableIndexCalc.CalcBattleReplayTableIndex(battleId);
            return "tbbattle_replay_" + tableIndex;
        }
        
        public static string GetMainlandRecordTableName(int mainlandId)
        {
            int tableIndex = TableIndexCalc.CalcMainlandRecordTableIndex(mainlandId);
            return "tbmainland_recording_" + tableIndex;
        }

        /// <summary>
        /// dbtype and dbip take the cluster app parameter first and fall back to the config file;
        /// dbname has no override and always comes from the config file.
        /// </summary>
        public static void ParseDBConfig(ServerApp app, out int dbtype, out string dbname, out string dbip)
        {
            GameDBServerConfig gameDBConfig = GetServerConfig();
            string dbtype_tmp = app.GetCluster().GetAppParamByKey("dbtype");
            // An empty or non-numeric app parameter falls back to the configured type. A failed
            // TryParse leaves dbtype at 0 until this line overwrites it.
            if (string.IsNullOrEmpty(dbtype_tmp) || !int.TryParse(dbtype_tmp, out dbtype))
            {
                dbtype = gameDBConfig.dbtype;
            }
            dbip = app.GetCluster().GetAppParamByKey("dbip");
            if (string.IsNullOrEmpty(dbip))
            {
                dbip = gameDBConfig.dbip;
            }
            // mongodb
            if (dbtype == (int)DBType.DB_TYPE_MONGODB)
            {
                // For MongoDB, the replica set list is also taken from the app parameter first,
                // then from the config file.
                string mongoDBReplicaSet = app.GetCluster().GetAppParamByKey("mongoDBReplicaSet");
                if (string.IsNullOrEmpty(mongoDBReplicaSet))
                {
                    mongoDBReplicaSet = gameDBConfig.mongoDBReplicaSet;
                }
                // When either source gives a replica set, it replaces dbip entirely. Semicolons
                // become commas and trailing commas are removed, so "a;b;" becomes "a,b".
                if (!string.IsNullOrEmpty(mongoDBReplicaSet))
                {
                    // db ip for mongodb connecting.
                    dbip = mongoDBReplicaSet.Replace(';', ',').TrimEnd(',');
                }
            }

            // unchanged
            dbname = gameDBConfig.dbname;
        }
    }

}
