namespace ProtoCSStruct
{
    /// <summary>
    /// Numbers the chat channels. Both client and server use these values.
    /// </summary>
    public enum ChatChannelType
    {
        None = 0,
        Friend = 1, // 好友
        World = 2, // 世界
        Union = 3, // 联盟
        UnionSys = 4, // 派系
        BigRealm = 5, // 大领域
    }

    // 聊天类型
    public enum ChatType
    {
        None = 0,
        Emoticon = 2, //表情
        PrivilegeEmoticon = 3, //特权表情
        MagicEmotion = 4, //魔法表情
        FriendSendChip = 5, //好友赠送代币
        FriendRoomInvite = 6, // 好友房间邀请
    }
}
