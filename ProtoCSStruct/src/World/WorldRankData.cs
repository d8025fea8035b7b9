/*
 * Keeps the world server's recent ranking data in AllRank, with one WorldRankDataOne per realm id.
 * Each holds a previous and a current record, the minimum score still kept on the board, and the
 * players waiting to be ranked, keyed by user id. IsLoadDbDataSuccess starts false.
 */
using ProtoCSStruct;
using Welritra;
using System.Collections.Generic;

namespace World
{
    public class WorldRankDataOne
    {
        /// <summary>
        /// 有意义数据
        /// </summary>
        public WorldRankDataRecord LastRecord; //上次记录
        /// <summary>
        /// 有意义数据
        /// </summary>
        public WorldRankDataRecord CurRecord; //当前记录

        public long CurRecordMinScore;// 当前被保留在排行榜上的最小积分

        public Dictionary<long, DBRankPlayerInfo> NeedRankPlayers = new Dictionary<long, DBRankPlayerInfo>();
    }


    /// <summary>
    /// 这里存储的排行榜数据，都是最近1-2天的数据
    /// </summary>
    public class WorldRankData : IServerDataObj
    {
        public bool IsLoadDbDataSuccess = false;

        public virtual int GetDataType()
        {
            return WorldDataObjType.WorldRankData;
        }

        /// <summary>
        /// 一个大区对应一个排行榜数据，因为以后大区是配置表
        /// </summary>
        public Dictionary<int, WorldRankDataOne> AllRank = new Dictionary<int, WorldRankDataOne>(); // 所有大区，所有排行榜得数据
    }
}
