/*
 * Wraps one MySqlConnection built from a connection string and runs SQL on it. Each Exec method
 * first opens the connection if it is null or closed, passes the work to MySqlHelper, and on
 * failure logs the exception and rethrows it. Readers returned by ExecReader stay open on the
 * shared connection until the caller closes them, and another command cannot run on that
 * connection meanwhile. Dispose closes and drops the connection, and a later call creates a new
 * one.
 */
using MySql.Data.MySqlClient;
using System;
using System.Data;

namespace Welritra
{
    public class MySqlDB : IDisposable
    {
        public MySqlDB(string db, string ip, string user, string password)
        {
            m_db = db;
            m_ip = ip;
            m_user = user;
            // The values go verbatim between single quotes. With pooling=true, closing the
            // connection returns it to the driver's pool rather than ending the server session.
            m_connectString = string.Format("Database='{0}';Data Source='{1}';User Id='{2}';Password='{3}';charset='utf8';pooling=true;Allow User Variables=True;sslmode=Preferred", db, ip, user, password);
        }

        /// <summary>
        /// Failures are logged, not thrown, so the connection can stay closed. The following
        /// MySqlHelper call then reports the error.
        /// </summary>
        public void OpenConn()
        {
            // The connection object is created once and reused on later opens.
            if (m_mysqlConn == null)
            {
                m_mysqlConn = new MySqlConnection(m_connectString);
            }
            try
            {
                m_mysqlConn.Open();
            }
            catch (Exception e)
            {
                TraceLog.Error("connect mysql db {0} ip {1} user {2} error!", m_db, m_ip, m_user);
                TraceLog.Exception(e);
                TraceLog.Error("Inner exception:");
                TraceLog.Exception(e.InnerException);
            }
        }

        public void Dispose()
        {
            if (m_mysqlConn != null)
            {
                m_mysqlConn.Close();
                m_mysqlConn.Dispose();
                // Cleared so that the next Exec call builds a fresh connection through OpenConn.
                m_mysqlConn = null;
            }
        }

        /// <summary>
        /// On success the open reader is handed to the caller, who must close or dispose it.
        /// </summary>
        public MySqlDataReader ExecReader(string strSql)
        {
            MySqlDataReader dataReader = null;
            try
            {
                if (m_mysqlConn == null || m_mysqlConn.State == ConnectionState.Closed)
                {
                    this.OpenConn();
                }

                dataReader = MySqlHelper.ExecuteReader(m_mysqlConn, strSql);
                return dataReader;
            }
            catch (Exception e)
            {
                TraceLog.Exception(e);
                if (dataReader != null)
                {
                    dataReader.Close();
                }
                TraceLog.Error("MySqlDB.ExecReader throw error!");
                throw e;
            }
        }

        /// <summary>
        /// Parameters are passed to the driver separately from the SQL text.
        /// </summary>
        public MySqlDataReader ExecReader(string strSql, params MySqlParameter[] sqlParams)
        {
            MySqlDataReader dataReader = null;
            try
            {
                if (m_mysqlConn == null || m_mysqlConn.State == ConnectionState.Closed)
                {
                    this.OpenConn();
                }

                dataReader = MySqlHelper.ExecuteReader(m_mysqlConn, strSql, sqlParams);
                return dataReader;
            }
            catch (Exception e)
            {
                TraceLog.Exception(e);
                if (dataReader != null)
                {
                    dataReader.Close();
                }
                TraceLog.Error("MySqlDB.ExecReader {0} throw error", strSql);
                throw e;
            }
        }

        /// <summary>
        /// True when the query returns at least one row. The reader is disposed before returning,
        /// which frees the connection for the next command.
        /// </summary>
        public bool ExecExist(string strSql, params MySqlParameter[] sqlParams)
        {
            MySqlDataReader reader = this.ExecReader(strSql, sqlParams);
            bool result = reader.HasRows;

            reader.Dispose();
            return result;
        }

        /// <summary>
        /// Returns the count of affected rows reported by the driver.
        /// </summary>
        public int ExecNonQuery(string strSql, params MySqlParameter[] sqlParams)
        {
            try
            {
                if (m_mysqlConn == null || m_mysqlConn.State == ConnectionState.Closed)
                {
                    this.OpenConn();
                }

                return MySqlHelper.ExecuteNonQuery(m_mysqlConn, strSql, sqlParams);
            }
            catch (Exception e)
            {
                TraceLog.Exception(e);
                TraceLog.Error("MySqlDB.ExecNonQuery with params throw error");
                throw e;
            }
        }

        /// <summary>
        /// Runs a fixed query and logs the first row's accountId. The empty catch discards every
        /// exception, so failures leave no log entry.
        /// </summary>
        public void TestQuery()
        {
            string sql = "select * from accountId where accountId=10001";
            int effectCount = 0;
            try
            {
                if (m_mysqlConn == null || m_mysqlConn.State == ConnectionState.Closed)
                {
                    this.OpenConn();
                }

                MySqlCommand mySqlCommand = m_mysqlConn.CreateCommand();
                mySqlCommand.CommandType = CommandType.Text;
                mySqlCommand.CommandText = sql;
                using (MySqlDataReader reader = mySqlCommand.ExecuteReader())
                {
                    if (reader.HasRows)
                    {
                        reader.Read();
                        int accountId = reader.GetInt32("accountId");
                        TraceLog.Trace("exec sql success {0} , accountId {1}", sql, accountId);
                    }
                }

                TraceLog.Trace("exec sql {0} effect count {1}", sql, effectCount);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Holds the password. The three fields below are kept only for the error message in
        /// OpenConn.
        /// </summary>
        private string m_connectString;
        private MySqlConnection m_mysqlConn;
        private string m_db;
        private string m_ip;
        private string m_user;
    }
}
