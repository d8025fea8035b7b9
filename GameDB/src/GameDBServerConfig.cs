/*
 * Holds the database connection settings read from the server config file; app parameters can
 * override some of them.
 */
namespace GameDB
{
    public class GameDBServerConfig
    {
        public int dbtype;
        public string dbname;
        public string dbip;
        public string dbuser;
        public string dbpassword;
        public string mongoDBReplicaSet;

    }
}
