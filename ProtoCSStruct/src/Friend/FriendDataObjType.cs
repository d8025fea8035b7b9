/*
 * Integer codes 1 to 5 naming the data object kinds kept under Friend; each value is distinct.
 */
namespace Friend
{
    public static class FriendDataObjType
    {
        public const int FriendServerData   = 1; //服务器自身的数据 //
        public const int AccountTable		= 2;
        public const int PlayerTable		= 3;
        public const int FriendInfoCache	= 4;
		public const int FriendRecommendTable = 5;
    }
}
