/*
 * Integer codes 1 to 7 for the data object kinds kept under Game, plus the fixed array length used
 * for game lists.
 */
namespace Game
{
    public static class GameDataObjType
    {
        public const int GameServerData    = 1; //服务器自身的数据 //
        public const int PlayerTable       = 2;
        public const int GameInfoCache     = 3;
		public const int DiamondHolderData = 4;
		public const int AbyssData		   = 5;
		public const int battleServerVersionData = 6;
		public const int ExchangeCodeCache = 7;
	}

	public static class GameStructDef
	{
		public const int MaxGameListCount = 50; //防止数组下标超限，分配的数组实际长度统一定义为50
	}
}
