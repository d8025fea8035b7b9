/*
 * Pairs a uid and realm with a generated Role. The three counts decide how many bag items, heroes
 * and equipment entries that Role builds.
 */
namespace MysqlHandling
{
    class GamePlayer
    {
        public long m_uid;
        public int m_realmId;
        public int m_bagCount;
        public int m_heroCount;
        public int m_equipmentCount;
        public Role m_role;
        public GamePlayer(long uid, int realmId, int bagCount, int heroCount, int equipmentCount){
            m_bagCount = bagCount;
            m_heroCount = heroCount;
            m_equipmentCount = equipmentCount;
            m_realmId = realmId;
            m_uid = uid;
            m_role = new Role(uid, bagCount, heroCount, equipmentCount);
        }
    }
}
