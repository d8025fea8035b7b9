using Rank;
using Welritra;
using Xunit;

namespace GameServer.Tests
{
    /// <summary>The rank server's record cache (RankDataInfoCache) over StructMemoryCache.</summary>
    public class ServerDataTests
    {
        static ServerDataTests()
        {
            // a full cache logs an error, and the log stamps the server clock
            new AppTime().UpdateTime();
            TraceLog.SetLogPathName(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "serverdatatests"), "testLog");
        }

        [Fact]
        public void RankRecordCacheFillsFreesAndReusesSlot()
        {
            // RankDataInfoCache(n) makes n + 1 slots; slot 0 is never handed out, so n records fit.
            StructMemoryCache<DBRankOnePlayerStruct> cache = new RankDataInfoCache(3).m_cacheCurRecord;
            Assert.Equal(1, cache.Malloc().GetObjectID());
            Assert.Equal(2, cache.Malloc().GetObjectID());
            Assert.Equal(3, cache.Malloc().GetObjectID());
            Assert.True(cache.Malloc().IsNull());

            cache.Free(ref cache.GetByIndex(2));
            cache.Free(2); // a second free of the same slot must not queue it twice
            Assert.Equal(1, cache.GetFreeCount());
            Assert.True(cache.GetByIndex(2).IsNull());

            Assert.Equal(2, cache.Malloc().GetObjectID());
            Assert.True(cache.Malloc().IsNull());
        }
    }
}
