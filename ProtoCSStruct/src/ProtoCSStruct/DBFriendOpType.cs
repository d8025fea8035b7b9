/*
 * Enumerates friend-list operations numbered one to six, including blacklist changes.
 */
namespace ProtoCSStruct
{
    public enum DBFriendOpType
    {
        None = 0,
        Invite = 1, // 邀请
        AgreeAdd = 2,

        Refuse = 3, // 拒绝

        Delete = 4, // 删除

        AddBlacklist = 5, // 加入黑名单

        DelBlacklist = 6, // 移出黑名单

        /// <summary>
        /// Max is one above the last operation.
        /// </summary>
        Max = 7,
    }
}
