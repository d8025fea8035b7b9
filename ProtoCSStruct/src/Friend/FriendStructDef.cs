/*
 * Fixed-layout friend records plus the limits that size them. Each fixed buffer's length equals
 * its FriendStructDef constant: OpList 30, ChatList 64, StrangerList 1 and DBFriendOneID 30.
 * Element access on a fixed buffer is not bounds-checked, so every count kept beside a buffer must
 * stay within its constant.
 */
using ProtoCSStruct;

namespace Friend
{
	public struct  DBFriendOpDataStruct
	{
		unsafe public int LastOpSeq; //对应最大的seqid
		unsafe public int OpCount;
		unsafe public fixed long OpList[30];//操作列表

		unsafe public int LastChatSeq;  //对应最大的seqid
		unsafe public int ChatCount;
		unsafe public fixed long ChatList[64];//聊天记录列表 只保存最近的64个utid
		unsafe public int StrangerCount;
		unsafe public fixed long StrangerList[1];
	}

	public struct DBFriendListStruct
	{
		unsafe public int iCount;
		/// <summary>
		/// Changing 30 here requires MaxFriendCount to change to match, and the reverse.
		/// </summary>
		unsafe public fixed long DBFriendOneID[30];//这里对应30个好友
	}

	public static class FriendStructDef
	{
        public const int MaxCacheTimeout = 7200;

        public const int MaxFriendSelfCount = 1000; //防止数组下标超限，分配的数组实际长度统一定义为1000

        public const int MaxFriendCount = 30;  //一个玩家最多能加30个好友
		public const int MaxOpListCount = 30;  //操作列表最多保存30个
		public const int MaxChatListCount = 64; //最多能保存64个最近聊天的好友
		public const int MaxStrangerListCount = 1;  //最多保存1个陌生人
		public const int MaxBlacklistCount = 50;    //最多添加50个好友进黑名单
	}
}
