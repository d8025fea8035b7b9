/*
 * Integer codes 1 to 3 naming the data object kinds kept under Battle.
 */
namespace Battle
{
	public static class BattleDataObjType
	{
		public const int BattleServerData   = 1; //服务器自身的数据 //
		public const int PlayerTable        = 2;
		public const int BattleTable        = 3;
	}
}
