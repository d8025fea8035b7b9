using GameDB;
using ProtoCSStruct;
using Welritra;
using Xunit;

namespace GameServer.Tests
{
    /// <summary>MongoGameDBOperator's role calls against the MongoDB stand-in, started in-process on a free port.</summary>
    public class MongoTests
    {
        // The role structs are large, so they live on the heap.
        class RoleHolder { public DBRoleBase Base; public DBRoleData Data; public DBRoleUnimportanceData Unimportance; }

        static readonly MongoStub.MongoStubServer server = new MongoStub.MongoStubServer("127.0.0.1", 0);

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
            var r = new RoleHolder();
            r.Base.Uid = 900000001;
            r.Base.Level = 5;
            r.Base.Nick.SetString("alice");
            r.Data.LoginCount = 3;
            Assert.True(op.InsertRole(1, ref r.Base, ref r.Data, ref r.Unimportance));

            var q = new RoleHolder();
            Assert.True(op.QueryRole(900000001, ref q.Base, ref q.Data, ref q.Unimportance, out _));
            Assert.Equal(5, q.Base.Level);
            Assert.Equal("alice", q.Base.Nick.GetString());
            Assert.Equal(3, q.Data.LoginCount);

            r.Base.Level = 9;
            r.Data.LoginCount = 4;
            Assert.True(op.UpdateRole(ref r.Base, ref r.Data, ref r.Unimportance));
            q = new RoleHolder();
            Assert.True(op.QueryRole(900000001, ref q.Base, ref q.Data, ref q.Unimportance, out _));
            Assert.Equal(9, q.Base.Level);
            Assert.Equal(4, q.Data.LoginCount);

            op.DeleteRoleForDBTest(900000001);
            Assert.False(op.QueryRole(900000001, ref q.Base, ref q.Data, ref q.Unimportance, out _));
        }

        [Fact]
        public void QueryMissingUid()
        {
            var op = NewOperator();
            var q = new RoleHolder();
            Assert.False(op.QueryRole(900000099, ref q.Base, ref q.Data, ref q.Unimportance, out string firebasePushId));
            Assert.Equal("", firebasePushId);
            Assert.Equal(0, op.QueryFreezeTime(900000099, out long freezeTime));
            Assert.Equal(0, freezeTime);
        }
    }
}
