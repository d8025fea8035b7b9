/*
 * Compile-time limits and starting values for arena data, covering realm, video, rank list, group,
 * detail cache and lineup capacities plus the initial group count, score and match counts. Being
 * const, a changed value reaches callers only once they are recompiled.
 */
using ProtoCSStruct;

namespace Arena
{
    public static class ArenaStructDef
    {
        //防止数组下标超限，分配的数组实际长度统一定义为1000
        public const int OneGroupCount = 1000;
        public const int MaxRealmCount = 5; // 最大分区数量
        public const int MaxVideoCount = 10000;
        public const int MaxRankListCount = 20000;
        public const int MaxArenaGroupCount = 10; // 目前最大的竞技场组别数量

        public const int MaxDetailCacheCount = 2000;
        public const int InitArenaGroupCount = 1;
        public const int InitIntegral = 1000;//默认（非明星）竞技场积分1000
        public const int DetailCacheTopRankCount = 200;//仅200以内排名需要缓存
        public const int StarArenaMatchInitCount = 10;
        public const int StarArenaMatchMaxCount = 100;
        public const int LineupMaxCount = 30000;
    }
}
