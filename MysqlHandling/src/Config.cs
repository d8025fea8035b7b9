/*
 * Parses the JSON file at path into the static m_DBConfig.
 */
using Welritra;

namespace MysqlHandling
{
    class Config
    {
        public static DBConfig m_DBConfig;
        public Config(string path){
            m_DBConfig = JsonConfig.parseFile<DBConfig>(path);
        }
    }
}
