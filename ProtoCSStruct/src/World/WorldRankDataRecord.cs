/*
 * Holds one ranking's in-memory data: rank player entries by key, rank ID, begin time, arena data
 * and a data version.
 */
using ProtoCSStruct;
using Welritra.Data;
using System.Collections.Generic;

namespace World
{
    public class WorldRankDataRecord : DataSeqSave
    {
        public Dictionary<long, DBRankPlayerInfo> RankDict = new Dictionary<long, DBRankPlayerInfo>();
        public int RankId;
        public long BeginTime;
        public DBArenaDataAll Data;
        public int RankDataVersion;
    }
}
