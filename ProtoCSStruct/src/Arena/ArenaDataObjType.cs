/*
 * Integer codes for the arena data object kinds; each value is distinct, and 6 is left unassigned
 * between ArenaDetailInfoCacheData and StarArenaData.
 */
namespace Arena
{
	public static class ArenaDataObjType
	{
		public const int ArenaServerData    = 1; //服务器自身的数据 //
		public const int GmCmdSvc           = 2;
		public const int ArenaInfoCache		= 3;
		public const int ArenaVideoCacheData = 4;
		public const int ArenaDetailInfoCacheData = 5;
        public const int StarArenaData = 7;
        public const int CommonArenaData = 8;
        public const int PeakArenaData = 9;
	}
}
