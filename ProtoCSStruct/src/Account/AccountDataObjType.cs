/*
 * Fixed integer codes 1 to 4 naming the kinds of data object kept under Account.
 */
namespace Account
{
	public static class AccountDataObjType
	{
		public const int AccountServerData  = 1;
		public const int AccountTable		= 2;
		public const int SnsFriendInfoCache	= 3;
		public const int PlayerTable		= 4;

	}
}
