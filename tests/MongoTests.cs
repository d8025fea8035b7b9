/*
 * Runs MongoGameDBOperator's role insert, query, update and delete against the in-process server
 * created by the static field. It also checks what a uid that was never stored returns. The static
 * constructor sets the clock and log path before any operator is made. NewOperator points each new
 * operator at the port the server actually bound.
 */
using System.IO;
using GameDB;
using MysqlHandling;
using ProtoCSStruct;
using Welritra;
using Xunit;

namespace GameServer.Tests
{
    /// <summary>MongoGameDBOperator's role calls against the MongoDB stand-in, started in-process on a free port.</summary>
    public class MongoTests
    {
        /// <summary>
        /// Port 0 lets the server take any free port, read back through server.Port when the
        /// address is built.
        /// </summary>
        static readonly MongoStub.MongoStubServer server = new MongoStub.MongoStubServer("127.0.0.1", 0);

        static MongoTests()
        {
            // what MysqlHandling's Main sets up before the workers run
            new AppTime().UpdateTime();
            // Logs go under the temp directory, so the tests write nothing into the working tree.
            TraceLog.SetLogPathName(Path.Combine(Path.GetTempPath(), "mongotests"), "testLog");
        }

        static MongoGameDBOperator NewOperator()
        {
            string ip = "127.0.0.1:" + server.Port;
            var op = new MongoGameDBOperator("mongotests", ip, "", "");
            // BaseMongoDB.GetInstance keeps the first instance made in this process, which may be another test's.
            op.mongoDB = new BaseMongoDB("mongotests", ip, "", "");
            return op;
        }

        [Fact]
        public void RoleInsertQueryUpdateDelete()
        {
            var op = NewOperator();
            // The two tests use different uids, 900000001 and 900000099, so neither touches the
            // other's role.
            const long uid = 900000001;
            var role = new Role(uid, 300, 250, 400);
            Assert.True(op.InsertRole(1, ref role.m_RoleBase, ref role.m_RoleData, ref role.m_UnimportanceData));

            var back = new Role(0, 0, 0, 0);
            Assert.True(op.QueryRole(uid, ref back.m_RoleBase, ref back.m_RoleData, ref back.m_UnimportanceData, out _));
            // Comparing the raw bytes of each part checks every field, not only those the
            // constructor set.
            Assert.Equal(StructMessageParseUtils.ToByteArray(ref role.m_RoleBase), StructMessageParseUtils.ToByteArray(ref back.m_RoleBase));
            Assert.Equal(StructMessageParseUtils.ToByteArray(ref role.m_RoleData), StructMessageParseUtils.ToByteArray(ref back.m_RoleData));
            Assert.Equal(StructMessageParseUtils.ToByteArray(ref role.m_UnimportanceData), StructMessageParseUtils.ToByteArray(ref back.m_UnimportanceData));

            // Fields change in two parts, so the next query shows whether UpdateRole wrote both.
            role.m_RoleBase.Level += 7;
            role.m_RoleBase.Diamond = 55;
            role.m_RoleData.LoginCount += 1;
            Assert.True(op.UpdateRole(ref role.m_RoleBase, ref role.m_RoleData, ref role.m_UnimportanceData));
            back = new Role(0, 0, 0, 0);
            Assert.True(op.QueryRole(uid, ref back.m_RoleBase, ref back.m_RoleData, ref back.m_UnimportanceData, out _));
            Assert.Equal(StructMessageParseUtils.ToByteArray(ref role.m_RoleBase), StructMessageParseUtils.ToByteArray(ref back.m_RoleBase));
            // After the update RoleBase is compared in full, but RoleData only by LoginCount.
            Assert.Equal(role.m_RoleData.LoginCount, back.m_RoleData.LoginCount);

            op.DeleteRoleForDBTest(uid);
            // Once the role is deleted, the same query must report false.
            Assert.False(op.QueryRole(uid, ref back.m_RoleBase, ref back.m_RoleData, ref back.m_UnimportanceData, out _));
        }

        [Fact]
        public void QueryMissingUid()
        {
            var op = NewOperator();
            var back = new Role(0, 0, 0, 0);
            // A missing uid yields false and an empty push id, not null.
            Assert.False(op.QueryRole(900000099, ref back.m_RoleBase, ref back.m_RoleData, ref back.m_UnimportanceData, out string firebasePushId));
            Assert.Equal("", firebasePushId);
            // For the missing uid, QueryFreezeTime returns 0 and sets the freeze time to 0.
            Assert.Equal(0, op.QueryFreezeTime(900000099, out long freezeTime));
            Assert.Equal(0, freezeTime);
        }
    }
}
