/*
 * Runs MysqlGameDBOperator's role write, read and delete against the MariaDB named in
 * MysqlHandling's config file. It also runs GamePlayerManager.TestAll for a single worker and
 * reads its line back from the performance log. Each test sets the clock, the log path and the
 * static Config itself before any database call, so it does not depend on test order. The config
 * path comes from the source tree through RepoRoot, not from the directory of the test binaries.
 */
using System.IO;
using GameDB;
using MysqlHandling;
using ProtoCSStruct;
using Xunit;

namespace GameServer.Tests
{
    /// <summary>MysqlHandling's own Role written, read back and deleted through MysqlGameDBOperator on the
    /// MariaDB that .ci/mariadb.sh starts, with the settings of MysqlHandling/cfg/config.json.</summary>
    public class MysqlHandlingTests
    {
        // the repository holding this source file (the build may put the test binaries elsewhere)
        internal static string RepoRoot([System.Runtime.CompilerServices.CallerFilePath] string self = "") => Path.GetDirectoryName(Path.GetDirectoryName(self));

        [Fact]
        public void RoleInsertQueryDelete()
        {
            // what MysqlHandling's Main sets up before the workers run
            new Welritra.AppTime().UpdateTime();
            Welritra.TraceLog.SetLogPathName(Path.Combine(Path.GetTempPath(), "mysqlhandlingtests"), "testLog");
            // Constructing Config loads the file into the static Config.m_DBConfig, which is read
            // on the next line.
            new Config(Path.Combine(RepoRoot(), "MysqlHandling", "cfg", "config.json"));
            DBConfig cfg = Config.m_DBConfig;
            var op = new MysqlGameDBOperator(cfg.dbname, cfg.ip, cfg.user, cfg.password);
            // Process id modulo 100000 gives a uid from 990000000 to 990099999, so separate runs
            // on one database usually pick different roles.
            long uid = 990000000 + System.Environment.ProcessId % 100000;
            var role = new Role(uid, 300, 250, 400);
            // Deleting first removes any role an earlier run left under this uid, so the insert
            // starts from nothing.
            op.DeleteRoleForDBTest(uid);
            Assert.True(op.InsertRole(1, ref role.m_RoleBase, ref role.m_RoleData, ref role.m_UnimportanceData));

            var back = new Role(0, 0, 0, 0);
            Assert.True(op.QueryRole(uid, ref back.m_RoleBase, ref back.m_RoleData, ref back.m_UnimportanceData, out string pushId));
            // A newly inserted role comes back with an empty push id.
            Assert.Equal("", pushId);
            Assert.Equal(StructMessageParseUtils.ToByteArray(ref role.m_RoleBase), StructMessageParseUtils.ToByteArray(ref back.m_RoleBase));
            Assert.Equal(StructMessageParseUtils.ToByteArray(ref role.m_RoleData), StructMessageParseUtils.ToByteArray(ref back.m_RoleData));
            Assert.Equal(StructMessageParseUtils.ToByteArray(ref role.m_UnimportanceData), StructMessageParseUtils.ToByteArray(ref back.m_UnimportanceData));

            op.DeleteRoleForDBTest(uid);
            Assert.False(op.QueryRole(uid, ref back.m_RoleBase, ref back.m_RoleData, ref back.m_UnimportanceData, out _));
            op.Dispose();
        }

        [Fact]
        public void TestAllRunsTheGetPhaseTheConfigTurnsOn()
        {
            new Welritra.AppTime().UpdateTime();
            Welritra.TraceLog.SetLogPathName(Path.Combine(Path.GetTempPath(), "mysqlhandlingtests"), "testLog");
            new Config(Path.Combine(RepoRoot(), "MysqlHandling", "cfg", "config.json"));
            // The get phase is expected to run only because the config sets testGet to 1, so the
            // test checks that setting first.
            Assert.Equal(1, Config.m_DBConfig.testGet);
            // A fresh temp directory keeps this run's perform.log apart from any other run's.
            string logDir = Directory.CreateTempSubdirectory("mysqlhandling").FullName;
            // The assertion below reads what TestAll writes to this file.
            EasyLog.CreatLogFile(logDir, "perform.log");

            // worker 9 works on uids 900000000 and 900000001, as Program.Main's workers 1 to 10 do on theirs
            new GamePlayerManager(2, 1, 9).TestAll();

            string log = File.ReadAllText(Path.Combine(logDir, "perform.log"));
            // Worker 9 made 2 gets and both succeeded. The trailing space stops a count such as 20
            // from also matching.
            Assert.Contains("9 get count 2, succ 2 ", log);
        }
    }
}
