/*
 * Wraps a GameDB operator for the benchmark. DBinit chooses the MySQL or MongoDB implementation
 * and must run before any other call. Insert and both update methods write the target uid into the
 * role before sending it, so one template Role can serve many uids. Get reads into private fields
 * that each call overwrites.
 */
using GameDB;
using ProtoCSStruct;
namespace MysqlHandling
{
    class Simulation
    {
        public GameDB.GameDBOperator m_dbOperator;
        public int m_index;
        private DBRoleBase m_RoleBase;
        private DBRoleData m_RoleData;
        private DBRoleUnimportanceData m_UnimportanceData;
        private string m_firebasePushId;
        public void DBinit(string dbName, string dbIp, string dbUser, string dbPassword, int dbtype, int index)
        {
            if (dbtype == 0)
            {
                m_dbOperator = new MysqlGameDBOperator(dbName, dbIp, dbUser, dbPassword);
            }
            else
            {
                m_dbOperator = new MongoGameDBOperator(dbName, dbIp, dbUser, dbPassword, false);
            }
            m_index = index;
        }

        public bool Insert(long uid, Role role)
        {
            // This writes into the template Role itself, so its Uid keeps the last uid that was
            // sent.
            role.m_RoleBase.Uid = uid;
            return m_dbOperator.InsertRole(1, ref role.m_RoleBase, ref role.m_RoleData, ref role.m_UnimportanceData);
        }

        public bool Get(long uid)
        {
            // Only the success flag leaves this method. The role data and the push id stay in
            // fields until the next call.
            bool ret = m_dbOperator.QueryRole(uid, ref m_RoleBase, ref m_RoleData, ref m_UnimportanceData, out m_firebasePushId);
            Welritra.TraceLog.Debug("Simulation.Get index {0} uid {1} ret {2}",m_index,uid,ret);
            return ret;
        }

        public bool UpdateNoBson(long uid, Role role)
        {
            role.m_RoleBase.Uid = uid;
            return m_dbOperator.UpdateRoleNoBson(ref role.m_RoleBase, ref role.m_RoleData, ref role.m_UnimportanceData);
        }
        public bool UpdateBson(long uid, Role role)
        {
            role.m_RoleBase.Uid = uid;
            return m_dbOperator.UpdateRole(ref role.m_RoleBase, ref role.m_RoleData, ref role.m_UnimportanceData);
        }
        public bool Delete( long uid)
        {
            // The operator's result is not checked, and this method reports true whenever the call
            // does not throw.
            m_dbOperator.DeleteRoleForDBTest(uid);
            return true;
        }
    }
}
