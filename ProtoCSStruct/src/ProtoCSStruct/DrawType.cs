/*
 * Identifies draw pools; four and eight are unassigned, so the numbers skip.
 */
namespace ProtoCSStruct
{
    public enum DrawType
    {
        None = 0,
        Comm = 1,
        Race = 2,
        FriendShip = 3,
        Noviciate = 5,  //  新手抽卡
        UpPool = 6,  //  限时活动抽卡
        WishPool = 7, // 英雄池
        Commander = 9, // 指挥官池
        PurplePiece = 10, // 紫色碎片池
    }
}
